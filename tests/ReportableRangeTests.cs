/*
 * Integration tests drive the dilution recovery form for the reportable range report from start to
 * finish. The item and dilution data are entered, verification computes recoveries and writes a
 * conclusion, and closing saves the report. The report is then reopened with its inputs restored,
 * and j04KBGFWverify writes the .docx that is read back. Enter fills every page the way a user
 * would, and all three tests reuse it before checking results, limit rules or refusals.
 */
using System;
using System.Drawing;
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
    /// <summary>可报告范围: reportable range by dilution recovery (WS/T 408, 《临床检验方法学评价》).</summary>
    [Collection("database")]
    public class ReportableRangeTests
    {
        // Two samples diluted 1, 20 and 40 times (measured, expected): recoveries 99, 97.5, 70
        // and 101, 102, 124 %; the maximum-dilution series gives 100, 101 and 90 %.
        static readonly string[,] Recovery = { { "396", "400" }, { "19.5", "20" }, { "7.0", "10" }, { "303", "300" }, { "15.3", "15" }, { "9.3", "7.5" } };
        /// <summary>
        /// Rows match the dilution grid's 1, 20 and 40 fold rows; the last row's 90 % is the value
        /// the reopened form is checked for before its cells are read.
        /// </summary>
        static readonly string[,] Dilution = { { "2000", "2000" }, { "101", "100" }, { "45", "50" } };

        static DilutionRecoveryForm Open(mReport report, int dilutionRows)
        {
            var form = new DilutionRecoveryForm(report);
            form.Show();
            // A new report starts with eight dilution rows and a saved one with the three it
            // stored, so the row count shows that loading is finished.
            Ui.WaitFor(() => Ui.Get<qGridDataView>(form, "dilutionGrid").Rows.Count == dilutionRows);
            return form;
        }

        static void Enter(DilutionRecoveryForm form)
        {
            var info = Ui.Get<ucReportInfo>(form, "reportInfo");
            info.ItemNameComboBox.Text = "肌酐";
            info.txtxmEnglish.Text = "CREA";
            info.txtunit.Text = "umol/L";
            Ui.Get<KryptonNumericUpDown>(form, "secondValueInput").Value = 2;
            Ui.Get<KryptonNumericUpDown>(form, "startValueInput").Value = 3;
            // Each numeric change is followed by a direct call to its handler. The assertions
            // below then expect two samples at dilutions 1, 20 and 40, six recovery rows in all.
            Ui.Click(form, "OnRecalcValueChanged");
            Ui.Get<KryptonNumericUpDown>(form, "dilutionCountInput").Value = 3;
            Ui.Click(form, "OnDilutionCountChanged");
            var recovery = Ui.Get<qGridDataView>(form, "inputDataGrid");
            Assert.Equal(new[] { "1", "1", "1", "2", "2", "2" }, Ui.Column(recovery, 0));
            Assert.Equal(new[] { "1", "20", "40", "1", "20", "40" }, Ui.Column(recovery, 1));
            // Column 2 takes the measured value and column 3 the expected one; column 4, the
            // recovery, is left for verification to fill.
            for (int i = 0; i < 6; i++)
            {
                recovery.Rows[i].Cells[2].Value = Recovery[i, 0];
                recovery.Rows[i].Cells[3].Value = Recovery[i, 1];
            }
            var dilution = Ui.Get<qGridDataView>(form, "dilutionGrid");
            Assert.Equal(new[] { "1", "20", "40" }, Ui.Column(dilution, 0));
            for (int i = 0; i < 3; i++)
            {
                dilution.Rows[i].Cells[1].Value = Dilution[i, 0];
                dilution.Rows[i].Cells[2].Value = Dilution[i, 1];
            }
            // These limits feed the conclusion text: 10 is the low reliable concentration, 20 the
            // maximum dilution, and 500 × 20 = 10000 the upper end of the reportable range.
            Ui.Get<KryptonNumericUpDown>(form, "detectionLimitInput").Value = 10;
            Ui.Get<KryptonNumericUpDown>(form, "maxDilutionInput").Value = 20;
            Ui.Get<KryptonNumericUpDown>(form, "amrUpperInput").Value = 500;
            Ui.Get<KryptonNumericUpDown>(form, "holdTimeInput").Value = 2;
        }

        [Fact]
        public void DilutionsAreVerifiedSavedReopenedAndWrittenAsTheirReport()
        {
            var user = ReportOutputTests.SignIn("kbgfw@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "范围生化仪" });
            // Paragraphs of the conclusion are separated by two newlines, and the text also ends
            // with a pair, so the string comparison is exact.
            var nl = Environment.NewLine + Environment.NewLine;
            var conclusion = "经过稀释回收试验，确定标本稀释后可靠检测浓度的低限约为10umol/L。" + nl
                + "确定最大稀释度为(20倍)，AMR(500umol/L)上限乘以最大稀释度为(10000umol/L)，结合功能灵敏度，本检测系统测定的肌酐CREA临床可报告范围为2-10000umol/L。" + nl
                + "当患者标本高于AMR上限，必须稀释重做，但最大稀释度不宜超过20倍。" + nl
                + "经过稀释后的测定值必须大于10umol/L，否者结果不可靠。" + nl
                + "经过稀释后的测定值应该在10000umol/L以内，大于该值的结果不可靠。" + nl;

            var form = Open(new mReport { mInstrumentID = instrument.Id }, 8);
            Assert.Contains("可报告范围验证", Ui.Get<qRichTextBoxEx>(form, "logBox").Text);
            Assert.Equal("范围生化仪", Ui.Get<ucReportInfo>(form, "reportInfo").txtInstrument.Text);
            Enter(form);
            // Verification asks the user to confirm the chosen low limit and maximum dilution;
            // answering OK lets it fill the recovery columns and the conclusion.
            Assert.Equal(new[] { "你自行判断的，稀释浓度低限和最大稀释倍数正确无误？" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "ValidateDilutionParameters")));
            var recovery = Ui.Get<qGridDataView>(form, "inputDataGrid");
            Assert.Equal(new[] { "99", "97.5", "70", "101", "102", "124" }, Ui.Column(recovery, 4));
            Assert.Equal(new[] { "100", "101", "90" }, Ui.Column(Ui.Get<qGridDataView>(form, "dilutionGrid"), 3));
            // Row 2 (70 %) lies outside the default 80–120 window and turns pink, while row 3 (101
            // %) lies inside and turns green.
            Assert.Equal(Color.LightPink, recovery.Rows[2].Cells[4].Style.BackColor);
            Assert.Equal(Color.LightGreen, recovery.Rows[3].Cells[4].Style.BackColor);
            Assert.Equal(conclusion, Ui.Get<KryptonTextBox>(form, "descriptionBox").Text);
            // Closing asks whether to save; accepting stores the report, whose id is then read
            // from the form's mReport field.
            Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, () => form.Close()));

            var report = mReportOpt.GetInstance().getmReport(Ui.Get<mReport>(form, "mReport").id);
            Assert.Equal((mReport.emType.可报告范围, conclusion, "umol/L"), (report.mType, report.mConclusion, report.mUnit));
            using (var again = Open(report, 3))
            {
                // Seeing 90 in the last dilution row shows the saved rows were reloaded before any
                // cell is compared.
                Ui.WaitFor(() => Ui.Column(Ui.Get<qGridDataView>(again, "dilutionGrid"), 3).Last() == "90");
                // Cells 2 to 4 of row 2 come back as entered, trailing zero of 7.0 included,
                // together with the recovery 70.
                Assert.Equal(new[] { "7.0", "10", "70" }, Enumerable.Range(2, 3).Select(c => Convert.ToString(Ui.Get<qGridDataView>(again, "inputDataGrid").Rows[2].Cells[c].Value)));
                Assert.Equal((2m, 3m, 10m, 20m, 500m, 2m), (Ui.Get<KryptonNumericUpDown>(again, "secondValueInput").Value, Ui.Get<KryptonNumericUpDown>(again, "startValueInput").Value,
                    Ui.Get<KryptonNumericUpDown>(again, "detectionLimitInput").Value, Ui.Get<KryptonNumericUpDown>(again, "maxDilutionInput").Value,
                    Ui.Get<KryptonNumericUpDown>(again, "amrUpperInput").Value, Ui.Get<KryptonNumericUpDown>(again, "holdTimeInput").Value));
                Assert.Equal(conclusion, Ui.Get<KryptonTextBox>(again, "descriptionBox").Text);
            }

            // The writer puts the file in a folder named after the instrument and names it after
            // the item and report type. Body reads it back with tables kept in place as
            // bar-separated rows.
            j04KBGFWverify.Instance8.outPut(report);
            var text = TruenessComparisonTests.Body(pathhelper.DesktopReportsPath + "\\范围生化仪\\肌酐-可报告范围.docx");
            Assert.StartsWith("示例市人民医院\n", text);
            Assert.Contains("肌酐（CREA）\n1、可报告范围验证", text);
            Assert.Contains("项目名称：|肌酐|仪器名称：|范围生化仪", text);
            Assert.Contains("回收率在80.00和120.00之间", text);
            Assert.Contains("样本|稀释倍数|实测值|预期值|回收率%\n1|1|396|400|99\n1|20|19.5|20|97.5\n1|40|7.0|10|70", text);
            Assert.Contains("稀释倍数|实测值|预期值|回收率%\n1|2000|2000|100\n20|101|100|101\n40|45|50|90", text);
            Assert.Contains("对于范围生化仪的肌酐（CREA）可报告范围验证结果如下:\n经过稀释回收试验，确定标本稀释后可靠检测浓度的低限约为10umol/L。", text);
            Assert.Contains("临床可报告范围为2-10000umol/L。", text);
        }

        [Fact]
        public void RecoveryIsAcceptedOnlyStrictlyInsideTheLimits()
        {
            var user = ReportOutputTests.SignIn("kbgfw-rules@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "规则范围仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }, 8))
            {
                Enter(form);
                // Raising the lower limit to 99 and the upper one to 124 puts two recoveries
                // exactly on the limits. Then 99 and 124 turn pink along with 97.5 and 70, and
                // only 101 and 102 stay green, so both bounds are exclusive.
                Ui.Get<KryptonNumericUpDown>(form, "recoveryRateInput").Value = 99;
                Ui.Get<KryptonNumericUpDown>(form, "linearLimitInput").Value = 124;
                Ui.Click(form, "HighlightOutOfRangeResults");
                var recovery = Ui.Get<qGridDataView>(form, "inputDataGrid");
                Assert.Equal(new[] { Color.LightPink, Color.LightPink, Color.LightPink, Color.LightGreen, Color.LightGreen, Color.LightPink },
                    recovery.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Style.BackColor));
            }
        }

        [Fact]
        public void MissingItemIsRefusedAndAnUnconfirmedVerificationKeepsTheOldConclusion()
        {
            var user = ReportOutputTests.SignIn("kbgfw-errors@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "错误范围仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }, 8))
            {
                var navigator = Ui.Get<KryptonDockableNavigator>(form, "dockNavigator");
                // Starting from navigator index 4 shows that the refusal moves the user back to
                // index 1, where the item name is entered.
                navigator.SelectedIndex = 4;
                Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "ValidateDilutionParameters")));
                Assert.Equal(1, navigator.SelectedIndex);
                // An id of 0 means nothing was saved for the refused attempt.
                Assert.Equal(0, Ui.Get<mReport>(form, "mReport").id);

                Enter(form);
                // Cancelling the confirmation leaves the default conclusion 暂无. Yet the recoveries
                // are already in the grid (the last is 124), and the report has been stored with
                // its item name, as the next assertions show.
                Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "ValidateDilutionParameters"));
                Assert.Equal("暂无", Ui.Get<KryptonTextBox>(form, "descriptionBox").Text);
                Assert.Equal("124", Ui.Column(Ui.Get<qGridDataView>(form, "inputDataGrid"), 4).Last());
                var saved = mReportOpt.GetInstance().getmReport(Ui.Get<mReport>(form, "mReport").id);
                Assert.Equal(("肌酐", "暂无"), (saved.mName, saved.mConclusion));
            }
        }
    }
}
