/*
 * Drives the linearity report form against the shared test database, with five levels each
 * measured twice. Entered builds each case: it opens a new report, sets the level and repeat
 * counts, confirms the clearing refresh, and then fills the levels, the replicates and the header.
 * Each test then validates and reads the summary grid and the conclusion text. The first follows a
 * passing report through saving, reopening and the written document; the others show each failing
 * rule and the refusal of a report with no item name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Toolkit;
using NPOI.XWPF.UserModel;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz;
using talvania.xnyz.ctr;
using talvania.xnyz.model;
using talvania.xnyz.verifys;
using Xunit;

namespace tests
{
    /// <summary>
    /// 线性 (WS/T 408, EP6): the expected values and the statistics below were worked out by hand
    /// (least squares on the level means, t = coefficient / its standard error, CVr from the
    /// replicate ranges, ADL against PctBnd), to the form's four decimals.
    /// </summary>
    [Collection("database")]
    public class LinearityTests
    {
        /// <summary>As the program's start does: no window synchronization context (see Program.Main).</summary>
        static LinearityTests() { WindowsFormsSynchronizationContext.AutoInstall = false; }

        /// <summary>Opens the form as the report list does and waits for its queued loading to end.</summary>
        static ReportForm Open(mReport report)
        {
            var form = new ReportForm(report);
            form.Show();
            var grid = Ui.Get<qGridDataView>(form, "MeasurementGrid");
            // A new report counts as loaded once the measurement grid has four unbound columns
            // with a grey first one, and a saved report once the chart has a title.
            if (report.id == 0)
                Ui.WaitFor(() => grid.Columns.Count == 4 && grid.DataSource == null && grid.Columns[0].DefaultCellStyle.BackColor == Color.Gainsboro);
            else
                Ui.WaitFor(() => Ui.Get<qChart>(form, "chart").Titles.Count > 0);
            return form;
        }

        /// <summary>A new report for the instrument, with its levels entered and the header filled.</summary>
        static ReportForm Entered(mInstrument instrument, double[] x, double[,] y)
        {
            var form = Open(new mReport { mInstrumentID = instrument.Id });
            Ui.Get<KryptonNumericUpDown>(form, "ReferenceValueInput").Value = x.Length;
            Ui.Get<KryptonNumericUpDown>(form, "RepeatCountInput").Value = 2;
            Ui.Get<KryptonTextBox>(form, "LinearRangeBox").Text = "2-10";
            // The clear has to be confirmed before the cells are filled, since it empties the
            // grid, and the clearing question must be its only one.
            Assert.Equal(new[] { "录入的数据会被清空。是否继续？" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "ConfirmAndClear")));
            var grid = Ui.Get<qGridDataView>(form, "MeasurementGrid");
            for (int i = 0; i < x.Length; i++)
            {
                grid.Rows[i].Cells[1].Value = x[i].ToString();
                grid.Rows[i].Cells[2].Value = y[i, 0].ToString();
                grid.Rows[i].Cells[3].Value = y[i, 1].ToString();
            }
            var info = Ui.Get<ucReportInfo>(form, "ReportInfoPanel");
            info.txtInstrument.SelectedValue = instrument.Id;
            info.ItemNameComboBox.Text = "葡萄糖";
            info.txtxmEnglish.Text = "GLU";
            info.txtunit.Text = "mmol/L";
            return form;
        }

        static string[] Summary(Form form)
        {
            return Ui.Rows(Ui.Get<qGridDataView>(form, "SummaryGrid"));
        }

        [Fact]
        public void LinearDataPassVerifySaveReopenAndReport()
        {
            var user = ReportOutputTests.SignIn("linear@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "线性生化仪" });
            var form = Entered(instrument, new double[] { 2, 4, 6, 8, 10 }, new[,] { { 2.02, 1.98 }, { 4.06, 3.96 }, { 6.02, 5.94 }, { 8.10, 7.96 }, { 9.98, 10.08 } });

            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "ValidateInputs")));
            // Each row gives order, coefficient, value, standard error and t, and for b0 also the
            // degrees of freedom and sem. Level means of 2, 4.01, 5.98, 8.03 and 10.03 give a
            // slope of 40.16 / 40 = 1.004 and b0 = 6.01 − 6 × 1.004 = −0.014. The degrees of
            // freedom fall 8, 7, 6 as the order rises.
            var expected = new[] { "1 b1 1.004 0.0031 323.871 - -", "1 b0 -0.014 0.0206 0.6796 8 0.0197", "2 b2 0.0011 0.0014 0.7857 - -", "2 b1 0.9911 0.0174 56.9598 - -",
                "2 b0 0.016 0.0456 0.3509 7 0.0212", "3 b3 -0.0001 0.001 0.1 - -", "3 b2 0.0029 0.0178 0.1629 - -", "3 b1 0.9813 0.0961 10.2112 - -", "3 b0 0.03 0.147 0.2041 6 0.0299" };
            Assert.Equal(expected, Summary(form));
            var conclusion = Ui.Get<KryptonTextBox>(form, "IdentifierTextBox").Text;
            Assert.StartsWith("按重复2次测量的Sr的计算公式求得的重复测量误差CVr为1.148%，小于设定的误差目标6%，不精密度符合要求。", conclusion);
            Assert.Contains("一阶拟合方程：y = 1.004*x - 0.014 , R^2 = 1", conclusion);
            Assert.Contains("b1=1.004在0.97-1.03的范围，从经验上判断，斜率与1之间无差异；", conclusion);
            Assert.Contains("t=0.6796<2.306），说明截距是由统计引入的误差", conclusion);
            // The upper end of the verified range, 10.03, is the mean of the top level's
            // replicates 9.98 and 10.08.
            Assert.Contains("葡萄糖项目厂家声明的线性2-10mmol/L，实际验证的浓度2-10.03mmol/L的范围内呈线性。", conclusion);
            Assert.Contains("即0.7857 < 2.3646，p>0.05，不具有统计学意义。", conclusion);
            // The id is copied before the close and used after it, so the report already carries
            // its stored id once validation ends.
            int id = Ui.Get<mReport>(form, "ReportData").id;
            Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, form.Close));

            var saved = mReportOpt.GetInstance().getmReport(id);
            Assert.Equal((mReport.emType.线性, conclusion), (saved.mType, saved.mConclusion));
            // Reopening and validating again must rebuild the same summary from the stored
            // measurements.
            form = Open(saved);
            Assert.Equal("10.08", Ui.Get<qGridDataView>(form, "MeasurementGrid").Rows[4].Cells[3].Value);
            Assert.Equal(conclusion, Ui.Get<KryptonTextBox>(form, "IdentifierTextBox").Text);
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "ValidateInputs")));
            Assert.Equal(expected, Summary(form));
            Ui.Answering(DialogResult.Cancel, form.Close);

            j03XXYZverify.Instance7.outPut(saved);
            var path = pathhelper.DesktopReportsPath + "\\线性生化仪\\葡萄糖-线性.docx";
            Assert.Contains("对于线性生化仪的葡萄糖（GLU）在线性验证的结果,结论如下:\n按重复2次测量", ReportOutputTests.Text(path));
            var tables = ReportOutputTests.Tables(path);
            Assert.Contains("项目名称：|葡萄糖|仪器名称：|线性生化仪", tables);
            // The top level appears in the document as a row of its label, its level and both
            // replicates.
            Assert.Contains("H|10|9.98|10.08", tables);
            Assert.Contains("1|b0|-0.014|0.0206|0.6796|8|0.0197", tables);
        }

        [Fact]
        public void CurvedImpreciseDataFailEachRule()
        {
            var user = ReportOutputTests.SignIn("curved@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "弯曲生化仪" });
            // The means rise to 1.05 at 0.6 and fall to 0.81 at 1.0, a curve. R² of 0.2776 is
            // below 0.95, the quadratic term is significant and ADL exceeds PctBnd, while the
            // replicate spread puts CVr above 6%.
            var form = Entered(instrument, new[] { 0.2, 0.4, 0.6, 0.8, 1.0 }, new[,] { { 0.52, 0.46 }, { 0.90, 0.82 }, { 1.10, 1.00 }, { 0.96, 0.86 }, { 0.86, 0.76 } });

            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "ValidateInputs")));
            var conclusion = Ui.Get<KryptonTextBox>(form, "IdentifierTextBox").Text;
            Assert.Contains("CVr为7.6754%，大于设定的误差目标6%，不精密度不符合要求。", conclusion);
            Assert.Contains("R^2=0.2776不满足线性要求(R^2>0.95)，需要进行多项式回归判断。", conclusion);
            Assert.Contains("二阶的b2的t检验t=5.1461（查t界值表可知，双侧检验可信度95%，自由度为7时，t=2.3646）即5.1461 > 2.3646，p<0.05，具有统计学意义。", conclusion);
            Assert.Contains("通过回归标准误(0.066)计算，ADL=0.0801与PctBnd=0.063，ADL>PctBnd，数据不符合线性的要求。", conclusion);
            Assert.DoesNotContain("呈线性", conclusion);
            Ui.Answering(DialogResult.Cancel, form.Close);
        }

        [Fact]
        public void AnInterceptFarBelowZeroDiffersFromZero()
        {
            var user = ReportOutputTests.SignIn("intercept@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "截距生化仪" });
            // Every mean sits about 0.5 below its level (1.50 at 2, 9.49 at 10), so the slope
            // stays near 1 but the intercept near −0.5 differs from zero.
            var form = Entered(instrument, new double[] { 2, 4, 6, 8, 10 }, new[,] { { 1.52, 1.48 }, { 3.50, 3.52 }, { 5.48, 5.50 }, { 7.52, 7.50 }, { 9.50, 9.48 } });

            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "ValidateInputs")));
            var conclusion = Ui.Get<KryptonTextBox>(form, "IdentifierTextBox").Text;
            Assert.Contains("说明截距与0有显著性差异，实际的标准曲线不能通过原点；", conclusion);
            Assert.DoesNotContain("呈线性", conclusion);
            Ui.Answering(DialogResult.Cancel, form.Close);
        }

        [Fact]
        public void MissingHeaderIsRefusedAndACancelledRefreshKeepsTheData()
        {
            var user = ReportOutputTests.SignIn("noheader@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "空白生化仪" });
            var form = Entered(instrument, new double[] { 2, 4, 6, 8, 10 }, new double[,] { { 2, 2 }, { 4, 4 }, { 6, 6 }, { 8, 8 }, { 10, 10 } });
            // Clearing the item name after entry makes validation refuse with the empty-name
            // message, move the navigator to index 1 and leave the id at 0.
            Ui.Get<ucReportInfo>(form, "ReportInfoPanel").ItemNameComboBox.Text = "";

            Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "ValidateInputs")));
            Assert.Equal(1, Ui.Get<KryptonDockableNavigator>(form, "navigator").SelectedIndex);
            Assert.Equal(0, Ui.Get<mReport>(form, "ReportData").id);

            // Answering the clearing question with Cancel keeps the entered data, so row 3 still
            // holds 8.
            Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "ConfirmAndClear"));
            Assert.Equal("8", Ui.Get<qGridDataView>(form, "MeasurementGrid").Rows[3].Cells[2].Value);
            Ui.Answering(DialogResult.Cancel, form.Close);
        }
    }
}
