/*
 * Runs a three-level comparability check on the form and writes the figures and verdict sentences,
 * alongside two small handlers that open a PDF guide and a tools dialog, and the form's Dispose
 * override. RunComparisonAnalysis checks that the instrument and item name are filled in, calls
 * SaveReport, then reads three JSON tables back from report.mReportKBX, one per concentration
 * sample. For each table it averages every data column, then takes the grand mean and the range of
 * those column means and turns them into a percent deviation. That deviation is compared with the
 * sample's stored quality requirement, and the results go into the five-row ResultsGrid and
 * ConclusionBox; any exception ends in ShowFatalError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Docking;
using System.Data;
using talvania.lib.winformcls;
using Newtonsoft.Json;
using talvania.lib.winformctr;
using talvania.xnyz.ctr;

namespace talvania.xnyz
{
    public partial class ComparabilityForm : jBase
    {
        private void OpenGuideDocument(object sender, EventArgs e)
        {
            // The PDF path is built from pathhelper.ResourcesPath plus a fixed relative path, so
            // the file must exist under the resources folder or Process.Start throws.
            System.Diagnostics.Process.Start(talvania.lib.winformcls.pathhelper.ResourcesPath + @"\files\WST系列文件\WST 407-2012 医疗机构内定量检验结果的可比性验证指南.pdf");
        }

        private void OpenToolsForm(object sender, EventArgs e)
        {
            // ShowDialog blocks this form until the tools dialog closes.
            new jTools().ShowDialog();
        }

        private void RunComparisonAnalysis(object sender, EventArgs e)
        {
            try
            {
                string instrument = infoPanel.txtInstrument.Text;
                // Both fields must be non-empty before anything is saved or calculated.
                if (externhelper._isNullOrEmpty(instrument) || externhelper._isNullOrEmpty(infoPanel.ItemNameComboBox.Text))
                {
                    ShowOkDialog("仪器或项目名称不能为空。", talvania.lib.winformcls.echohelper.MessageType.警告);
                    // Moves the navigator to its second page before returning, with no save and no
                    // calculation.
                    dockNavigator.SelectedIndex = 1;
                    return;
                }

                // Runs before the tables are read from report.mReportKBX, so the calculation uses
                // whatever SaveReport leaves in InputsData1 to InputsData3.
                SaveReport();

                // A null InputsData string makes JsonConvert throw, which the catch below turns
                // into ShowFatalError.
                DataTable dt1 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(report.mReportKBX.InputsData1);
                DataTable dt2 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(report.mReportKBX.InputsData2);
                DataTable dt3 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(report.mReportKBX.InputsData3);

                //各列均值
                List<double> r = new List<double>();
                // Column 0 is skipped, and each later column gives one mean over all rows. The
                // list r is reused and cleared per column, and an empty table makes Average throw
                // InvalidOperationException.
                List<double> d1 = new List<double>();
                for (int i = 1; i < dt1.Columns.Count; i++)
                {
                    r.Clear();
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        r.Add(talvania.lib.winformcls.converthelper._toDouble(dt1.Rows[j][i], Config.dig));
                    }
                    d1.Add(r.Average());
                }

                // Same per-column averaging as the first table, for the second sample.
                List<double> d2 = new List<double>();
                for (int i = 1; i < dt2.Columns.Count; i++)
                {
                    r.Clear();
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        r.Add(talvania.lib.winformcls.converthelper._toDouble(dt2.Rows[j][i], Config.dig));
                    }
                    d2.Add(r.Average());
                }

                // Same per-column averaging, for the third sample.
                List<double> d3 = new List<double>();
                for (int i = 1; i < dt3.Columns.Count; i++)
                {
                    r.Clear();
                    for (int j = 0; j < dt3.Rows.Count; j++)
                    {
                        r.Add(talvania.lib.winformcls.converthelper._toDouble(dt3.Rows[j][i], Config.dig));
                    }
                    d3.Add(r.Average());
                }

                // Every column of a DataTable has the same row count, so the mean of the column
                // means equals the mean of all data cells before conversion. If there is only one
                // column or none, the column-mean list is empty and Average throws.
                var r1zong = new
                {
                    总均值1 = talvania.lib.winformcls.converthelper._toDouble(d1.Average(), Config.dig),
                    总均值2 = talvania.lib.winformcls.converthelper._toDouble(d2.Average(), Config.dig),
                    总均值3 = talvania.lib.winformcls.converthelper._toDouble(d3.Average(), Config.dig)
                };

                // The range is the spread of the column means. For example, means 10.0, 10.4 and
                // 9.8 give a range of 0.6.
                var r2 = new
                {
                    极差1 = talvania.lib.winformcls.converthelper._toDouble((d1.Max() - d1.Min()), Config.dig),
                    极差2 = talvania.lib.winformcls.converthelper._toDouble((d2.Max() - d2.Min()), Config.dig),
                    极差3 = talvania.lib.winformcls.converthelper._toDouble((d3.Max() - d3.Min()), Config.dig)
                };

                //构造比对偏差             
                var r3 = new
                {
                    比对偏差1 = talvania.lib.winformcls.converthelper._toDouble((100d * r2.极差1 / r1zong.总均值1), Config.dig),
                    比对偏差2 = talvania.lib.winformcls.converthelper._toDouble((100d * r2.极差2 / r1zong.总均值2), Config.dig),
                    比对偏差3 = talvania.lib.winformcls.converthelper._toDouble((100d * r2.极差3 / r1zong.总均值3), Config.dig)
                };

                //分析质量要求
                var qm = new
                {
                    分析质量要求1 = report.mReportKBX.分析1质量要求,
                    分析质量要求2 = report.mReportKBX.分析2质量要求,
                    分析质量要求3 = report.mReportKBX.分析3质量要求
                };

                // Each verdict is either "通过" or "未通过". The third can later become "-".
                string rs1, rs2, rs3;

                // A level passes only when its deviation is not negative and strictly below
                // the requirement. A deviation equal to the requirement fails. Example: deviation
                // 4.99 with requirement 5 passes, 5.00 fails, 0 passes for levels 1 and 2.
                rs1 = talvania.lib.winformcls.converthelper._toDouble(r3.比对偏差1, Config.dig) < talvania.lib.winformcls.converthelper._toDouble(qm.分析质量要求1, Config.dig) && talvania.lib.winformcls.converthelper._toDouble(r3.比对偏差1, Config.dig) >= 0 ? "通过" : "未通过";
                // Unlike the third level, a zero deviation counts as a pass here.
                rs2 = talvania.lib.winformcls.converthelper._toDouble(r3.比对偏差2, Config.dig) < talvania.lib.winformcls.converthelper._toDouble(qm.分析质量要求2, Config.dig) && talvania.lib.winformcls.converthelper._toDouble(r3.比对偏差2, Config.dig) >= 0 ? "通过" : "未通过";
                // Requires a deviation strictly above 0, so a zero deviation fails here before the
                // check below replaces it.
                rs3 = talvania.lib.winformcls.converthelper._toDouble(r3.比对偏差3, Config.dig) < talvania.lib.winformcls.converthelper._toDouble(qm.分析质量要求3, Config.dig) && talvania.lib.winformcls.converthelper._toDouble(r3.比对偏差3, Config.dig) > 0 ? "通过" : "未通过";

                // When the third level's deviation is exactly zero, or not a number because a
                // two-level run leaves the third level empty (0 / 0), it is shown as "-" instead of a
                // verdict, and the third conclusion sentence is skipped further down.
                if (r3.比对偏差3 == 0 || double.IsNaN(r3.比对偏差3)) rs3 = "-";

                var result = new { 结论1 = rs1, 结论2 = rs2, 结论3 = rs3 };

                //写入表格数据
                ResultsGrid.Rows.Clear();
                // Five rows are added, one per measure, with the label in cell 0 and samples 1 to
                // 3 in cells 1 to 3.
                ResultsGrid.Rows.Add(5);
                ResultsGrid.Rows[0].Cells[0].Value = "总均值";
                ResultsGrid.Rows[0].Cells[1].Value = r1zong.总均值1;
                ResultsGrid.Rows[0].Cells[2].Value = r1zong.总均值2;
                ResultsGrid.Rows[0].Cells[3].Value = r1zong.总均值3;
                ResultsGrid.Rows[1].Cells[0].Value = "极差";
                ResultsGrid.Rows[1].Cells[1].Value = r2.极差1;
                ResultsGrid.Rows[1].Cells[2].Value = r2.极差2;
                ResultsGrid.Rows[1].Cells[3].Value = r2.极差3;
                ResultsGrid.Rows[2].Cells[0].Value = "%比对偏差";
                ResultsGrid.Rows[2].Cells[1].Value = r3.比对偏差1;
                ResultsGrid.Rows[2].Cells[2].Value = r3.比对偏差2;
                ResultsGrid.Rows[2].Cells[3].Value = r3.比对偏差3;
                ResultsGrid.Rows[3].Cells[0].Value = "%分析质量要求";
                ResultsGrid.Rows[3].Cells[1].Value = qm.分析质量要求1;
                ResultsGrid.Rows[3].Cells[2].Value = qm.分析质量要求2;
                ResultsGrid.Rows[3].Cells[3].Value = qm.分析质量要求3;
                ResultsGrid.Rows[4].Cells[0].Value = "结论";
                ResultsGrid.Rows[4].Cells[1].Value = result.结论1;
                ResultsGrid.Rows[4].Cells[2].Value = result.结论2;
                ResultsGrid.Rows[4].Cells[3].Value = result.结论3;

                // Called only after every cell is filled.
                SetGridColumnBackColor(ResultsGrid, 0);

                // Any verdict other than "通过" selects the unacceptable sentence. The first
                // assignment replaces the previous run's text, and later sentences are appended.
                if (rs1 != "通过")
                {
                    // The item is named by report.mName followed by GetEnglishName(report), and
                    // each sentence ends with a new line.
                    ConclusionBox.Text = "浓度样本1的比对偏差大于分析质量要求，上述分析仪检测" + report.mName + GetEnglishName(report) + "的结果的可比性不可接受。" + Environment.NewLine;
                }
                else
                {
                    ConclusionBox.Text = "浓度样本1的比对偏差小于分析质量要求，故认为上述分析仪检测" + report.mName + GetEnglishName(report) + "的结果的可比性是可接受的。" + Environment.NewLine;
                }

                // Sample 2 always gets a sentence, as sample 1 does.
                if (rs2 != "通过")
                {
                    ConclusionBox.Text += "浓度样本2的比对偏差大于分析质量要求，上述分析仪检测" + report.mName + GetEnglishName(report) + "的结果的可比性不可接受。" + Environment.NewLine;
                }
                else
                {
                    ConclusionBox.Text += "浓度样本2的比对偏差小于分析质量要求，故认为上述分析仪检测" + report.mName + GetEnglishName(report) + "的结果的可比性是可接受的。" + Environment.NewLine;
                }

                // NaN > 0 is false, so a zero or NaN deviation skips the third sentence. Inside
                // this branch rs3 is never "-".
                if (r3.比对偏差3 > 0)
                {
                    if (rs3 != "通过")
                    {
                        ConclusionBox.Text += "浓度样本3的比对偏差大于分析质量要求，上述分析仪检测" + report.mName + GetEnglishName(report) + "的结果的可比性不可接受。" + Environment.NewLine;
                    }
                    else
                    {
                        ConclusionBox.Text += "浓度样本3的比对偏差小于分析质量要求，故认为上述分析仪检测" + report.mName + GetEnglishName(report) + "的结果的可比性是可接受的。" + Environment.NewLine;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches every failure above, including empty tables, bad JSON and grid errors.
                // The method then simply ends.
                ShowFatalError(ex, "", true);
            }
        }

        /// <summary>
        /// Designer-style disposal that releases the components container only when called with
        /// disposing true, then always lets the base class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
