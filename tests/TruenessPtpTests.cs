/*
 * Drives the proficiency-testing trueness form through the Ui helper. Open blocks until the form's
 * load has filled the results grid and conclusion, Enter fills the item fields and the four-row
 * input grid, and Verify clicks validate and returns the conclusion. The first test follows one
 * report through entry, save, reload, reopening and the written Word document. The second checks
 * the pass rule at the criterion, and the third checks the refusal when no item is named.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.ctr;
using talvania.xnyz.model;
using talvania.xnyz.verifys;
using Xunit;

namespace tests
{
    /// <summary>正确度_PTP: trueness against proficiency-testing samples (CNAS-GL037, WS/T 492).</summary>
    [Collection("database")]
    public class TruenessPtpTests
    {
        // Five PT samples, three repeats and the reference value each. Means 10.1, 20.6, 5.4, 48,
        // 3.1 against 10, 20, 5, 50, 2.5: differences 0.1, 0.6, 0.4, -2, 0.6 and biases |d|/ref of
        // 1%, 3%, 8%, 4% and 24%.
        static readonly string[][] Rows =
        {
            new[] { "10.1", "20.4", "5.3", "48.0", "2.9" },
            new[] { "9.9", "20.8", "5.5", "47.5", "3.1" },
            new[] { "10.3", "20.6", "5.4", "48.5", "3.3" },
            new[] { "10.0", "20.0", "5.0", "50.0", "2.5" },
        };

        /// <summary>
        /// Returns only once the first conclusion line has appeared. Ui.WaitFor pumps the message
        /// loop meanwhile and throws TimeoutException after 20 seconds, so a load that never
        /// finishes fails the test instead of hanging it.
        /// </summary>
        static AccuracyVerifyForm Open(mReport report)
        {
            var form = new AccuracyVerifyForm(report);
            form.Show();
            // The load ends by calculating the results grid and the conclusion.
            Ui.WaitFor(() => Ui.Get<qGridDataView>(form, "dgvB").Rows.Count == 4 && Ui.Get<KryptonTextBox>(form, "txt验证结论").Text.StartsWith("浓度1"));
            return form;
        }

        /// <summary>
        /// Convert.ToString turns a null cell value into an empty string, so blank cells compare as
        /// "". Each expected array starts with the row's label cell.
        /// </summary>
        static string[] Row(DataGridView grid, int row)
        {
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        /// <summary>
        /// Writes into column j + 1 because column 0 holds each row's label. Grid rows 0 to 2 take
        /// the three repeats and row 3 takes the reference values, matching the layout of Rows.
        /// </summary>
        static void Enter(AccuracyVerifyForm form)
        {
            var info = Ui.Get<ucReportInfo>(form, "basicReportInfo");
            info.ItemNameComboBox.Text = "钾";
            info.txtxmEnglish.Text = "K";
            info.txtunit.Text = "mmol/L";
            Ui.Get<KryptonTextBox>(form, "txtSource_Eq").Text = "国家卫健委临检中心";
            Ui.Get<KryptonTextBox>(form, "txtSource_No").Text = "PT202601";
            var grid = Ui.Get<qGridDataView>(form, "dgvA");
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 5; j++)
                    grid.Rows[i].Cells[j + 1].Value = Rows[i][j];
        }

        /// <summary>
        /// The handler is invoked directly with the form as sender. The empty list asserted proves
        /// no message box appeared, so a refused validation fails here rather than returning a
        /// stale conclusion.
        /// </summary>
        static string Verify(AccuracyVerifyForm form)
        {
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnValidate_Click")));
            return Ui.Get<KryptonTextBox>(form, "txt验证结论").Text;
        }

        [Fact]
        public void PtSamplesAreVerifiedSavedReopenedAndWrittenAsTheirReport()
        {
            var user = ReportOutputTests.SignIn("ptp@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "PTP生化仪" });
            // Levels 1 to 4 pass with biases of 1, 3, 8 and 4 percent, all below 15. Level 5 at 24
            // percent fails, and a failing line carries no percentage. Every line, the last
            // included, ends with Environment.NewLine.
            var conclusion = string.Concat(
                "浓度1，正确度偏倚满足要求（1%<15%），验证通过；", Environment.NewLine,
                "浓度2，正确度偏倚满足要求（3%<15%），验证通过；", Environment.NewLine,
                "浓度3，正确度偏倚满足要求（8%<15%），验证通过；", Environment.NewLine,
                "浓度4，正确度偏倚满足要求（4%<15%），验证通过；", Environment.NewLine,
                "浓度5，正确度偏倚不满足要求，验证失败；", Environment.NewLine);

            var form = Open(new mReport { mInstrumentID = instrument.Id });
            Assert.Contains("能力验证", Ui.Get<qRichTextBoxEx>(form, "q正确度_说明").Text);
            Assert.Equal("PTP生化仪", Ui.Get<ucReportInfo>(form, "basicReportInfo").txtInstrument.Text);
            Enter(form);
            Assert.Equal(conclusion, Verify(form));
            var results = Ui.Get<qGridDataView>(form, "dgvB");
            // The calculated rows drop trailing zeros, so the mean of 48.0, 47.5 and 48.5 reads
            // 48, while the input grid keeps 48.0 as typed.
            Assert.Equal(new[] { "均值", "10.1", "20.6", "5.4", "48", "3.1" }, Row(results, 0));
            Assert.Equal(new[] { "差值", "0.1", "0.6", "0.4", "-2", "0.6" }, Row(results, 2));
            Assert.Equal(new[] { "%偏倚", "1", "3", "8", "4", "24" }, Row(results, 3));
            // Answering OK to the save prompt stores the report, which is read back below through
            // the id on mr.
            Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, () => form.Close()));

            var report = mReportOpt.GetInstance().getmReport(Ui.Get<mReport>(form, "mr").id);
            Assert.Equal((mReport.emType.正确度_PTP, conclusion), (report.mType, report.mConclusion));
            using (var again = Open(report))
            {
                Assert.Equal(new[] { "参考值", "10.0", "20.0", "5.0", "50.0", "2.5" }, Row(Ui.Get<qGridDataView>(again, "dgvA"), 3));
                // The reopened form fills its results after showing, so the test waits for level
                // 5's bias cell to read 24.
                Ui.WaitFor(() => Row(Ui.Get<qGridDataView>(again, "dgvB"), 3)[5] == "24");
                Assert.Equal(conclusion, Ui.Get<KryptonTextBox>(again, "txt验证结论").Text);
                Assert.Equal("国家卫健委临检中心", Ui.Get<KryptonTextBox>(again, "txtSource_Eq").Text);
            }

            // The document goes into a folder named after the instrument, in a file named
            // item-type. The assertions expect table cells joined by | and lines by \n.
            PrecisionVerifier.Instance6.outPut(report);
            var text = TruenessComparisonTests.Body(pathhelper.DesktopReportsPath + "\\PTP生化仪\\钾-正确度_PTP.docx");
            Assert.StartsWith("示例市人民医院\n", text);
            Assert.Contains("钾（K）\n1、正确度（PTP比对）验证方案", text);
            Assert.Contains("项目名称：|钾|仪器名称：|PTP生化仪", text);
            Assert.Contains("每个样本应重复测定3次", text);
            Assert.Contains("本次验证选用的质控品来源：国家卫健委临检中心 PT202601", text);
            Assert.Contains("重复1|10.1|20.4|5.3|48.0|2.9", text);
            Assert.Contains("参考值|10.0|20.0|5.0|50.0|2.5", text);
            Assert.Contains("均值|10.1|20.6|5.4|48|3.1", text);
            Assert.Contains("%偏倚|1|3|8|4|24", text);
            // The report states the criterion with two decimals, 15.00%, while the conclusion
            // lines use 15.
            Assert.Contains("对于PTP生化仪的钾（K）在与判断标准15.00%比较后，验证结果,如下:\n浓度1，正确度偏倚满足要求（1%<15%），验证通过；", text);
            Assert.Contains("浓度5，正确度偏倚不满足要求，验证失败；", text);
        }

        [Fact]
        public void BiasPassesOnlyBelowTheCriterionNotAtIt()
        {
            var user = ReportOutputTests.SignIn("ptp-rules@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "规则PTP仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                Enter(form);
                // With a criterion of 8, level 3's bias of exactly 8% must fail and level 4's 4%
                // must pass, so the comparison is strictly less than.
                Ui.Get<KryptonNumericUpDown>(form, "txtBiaoZhun").Value = 8;
                // The grid holds three repeats; a higher count must not take the reference row in.
                Ui.Get<KryptonNumericUpDown>(form, "txtRepeat").Value = 4;
                // RemoveEmptyEntries drops the empty piece after the trailing newline, so lines[2]
                // and lines[3] are levels 3 and 4.
                var lines = Verify(form).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal("浓度3，正确度偏倚不满足要求，验证失败；", lines[2]);
                Assert.Equal("浓度4，正确度偏倚满足要求（4%<8%），验证通过；", lines[3]);
            }
        }

        [Fact]
        public void MissingItemIsRefusedWithTheFormsMessageAndNothingSaved()
        {
            var user = ReportOutputTests.SignIn("ptp-errors@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "错误PTP仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                var navigator = Ui.Get<KryptonDockableNavigator>(form, "kryptonDockableNavigator1");
                // Index 3 is selected first, so the later check for index 1 proves the refusal
                // moved the navigator back.
                navigator.SelectedIndex = 3;
                Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnValidate_Click")));
                Assert.Equal(1, navigator.SelectedIndex);
                // An id still at 0 shows that the refused validation saved nothing.
                Assert.Equal(0, Ui.Get<mReport>(form, "mr").id);
            }
        }
    }
}
