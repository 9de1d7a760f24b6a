/*
 * Tests the reference interval form. Each interval (age band, sex, lower and upper bound) adds a
 * result column, and results are typed below the reference row. Verification counts, for each
 * column, the results inside the bounds, with both bounds counting as inside, and fails when more
 * than 2 fall outside. The first test saves two intervals, reopens them and reads back the written
 * Word report. The second shows verification refused without an item name, and a cancelled
 * interval add leaving the entered results in place.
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
    public class ReferenceRangeTests
    {
        /// <summary>The rows of every table in a written report, cells joined by "|".</summary>
        internal static string[] Tables(string path)
        {
            // ReportOutputTests.Tables joins table rows with '\n', so splitting gives one element
            // per row and lets the tests index rows by number.
            return ReportOutputTests.Tables(path).Split('\n');
        }

        static void AddRange(ReferenceRangeVerifyForm form, string age, string sex, decimal lower, decimal upper)
        {
            Ui.Get<KryptonTextBox>(form, "txtAge").Text = age;
            Ui.Get<KryptonComboBox>(form, "sexComboBox").SelectedItem = sex;
            Ui.Get<KryptonNumericUpDown>(form, "rangeLowerUpDown").Value = lower;
            Ui.Get<KryptonNumericUpDown>(form, "rangeUpperUpDown").Value = upper;
            // Adding an interval warns that entered results will be cleared, and OK goes ahead
            // with the add.
            Assert.Equal(new[] { "录入的结果数据会被清空.是否继续?" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "AddToReportList")));
        }

        // 20 glucose results for men against 3.9-6.1: both bounds count as inside, 3.8 and 6.2
        // fall outside, so 18 lie inside and the interval passes.
        static readonly double[] Men = { 3.9, 4.2, 4.4, 4.5, 4.6, 4.8, 4.9, 5.0, 5.0, 5.1, 5.2, 5.3, 5.4, 5.5, 5.6, 5.8, 5.9, 6.1, 3.8, 6.2 };
        // 20 results for women against 3.9-5.8: three (6.0, 6.3, 3.5) fall outside, so it fails.
        static readonly double[] Women = { 4.0, 4.1, 4.3, 4.5, 4.6, 4.7, 4.8, 4.9, 5.0, 5.1, 5.2, 5.3, 5.4, 5.5, 5.6, 5.7, 5.8, 6.0, 6.3, 3.5 };

        [Fact]
        public void VerifiedIntervalsAreSavedReopenedAndWrittenToTheReport()
        {
            var user = ReportOutputTests.SignIn("range@lab.example", "示例妇幼保健院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "参考生化仪" });
            int id;
            using (var form = new ReferenceRangeVerifyForm(new mReport { mInstrumentID = instrument.Id }))
            {
                form.Show();
                Assert.Contains("参考区间验证", Ui.Get<qRichTextBoxEx>(form, "descriptionTextBox").Text);
                var header = Ui.Get<ucReportInfo>(form, "basicReportInfo");
                Assert.Equal("参考生化仪", header.txtInstrument.Text);
                header.ItemNameComboBox.Text = "葡萄糖";
                header.txtxmEnglish.Text = "GLU";
                header.txtunit.Text = "mmol/L";
                header.txtreagent_lot.Text = "R2301";

                AddRange(form, "18-60", "男", 3.9m, 6.1m);
                AddRange(form, "18-60", "女", 3.9m, 5.8m);
                var grid = Ui.Get<qGridDataView>(form, "resultGrid");
                // Row 2 is the reference row, so results start at row 3.
                Assert.Equal(new object[] { "参考值", "3.9-6.1", "3.9-5.8" }, grid.Rows[2].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                for (int i = 0; i < 20; i++)
                {
                    // Result i goes to row i + 3. For example, Men[19] = 6.2 lands in row 22,
                    // which is checked after reopening.
                    grid.Rows[i + 3].Cells[1].Value = Men[i].ToString();
                    grid.Rows[i + 3].Cells[2].Value = Women[i].ToString();
                }
                Ui.Click(form, "VerifyData");

                var conclusion = Ui.Get<KryptonTextBox>(form, "conclusionTextBox").Text;
                // 18 results lie inside and 2 outside (3.8 and 6.2), giving an observed range of
                // 3.8 to 6.2. Two outside is within the allowance, so the interval is accepted.
                Assert.Contains("葡萄糖的参考区间验证（性别：男，年龄段：18-60岁，参考区间：3.9-6.1mmol/L，实测范围：3.8-6.2mmol/L），本项目设定的参考区间符合要求（共18个结果落在参考区间内），可接受。", conclusion);
                // 3 results outside exceeds the allowance of 2, so the interval fails; the
                // observed range is 3.5 to 6.3.
                Assert.Contains("（性别：女，年龄段：18-60岁，参考区间：3.9-5.8mmol/L，实测范围：3.5-6.3mmol/L），本次验证共3个结果落在参考区间外（超过2个），参考区间验证不通过。", conclusion);
                Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, form.Close));
                id = Ui.Get<mReport>(form, "mReport").id;
            }

            var saved = mReportOpt.GetInstance().getmReport(id);
            Assert.Equal(mReport.emType.参考区间, saved.mType);
            using (var form = new ReferenceRangeVerifyForm(saved))
            {
                form.Show();
                var grid = Ui.Get<qGridDataView>(form, "resultGrid");
                Assert.Equal(new[] { "样本号", "结果1", "结果2" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                // Grid row 22 is the last men's result, 6.2.
                Assert.Equal("6.2", grid.Rows[22].Cells[1].Value);
                Assert.Equal(saved.mConclusion, Ui.Get<KryptonTextBox>(form, "conclusionTextBox").Text);
                Assert.Equal("加载葡萄糖", Ui.Get<KryptonButton>(Ui.Get<ucReportInfo>(form, "basicReportInfo"), "btnLoadLastResult").Text);
                Ui.Answering(DialogResult.Cancel, form.Close);
            }

            j08CKQJverify.Instance13.outPut(saved);
            var path = pathhelper.DesktopReportsPath + "\\参考生化仪\\葡萄糖-参考区间.docx";
            var text = ReportOutputTests.Text(path);
            Assert.StartsWith("示例妇幼保健院\n", text);
            Assert.Contains("葡萄糖（GLU）\n1、参考区间验证\nWST 402-2012", text);
            Assert.Contains("对于参考生化仪的葡萄糖（GLU）参考区间验证结果如下:\n葡萄糖的参考区间验证（性别：男", text);
            Assert.Contains("参考区间验证不通过。", text);
            var tables = Tables(path);
            Assert.Contains("项目名称：|葡萄糖|仪器名称：|参考生化仪", tables);
            Assert.Contains("试剂来源：||试剂批号、效期：|R2301/", tables);
            // In the written tables, row 4 is the column header and row 7 the reference row, five
            // rows after grid row 2. So grid row 22 becomes row 27: sample 20 with 6.2 and 3.5.
            Assert.Equal("样本号：|结果1：|结果2：", tables[4]);
            Assert.Equal("参考值|3.9-6.1|3.9-5.8", tables[7]);
            Assert.Equal("20|6.2|3.5", tables[27]);
        }

        [Fact]
        public void VerifyingWithoutItemNameIsRefusedAndCancellingANewIntervalKeepsTheResults()
        {
            // Signs in with a bare stored user rather than through ReportOutputTests.SignIn, and
            // the report below has no instrument.
            var user = useropt.GetInstance().saveUser(new User { email = "range2@lab.example", upass = crypthelper.EncryptData("pw") });
            config.Save(new config.configmodel { CurrentUser = user });
            using (var form = new ReferenceRangeVerifyForm(new mReport()))
            {
                form.Show();
                // One interval is added before any result is typed, so its warning clears nothing.
                AddRange(form, "0-14", "不区分", 0m, 4m);
                var grid = Ui.Get<qGridDataView>(form, "resultGrid");
                grid.Rows[3].Cells[1].Value = "2.5";
                var navigator = Ui.Get<KryptonDockableNavigator>(form, "navigator");
                navigator.SelectedIndex = 3;
                Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "VerifyData")));
                Assert.Equal(1, navigator.SelectedIndex);
                // The conclusion keeps its placeholder after the refusal.
                Assert.Equal("暂无", Ui.Get<KryptonTextBox>(form, "conclusionTextBox").Text);

                // Cancel on the clearing warning adds no second interval and keeps the typed 2.5.
                Assert.Equal(new[] { "录入的结果数据会被清空.是否继续?" }, Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "AddToReportList")));
                Assert.Equal(1, Ui.Get<qGridDataView>(form, "rangeGrid").Rows.Count);
                Assert.Equal("2.5", grid.Rows[3].Cells[1].Value);
                // No save prompt is shown on closing.
                Assert.Empty(Ui.Answering(DialogResult.OK, form.Close));
            }
        }
    }
}
