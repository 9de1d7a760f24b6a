/*
 * Saves the report edited in this form and charts its data. The save button checks that instrument
 * and item name are filled, writes the calculated conclusion into calcTextBox, then
 * CollectReportInfo stores the detail record (run settings and three grids as JSON) before the
 * report header, because the header keeps the detail record's saved id. PlotStatistics then charts
 * each ReportGrid row's relative deviation in five columns and exports the chart under the
 * report's id. Closing the form offers to save through the same CollectReportInfo path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using talvania.xnyz.model;
using talvania.lib.winformcls;

namespace talvania.xnyz.verifys
{
    public partial class VerificationForm : jBase
    {
        /// <summary>
        /// Plots, for columns 2 to 6 of ReportGrid, how far each row lies from that column's mean,
        /// as a fraction of the mean. With zero rows neither loop runs, so Average is never called
        /// on an empty list and DrawJMD gets empty series.
        /// </summary>
        private void PlotStatistics()
        {
            DataTable table = (DataTable)ReportGrid._getDgvSourceAsDataTable();
            List<int> rowIndexes = new List<int>();
            List<double> values2 = new List<double>();
            List<double> values3 = new List<double>();
            List<double> values4 = new List<double>();
            List<double> values5 = new List<double>();
            List<double> values6 = new List<double>();
            // First pass collects every row's values so the column means are known before any
            // deviation is computed.
            for (int x = 0; x < table.Rows.Count; x++)
            {
                values2.Add(converthelper._toDouble(table.Rows[x][2], Config.dig));
                values3.Add(converthelper._toDouble(table.Rows[x][3], Config.dig));
                values4.Add(converthelper._toDouble(table.Rows[x][4], Config.dig));
                values5.Add(converthelper._toDouble(table.Rows[x][5], Config.dig));
                values6.Add(converthelper._toDouble(table.Rows[x][6], Config.dig));
            }

            List<double> deviations2 = new List<double>();
            List<double> deviations3 = new List<double>();
            List<double> deviations4 = new List<double>();
            List<double> deviations5 = new List<double>();
            List<double> deviations6 = new List<double>();
            for (int y = 0; y < table.Rows.Count; y++)
            {
                rowIndexes.Add(y);
                // Example: column values 9, 10, 11 give mean 10 and deviations -0.1, 0, 0.1. A
                // mean of zero makes these double divisions yield infinity or NaN rather than
                // throwing.
                deviations2.Add((converthelper._toDouble(table.Rows[y][2], Config.dig) - values2.Average()) / values2.Average());
                deviations3.Add((converthelper._toDouble(table.Rows[y][3], Config.dig) - values3.Average()) / values3.Average());
                deviations4.Add((converthelper._toDouble(table.Rows[y][4], Config.dig) - values4.Average()) / values4.Average());
                deviations5.Add((converthelper._toDouble(table.Rows[y][5], Config.dig) - values5.Average()) / values5.Average());
                deviations6.Add((converthelper._toDouble(table.Rows[y][6], Config.dig) - values6.Average()) / values6.Average());
            }

            // The x series is the zero-based row index, so point n matches grid row n.
            chart.DrawJMD(rowIndexes, deviations2, deviations3, deviations4, deviations5, deviations6);
            // Runs after CollectReportInfo in SaveReportClicked, so the id used for the exported
            // chart is that of the report just saved.
            ExportChart(chart, GetId(IEEGZAbciE).ToString());
        }

        private void SaveReportClicked(object sender, EventArgs e)
        {
            try
            {
                StartWaiting(this);
                SetWaitingMessage("数据计算中...");
                // Both fields are required because CollectReportInfo copies them onto the report.
                if (externhelper._isNullOrEmpty(GetControlText(reportInfo.txtInstrument)) || IsNullOrEmpty(GetControlText(reportInfo.ItemNameComboBox)))
                {
                    ShowOkDialog("仪器或项目名称不能为空。", echohelper.MessageType.警告);
                    // Switches to the tab holding those fields so the user can fill them in.
                    dockNavigator.SelectedIndex = 1;
                }
                else
                {
                    // Must come before CollectReportInfo, which stores calcTextBox's text as the
                    // report conclusion.
                    calcTextBox.Text = BuildReport();
                    CollectReportInfo();
                    PlotStatistics();
                    dockNavigator.SelectedIndex = 5;
                }
                StopWaiting();
            }
            catch (Exception ex)
            {
                ReportFatal(ex, "", true);
            }
        }

        private void CollectReportInfo()
        {
            try
            {
                // Detail record attached to the report; filled from the form controls and saved
                // before the header.
                mReportJMD reportJMD = IEEGZAbciE.mReportJMD;
                SetValBZ(reportJMD, GetControlText(selectionCombo));
                SetRun(reportJMD, GetNumericValue(LevelsUpDown));
                SetRep(reportJMD, RepUpDown.Value);
                SetLevels(reportJMD, GetNumericValue(decimalsUpDown));
                SetDatasCv(reportJMD, SerializeToJson(GetSourceAsDataTable(declaredGrid)));
                reportJMD.Datas_Input = (string)SerializeToJson(GetSourceAsDataTable(ReportGrid));
                SetDatasCalc(reportJMD, SerializeToJson(calibrationGrid._getDgvSourceAsDataTable()));
                // Replaced by the object SaveJMD returns so that its id, used below, is the stored
                // one.
                reportJMD = (mReportJMD)SaveJMD(GetJMDOptInstance(), reportJMD);

                SetInstrumentId(IEEGZAbciE, ToInt(GetComboSelectedValue(reportInfo.txtInstrument)));
                SetName(IEEGZAbciE, GetControlText(reportInfo.ItemNameComboBox));
                SetMethod(IEEGZAbciE, GetControlText(reportInfo.txtmethod));
                SetUnit(IEEGZAbciE, GetControlText(reportInfo.txtunit));
                SetReagentLot(IEEGZAbciE, GetControlText(reportInfo.txtreagent_lot));
                SetReagentExp(IEEGZAbciE, reportInfo.txtreagent_exp.Text);
                SetCalLot(IEEGZAbciE, reportInfo.txtcal_lot.Text);
                SetCalExp(IEEGZAbciE, GetControlText(reportInfo.txtcal_exp));
                IEEGZAbciE.mOperator = (string)GetControlText(reportInfo.txtvoperator);
                SetPlanTime(IEEGZAbciE, GetPickerValue(reportInfo.txtplantime));
                SetPlanStatus(IEEGZAbciE, GetControlText(reportInfo.txtPlsnSatatus));
                IEEGZAbciE.mType = mReport.emType.精密度;
                IEEGZAbciE.mConclusion = (string)GetControlText(calcTextBox);
                // Links the header to the detail record saved above; this is why the detail record
                // is saved first.
                SetReportJMDId(IEEGZAbciE, reportJMD.id);
                SetCalManuf(IEEGZAbciE, GetControlText(reportInfo.txtCalManuf));
                SetReagentManuf(IEEGZAbciE, reportInfo.txtReagManuF.Text);
                SetNameFrom(IEEGZAbciE, GetControlText(reportInfo.txtmName_From));
                SetModuleName(IEEGZAbciE, GetControlText(reportInfo.txtMoKuai));
                SetNameEnglish(IEEGZAbciE, GetControlText(reportInfo.txtxmEnglish));
                // Reassigned from the save result so later steps, such as the chart export, see
                // the stored report and its id.
                IEEGZAbciE = (mReport)SaveReportInfo(GetReportOptInstance(), IEEGZAbciE);
                SaveBasicReportInfo(reportInfo);
            }
            catch (Exception ex)
            {
                // The exception is reported and not rethrown, so SaveReportClicked still goes on
                // to plot and switch tabs after a failed save.
                ReportFatal(ex, "", true);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // e.Cancel is never set here, so the form closes whether the user confirms,
                // declines or left the fields empty; only confirmation saves and marks the dialog
                // result OK.
                if (!IsNullOrEmpty(reportInfo.txtInstrument.Text)
                    && !IsNullOrEmpty(GetControlText(reportInfo.ItemNameComboBox))
                    && ShowOkCancelDialog("请确认", "当前的方案是否保存？") == DialogResult.OK)
                {
                    CollectReportInfo();
                    SetDialogResult(this, DialogResult.OK);
                }
            }
            catch (Exception ex)
            {
                ReportFatal(ex, "", true);
            }
            // Called after the try block, so closing proceeds even when saving throws.
            base.OnClosing(e);
        }

        private void OpenGuidelinePdf(object sender, EventArgs e)
        {
            // Opens a guideline PDF stored under the resources folder, located by path.
            processhelper.openUrl((string)GetResourcesPath() + "\\files\\EP文件\\EP15-A2 User Verification of Performance for Precision and Trueness Approved Guideline.pdf");
        }

        private void OpenSpecificationPdf(object sender, EventArgs e)
        {
            // Same approach as OpenGuidelinePdf for a second document in another resources
            // subfolder.
            OpenUrl(ConcatStrings8(pathhelper.ResourcesPath, "\\files\\WST系列文件\\wst492-2016精密度正确度验证.pdf"));
        }

        /// <summary>
        /// Releases the designer components container only when disposing managed resources, then
        /// defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
