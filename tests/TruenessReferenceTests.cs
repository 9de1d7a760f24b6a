/*
 * Drives the reference-material trueness form through the Ui helper. Two levels of ten results are
 * checked against assigned values and standard deviations, then saved, reopened and written as a
 * Word document. A second test checks that the item name is demanded before the data page and
 * before verification. Open blocks until the conclusion box matches the report's stored conclusion
 * and the form has settled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz;
using talvania.xnyz.ctr;
using talvania.xnyz.model;
using j02ZQDAverify = talvania.xnyz.verifys.j02ZQDAverify;
using Xunit;

namespace tests
{
    /// <summary>
    /// Shares the "database" collection with the other database tests, so xUnit runs them one at a
    /// time against the same store.
    /// </summary>
    [Collection("database")]
    public class TruenessReferenceTests
    {
        // Five days of two repeats. By hand (WS/T 492-2016): level 1 has mean 5.005, SD 0.030277,
        // SE 0.0095743, t(0.01, 9) = 3.2498, so the 99% interval is 5.005 ± 0.031115 =
        // [4.9739, 5.0361], which holds the assigned 5.004. Level 2 has mean 15.425, SD 0.095015;
        // with the assigned SD 0.1 the combined uncertainty is √(0.095015² + 0.1²) = 0.13794, so
        // the verification interval 15.425 ± 0.44828 = [14.9767, 15.8733] misses 14.9.
        static readonly double[] Level1 = { 5.02, 4.98, 5.05, 4.97, 5.01, 5.03, 4.99, 5.00, 5.04, 4.96 };
        /// <summary>
        /// Grid row i takes Level1[i] in column 1 and Level2[i] in column 2. Level 2's 99%
        /// confidence interval uses the standard error: 0.095015 / √10 = 0.030046, times 3.2498
        /// gives 0.097646, so the interval is [15.3274, 15.5226].
        /// </summary>
        static readonly double[] Level2 = { 15.3, 15.5, 15.4, 15.6, 15.35, 15.45, 15.5, 15.3, 15.4, 15.45 };

        /// <summary>
        /// Level 1's line names the confidence interval and level 2's names the verification
        /// interval, matching the two cases worked above.
        /// </summary>
        static readonly string[] Conclusion =
        {
            "浓度1，置信区间[4.9739-5.0361]的包含了[5.004]，正确度验证通过。",
            "浓度2，验证区间[14.9767-15.8733]的不包含[14.9]，正确度验证不通过。",
        };

        /// <summary>Opens the form as the report list does and waits for its queued load.</summary>
        static VerificationForm Open(mReport report)
        {
            var form = new VerificationForm(report);
            form.Show();
            Ui.WaitFor(() => Ui.Get<KryptonTextBox>(form, "conclusionTextBox").Text == report.mConclusion);
            PrecisionTests.Settle();
            return form;
        }

        [Fact]
        public void VerifiesBothLevelsAgainstTheAssignedValuesSavesReopensAndWritesTheReport()
        {
            var user = ReportOutputTests.SignIn("zqda@lab.example", "示例区人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "正确度生化仪" });
            var form = Open(new mReport { mInstrumentID = instrument.Id });
            Assert.Contains("参考物质", Ui.Get<qRichTextBoxEx>(form, "descriptionRichText").Text);
            Assert.Contains("合成标准差", Ui.Get<qRichTextBoxEx>(form, "methodDetailRichText").Text);
            var info = Ui.Get<ucReportInfo>(form, "basicReportInfo");
            Assert.Equal("正确度生化仪", info.txtInstrument.Text);
            info.ItemNameComboBox.Text = "总胆固醇";
            info.txtxmEnglish.Text = "TC";
            info.txtunit.Text = "mmol/L";
            Ui.Get<KryptonNumericUpDown>(form, "refValue1Input").Value = 5.004m;
            Ui.Get<KryptonNumericUpDown>(form, "refValue2Input").Value = 14.9m;
            // With an assigned SD of 0, the verification bounds expected for level 1 are its
            // confidence bounds, [4.9739, 5.0361], as the table check at the end shows.
            Ui.Get<KryptonNumericUpDown>(form, "refSd1Input").Value = 0m;
            Ui.Get<KryptonNumericUpDown>(form, "refSd2Input").Value = 0.1m;
            Ui.Get<KryptonTextBox>(form, "refSourceTextBox").Text = "国家标准物质中心";
            Ui.Get<KryptonTextBox>(form, "refLotTextBox").Text = "GBW-09";
            Ui.Get<KryptonTextBox>(form, "refExpiryTextBox").Text = "2027-06";
            var grid = Ui.Get<qGridDataView>(form, "dgvA");
            Assert.Equal(10, grid.Rows.Count);
            for (int i = 0; i < 10; i++)
            {
                grid.Rows[i].Cells[1].Value = Level1[i].ToString();
                grid.Rows[i].Cells[2].Value = Level2[i].ToString();
            }

            // The empty list proves the verification raised no message box.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "verifyButton_Click")));
            Assert.Equal(string.Join(Environment.NewLine, Conclusion), Ui.Get<KryptonTextBox>(form, "conclusionTextBox").Text);
            var id = Ui.Get<mReport>(form, "_mReport").id;
            // Answering OK to the save prompt stores the report that is read back below.
            Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, form.Close));

            var saved = mReportOpt.GetInstance().getmReport(id);
            Assert.Equal(mReport.emType.正确度_参考物质, saved.mType);
            Assert.Equal(0.1m, saved.mReportZQDA.m参考物质标准差2);
            Assert.Equal(5.004m, saved.mReportZQDA.m参考物质定值1);
            form = Open(saved);
            Assert.Equal("总胆固醇", Ui.Get<ucReportInfo>(form, "basicReportInfo").ItemNameComboBox.Text);
            Assert.Equal(14.9m, Ui.Get<KryptonNumericUpDown>(form, "refValue2Input").Value);
            // The assigned value is displayed with three decimals.
            Assert.Equal("5.004", Ui.Get<KryptonNumericUpDown>(form, "refValue1Input").Text);
            Assert.Equal("GBW-09", Ui.Get<KryptonTextBox>(form, "refLotTextBox").Text);
            Assert.Equal("15.35", Convert.ToString(Ui.Get<qGridDataView>(form, "dgvA").Rows[4].Cells[2].Value));
            // Cancel declines the save prompt when the reopened form closes.
            Ui.Answering(DialogResult.Cancel, form.Close);

            j02ZQDAverify.Instance4.outPut(saved);
            var path = pathhelper.DesktopReportsPath + "\\正确度生化仪\\总胆固醇-正确度_参考物质.docx";
            // Text holds the document body and Tables holds its tables. The assertions expect
            // cells separated by | and rows ended by \n.
            var text = ReportOutputTests.Text(path);
            Assert.StartsWith("示例区人民医院\n", text);
            Assert.Contains("总胆固醇（TC）\n1、正确度（参考物质）验证方案", text);
            Assert.Contains("每批进行2次重复测定", text);
            Assert.Contains(string.Join("\n", Conclusion), text);
            var tables = ReportOutputTests.Tables(path);
            Assert.Contains("参考物质来源：|国家标准物质中心|参考物质浓度单位：|mmol/L", tables);
            // Assigned values and SDs are printed with three decimals, so 14.9 reads 14.900 and
            // the zero SD reads 0.000.
            Assert.Contains("参考物质定值1：|5.004|参考物质定值2：|14.900\n参考物质标准差1*：|0.000|参考物质标准差2*：|0.100", tables);
            // This is data row 4: Level1[4] = 5.01 and Level2[4] = 15.35.
            Assert.Contains("|5.01|15.35\n", tables);
            Assert.Contains("置信区间下限|4.9739|15.3274\n置信区间上限|5.0361|15.5226\n验证值下限*|4.9739|14.9767\n验证值上限*|5.0361|15.8733", tables);
        }

        [Fact]
        public void AsksForTheItemBeforeDataEntryAndVerification()
        {
            var user = ReportOutputTests.SignIn("zqda-missing@lab.example", "示例医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "缺项正确度仪" });
            var form = Open(new mReport { mInstrumentID = instrument.Id });
            var pages = Ui.Get<KryptonDockableNavigator>(form, "navigator");
            // Moving to the data page without an item name shows the message and leaves the
            // navigator on page 1.
            Assert.Equal(new[] { "请输入验证的项目名称." }, Ui.Answering(DialogResult.OK, () => pages.SelectedIndex = 2));
            Assert.Equal(1, pages.SelectedIndex);

            pages.SelectedIndex = 3;
            Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "verifyButton_Click")));
            Assert.Equal(1, pages.SelectedIndex);
            // No stored report for the instrument shows that the refused verification saved
            // nothing.
            Assert.Equal(0, mReportOpt.GetInstance().getReportInfoDataTable(instrument.Id).Rows.Count);
            form.Close();
        }
    }
}
