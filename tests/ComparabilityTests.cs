/*
 * xUnit tests that drive ComparabilityForm through its controls the way a user would. Entered sets
 * the counts, confirms clearing the grids, types three runs per analyser for each sample and fills
 * the header; each test then runs the analysis, checks the result rows and conclusion, and handles
 * the save prompt on closing. The database collection stops these tests from running in parallel
 * with the others that share the database. The expected numbers come from the entered values: each
 * analyser's mean per sample, then the grand mean, the range and 100 × range / grand mean,
 * compared with the 5% requirement.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Docking;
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
    /// 可比性_均值 (WS/T 407): each sample's analyser means, their grand mean and range, and the
    /// deviation 100 × range / grand mean against the requirement, worked out by hand.
    /// </summary>
    [Collection("database")]
    public class ComparabilityTests
    {
        /// <summary>
        /// Grid names by sample index; s picks the grid for sample s + 1.
        /// </summary>
        static readonly string[] Grids = { "Inputs1Grid", "Inputs2Grid", "Inputs3Grid" };

        /// <summary>A new report with three analysers, three runs a sample, the requirements at 5%.</summary>
        static ComparabilityForm Entered(mInstrument instrument, params double[][,] samples)
        {
            // A new report has only the instrument id, so its id stays 0 until saved, as the
            // header test checks.
            var form = new ComparabilityForm(new mReport { mInstrumentID = instrument.Id });
            // Answering clicks OK on each dialog that appears during the call and returns their
            // texts.
            Ui.Answering(DialogResult.OK, form.Show);
            foreach (var (name, value) in new[] { ("SampleCount", samples.Length), ("Quality2Requirement", 3), ("Sample1Count", 3), ("Sample2Count", 3), ("TotalCount", 3),
                ("Analysis1Requirement", 5), ("Analysis2Requirement", 5), ("Analysis3Requirement", 5) })
                Ui.Get<KryptonNumericUpDown>(form, name).Value = value;
            // The grids are filled only after this click, because confirming it clears the entered
            // data, as the prompt says.
            Assert.Equal(new[] { "录入的数据会被清空。是否继续？" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "ConfirmAndClear")));
            for (int s = 0; s < samples.Length; s++)
                for (int run = 0; run < 3; run++)
                    for (int a = 0; a < 3; a++) Ui.Get<qGridDataView>(form, Grids[s]).Rows[run].Cells[a + 1].Value = samples[s][run, a].ToString();
            var info = Ui.Get<ucReportInfo>(form, "infoPanel");
            info.txtInstrument.SelectedValue = instrument.Id;
            info.ItemNameComboBox.Text = "肌酐";
            info.txtxmEnglish.Text = "CREA";
            info.txtunit.Text = "umol/L";
            return form;
        }

        static string[] Results(Form form)
        {
            // Each result row comes back as its label followed by one value per sample, separated
            // by spaces.
            return Ui.Rows(Ui.Get<qGridDataView>(form, "ResultsGrid"));
        }

        [Fact]
        public void ThreeSamplesVerifySaveReopenAndReport()
        {
            // Each test uses its own account and instrument name.
            var user = ReportOutputTests.SignIn("kbx@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "比对生化仪" });
            var form = Entered(instrument,
                new[,] { { 5.0, 5.2, 5.0 }, { 5.1, 5.3, 4.9 }, { 5.2, 5.1, 5.1 } },
                new[,] { { 10.0, 10.6, 10.0 }, { 10.2, 10.8, 9.8 }, { 10.1, 10.7, 9.9 } },
                new[,] { { 20.1, 20.0, 20.4 }, { 20.3, 20.2, 20.2 }, { 20.2, 20.1, 20.3 } });

            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "RunComparisonAnalysis")));
            // Sample 1: analyser means 5.1, 5.2 and 5.0, grand mean 5.1, range 0.2, 100 × 0.2 /
            // 5.1 = 3.9216 < 5, pass. Sample 2: 10.1, 10.7 and 9.9, grand mean 10.2333, range 0.8,
            // 7.8176 > 5, fail. Sample 3: 20.2, 20.1 and 20.3, deviation 0.9901, pass.
            var expected = new[] { "总均值 5.1 10.2333 20.2", "极差 0.2 0.8 0.2", "%比对偏差 3.9216 7.8176 0.9901", "%分析质量要求 5 5 5", "结论 通过 未通过 通过" };
            Assert.Equal(expected, Results(form));
            var conclusion = Ui.Get<KryptonTextBox>(form, "ConclusionBox").Text;
            Assert.Equal("浓度样本1的比对偏差小于分析质量要求，故认为上述分析仪检测肌酐CREA的结果的可比性是可接受的。\n"
                + "浓度样本2的比对偏差大于分析质量要求，上述分析仪检测肌酐CREA的结果的可比性不可接受。\n"
                + "浓度样本3的比对偏差小于分析质量要求，故认为上述分析仪检测肌酐CREA的结果的可比性是可接受的。", conclusion.Replace("\r", "").Trim());
            // The id is read before closing; the record is fetched by it only after the save
            // prompt has been answered OK.
            int id = Ui.Get<mReport>(form, "report").id;
            Assert.Equal(new[] { "当前的方案是否保存？" }, Ui.Answering(DialogResult.OK, form.Close));

            var saved = mReportOpt.GetInstance().getmReport(id);
            Assert.Equal((mReport.emType.可比性_均值, conclusion), (saved.mType, saved.mConclusion));
            // Reopening the saved report must restore the counts, the cells as text and the
            // results, and running the analysis again must give the same conclusion.
            form = new ComparabilityForm(saved);
            Ui.Answering(DialogResult.OK, form.Show);
            Assert.Equal(3, Ui.Get<KryptonNumericUpDown>(form, "TotalCount").Value);
            Assert.Equal("20.3", Ui.Get<qGridDataView>(form, "Inputs3Grid").Rows[2].Cells[3].Value);
            Assert.Equal(expected, Results(form));
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "RunComparisonAnalysis")));
            Assert.Equal(conclusion, Ui.Get<KryptonTextBox>(form, "ConclusionBox").Text);
            Ui.Answering(DialogResult.Cancel, form.Close);

            // The exported document goes under a folder named after the instrument, with a file
            // name made of the item name and the report type.
            j05KBX1verify.Instance9.outPut(saved);
            var path = pathhelper.DesktopReportsPath + "\\比对生化仪\\肌酐-可比性_均值.docx";
            var text = ReportOutputTests.Text(path);
            Assert.Contains("本次内部比对选取3个浓度的样本，分别在3台仪器上分别检测3、3、3次", text);
            Assert.Contains("实验室内可比性验证结果如下:\n浓度样本1的比对偏差小于分析质量要求", text);
            var tables = ReportOutputTests.Tables(path);
            Assert.Contains("项目名称：|肌酐|仪器名称：|比对生化仪", tables);
            Assert.Contains("2|10.2|10.8|9.8", tables);
            Assert.Contains("%比对偏差|3.9216|7.8176|0.9901", tables);
        }

        [Fact]
        public void ADeviationAtTheRequirementFailsNoneAtAllPassesAndAnUnusedThirdSampleHasNoVerdict()
        {
            var user = ReportOutputTests.SignIn("kbx1@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "两样本生化仪" });
            var form = Entered(instrument,
                new[,] { { 9.75, 10.25, 10.0 }, { 9.75, 10.25, 10.0 }, { 9.75, 10.25, 10.0 } },
                new[,] { { 20.0, 20.2, 20.1 }, { 20.2, 20.1, 20.0 }, { 20.1, 20.0, 20.2 } });

            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "RunComparisonAnalysis")));
            var results = Results(form);
            // Sample 1: analyser means 9.75, 10.25 and 10.0, range 0.5 over 10.0 gives exactly 5,
            // which fails because it is not below the requirement. Sample 2's means are all 20.1,
            // giving 0, which passes. Only two samples were entered, so sample 3 shows NaN and
            // "-".
            Assert.Equal(new[] { "%比对偏差 5 0 NaN", "结论 未通过 通过 -" }, new[] { results[2], results[4] });
            var conclusion = Ui.Get<KryptonTextBox>(form, "ConclusionBox").Text;
            Assert.StartsWith("浓度样本1的比对偏差大于分析质量要求，上述分析仪检测肌酐CREA的结果的可比性不可接受。", conclusion);
            Assert.DoesNotContain("浓度样本3", conclusion);
            Ui.Answering(DialogResult.Cancel, form.Close);
        }

        [Fact]
        public void MissingHeaderAndEmptySampleTwoGiveTheFormsMessages()
        {
            var user = ReportOutputTests.SignIn("kbx3@lab.example", "示例市人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "空白比对仪" });
            // Sample 2 is a 3 × 3 array of zeros, written to its grid as "0".
            var form = Entered(instrument, new[,] { { 5.0, 5.2, 5.0 }, { 5.1, 5.3, 4.9 }, { 5.2, 5.1, 5.1 } }, new double[3, 3]);
            var navigator = Ui.Get<KryptonDockableNavigator>(form, "dockNavigator");
            // The item name is cleared after Entered has filled it, so the header check fails.
            Ui.Get<ucReportInfo>(form, "infoPanel").ItemNameComboBox.Text = "";

            Assert.Equal(new[] { "仪器或项目名称不能为空。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "RunComparisonAnalysis")));
            // The refused analysis moves the navigator to page 1 and saves nothing, so the id
            // stays 0.
            Assert.Equal(1, navigator.SelectedIndex);
            Assert.Equal(0, Ui.Get<mReport>(form, "report").id);

            // Moving to page 3 is stopped with the sample 2 message; the navigator ends on page 2
            // with the sample tab on its second sample.
            Assert.Equal(new[] { "请输入样本2的检测结果。" }, Ui.Answering(DialogResult.OK, () => navigator.SelectedIndex = 3));
            Assert.Equal((2, 1), (navigator.SelectedIndex, Ui.Get<qTab>(form, "tabSamples").SelectedIndex));
            Ui.Answering(DialogResult.Cancel, form.Close);
        }
    }
}
