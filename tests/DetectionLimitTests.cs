/*
 * Drives the detection-limit form against the shared test database: a dilution grid of ratios, a
 * grid of replicate runs whose values sit in column 3, and a conclusion built by the calculate
 * click. Enter overwrites only as many leading rows as it is given, so later calls change a few
 * runs and keep the rest. The first test follows one report through saving, reopening and the
 * written document. The second checks the positive counts each scheme needs and the cut-off
 * checkbox, and the third checks refusal without an item name.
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
    public class DetectionLimitTests
    {
        static DetectionLimitForm Open(mReport report)
        {
            var form = new DetectionLimitForm(report);
            Ui.Answering(DialogResult.OK, () => form.Show());
            return form;
        }

        static void Enter(qGridDataView grid, params string[] values)
        {
            for (int i = 0; i < values.Length; i++) grid.Rows[i].Cells[3].Value = values[i];
        }

        /// <summary>
        /// Expects the calculate click to give an empty result, then returns the conclusion text
        /// for the caller's assertions.
        /// </summary>
        static string Verify(DetectionLimitForm form)
        {
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btn结果计算_Click")));
            return Ui.Get<KryptonTextBox>(form, "txt验证结论").Text;
        }

        [Fact]
        public void PositivesAtTheClaimedLimitAreCountedSavedReopenedAndReported()
        {
            var user = ReportOutputTests.SignIn("jcx@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "化学发光仪" });
            int id;
            var conclusion = "";
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                var info = Ui.Get<ucReportInfo>(form, "basicReportInfo");
                Assert.Equal("化学发光仪", info.txtInstrument.Text);
                Assert.Contains("检出限验证", Ui.Get<qRichTextBoxEx>(form, "qRichTextBoxEx1").Text);
                info.ItemNameComboBox.Text = "丙肝抗体";
                info.txtxmEnglish.Text = "HCV";
                info.txtunit.Text = "NCU/mL";
                Ui.Get<KryptonNumericUpDown>(form, "txt稀释后最低浓度").Value = 0.5m;
                var dilution = Ui.Get<qGridDataView>(form, "dgv1");
                Assert.Equal(new[] { "1:1", "1:2", "1:4", "1:8", "1:16", "1:32" }, Ui.Column(dilution, 1));
                // With the checkbox at its default, column 2 shows 1 as positive and 0.5 as
                // negative, so 1:1 to 1:8 are positive and 1:16 and 1:32 are negative.
                Enter(dilution, "8", "4", "2", "1", "0.5", "0.25");
                Assert.Equal(new[] { "阳性(+)", "阳性(+)", "阳性(+)", "阳性(+)", "阴性(-)", "阴性(-)" }, Ui.Column(dilution, 2));

                // 20 runs (5 days × 4), one of them below the cut-off: 19 positives, at least 18 needed.
                var runs = Ui.Get<qGridDataView>(form, "dgvResult");
                Assert.Equal(20, runs.Rows.Count);
                // At four runs a day, index 7 is the second day's fourth run, and its 0.8 is the
                // only negative, which gives 19 of 20.
                Enter(runs, Enumerable.Range(0, 20).Select(i => i == 7 ? "0.8" : "1.3").ToArray());
                // A lowest positive above the claimed limit fails, however many runs are positive.
                Ui.Get<KryptonNumericUpDown>(form, "txt稀释后最低浓度").Value = 20m;
                Assert.Equal("经过稀释方案得出的最低阳性的样本浓度20NCU/mL，大于厂家声明的检出限浓度10NCU/mL，检出限验证不通过。", Verify(form));
                Ui.Get<KryptonNumericUpDown>(form, "txt稀释后最低浓度").Value = 0.5m;
                conclusion = Verify(form);
                Assert.StartsWith("经过稀释方案得出的最低阳性的样本浓度0.5", conclusion);
                Assert.EndsWith("NCU/mL，小于厂家声明的检出限浓度10NCU/mL，本次验证共有19个阳性，满足90%的检出要求，检出限验证通过。", conclusion);
                Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, () => form.Close()));
                // The report is read from _mr after the close with OK, and the next block reopens
                // it by this id.
                id = Ui.Get<mReport>(form, "_mr").id;
            }

            using (var form = Open(mReportOpt.GetInstance().getmReport(id)))
            {
                Assert.Equal("0.8", Ui.Column(Ui.Get<qGridDataView>(form, "dgvResult"), 3)[7]);
                Assert.Equal(0.5m, Ui.Get<KryptonNumericUpDown>(form, "txt稀释后最低浓度").Value);
                Assert.Equal(conclusion, Ui.Get<KryptonTextBox>(form, "txt验证结论").Text);
                Assert.EndsWith("本次验证共有19个阳性，满足90%的检出要求，检出限验证通过。", Verify(form));
                Ui.Answering(DialogResult.Cancel, () => form.Close());
            }

            j07JCXverify.Instance12.outPut(mReportOpt.GetInstance().getmReport(id));
            var path = pathhelper.DesktopReportsPath + "\\化学发光仪\\丙肝抗体-检出限.docx";
            // The document's text holds the conclusion verbatim after its heading line. Its tables
            // hold the 1:16 dilution as row 5 and the 0.8 run as a fourth run that is negative.
            Assert.Contains("对于化学发光仪的丙肝抗体（HCV）检出限验证结果如下:\n" + conclusion, ReportOutputTests.Text(path));
            var tables = ReportOutputTests.Tables(path);
            Assert.Contains("5|1:16|阴性(-)|0.5", tables);
            Assert.Contains("|4|阴性(-)|0.8", tables);
        }

        [Fact]
        public void TwentyRunsNeedEighteenPositivesFiveRunsNeedAllAndTheCutOffFollowsTheCheckBox()
        {
            var user = ReportOutputTests.SignIn("jcxrules@lab.example", "示例医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "规则发光仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                Ui.Get<ucReportInfo>(form, "basicReportInfo").ItemNameComboBox.Text = "梅毒抗体";
                var runs = Ui.Get<qGridDataView>(form, "dgvResult");
                // Two negatives out of 20 leave 18, exactly 90%, which passes. Making a third run
                // negative gives 17, which fails.
                Enter(runs, Enumerable.Range(0, 20).Select(i => i < 2 ? "0.5" : "3").ToArray());
                Assert.Contains("本次验证共有18个阳性，满足90%的检出要求，检出限验证通过。", Verify(form));
                Enter(runs, "0.5", "0.5", "0.5");
                Assert.Equal("本次检查共有17个阳性，不满足20次验证90%阳性的检出要求，检出限验证不通过。", Verify(form));

                // The second scheme with refresh leaves five runs. With the checkbox cleared, 0.2
                // counts as positive and 1 as negative, so the direction of the cut-off follows
                // the checkbox.
                Ui.Get<KryptonCheckSet>(form, "kryptonCheckSet1").CheckedIndex = 1;
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnRefreshScheme2_Click"));
                Assert.Equal(5, runs.Rows.Count);
                Ui.Get<KryptonCheckBox>(form, "ck大于1阳性").Checked = false;
                Enter(runs, "0.2", "0.2", "0.2", "0.2", "0.2");
                Assert.Contains("验证浓度共有5个阳性，满足100%的检出要求，检出限验证通过。", Verify(form));
                // Here all five must be positive: a single run of 1 leaves 4 of 5 and fails the
                // 100% rule.
                Enter(runs, "1");
                Assert.Equal("本次检查共有4个阳性，不满足5次验证100%阳性的检出要求，检出限验证不通过。", Verify(form));
                Ui.Answering(DialogResult.Cancel, () => form.Close());
            }
        }

        [Fact]
        public void VerifyingWithoutAnItemNameSaysSoAndSavesNothing()
        {
            var user = ReportOutputTests.SignIn("jcxempty@lab.example", "示例医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "空项目化学发光仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                var tab = Ui.Get<KryptonDockableNavigator>(form, "tab");
                // Starting on tab 3 shows the refused calculation moving the navigator to index 1.
                // The empty report list for the instrument shows that nothing was saved.
                tab.SelectedIndex = 3;
                Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btn结果计算_Click")));
                Assert.Equal(1, tab.SelectedIndex);
                Assert.Empty(Ui.Answering(DialogResult.OK, () => form.Close()));
            }
            Assert.Equal(0, mReportOpt.GetInstance().getReportInfoDataTable(instrument.Id).Rows.Count);
        }
    }
}
