/*
 * Runs the comparability data-entry form, built on jBase. On load it shows a waiting message,
 * fills the log box from GetResourceSet, selects navigator page 1, runs the tab setup and calls
 * LoadReport. BuildComparisonTables rebuilds three input grids and one statistics grid from the
 * numeric controls, and ConfirmAndClear asks the user before calling it. When page index 3 is
 * selected, InitializeTabs checks that sample 2 and sample 3 have results, and sends the user back
 * to the input page if they do not. On closing, the form offers to save the report, but only when
 * the instrument and item name boxes are both filled.
 */
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.ctr;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace talvania.xnyz
{
    /// <summary>
    /// 可比性
    /// </summary>
    public partial class ComparabilityForm : jBase
    {
        #region 变量

        /// <summary>
        /// 报告书的参数变量
        /// </summary>
        talvania.xnyz.model.mReport report = new talvania.xnyz.model.mReport();

        private IContainer components;
        private KryptonPanel mainPanel;
        private KryptonLabel titleLabel;
        private KryptonDockableNavigator dockNavigator;
        private KryptonPage pageInput;
        private KryptonPage pageResults;
        private KryptonPage pageSettings;
        private KryptonPage pageSummary;
        private KryptonGroup groupInput;
        private KryptonGroup groupInfo;
        private ucReportInfo infoPanel;
        private KryptonGroup groupSettings;
        private KryptonPage pageComparison;
        private HelpTip tipCount;
        /// <summary>
        /// Sets the number of rows that BuildComparisonTables creates in Inputs1Grid.
        /// </summary>
        private KryptonNumericUpDown Sample1Count;
        private KryptonLabel labelSampleCount;
        private HelpTip tipThreshold;
        /// <summary>
        /// Sets how many sample sets are in use. A value of 3 shows the third sample page. Values
        /// of 2 or 3 make ValidateSampleInputs check the extra grids.
        /// </summary>
        private KryptonNumericUpDown SampleCount;
        private KryptonLabel labelThreshold;
        /// <summary>
        /// Sets how many 分析仪 columns follow the 检测次数 column in each of the three input grids.
        /// </summary>
        private KryptonNumericUpDown Quality2Requirement;
        private KryptonLabel labelReplicates;
        private qGridDataView ResultsGrid;
        private KryptonGroup groupResults;
        private KryptonGroup groupCode;
        private qTab tabSamples;
        private KryptonPage pageSampleOne;
        private KryptonPage pageSampleTwo;
        private KryptonPage pageSampleThree;
        /// <summary>
        /// Sets the row count of Inputs3Grid, the third sample grid.
        /// </summary>
        private KryptonNumericUpDown TotalCount;
        private KryptonLabel labelRepeatLimit;
        /// <summary>
        /// Sets the row count of Inputs2Grid.
        /// </summary>
        private KryptonNumericUpDown Sample2Count;
        private KryptonLabel labelMinCount;
        private KryptonButton buttonClear;
        private qGridDataView Inputs1Grid;
        private qGridDataView Inputs2Grid;
        private qGridDataView Inputs3Grid;
        private KryptonButton buttonSave;
        private KryptonLabel labelName;
        private KryptonTextBox ConclusionBox;
        private HelpTip tipDetail;
        private KryptonNumericUpDown Analysis1Requirement;
        private KryptonLabel labelDetailA;
        private KryptonNumericUpDown Analysis2Requirement;
        private KryptonLabel labelDetailB;
        private KryptonNumericUpDown Analysis3Requirement;
        private KryptonLabel labelDetailC;
        private DataGridViewTextBoxColumn colSampleName;
        private DataGridViewTextBoxColumn colSampleValue;
        private DataGridViewTextBoxColumn colSampleDate;
        private DataGridViewTextBoxColumn colSampleNote;
        private qCSharpBox chartComparison;
        private qRichTextBoxEx textLog;
        private KryptonButton buttonExport;
        private HelpTip tipExport;
        private KryptonLinkLabel linkHelp;
        private KryptonBorderEdge borderTop;
        private KryptonBorderEdge borderBottom;
        #endregion

        #region 加载模版
        private void InitializeTabs(object sender, EventArgs e)
        {
            // Receives the main panel, the navigator and the five groups, with the three trailing
            // arguments passed as null.
            TabSelectedPageChanged(mainPanel, dockNavigator, groupInput, groupInfo, groupSettings, groupResults, groupCode, null, null, null);
            // Validation only runs while the fourth navigator page (index 3) is selected.
            // OnLoadData calls this method just after setting index 1, so on load this branch is
            // skipped unless TabSelectedPageChanged changes the selection.
            if (dockNavigator.SelectedIndex == 3)
            {
                ValidateSampleInputs();
                // Closes the waiting indicator after validation, whether or not a prompt was
                // shown.
                qWaiting.Close();
            }
        }
        #endregion

        /// <summary>
        /// 检查样本2和样本3是否已录入检测结果
        /// </summary>
        private void ValidateSampleInputs()
        {
            // When two or three sample sets are chosen, sample 2 must have results; the check sums the
            // first analyzer column of Inputs2Grid, so it only looks at Cells[1].
            if (SampleCount.Value == 2 || SampleCount.Value == 3)
            {
                // A zero total counts as "no results". For example, values 1.5 and -1.5 sum to 0
                // and trigger the prompt. A grid with no rows also leaves the sum at 0.
                double s = 0;
                for (int i = 0; i < Inputs2Grid.Rows.Count; i++)
                {
                    s += talvania.lib.winformcls.converthelper._toDouble(Inputs2Grid.Rows[i].Cells[1].Value, jBase.Config.dig);
                }
                // Selects the input page (navigator index 2) and the second sample tab, so the
                // user lands on the empty grid. The return means only one prompt appears, even
                // when sample 3 is also empty.
                if (s == 0)
                {
                    this.dockNavigator.SelectedIndex = 2;
                    this.tabSamples.SelectedIndex = 1;
                    talvania.lib.winformcls.echohelper.ShowDialogOK("请输入样本2的检测结果。", echohelper.MessageType.提示);
                    return;
                }
            }
            // Only checks sample 3 when SampleCount is 3; with a count of 2 the sample 3 grid is
            // hidden and skipped; sample 2 is checked above for a count of 3.
            if (SampleCount.Value == 3)
            {
                double s = 0;
                for (int i = 0; i < Inputs3Grid.Rows.Count; i++)
                {
                    s += talvania.lib.winformcls.converthelper._toDouble(Inputs3Grid.Rows[i].Cells[1].Value, jBase.Config.dig);
                }
                if (s == 0)
                {
                    // Selects the same input page but the third sample tab. This is the last
                    // check, so no return is needed.
                    this.dockNavigator.SelectedIndex = 2;
                    this.tabSamples.SelectedIndex = 2;
                    talvania.lib.winformcls.echohelper.ShowDialogOK("请输入样本3的检测结果。", echohelper.MessageType.提示);
                }
            }
        }

        #region 事件
        /// <summary>
        /// 关闭时询问是否保存当前的方案
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // Both the instrument text and the item name must be non-empty before the save
                // prompt appears. If either is empty, the form closes without asking.
                if (!string.IsNullOrEmpty(infoPanel.txtInstrument.Text))
                {
                    if (!string.IsNullOrEmpty(infoPanel.ItemNameComboBox.Text))
                    {
                        if (talvania.lib.winformcls.echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == System.Windows.Forms.DialogResult.OK)
                        {
                            SaveReport();
                            // DialogResult is set to OK only after SaveReport returns. If
                            // SaveReport throws, the catch handles the error and DialogResult is
                            // left unchanged.
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowFatalError(ex, "", true);
            }
            // base.OnClosing runs even after a caught exception. This override never sets
            // e.Cancel, so choosing Cancel skips the save but does not keep the form open.
            base.OnClosing(e);
        }

        private void OnLoadData(object sender, EventArgs e)
        {
            try
            {
                //数据加载中...
                ShowWaiting(this);
                SetWaitingMessage("可比性数据加载中...");
                // The log box is filled before the tabs are set up, so its content does not depend
                // on the loaded report.
                SetRichTextRtf(textLog, GetResourceSet());
                // Page index 1 is selected before InitializeTabs runs, which keeps the index-3
                // validation from firing during load.
                dockNavigator.SelectedIndex = 1;
                InitializeTabs(sender, e);
                // LoadReport runs after the tab setup, while the waiting indicator is still shown.
                LoadReport();
                qWaiting.Close();
            }
            catch (Exception ex)
            {
                ShowFatalError(ex, "", true);
            }
        }

        /// <summary>
        /// 清空3个表格的数据
        /// </summary>
        private void ConfirmAndClear(object sender, EventArgs e)
        {
            try
            {
                // Rebuilding clears every grid's columns and rows, so the tables are rebuilt only
                // when the user answers OK.
                if (echohelper.ShowDialogOKCancel("确认？", "录入的数据会被清空。是否继续？") == DialogResult.OK)
                    BuildComparisonTables();
            }
            catch (Exception ex)
            {
                ShowFatalError(ex, "", true);
            }
        }

        /// <summary>
        /// 重建录入表格和统计表格
        /// </summary>
        private void BuildComparisonTables()
        {
            try
            {
                // The third sample page is shown only for three sample sets. Its grid is still
                // rebuilt, with TotalCount rows.
                tabSamples.Pages[2].Visible = SampleCount.Value == 3;
                tabSamples.SelectedIndex = 0;

                Inputs1Grid.Columns.Clear();
                // Column 0 of each input grid holds the 1-based measurement number, so analyzer
                // results start at Cells[1]. ValidateSampleInputs relies on this layout.
                Inputs1Grid.Columns.Add("检测次数", "检测次数");
                for (int i = 0; i < Quality2Requirement.Value; i++)
                {
                    Inputs1Grid.Columns.Add("分析仪" + (i + 1).ToString(), "分析仪" + (i + 1).ToString());
                }
                Inputs1Grid.Rows.Clear();
                // Example: Quality2Requirement 2 and Sample1Count 3 give the columns 检测次数, 分析仪1
                // and 分析仪2, with rows numbered 1, 2 and 3. Rows are cleared first, so row index j
                // matches the number written into it.
                for (int j = 0; j < Sample1Count.Value; j++)
                {
                    Inputs1Grid.Rows.Add();
                    Inputs1Grid.Rows[j].Cells[0].Value = j + 1;
                }

                Inputs2Grid.Columns.Clear();
                Inputs2Grid.Columns.Add("检测次数", "检测次数");
                for (int i = 0; i < Quality2Requirement.Value; i++)
                {
                    Inputs2Grid.Columns.Add("分析仪" + (i + 1).ToString(), "分析仪" + (i + 1).ToString());
                }
                Inputs2Grid.Rows.Clear();
                for (int j = 0; j < Sample2Count.Value; j++)
                {
                    Inputs2Grid.Rows.Add();
                    Inputs2Grid.Rows[j].Cells[0].Value = j + 1;
                }

                Inputs3Grid.Columns.Clear();
                Inputs3Grid.Columns.Add("检测次数", "检测次数");
                for (int i = 0; i < Quality2Requirement.Value; i++)
                {
                    Inputs3Grid.Columns.Add("分析仪" + (i + 1).ToString(), "分析仪" + (i + 1).ToString());
                }
                Inputs3Grid.Rows.Clear();
                for (int j = 0; j < TotalCount.Value; j++)
                {
                    Inputs3Grid.Rows.Add();
                    Inputs3Grid.Rows[j].Cells[0].Value = j + 1;
                }

                ResultsGrid.Columns.Clear();
                ResultsGrid.Columns.Add("统计结果", "统计结果");
                // The statistics grid always gets three sample columns, whatever SampleCount is
                // set to.
                for (int i = 0; i < 3; i++)
                {
                    ResultsGrid.Columns.Add("样本" + (i + 1).ToString(), "样本" + (i + 1).ToString());
                }

                // Runs for all four grids with the argument 0, after their columns have been
                // rebuilt.
                SetGridColumnBackColor(Inputs1Grid, 0);
                SetGridColumnBackColor(Inputs2Grid, 0);
                SetGridColumnBackColor(Inputs3Grid, 0);
                SetGridColumnBackColor(ResultsGrid, 0);
            }
            catch (Exception ex)
            {
                ShowFatalError(ex, "", true);
            }
        }
        #endregion
    }
}
