/*
 * Tests the precision verification form. Five runs of three repeats at two levels are typed in
 * together with claimed within-run and within-lab CVs. Saving computes the CVs, their limits and a
 * conclusion for each level, which the tests compare with values worked out by hand. The saved
 * report is then reopened to check that data, results and conclusion come back, a new form for the
 * same instrument offers to load the last item, and the report is written to Word and read back.
 * The second test shows the save refused, with the navigator sent back to page 1, until the item
 * name and all declared values are filled in.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Toolkit;
using NPOI.XWPF.UserModel;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.ctr;
using talvania.xnyz.model;
using talvania.xnyz.verifys;
using Xunit;

namespace tests
{
    [Collection("database")]
    public class PrecisionTests
    {
        // Five runs of three repeats. By hand (WS/T 492-2016, EP15-A2): level 1 has mean 10.1,
        // Sr² = 0.01, Sb² = 0.025, so CVr = 0.9901%, CVl = √(2/3·0.01 + 0.025)/10.1 = 1.7619%;
        // level 2 has mean 50.6, CVr = 2.3522%, CVl = 4.4289%. With the declared 1.5% and 2.0%,
        // T = 10, C = χ²(0.975, 10) = 20.4832, so the within-run limit is 1.5·√(C/T) = 2.1468%;
        // the within-lab limits use the effective degrees of freedom 6.2403 and 5.9400.
        static readonly double[][] Level1 = { new[] { 10.0, 10.2, 10.1 }, new[] { 10.3, 10.1, 10.2 }, new[] { 9.9, 10.0, 10.1 }, new[] { 10.2, 10.4, 10.3 }, new[] { 10.0, 9.8, 9.9 } };
        /// <summary>
        /// Level 2 is spread far wider than level 1, so level 2 fails both claims while level 1
        /// passes both.
        /// </summary>
        static readonly double[][] Level2 = { new[] { 50.0, 51.5, 49.0 }, new[] { 53.0, 50.5, 52.0 }, new[] { 48.0, 49.5, 51.0 }, new[] { 54.0, 52.5, 53.5 }, new[] { 47.0, 49.0, 48.5 } };

        /// <summary>Opens the form as the report list does and waits for its queued load.</summary>
        internal static VerificationForm Open(mReport report)
        {
            var form = new VerificationForm(report);
            form.Show();
            // The load counts as done once the chart has its five series; Settle then lets the
            // steps queued after it run.
            Ui.WaitFor(() => Ui.Get<qChart>(form, "chart").Series.Count == 5);
            Settle();
            return form;
        }

        /// <summary>Lets the last queued step (the row-count check) run before the test goes on.</summary>
        internal static void Settle()
        {
            // Pumps the message loop every 20 ms for 300 ms, so queued form work runs on this
            // thread before the assertions read the controls.
            for (var until = DateTime.Now.AddMilliseconds(300); DateTime.Now < until; System.Threading.Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary>
        /// Convert.ToString turns a null cell value into "", so empty cells compare as empty
        /// strings.
        /// </summary>
        static string Cell(qGridDataView grid, int row, int column) { return Convert.ToString(grid.Rows[row].Cells[column].Value); }

        [Fact]
        public void VerifiesTwoLevelsAgainstTheClaimsSavesReopensAndWritesTheReport()
        {
            var user = ReportOutputTests.SignIn("jmd@lab.example", "示例市检验中心");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "精密度生化仪" });
            int id;
            var form = Open(new mReport { mInstrumentID = instrument.Id });
            var info = Ui.Get<ucReportInfo>(form, "reportInfo");
            Assert.Equal("精密度生化仪", info.txtInstrument.Text);
            Ui.Get<KryptonDockableNavigator>(form, "dockNavigator").SelectedIndex = 0;
            Assert.Contains("WS/T 492-2016", Ui.Get<qRichTextBoxEx>(form, "resultText").Text);

            info.ItemNameComboBox.Text = "葡萄糖";
            info.txtxmEnglish.Text = "GLU";
            info.txtunit.Text = "mmol/L";
            info.txtreagent_lot.Text = "R2301";
            var declared = Ui.Get<qGridDataView>(form, "declaredGrid");
            // The column is the level and the row is the claim type. Row 0 holds the within-run
            // claim and row 1 the within-lab claim, matching the report text of 1.5% and 2.0% for
            // each level.
            declared.Rows[0].Cells[1].Value = "1.5";
            declared.Rows[1].Cells[1].Value = "2.0";
            declared.Rows[0].Cells[2].Value = "1.5";
            declared.Rows[1].Cells[2].Value = "2.0";
            var data = Ui.Get<qGridDataView>(form, "ReportGrid");
            // 5 runs × 3 repeats gives 15 data rows, one for each run and repeat.
            Assert.Equal(15, data.Rows.Count);
            for (int run = 0; run < 5; run++)
                for (int rep = 0; rep < 3; rep++)
                {
                    // Uses row run * 3 + rep. For example, run 3, repeat 2 is row 11, which holds
                    // 53.5 for level 2 and is checked again after reopening.
                    data.Rows[run * 3 + rep].Cells[2].Value = Level1[run][rep].ToString();
                    data.Rows[run * 3 + rep].Cells[3].Value = Level2[run][rep].ToString();
                }

            // Saving with every field filled shows no prompt and fills the results grid.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "SaveReportClicked")));
            var results = Ui.Get<qGridDataView>(form, "calibrationGrid");
            // For level 1 the rows are CVr, CVl, the within-run limit and the within-lab limit.
            // Since 0.9901 < 2.1468 and 1.7619 < 3.0831, both checks pass.
            Assert.Equal(new[] { "0.9901", "1.7619", "2.1468", "3.0831" }, Enumerable.Range(0, 4).Select(r => Cell(results, r, 1)));
            // Level 2 has the same within-run limit, because its claim is also 1.5 with T = 10.
            // Its 2.3522 and 4.4289 exceed both limits. The within-lab limit is expected as
            // "3.109", without a trailing zero.
            Assert.Equal(new[] { "2.3522", "4.4289", "2.1468", "3.109" }, Enumerable.Range(0, 4).Select(r => Cell(results, r, 2)));
            var conclusion = new[]
            {
                "浓度1，批内精密度验证通过：批内变异系数0.9901%<批内CV验证值2.1468%",
                "浓度1，实验室（批间）变异验证通过：实验室变异系数1.7619%<实验室CV验证值3.0831%",
                "浓度2，批内精密度验证不通过：批内变异系数2.3522%>批内CV验证值2.1468%",
                "浓度2，实验室（批间）变异验证不通过：实验室变异系数4.4289%>实验室CV验证值3.109%",
            };
            Assert.Equal(conclusion, Ui.Get<KryptonTextBox>(form, "calcTextBox").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            id = Ui.Get<mReport>(form, "model").id;
            // Closing asks once whether to save. After OK, a chart image named after the report id
            // exists in the working folder.
            Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, form.Close));
            Assert.True(File.Exists(id + ".png"));

            var saved = mReportOpt.GetInstance().getmReport(id);
            Assert.Equal(mReport.emType.精密度, saved.mType);
            form = Open(saved);
            Assert.Equal("葡萄糖", Ui.Get<ucReportInfo>(form, "reportInfo").ItemNameComboBox.Text);
            // Row 1, column 2 is run 0, repeat 1 of level 1, which is 10.2.
            Assert.Equal("10.2", Cell(Ui.Get<qGridDataView>(form, "ReportGrid"), 1, 2));
            Assert.Equal("53.5", Cell(Ui.Get<qGridDataView>(form, "ReportGrid"), 11, 3));
            Assert.Equal("2.0", Cell(Ui.Get<qGridDataView>(form, "declaredGrid"), 1, 2));
            Assert.Equal("4.4289", Cell(Ui.Get<qGridDataView>(form, "calibrationGrid"), 1, 2));
            Assert.Equal(string.Join(Environment.NewLine, conclusion), Ui.Get<KryptonTextBox>(form, "calcTextBox").Text);
            Ui.Answering(DialogResult.Cancel, form.Close);
            // A new report for the same instrument offers a load button that names the item last
            // verified on it.
            using (var next = Open(new mReport { mInstrumentID = instrument.Id }))
                Assert.Equal("加载葡萄糖", Ui.Get<KryptonButton>(Ui.Get<ucReportInfo>(next, "reportInfo"), "btnLoadLastResult").Text);

            j01JMDverify.Instance3.outPut(saved);
            var path = pathhelper.DesktopReportsPath + "\\精密度生化仪\\葡萄糖-精密度.docx";
            var text = ReportOutputTests.Text(path);
            Assert.StartsWith("示例市检验中心\n", text);
            Assert.Contains("葡萄糖(GLU)\n1、精密度验证方案", text);
            // The counts of 5 runs, 2 levels and 3 repeats follow from the grid layout filled
            // above.
            Assert.Contains("本次精密度验证的方案：连续测定5天,每批2个浓度水平，每个浓度水平同一样品重复测定3次。", text);
            Assert.Contains("浓度a1，批内精密度声明：1.5%，批间精密度声明：2.0%\n浓度a2，批内精密度声明：1.5%，批间精密度声明：2.0%", text);
            Assert.Contains(string.Join("\n", conclusion), text);
            var tables = ReportOutputTests.Tables(path);
            Assert.Contains("项目名称：|葡萄糖|仪器名称：|精密度生化仪", tables);
            Assert.Contains("试剂批号、效期：|R2301/", tables);
            // This is the data row for repeat 2 of the first run, holding 10.2 and 51.5, with an
            // empty first cell and three empty cells after.
            Assert.Contains("|2|10.2|51.5|||", tables);
            Assert.Contains("实验室内变异系数%|1.7619|4.4289|||\n批内验证值CV%|2.1468|2.1468|||", tables);
        }

        [Fact]
        public void RefusesToVerifyWithoutTheItemOrTheDeclaredPrecision()
        {
            var user = ReportOutputTests.SignIn("jmd-missing@lab.example", "示例医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "缺项生化仪" });
            var form = Open(new mReport { mInstrumentID = instrument.Id });
            var pages = Ui.Get<KryptonDockableNavigator>(form, "dockNavigator");
            // Page 4 is selected so that the refusal can be seen moving the navigator back to page
            // 1.
            pages.SelectedIndex = 4;
            Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "SaveReportClicked")));
            Assert.Equal(1, pages.SelectedIndex);
            // No report row exists for the instrument after the refused save.
            Assert.Equal(0, mReportOpt.GetInstance().getReportInfoDataTable(instrument.Id).Rows.Count);

            Ui.Get<ucReportInfo>(form, "reportInfo").ItemNameComboBox.Text = "尿素";
            // Only one of the four declared cells is filled, so the declared data is still
            // incomplete.
            Ui.Get<qGridDataView>(form, "declaredGrid").Rows[0].Cells[1].Value = "1.5";
            Assert.Equal(new[] { "声明数据不完整,请填写!" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "SaveReportClicked")));
            // The conclusion stays empty after this refusal.
            Assert.Equal("", Ui.Get<KryptonTextBox>(form, "calcTextBox").Text);
            Ui.Answering(DialogResult.Cancel, form.Close);
        }
    }
}
