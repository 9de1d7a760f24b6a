/*
 * Drives the glucose-meter comparison form end to end against a database, entering reference and
 * meter readings from a shared table and checking the conclusion and per-sample deviation grid
 * under the new-instrument and annual reviews. The first test also saves on close, reopens the
 * stored report to check that readings and review mode come back, and writes the Word report. The
 * second test checks that verifying without an item name is refused.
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
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, so these database-writing tests cannot
    /// overlap with others in the "database" collection.
    /// </summary>
    [Collection("database")]
    public class PoctTests
    {
        // Six samples: reference result, then meters POCT-1 and POCT-2; the other three meters are
        // unused. By WS/T 781 a difference passes within 0.83 mmol/L below 5.5 mmol/L and within
        // 15% above: POCT-1 passes all six, POCT-2 fails sample 2 (5.9 against 5.0, 18%); between
        // the meters only sample 2 differs by 10% or more (5.9 against 5.2, 13%).
        static readonly string[,] Results =
        {
            { "4.0", "4.3", "4.5" }, { "5.0", "5.2", "5.9" }, { "8.0", "9.0", "8.4" },
            { "12.0", "12.5", "11.6" }, { "3.0", "3.5", "3.2" }, { "15.0", "15.6", "14.5" },
        };

        /// <summary>
        /// Each caller disposes the returned form through using, so every form a test opens is
        /// disposed when that test leaves the block.
        /// </summary>
        static j09POCT Open(mReport report)
        {
            var form = new j09POCT(report);
            form.Show();
            return form;
        }

        /// <summary>
        /// Per the expected conclusions, index 0 is the new-instrument review (95% pass rate) and 1
        /// is the annual review (80%); the conclusion is read back from txtConclusion.
        /// </summary>
        static string Verify(j09POCT form, int review)
        {
            Ui.Get<KryptonCheckSet>(form, "kryptonCheckSet1").CheckedIndex = review;
            Ui.Click(form, "btnVerify_Click");
            return Ui.Get<KryptonTextBox>(form, "txtConclusion").Text;
        }

        [Fact]
        public void MetersAreComparedSavedReopenedAndWrittenToTheReport()
        {
            // The hospital name given at sign-in is what the written report is expected to start
            // with.
            var user = ReportOutputTests.SignIn("poct@lab.example", "示例社区医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "病房血糖仪" });
            int id;
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                Ui.Get<KryptonDockableNavigator>(form, "tab").SelectedIndex = 0;
                Assert.Contains("WS/T 781-2021", Ui.Get<qRichTextBoxEx>(form, "qRichTextBoxEx1").Text);
                var header = Ui.Get<ucReportInfo>(form, "basicReportInfo");
                Assert.Equal("病房血糖仪", header.txtInstrument.Text);
                header.ItemNameComboBox.Text = "血糖";
                header.txtxmEnglish.Text = "GLU";
                header.txtunit.Text = "mmol/L";
                Ui.Get<KryptonNumericUpDown>(form, "txtSmpNum").Value = 6;
                // Building the list first asks whether to clear entered results; confirming
                // creates six rows.
                Assert.Equal(new[] { "录入的结果数据会被清空.是否继续?" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAddVerifyList_Click")));
                var grid = Ui.Get<qGridDataView>(form, "dgv0");
                // Column 1 holds the reference and columns 2 to 6 hold POCT-1 to POCT-5, so j + 1
                // below fills the reference and the first two meters, leaving the other three
                // blank.
                Assert.Equal(new[] { "POCT-1", "POCT-5" }, new[] { grid.Columns[2].HeaderText, grid.Columns[6].HeaderText });
                for (int i = 0; i < 6; i++)
                    for (int j = 0; j < 3; j++)
                        grid.Rows[i].Cells[j + 1].Value = Results[i, j];

                Assert.Equal("新仪器比对，检测合格率达到95%以上为可比性合格。血糖仪（POCT-1）验证通过。血糖仪（POCT-2）验证不通过。" + Environment.NewLine + Environment.NewLine
                    + "血糖仪间比对，验证通过。" + Environment.NewLine, Verify(form, 0));
                var results = Ui.Get<qGridDataView>(form, "dgv1");
                // Row 1 is sample 2: POCT-1 gives 0.2/5.0 = 0.04 and POCT-2 gives 0.9/5.0 = 0.18;
                // the last column compares the two meters, 0.7/5.2 = 0.1346; unused meters stay
                // empty.
                Assert.Equal(new object[] { 2, "0.04 √", "0.18 ×", "", "", "", "0.1346 ×" }, results.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                // Sample 3 lies above 5.5 mmol/L: (9.0 - 8.0)/8.0 = 0.125 and (8.4 - 8.0)/8.0 =
                // 0.05, both within 15%.
                Assert.Equal(new object[] { "0.125 √", "0.05 √" }, new[] { results.Rows[2].Cells[1].Value, results.Rows[2].Cells[2].Value });
                // Confirming the save prompt on closing stores the report, and its id is read from
                // the form's report field.
                Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, form.Close));
                id = Ui.Get<mReport>(form, "report").id;
            }

            var saved = mReportOpt.GetInstance().getmReport(id);
            using (var form = Open(saved))
            {
                Assert.Equal(0, Ui.Get<KryptonCheckSet>(form, "kryptonCheckSet1").CheckedIndex);
                // For sample 6, the meter comparison is 1.1/14.5 = 0.0759, under 10%.
                Assert.Equal("15.6", Ui.Get<qGridDataView>(form, "dgv0").Rows[5].Cells[2].Value);
                Assert.Equal("0.0759 √", Ui.Get<qGridDataView>(form, "dgv1").Rows[5].Cells[6].Value);
                Assert.Equal(saved.mConclusion, Ui.Get<KryptonTextBox>(form, "txtConclusion").Text);
                Ui.Answering(DialogResult.Cancel, form.Close);
            }

            // The report file is written to a folder named after the instrument, with the item
            // name in its file name.
            j09POCTverify.Instance14.outPut(saved);
            var path = pathhelper.DesktopReportsPath + "\\病房血糖仪\\血糖-可比性_POCT.docx";
            var text = ReportOutputTests.Text(path);
            Assert.StartsWith("示例社区医院\n", text);
            Assert.Contains("血糖（GLU）\n1、便携式血糖分析仪比对", text);
            Assert.Contains("对于病房血糖仪的血糖（GLU）比对结果如下:\n新仪器比对，检测合格率达到95%以上为可比性合格。血糖仪（POCT-1）验证通过。血糖仪（POCT-2）验证不通过。", text);
            var tables = ReferenceRangeTests.Tables(path);
            Assert.Contains("项目名称：|血糖|仪器名称：|病房血糖仪", tables);
            // Table rows are expected as cells joined by "|", with the three unused meters as
            // empty fields.
            Assert.Contains("样本号：|参比系统：|POCT-1：|POCT-2：|POCT-3：|POCT-4：|POCT-5：", tables);
            Assert.Contains("2|5.0|5.2|5.9|||", tables);
            Assert.Contains("2|0.04 √|0.18 ×||||0.1346 ×", tables);
        }

        [Fact]
        public void AnnualReviewPassesAMeterFromEightyPercentAndMissingNamesAreRefused()
        {
            var user = ReportOutputTests.SignIn("poct2@lab.example", "示例社区医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "门诊血糖仪" });
            var report = new mReport { mInstrumentID = instrument.Id };
            // The sample count is set on the report before the form opens, so building the list
            // gives five rows without touching txtSmpNum.
            report.mReportPOCT.样本数量 = 5;
            using (var form = Open(report))
            {
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAddVerifyList_Click"));
                var grid = Ui.Get<qGridDataView>(form, "dgv0");
                for (int i = 0; i < 5; i++)
                    for (int j = 0; j < 3; j++)
                        grid.Rows[i].Cells[j + 1].Value = Results[i, j];
                // POCT-1 now reads 3.9 for sample 5: that is 0.9 mmol/L from the 3.0 reference,
                // beyond 0.83, and 0.7/3.2 = 0.22 from POCT-2.
                grid.Rows[4].Cells[2].Value = "3.9";
                // A count changed after the grid was built: the five entered samples are scored.
                Ui.Get<KryptonNumericUpDown>(form, "txtSmpNum").Value = 6;
                Ui.Get<KryptonDockableNavigator>(form, "tab").SelectedIndex = 3;
                // With no item name entered, verification shows one refusal message and switches
                // the navigator from tab 3 to tab 1.
                Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Verify(form, 1)));
                Assert.Equal(1, Ui.Get<KryptonDockableNavigator>(form, "tab").SelectedIndex);

                Ui.Get<ucReportInfo>(form, "basicReportInfo").ItemNameComboBox.Text = "血糖";
                // POCT-1 now fails sample 5 (0.9 mmol/L) and POCT-2 sample 2: four of five, 80%;
                // between the meters samples 2 and 5 differ by 10% or more: two of five.
                string annual = null;
                // The English name and unit are still empty, yet verifying now shows no message.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => annual = Verify(form, 1)));
                Assert.Equal("年度比对，检测合格率达到80%以上为可比性合格。血糖仪（POCT-1）验证通过。血糖仪（POCT-2）验证通过。" + Environment.NewLine + Environment.NewLine
                    + "血糖仪间比对，验证不通过。" + Environment.NewLine, annual);
                // With the same readings under the new-instrument review, four of five (80%) is
                // below 95%, so both meters fail.
                Assert.Equal("新仪器比对，检测合格率达到95%以上为可比性合格。血糖仪（POCT-1）验证不通过。血糖仪（POCT-2）验证不通过。" + Environment.NewLine + Environment.NewLine
                    + "血糖仪间比对，验证不通过。" + Environment.NewLine, Verify(form, 0));
                Ui.Answering(DialogResult.Cancel, form.Close);
            }
        }
    }
}
