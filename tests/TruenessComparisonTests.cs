/*
 * Integration tests drive the trueness-by-comparison form from start to finish. The item and ten
 * paired samples are entered, and the bias is checked either against a declared percent or against
 * a verification interval. Closing saves the report, reopening restores it, and ZqdbReportVerifier
 * writes the .docx that Body reads back. Enter fills the header page, resizes the grid to ten rows
 * after confirming that entered data will be cleared, and types Y into column 1 and X into column
 * 2. Verify picks mode 0 (percent) or 1 (absolute), sets the matching declared value, validates
 * and returns the conclusion.
 */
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
    /// <summary>正确度_比对: trueness by comparison with another method (WS/T 492, EP15-A2).</summary>
    [Collection("database")]
    public class TruenessComparisonTests
    {
        // Ten patient samples: the comparison method X and the test method Y = X + d. The mean
        // bias is 0.2 (X̄ 11.17, Ȳ 11.37, 1.7905%); the differences' SD is sqrt(0.12/9) = 0.1155,
        // and t(0.01, 9) = 3.2498 gives the interval's half width 3.2498 × 0.1155 / √10 = 0.1187.
        static readonly string[] X = { "5.0", "6.2", "7.1", "8.3", "9.0", "10.4", "12.0", "15.5", "18.2", "20.0" };
        /// <summary>
        /// Mode 1 centres the interval on the declared bias. With 0.25, ± 0.1187 gives [0.1313,
        /// 0.3687], which holds the mean difference 0.2; with 0.5 it gives [0.3813, 0.6187], which
        /// does not.
        /// </summary>
        static readonly string[] Y = { "5.2", "6.3", "7.4", "8.5", "9.0", "10.8", "12.1", "15.8", "18.4", "20.2" };

        /// <summary>A written report's header, then its paragraphs and table rows (cells joined by |) in order.</summary>
        internal static string Body(string path)
        {
            using (var file = File.OpenRead(path))
            {
                var doc = new XWPFDocument(file);
                // Unlike ReportOutputTests.Text, tables stay in place among the paragraphs, so a
                // test can match a label row followed directly by its value rows.
                return string.Join("\n", doc.HeaderList.SelectMany(h => h.Paragraphs).Select(p => p.Text).Concat(doc.BodyElements.Select(e => e is XWPFTable t
                    ? string.Join("\n", t.Rows.Select(r => string.Join("|", r.GetTableCells().Select(c => c.GetText()))))
                    : ((XWPFParagraph)e).Text)));
            }
        }

        static TruenessVerifyForm Open(mReport report)
        {
            var form = new TruenessVerifyForm(report);
            form.Show();
            return form;
        }

        /// <summary>Names the item and enters the ten samples, as a user does on the header and data pages.</summary>
        static void Enter(TruenessVerifyForm form)
        {
            var info = Ui.Get<ucReportInfo>(form, "reportInfo");
            info.ItemNameComboBox.Text = "葡萄糖";
            info.txtxmEnglish.Text = "GLU";
            info.txtunit.Text = "mmol/L";
            Ui.Get<KryptonTextBox>(form, "referenceSourceTextBox").Text = "示例市中心医院检验科";
            Ui.Get<KryptonNumericUpDown>(form, "sampleCountUpDown").Value = 10;
            // Changing the sample count rebuilds the grid, so the refresh asks first; the rows are
            // then numbered 1 to 10 in column 0.
            Assert.Equal(new[] { "录入的数据会被清空。是否继续？" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "refreshButton_Click")));
            var grid = Ui.Get<qGridDataView>(form, "dataGrid");
            Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString()), grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            for (int i = 0; i < 10; i++)
            {
                grid.Rows[i].Cells[1].Value = Y[i];
                grid.Rows[i].Cells[2].Value = X[i];
            }
        }

        static string Verify(TruenessVerifyForm form, int mode, decimal declared)
        {
            Ui.Get<KryptonCheckSet>(form, "modeCheckSet").CheckedIndex = mode;
            // Only the input that matches the mode is set; the other keeps whatever value it had.
            Ui.Get<KryptonNumericUpDown>(form, mode == 0 ? "declaredBiasPercentUpDown" : "declaredBiasAbsUpDown").Value = declared;
            // An empty message list shows that valid input passes validation without any prompt.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "validateButton_Click")));
            return Ui.Get<KryptonTextBox>(form, "conclusionTextBox").Text;
        }

        [Fact]
        public void ComparisonIsVerifiedSavedReopenedAndWrittenAsItsReport()
        {
            var user = ReportOutputTests.SignIn("zqdb@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "比对生化仪" });
            // Expected result for mode 1 with 0.25 mmol/L allowed, following the interval worked
            // out above.
            const string conclusion = "偏倚验证区间[0.1313-0.3687]的包含了实验室的差值（偏倚）[0.2]，正确度验证通过。";

            var form = Open(new mReport { mInstrumentID = instrument.Id });
            // The test waits for the description page's text before it enters any data.
            Ui.WaitFor(() => Ui.Get<qRichTextBoxEx>(form, "descriptionTextBox").Text.Contains("方法学比对"));
            Assert.Equal("比对生化仪", Ui.Get<ucReportInfo>(form, "reportInfo").txtInstrument.Text);
            Enter(form);
            Assert.Equal(conclusion, Verify(form, 1, 0.25m));
            // Closing asks whether to save and, on OK, stores the report; its id is then read from
            // the form's _report field.
            Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, () => form.Close()));

            var report = mReportOpt.GetInstance().getmReport(Ui.Get<mReport>(form, "_report").id);
            Assert.Equal((mReport.emType.正确度_比对, conclusion), (report.mType, report.mConclusion));
            using (var again = Open(report))
            {
                var grid = Ui.Get<qGridDataView>(again, "dataGrid");
                // Values come back as the strings entered, including the trailing zero of 20.0.
                Assert.Equal(new object[] { "10", "20.2", "20.0" }, grid.Rows[9].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal(10, grid.Rows.Count);
                Assert.Equal(1, Ui.Get<KryptonCheckSet>(again, "modeCheckSet").CheckedIndex);
                Assert.Equal(conclusion, Ui.Get<KryptonTextBox>(again, "conclusionTextBox").Text);
            }
            using (var next = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                var info = Ui.Get<ucReportInfo>(next, "reportInfo");
                // A new report for the same instrument can pull in the last saved item's name,
                // English name and unit.
                Ui.Click(info, "btnLoadLastResult_Click");
                Assert.Equal(("葡萄糖", "GLU", "mmol/L"), (info.ItemNameComboBox.Text, info.txtxmEnglish.Text, info.txtunit.Text));
            }

            ZqdbReportVerifier.Instance5.outPut(report);
            var path = pathhelper.DesktopReportsPath + "\\比对生化仪\\葡萄糖-正确度_比对.docx";
            var text = Body(path);
            Assert.StartsWith("示例市人民医院\n", text);
            Assert.Contains("葡萄糖（GLU）\n1、正确度（比对）验证方案", text);
            Assert.Contains("项目名称：|葡萄糖|仪器名称：|比对生化仪", text);
            Assert.Contains("检测10分患者样品", text);
            // In absolute mode the allowed bias is written with its unit after the number.
            Assert.Contains("比对来源|示例市中心医院检验科\n实验室允许偏倚%或绝对值|0.25mmol/L", text);
            Assert.Contains("1|5.2|5.0\n2|6.3|6.2", text);
            Assert.Contains("Y均值 (mmol/L)|11.37|X均值 (mmol/L)|11.17\n差值B (mmol/L)|0.2|差值标准差 (mmol/L)|0.1155\n验证上限 (mmol/L)|0.3687|验证下限 (mmol/L)|0.1313", text);
            Assert.Contains("对于比对生化仪的葡萄糖（GLU）在与示例市中心医院检验科正确度验证(比对)验证结果,如下:\n" + conclusion, text);
            using (var file = File.OpenRead(path))
                Assert.Single(new XWPFDocument(file).AllPictures);
        }

        [Fact]
        public void BiasPassesOnlyUnderTheDeclaredPercentOrInsideTheVerificationInterval()
        {
            var user = ReportOutputTests.SignIn("zqdb-rules@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "规则生化仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                Enter(form);
                // Percent mode compares 0.2 / 11.17 = 1.7905 % with the declared value: below 5.00
                // it passes, above 1.79 it fails.
                Assert.Equal("偏倚验证通过计算的偏倚1.7905%小于声明的偏倚5.00%，正确度验证通过。", Verify(form, 0, 5m));
                Assert.Equal("偏倚验证通过计算的偏倚1.7905%大于声明的偏倚1.79%，正确度验证不通过。", Verify(form, 0, 1.79m));
                Assert.Equal("偏倚验证区间[0.3813-0.6187]的不包含实验室的差值（偏倚）[0.2]，正确度验证不通过。", Verify(form, 1, 0.5m));

                // The chart draws the bias line at the signed bias: with the columns swapped the
                // tested method reads 0.2 lower, so the line sits at −0.2 among the differences.
                var grid = Ui.Get<qGridDataView>(form, "dataGrid");
                for (int i = 0; i < 10; i++)
                {
                    grid.Rows[i].Cells[1].Value = X[i];
                    grid.Rows[i].Cells[2].Value = Y[i];
                }
                Verify(form, 1, 0.5m);
                Assert.Equal(-0.2, Ui.Get<qChart>(form, "chart").Series.Single(s => s.Name == "偏倚").Points[0].YValue);
            }
        }

        [Fact]
        public void MissingItemOrZeroAllowedBiasIsRefusedWithTheFormsMessageAndNothingSaved()
        {
            var user = ReportOutputTests.SignIn("zqdb-errors@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "错误生化仪" });
            using (var form = Open(new mReport { mInstrumentID = instrument.Id }))
            {
                var navigator = Ui.Get<KryptonDockableNavigator>(form, "navigator");
                navigator.SelectedIndex = 3;
                // Validating without an item name shows this message and sends the navigator from
                // index 3 back to index 1.
                Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "validateButton_Click")));
                Assert.Equal(1, navigator.SelectedIndex);

                Ui.Get<ucReportInfo>(form, "reportInfo").ItemNameComboBox.Text = "尿素";
                Ui.Get<KryptonNumericUpDown>(form, "declaredBiasPercentUpDown").Value = 0;
                // With a name but a zero allowed percent, closing still asks to save and then
                // refuses with the request to set the bias. The form stays open at index 2, and
                // the report keeps id 0.
                Assert.Equal(new[] { "当前的方案是否保存？", "请设定允许的偏倚%" }, Ui.Answering(DialogResult.OK, () => form.Close()));
                Assert.True(form.Visible);
                Assert.Equal(2, navigator.SelectedIndex);
                Assert.Equal(0, Ui.Get<mReport>(form, "_report").id);
            }
        }
    }
}
