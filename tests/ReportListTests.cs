/*
 * Drives the report list end to end against the database: it signs in a user, saves two
 * instruments and opens the main window. It then adds reports through the list's menu items and
 * checks that the list follows the selected instrument. Finally it reopens a saved report, writes
 * report, cover and catalogue documents to the desktop reports folder, and deletes a report. The
 * helpers fill and save a new report's form, read item names from a grid, and select a grid row
 * the way a click would.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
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
    /// xUnit does not run tests in the same collection in parallel, so this test does not run
    /// alongside other database tests.
    /// </summary>
    [Collection("database")]
    public class ReportListTests
    {
        /// <summary>Fills the kind's header (and, for 检出限, its data and verification) and closes it, saving.</summary>
        static void Enter(Form form, string item, bool verify)
        {
            // The form's controls are touched only once it is visible.
            Ui.WaitFor(() => form.Visible);
            Ui.Get<ucReportInfo>(form, "basicReportInfo").ItemNameComboBox.Text = item;
            if (verify)
            {
                var runs = Ui.Get<qGridDataView>(form, "dgvResult");
                // Every run row gets "1.3" in column 3 before the calculation handler runs, and
                // that handler is expected to show no message.
                for (int i = 0; i < runs.Rows.Count; i++) runs.Rows[i].Cells[3].Value = "1.3";
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btn结果计算_Click")));
            }
            // Answering OK to the save prompt stores the report before the form closes.
            Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, form.Close));
        }

        static string[] Items(DataGridView list)
        {
            // Column 2 holds the item name; Convert.ToString turns a null cell into an empty
            // string, and Trim drops any padding.
            return list.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value).Trim()).ToArray();
        }

        static void Select(DataGridView grid, int row)
        {
            // Both the current cell and the row's selection are set.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            grid.Rows[row].Selected = true;
        }

        [Fact]
        public void ReportsAreAddedListedPerInstrumentReopenedOutputAndDeleted()
        {
            var user = ReportOutputTests.SignIn("list@lab.example", "示例列表医院");
            var first = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "列表免疫仪" });
            mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "列表生化仪" });
            using (var main = new jMain())
            {
                main.Show();
                var instruments = Ui.Get<DataGridView>(main, "instrumentGrid");
                var list = Ui.Get<ucReportList>(main, "reportList");
                var reports = Ui.Get<qGridDataView>(list, "dglist");
                Select(instruments, 0);
                Assert.Equal("当前仪器：列表免疫仪", Ui.Get<ToolStripMenuItem>(list, "txtCurrent").Text);

                Ui.Answering(DialogResult.OK, () => Ui.Click(list, "检出限ToolStripMenuItem_Click"), form => Enter(form, "乙肝表面抗原", true));
                Ui.Answering(DialogResult.OK, () => Ui.Click(list, "符合率ToolStripMenuItem_Click"), form => Enter(form, "梅毒抗体", false));
                // The two detection-capability items open their own forms; each is cancelled and
                // only its type name is checked, so the list that follows still holds just two
                // reports.
                foreach (var (item, kind) in new[] { ("检出能力LoBLoDToolStripMenuItem", "LobValidationForm"), ("检出能力LoQToolStripMenuItem", "LoqVerificationForm") })
                {
                    string opened = null;
                    Ui.Answering(DialogResult.Cancel, () => Ui.Get<ToolStripMenuItem>(list, item).PerformClick(), form => { opened = form.GetType().Name; form.Close(); });
                    Assert.Equal(kind, opened);
                }
                Assert.Equal(new[] { "乙肝表面抗原", "梅毒抗体" }, Items(reports));

                // The second instrument has no reports, so the list becomes empty.
                Select(instruments, 1);
                Assert.Empty(Items(reports));
                // Editing with no report selected opens nothing and starts no waiting indicator.
                var console = Console.Out;
                var log = new StringWriter();
                Console.SetOut(log);
                Ui.Click(list, "修改报告ToolStripMenuItem_Click");
                Console.SetOut(console);
                Assert.DoesNotContain("请稍候", log.ToString());
                Select(instruments, 0);
                // After the first instrument is selected again, a refresh reloads its two reports.
                Ui.Click(list, "刷新ToolStripMenuItem_Click");
                Assert.Equal(2, reports.Rows.Count);

                // Column 0 holds the report id, and row 0 is the 检出限 report, which must belong to
                // the first instrument.
                var detection = mReportOpt.GetInstance().getmReport(Convert.ToInt32(reports.Rows[0].Cells[0].Value));
                Assert.Equal(first.Id, detection.mInstrumentID);
                Select(reports, 0);
                string reopened = null;
                Ui.Answering(DialogResult.Cancel, () => Ui.Click(list, "修改报告ToolStripMenuItem_Click"), form =>
                {
                    // Wait until the reopened form has filled its conclusion box before reading
                    // it.
                    Ui.WaitFor(() => Ui.Get<KryptonTextBox>(form, "txt验证结论").Text != "");
                    reopened = Ui.Get<KryptonTextBox>(form, "txt验证结论").Text;
                    Ui.Answering(DialogResult.Cancel, form.Close);
                });
                Assert.Equal(detection.mConclusion, reopened);

                Ui.Answering(DialogResult.OK, () => Ui.Click(list, "报告打印ToolStripMenuItem_Click"));
                // The output path is the reports folder, then the instrument name, then
                // item-kind.docx.
                Assert.True(File.Exists(pathhelper.DesktopReportsPath + "\\列表免疫仪\\乙肝表面抗原-检出限.docx"));
                Select(reports, 1);
                // The 符合率 report was saved without data, so it has no conclusion and printing is
                // refused with this message.
                Assert.Equal(new[] { "暂无验证结论，无法生成，请先输入数据，并进行验证。" },
                    Ui.Answering(DialogResult.OK, () => Ui.Click(list, "报告打印ToolStripMenuItem_Click")));

                Ui.Answering(DialogResult.OK, () => Ui.Click(list, "仪器封皮ToolStripMenuItem_Click"));
                Ui.Answering(DialogResult.OK, () => Ui.Click(list, "仪器目录ToolStripMenuItem_Click"));
                Assert.Contains("1、列表免疫仪  乙肝表面抗原 （检出限）", ReportOutputTests.Text(pathhelper.DesktopReportsPath + "\\列表免疫仪-目录.docx"));
                Assert.True(File.Exists(pathhelper.DesktopReportsPath + "\\列表免疫仪-封皮.docx"));

                Select(reports, 0);
                // After confirmation only 梅毒抗体 remains listed, while the 检出限 record can still be
                // fetched and is flagged as deleted.
                Assert.Equal(new[] { "是否真的删除报告?" }, Ui.Answering(DialogResult.OK, () => Ui.Click(list, "删除ToolStripMenuItem1_Click")));
                Assert.Equal(new[] { "梅毒抗体" }, Items(reports));
                Assert.True(mReportJCXopt.GetInstance().get(detection.mReportJCXID).isdel);
            }
        }
    }
}
