/*
 * Tests the qualitative agreement form. S/CO values typed into the negative-sample grid dgv0 and
 * the positive-sample grid dgv1 are judged positive or negative against a cut-off of 1. The
 * judgements are counted into a 2 × 2 table and turned into negative, positive and overall
 * agreement rates, with pass limits of 90%, 90% and 80%. The first test saves, reopens,
 * recalculates and writes the Word report; the second shows the cut-off side switching with the
 * check box and rates landing on either side of the limits; the third shows calculation refused
 * without an item name and nothing stored.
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
    [Collection("database")]
    public class QualitativeVerificationTests
    {
        static QualitativeVerificationForm Open(mReport report)
        {
            var form = new QualitativeVerificationForm(report);
            // Showing the form may raise a prompt, which is answered with OK here; the list of
            // prompts is not checked.
            Ui.Answering(DialogResult.OK, () => form.Show());
            return form;
        }

        /// <summary>Types each S/CO value into the negative (dgv0) or positive (dgv1) samples.</summary>
        static void Enter(QualitativeVerificationForm form, string grid, params string[] values)
        {
            var rows = Ui.Get<qGridDataView>(form, grid).Rows;
            // Only the first values.Length rows are overwritten, and later rows keep what they
            // held, which the second test relies on.
            for (int i = 0; i < values.Length; i++) rows[i].Cells[3].Value = values[i];
        }

        static string Calculate(QualitativeVerificationForm form)
        {
            // A calculation with complete input raises no prompt.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btn结果计算_Click")));
            return Ui.Get<KryptonTextBox>(form, "txt验证结论").Text;
        }

        [Fact]
        public void AgreementRatesAreCountedJudgedSavedReopenedAndReported()
        {
            var user = ReportOutputTests.SignIn("fhl@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "发光仪" });
            int id;
            var conclusion = "";
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                var info = Ui.Get<ucReportInfo>(form, "basicReportInfo");
                Assert.Equal("发光仪", info.txtInstrument.Text);
                info.ItemNameComboBox.Text = "乙肝表面抗原";
                info.txtxmEnglish.Text = "HBsAg";
                // 20 reference negatives, one reads positive; 20 reference positives, two read negative.
                Enter(form, "dgv0", new[] { "1.5" }.Concat(Enumerable.Repeat("0.3", 19)).ToArray());
                // Positive rows 0 and 1 get 0.5 and 0.8 and the other 18 get 5, while negative row
                // 0 got 1.5 and the rest 0.3.
                Enter(form, "dgv1", new[] { "0.5", "0.8" }.Concat(Enumerable.Repeat("5", 18)).ToArray());
                // Column 2 holds the judgement and is updated as soon as column 3 is typed: 1.5
                // reads positive and 0.3 reads negative.
                Assert.Equal(new[] { "阳性(+)", "阴性(-)" }, Ui.Column(Ui.Get<qGridDataView>(form, "dgv0"), 2).Take(2));

                // TP 18, FP 1, FN 2, TN 19: negative 19/20 = 95%, positive 18/20 = 90%, overall 37/40 = 92.5%.
                conclusion = Calculate(form);
                var table = Ui.Get<qGridDataView>(form, "dgvResult");
                // Column 1 counts the reference positives (18 test positive, 2 test negative, 20
                // in all). Column 2 counts the reference negatives (1, 19, 20).
                Assert.Equal(new[] { "18", "2", "20" }, Ui.Column(table, 1));
                Assert.Equal(new[] { "1", "19", "20" }, Ui.Column(table, 2));
                Assert.Equal("阴性符合率为95%，大于等于90%，验证通过。\r\n阳性符合率为90%，大于等于90%，验证通过。\r\n总符合率为92.5%，大于等于80%，验证通过。\r\n".Replace("\r\n", Environment.NewLine), conclusion);
                Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, () => form.Close()));
                // The id is read after the OK answer to the save prompt.
                id = Ui.Get<mReport>(form, "_report").id;
            }

            using (var form = Open(mReportOpt.GetInstance().getmReport(id)))
            {
                Assert.Equal("1.5", Ui.Column(Ui.Get<qGridDataView>(form, "dgv0"), 3)[0]);
                Assert.Equal(conclusion, Ui.Get<KryptonTextBox>(form, "txt验证结论").Text);
                // Recalculating the reopened report yields the same text as the stored conclusion.
                Assert.Equal(conclusion, Calculate(form));
                Ui.Answering(DialogResult.Cancel, () => form.Close());
            }

            j06FHLverify.Instance11.outPut(mReportOpt.GetInstance().getmReport(id));
            var path = pathhelper.DesktopReportsPath + "\\发光仪\\乙肝表面抗原-符合率.docx";
            var text = ReportOutputTests.Text(path);
            Assert.Contains("对于发光仪的乙肝表面抗原（HBsAg）阴阳性符合率验证结果如下:\n阴性符合率为95%，大于等于90%，验证通过。\n阳性符合率为90%，大于等于90%，验证通过。\n总符合率为92.5%", text);
            var tables = ReportOutputTests.Tables(path);
            Assert.Contains("1|阴性(-)|阳性(+)|1.5", tables);
            // The test-positive row holds 18 true positives and 1 false positive, which make 19.
            Assert.Contains("测试阳性(n)|18|1|19", tables);
            Assert.Contains("合计|20|20|40", tables);
        }

        [Fact]
        public void TheCutOffFollowsTheCheckBoxAndOverallAgreementPassesFromEightyPercent()
        {
            var user = ReportOutputTests.SignIn("fhlrules@lab.example", "示例医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "规则发光仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                Ui.Get<ucReportInfo>(form, "basicReportInfo").ItemNameComboBox.Text = "丙肝抗体";
                // Setting the sample count to 10 and refreshing the plan, with its prompt answered
                // OK, rebuilds the grids with 10 rows.
                Ui.Get<KryptonNumericUpDown>(form, "txt样本数量").Value = 10;
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btn刷新方案_Click"));
                var negative = Ui.Get<qGridDataView>(form, "dgv0");
                Assert.Equal(10, negative.Rows.Count);

                // With the check box at its default, 1 reads positive and 0.99 reads negative, so
                // a value equal to 1 counts as positive.
                Enter(form, "dgv0", "1", "0.99");
                Assert.Equal(new[] { "阳性(+)", "阴性(-)" }, Ui.Column(negative, 2).Take(2));
                // With the box unchecked the side flips: 0.5 reads positive and 1 reads negative.
                Ui.Get<KryptonCheckBox>(form, "ck大于1阳性").Checked = false;
                Enter(form, "dgv0", "0.5", "1");
                Assert.Equal(new[] { "阳性(+)", "阴性(-)" }, Ui.Column(negative, 2).Take(2));

                // S/CO below 1 is positive now: 8 of 10 negatives and 8 of 10 positives agree.
                Enter(form, "dgv0", "0.5", "0.5", "2", "2", "2", "2", "2", "2", "2", "2");
                Enter(form, "dgv1", "2", "2", "0.5", "0.5", "0.5", "0.5", "0.5", "0.5", "0.5", "0.5");
                var conclusion = Calculate(form);
                // 8 of 10 negatives agree, which is 80% and below 90%. Overall, 16 of 20 is
                // exactly 80%, which still passes.
                Assert.Contains("阴性符合率为80%，小于90%，验证不通过。", conclusion);
                Assert.Contains("总符合率为80%，大于等于80%，验证通过。", conclusion);
                // Only row 2 changes, from 0.5 to 2, so 7 of 10 positives agree (70%) and overall
                // 15 of 20 = 75%, which is below 80%.
                Enter(form, "dgv1", "2", "2", "2");
                conclusion = Calculate(form);
                Assert.Contains("阳性符合率为70%，小于90%，验证不通过。", conclusion);
                Assert.Contains("总符合率为75%，小于80%，验证不通过。", conclusion);
                Ui.Answering(DialogResult.Cancel, () => form.Close());
            }
        }

        [Fact]
        public void CalculatingWithoutAnItemNameSaysSoAndSavesNothing()
        {
            var user = ReportOutputTests.SignIn("fhlempty@lab.example", "示例医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "空项目发光仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                var tab = Ui.Get<KryptonDockableNavigator>(form, "tab");
                // Tab 3 is selected so that the refusal can be seen moving back to tab 1.
                tab.SelectedIndex = 3;
                Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btn结果计算_Click")));
                Assert.Equal(1, tab.SelectedIndex);
                // No save prompt is shown on closing after the refusal.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => form.Close()));
            }
            Assert.Equal(0, mReportOpt.GetInstance().getReportInfoDataTable(instrument.Id).Rows.Count);
        }
    }
}
