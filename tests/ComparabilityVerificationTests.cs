/*
 * Drives the comparability verification form end to end against the shared test database. Each
 * test signs in a user, saves an instrument, opens a new report for it, fills the header and the
 * sample pairs, and clicks verify. Enter must run before each verify, because it resizes and
 * refills the input grid. The first test follows the saved report through reopening and into the
 * written document. The second checks the pass rules by their conclusion text, and the third
 * checks that verifying is refused without an item name.
 */
using System;
using System.Collections.Generic;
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
    [Collection("database")]
    public class ComparabilityVerificationTests
    {
        /// <summary>The cells of every table of a written report, row by row.</summary>
        static ComparabilityVerificationForm Open(mReport report)
        {
            var form = new ComparabilityVerificationForm(report);
            // Show is wrapped in Ui.Answering with DialogResult.OK, like the clicks below, and the
            // form comes back still open for the caller's using block to dispose.
            Ui.Answering(DialogResult.OK, () => form.Show());
            return form;
        }

        static void Enter(ComparabilityVerificationForm form, params (double test, double reference)[] samples)
        {
            // The sample count is set before the refresh click because the loop then indexes rows
            // 0 to n−1 of dgvInput1. Column 1 takes the test value and column 2 the reference,
            // both written as strings.
            Ui.Get<KryptonNumericUpDown>(form, "txtSampleNum").Value = samples.Length;
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnRefresh_Click"));
            var grid = Ui.Get<qGridDataView>(form, "dgvInput1");
            for (int i = 0; i < samples.Length; i++)
            {
                grid.Rows[i].Cells[1].Value = samples[i].test.ToString();
                grid.Rows[i].Cells[2].Value = samples[i].reference.ToString();
            }
        }

        [Fact]
        public void BiasesAgainstTheReferenceAreJudgedSavedReopenedAndReported()
        {
            var user = ReportOutputTests.SignIn("kbx2@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "参比生化仪" });
            int id;
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                var info = Ui.Get<ucReportInfo>(form, "basicReportInfo");
                Assert.Equal("参比生化仪", info.txtInstrument.Text);
                var faults = new List<Exception>();
                // Exceptions thrown by handlers that the message loop runs go to
                // Application.ThreadException while it has a handler. Collecting them across the
                // tab change and ten DoEvents passes lets the test assert that showing the first
                // tab throws nothing.
                System.Threading.ThreadExceptionEventHandler fault = (s, e) => faults.Add(e.Exception);
                Application.ThreadException += fault;
                Ui.Get<KryptonDockableNavigator>(form, "tabNavigator").SelectedIndex = 0;
                for (int i = 0; i < 10; i++) Application.DoEvents();
                Application.ThreadException -= fault;
                Assert.Empty(faults);
                Assert.Contains("WS/T 407-2012", Ui.Get<qRichTextBoxEx>(form, "descriptionRichText").Text);

                info.ItemNameComboBox.Text = "葡萄糖";
                info.txtxmEnglish.Text = "GLU";
                info.txtunit.Text = "mmol/L";
                Ui.Get<KryptonTextBox>(form, "txtReferenceSource").Text = "省临检中心";
                Enter(form, (10.5, 10), (20, 21), (50, 46), (100, 99), (5, 5.2));
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnVerify_Click")));

                // |100 × (reference − test) / reference|: 5, 100/21, 400/46, 100/99, 20/5.2, to 4 digits.
                var result = Ui.Get<qGridDataView>(form, "dgvInput2");
                Assert.Equal(new[] { "5", "4.7619", "8.6957", "1.0101", "3.8462" }, Ui.Column(result, 1));
                // Only the third pair, 8.6957, is over the 6% requirement, so four of five pass
                // and the conclusion reports comparability passed.
                Assert.Equal(new[] { "通过", "通过", "不通过", "通过", "通过" }, Ui.Column(result, 3));
                Assert.StartsWith("比对偏差分析质量要求6%，本次比对共5份样本中有4份检验结果符合实验室指定的判断标准，可比性通过。", Ui.Get<KryptonTextBox>(form, "txtConclusion").Text);
                Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, () => form.Close()));
                // The id is read after the close with OK, and the second block loads the report by
                // it, so that close must have stored it.
                id = Ui.Get<mReport>(form, "mReport").id;
            }

            var conclusion = "";
            using (var form = Open(mReportOpt.GetInstance().getmReport(id)))
            {
                Assert.Equal(new[] { "10.5", "20", "50", "100", "5" }, Ui.Column(Ui.Get<qGridDataView>(form, "dgvInput1"), 1));
                Assert.Equal("省临检中心", Ui.Get<KryptonTextBox>(form, "txtReferenceSource").Text);
                conclusion = Ui.Get<KryptonTextBox>(form, "txtConclusion").Text;
                Assert.Contains("可比性通过", conclusion);
                // Verifying the reopened report again must give an empty result and leave the
                // conclusion unchanged, so the saved inputs alone reproduce it.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnVerify_Click")));
                Assert.Equal(conclusion, Ui.Get<KryptonTextBox>(form, "txtConclusion").Text);
                Ui.Answering(DialogResult.Cancel, () => form.Close());
            }

            // Writes the saved report as a .docx in the instrument's folder under the desktop
            // reports path, named after the item. In the expected table strings the cells are
            // joined by '|': '3|50|46' is the third pair and '3|8.6957|6|不通过' is its bias, its
            // limit and its failing judgement.
            j05KBX2verify.Instance10.outPut(mReportOpt.GetInstance().getmReport(id));
            var path = pathhelper.DesktopReportsPath + "\\参比生化仪\\葡萄糖-可比性_参比.docx";
            var text = ReportOutputTests.Text(path);
            Assert.Contains("葡萄糖（GLU）", text);
            Assert.Contains("本次验证的参比来源：省临检中心。", text);
            Assert.Contains("共5份样本中有4份检验结果符合实验室指定的判断标准，可比性通过。", text);
            var tables = ReportOutputTests.Tables(path);
            Assert.Contains("项目名称：|葡萄糖|仪器名称：|参比生化仪", tables);
            Assert.Contains("3|50|46", tables);
            Assert.Contains("3|8.6957|6|不通过", tables);
        }

        [Fact]
        public void FourOfFivePassButOtherCountsNeedNinetyPercentAndABiasAtTheLimitFails()
        {
            var user = ReportOutputTests.SignIn("kbx2rules@lab.example", "示例医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "规则生化仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                Ui.Get<ucReportInfo>(form, "basicReportInfo").ItemNameComboBox.Text = "尿素";
                var conclusion = Ui.Get<KryptonTextBox>(form, "txtConclusion");
                Func<string> verify = () => { Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnVerify_Click")); return conclusion.Text; };

                // Eight equal pairs have zero bias, and 110 against 100 is a 10% bias that fails.
                // The last pair then decides between 9 of 10 (90%, pass) and 8 of 10 (fail).
                var good = Enumerable.Repeat((100.0, 100.0), 8).ToArray();
                Enter(form, good.Concat(new[] { (110.0, 100.0), (100.0, 100.0) }).ToArray());
                Assert.Contains("共10份样本中有9份检验结果符合实验室指定的判断标准，可比性通过。", verify());
                Enter(form, good.Concat(new[] { (110.0, 100.0), (90.0, 100.0) }).ToArray());
                Assert.Contains("共10份样本中有8份检验结果符合实验室指定的判断标准，可比性不通过。", verify());

                // With five samples, 106 against 100 is a bias of exactly 6, and it fails at the
                // limit, yet 4 of 5 (80%) still passes. A second failure, 94 against 100, leaves 3
                // of 5, which fails.
                Enter(form, (100, 100), (100, 100), (100, 100), (106, 100), (100, 100));
                Assert.Contains("共5份样本中有4份检验结果符合实验室指定的判断标准，可比性通过。", verify());
                Assert.Equal("不通过", Convert.ToString(Ui.Get<qGridDataView>(form, "dgvInput2").Rows[3].Cells[3].Value));
                Enter(form, (100, 100), (100, 100), (100, 100), (106, 100), (94, 100));
                Assert.Contains("共5份样本中有3份检验结果符合实验室指定的判断标准，可比性不通过。", verify());
                Ui.Answering(DialogResult.Cancel, () => form.Close());
            }
        }

        [Fact]
        public void VerifyingWithoutAnItemNameSaysSoAndSavesNothing()
        {
            var user = ReportOutputTests.SignIn("kbx2empty@lab.example", "示例医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "空项目仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                var tab = Ui.Get<KryptonDockableNavigator>(form, "tabNavigator");
                // Starting on tab 3 shows that the refused verify moves the navigator to index 1.
                tab.SelectedIndex = 3;
                Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnVerify_Click")));
                Assert.Equal(1, tab.SelectedIndex);
                // Closing gives an empty result and the id stays 0, and the instrument's report
                // table confirms that no row was written.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => form.Close()));
                Assert.Equal(0, Ui.Get<mReport>(form, "mReport").id);
            }
            Assert.Equal(0, mReportOpt.GetInstance().getReportInfoDataTable(instrument.Id).Rows.Count);
        }
    }
}
