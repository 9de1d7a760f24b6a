/*
 * Drives the LoB validation form end to end through the shared Ui helpers. A signed-in user and an
 * instrument are created, 24 blank results and a claimed LoB are entered, and the conclusion text
 * is checked; closing with OK then saves the report. The saved report is reopened from the store
 * to check that the claim, blanks and conclusion come back, and is finally written to a Word file
 * whose text and tables are read back. The second test shows the failing side of the 87% limit,
 * and that a report without an item name gives no save prompt and no stored row.
 */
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
    /// Puts the class in the xUnit "database" collection with the other classes here, so xUnit does
    /// not run these tests in parallel with them.
    /// </summary>
    [Collection("database")]
    public class LobLodTests
    {
        /// <summary>
        /// Shows the form without waiting for any queued load, unlike the opener of the precision
        /// form.
        /// </summary>
        static LobValidationForm Open(mReport report)
        {
            var form = new LobValidationForm(report);
            form.Show();
            return form;
        }

        /// <summary>Fills the 24 blank results (12 rows, 2 blanks) and verifies them against the claim.</summary>
        static string Verify(LobValidationForm form, decimal claim, double[] blanks)
        {
            // Blank i goes to row i / 2 and column 2 + i % 2, so each row takes two blanks. For
            // example, blank 5 lands in row 2, column 3, and blank 20 (0.7) lands in row 10,
            // column 2.
            var grid = Ui.Get<qGridDataView>(form, "dgvLob验证");
            for (int i = 0; i < 24; i++)
                grid.Rows[i / 2].Cells[2 + i % 2].Value = blanks[i].ToString();
            // The claim is set after the grid is filled and before the click, so the validation
            // sees both.
            Ui.Get<KryptonNumericUpDown>(form, "numLOB厂家声明").Value = claim;
            Ui.Click(form, "btnLobValidate_Click");
            return Ui.Get<KryptonTextBox>(form, "txtLOB验证结论").Text;
        }

        // 24 blank results: 21 lie below a claimed LoB of 0.5, three (0.5, 0.6, 0.7) do not.
        static readonly double[] Blanks = { 0.1, 0.2, 0.0, 0.3, 0.1, 0.4, 0.2, 0.2, 0.5, 0.1, 0.3, 0.0, 0.4, 0.2, 0.1, 0.6, 0.3, 0.2, 0.1, 0.4, 0.7, 0.2, 0.3, 0.1 };

        [Fact]
        public void BlanksAreVerifiedAgainstTheClaimSavedReopenedAndWrittenToTheReport()
        {
            var user = ReportOutputTests.SignIn("lob@lab.example", "示例肿瘤医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "化学发光仪" });
            int id;
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                Ui.Get<KryptonDockableNavigator>(form, "kryptonDockableNavigator1").SelectedIndex = 0;
                Assert.Contains("LoB/LoD", Ui.Get<qRichTextBoxEx>(form, "txtLoBLoD说明").Text);
                var header = Ui.Get<ucReportInfo>(form, "basicReportInfo");
                Assert.Equal("化学发光仪", header.txtInstrument.Text);
                header.ItemNameComboBox.Text = "肌钙蛋白I";
                header.txtxmEnglish.Text = "cTnI";
                header.txtunit.Text = "ng/mL";
                var grid = Ui.Get<qGridDataView>(form, "dgvLob验证");
                // Before any entry, column 1 of rows 0, 3 and 4 already holds 1, 4 and 1.
                Assert.Equal(new[] { 1, 4, 1 }, new[] { 0, 3, 4 }.Select(r => (int)grid.Rows[r].Cells[1].Value));

                // 21 of the 24 blanks lie below 0.5, and 21 / 24 = 87.5%, which reaches the 87%
                // limit, so the claim is reported as verified.
                Assert.Equal("24个标本共有个21标本小于声明LoB，比率为87.5%，满足95%可信区间87%，即厂家LoB声明（0.5）得到验证。", Verify(form, 0.5m, Blanks));
                // OK answers the single save prompt raised on closing. The report id is read only
                // after that, once the save has happened.
                Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, form.Close));
                id = Ui.Get<mReport>(form, "mReport").id;
            }

            // Reloads the report from the store, so the checks below see only what was persisted,
            // including the LoB/LoD report type.
            var saved = mReportOpt.GetInstance().getmReport(id);
            Assert.Equal(mReport.emType.检出能力LOBLOD, saved.mType);
            using (var form = Open(saved))
            {
                Assert.Equal(0.5m, Ui.Get<KryptonNumericUpDown>(form, "numLOB厂家声明").Value);
                // Blank 20 (0.7) was typed into row 10, column 2 by Verify.
                Assert.Equal("0.7", Ui.Get<qGridDataView>(form, "dgvLob验证").Rows[10].Cells[2].Value);
                // The reopened form shows the stored conclusion without a new click.
                Assert.Equal(saved.mConclusion, Ui.Get<KryptonTextBox>(form, "txtLOB验证结论").Text);
                Ui.Answering(DialogResult.Cancel, form.Close);
            }

            // Writes the report to a .docx under the desktop reports folder, in a subfolder named
            // after the instrument and a file named after the item and the report type, as the
            // path below spells out.
            PrecisionVerify.Instance15.outPut(saved);
            var path = pathhelper.DesktopReportsPath + "\\化学发光仪\\肌钙蛋白I-检出能力LOBLOD.docx";
            var text = ReportOutputTests.Text(path);
            Assert.StartsWith("示例肿瘤医院\n", text);
            Assert.Contains("肌钙蛋白I(cTnI)\n1、检出能力验证方案\n中华人民共和国卫生行业标准WS/T514-2017", text);
            Assert.Contains("厂家声明的LoB为0.50ng/mL，24个结果中小于声明LoB的比率大于87%", text);
            Assert.Contains("对于化学发光仪的肌钙蛋白I（cTnI）的LoB验证结果\n24个标本共有个21标本小于声明LoB，比率为87.5%", text);
            var tables = ReferenceRangeTests.Tables(path);
            Assert.Contains("项目名称：|肌钙蛋白I|仪器名称：|化学发光仪", tables);
            // Table row 4 is the blank-data header, so row 15 is the eleventh data row, which is
            // grid row 10. It holds blanks 20 and 21 (0.7 and 0.2) and is dated two days after the
            // plan date.
            Assert.Equal("检测日期|重复次数|空白标本1|空白标本2", tables[4]);
            Assert.Equal(saved.plantime.AddDays(2).ToShortDateString() + "|3|0.7|0.2", tables[15]);
        }

        [Fact]
        public void TwentyBelowTheClaimFailAndAReportWithoutItemNameIsNotSaved()
        {
            var user = ReportOutputTests.SignIn("lob2@lab.example", "示例肿瘤医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "免疫分析仪" });
            var blanks = Blanks.ToArray();
            // Setting the first blank to 0.5 moves it from below the claim to equal to it.
            blanks[0] = 0.5;
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                // A result equal to the claim is not below it: 20 of 24 (83.33%) fall short of 87%.
                Assert.Equal("24个标本比率为83.33%，不满足95%可信区间87%，厂家LoB声明无法验证，建议进行建立LoB。", Verify(form, 0.5m, blanks));
                // An empty list means no save prompt was shown on closing, since the item name was
                // never filled in; the row count below confirms that nothing was stored.
                Assert.Empty(Ui.Answering(DialogResult.OK, form.Close));
            }
            Assert.Equal(0, mReportOpt.GetInstance().getReportInfoDataTable(instrument.Id).Rows.Count);
        }
    }
}
