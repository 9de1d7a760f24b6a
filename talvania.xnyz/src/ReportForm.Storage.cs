/*
 * Loads, saves and evaluates one report form. LoadReport copies the stored report header and its
 * detail record into the info panel, the numeric inputs and two grids, and SaveReport copies them
 * back, persisting the detail record before the header. OnClosing offers to save and calls
 * SaveReport on confirmation. BuildRepeatabilityConclusion and EvaluateAdlLimit both read
 * measurements from MeasurementGrid columns at index 2 and later, and compare a computed statistic
 * with a limit taken from the form inputs.
 */
namespace talvania.xnyz
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using talvania.lib.winformcls;
    using talvania.xnyz.model;
    using Newtonsoft.Json;

    public partial class ReportForm : jBase
    {
        /// <summary>
        /// Computes a repeatability CV as sqrt(sum of squared row ranges / (2 ×
        /// ReferenceValueInput)) divided by the grand mean, times 100. Example: rows {10,12} and
        /// {11,13} give ranges 2 and 2, so the sum is 8; with ReferenceValueInput 2 the divisor is
        /// 4, sqrt(2) ≈ 1.414, and the mean is 11.5, which gives about 12.30%.
        /// </summary>
        private string BuildRepeatabilityConclusion(DataTable dt)
        {
            string str = "";
            // Per-row values feed the range term, while the flat source list feeds the grand mean
            // over every cell.
            List<List<double>> list = new List<List<double>>();
            List<double> source = new List<double>();
            for (int num = 0; num < this.MeasurementGrid.Rows.Count; num++)
            {
                List<double> item = new List<double>();
                // Columns 0 and 1 are skipped. Each row needs at least one further column, because
                // Max and Min throw on an empty list.
                for (int i = 2; i < this.MeasurementGrid.Columns.Count; i++)
                {
                    item.Add(converthelper._toDouble(this.MeasurementGrid.Rows[num].Cells[i].Value, jBase.Config.dig));
                    source.Add(converthelper._toDouble(this.MeasurementGrid.Rows[num].Cells[i].Value, jBase.Config.dig));
                }
                list.Add(item);
            }
            double num3 = 0.0;
            for (int num = 0; num < list.Count; num++)
            {
                num3 += Math.Pow(list[num].Max() - list[num].Min(), 2.0);
            }
            // The divisor comes from ReferenceValueInput, the same input that SaveReport stores as
            // Run and LoadReport uses as the grid's row count.
            double num4 = 2.0 * converthelper._toDouble(this.ReferenceValueInput.Value, 0);
            double num6 = listExtensions.Mean(source);
            double num8 = converthelper._toDouble(Math.Sqrt(num3 / num4) / num6 * 100.0, jBase.Config.dig);
            // The comparison is strict, so a CV exactly equal to the target takes the "does not
            // meet" branch.
            if (num8 < converthelper._toDouble(this.ErrorTargetInput.Value, jBase.Config.dig))
            {
                // The message reports the repeat count, the CV and the target, and ends with two
                // blank lines so it can be followed by further text.
                str = string.Format("按重复{0}次测量的Sr的计算公式求得的重复测量误差CVr为{1}%，小于设定的误差目标{2}%，不精密度符合要求。", ConvertToInt(this.RepeatCountInput.Value), num8, this.ErrorTargetInput.Value) + Environment.NewLine + Environment.NewLine;
            }
            else
            {
                str = string.Format("按重复{0}次测量的Sr的计算公式求得的重复测量误差CVr为{1}%，大于设定的误差目标{2}%，不精密度不符合要求。", ConvertToInt(this.RepeatCountInput.Value), num8, this.ErrorTargetInput.Value) + Environment.NewLine + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Fills the form from ReportData, creating an empty mReport when none is set. Any
        /// exception is passed to ShowFatalError instead of propagating.
        /// </summary>
        private void LoadReport()
        {
            try
            {
                SetWaitingMessage("数据加载中...");
                if (this.ReportData == null)
                {
                    this.ReportData = new mReport();
                }
                this.ReportInfoPanel.txtInstrument.SelectedValue = GetInstrumentId(this.ReportData);
                this.ReportInfoPanel.ItemNameComboBox.Text = (string)GetReportName(this.ReportData);
                this.ReportInfoPanel.txtmethod.Text = (string)GetMethodName(this.ReportData);
                this.ReportInfoPanel.txtunit.Text = (string)GetReportUnit(this.ReportData);
                this.ReportInfoPanel.txtreagent_lot.Text = (string)GetReagentLot(this.ReportData);
                this.ReportInfoPanel.txtreagent_exp.Text = (string)GetReagentExpiry(this.ReportData);
                this.ReportInfoPanel.txtcal_lot.Text = this.ReportData.cal_lot;
                this.ReportInfoPanel.txtcal_exp.Text = (string)GetCalibrationExpiry(this.ReportData);
                this.ReportInfoPanel.txtvoperator.Text = this.ReportData.mOperator;
                this.ReportInfoPanel.txtplantime.Value = GetPlanTime(this.ReportData);
                this.ReportInfoPanel.txtPlsnSatatus.Text = this.ReportData.planstatus;
                this.ReportInfoPanel.txtmName_From.Text = (string)GetNameFrom(this.ReportData);
                this.ReportInfoPanel.txtReagManuF.Text = (string)GetReagentManufacturer(this.ReportData);
                this.ReportInfoPanel.txtCalManuf.Text = this.ReportData.cal_manuf;
                this.ReportInfoPanel.txtMoKuai.Text = this.ReportData.MoKuai;
                this.ReportInfoPanel.txtxmEnglish.Text = (string)GetEnglishName(this.ReportData);
                this.IdentifierTextBox.Text = (string)GetConclusion(this.ReportData);
                // The repeat count, Run, tolerance and linear range come from the detail record
                // mReportXX, not from the header.
                this.RepeatCountInput.Value = GetRep(this.ReportData.mReportXX);
                this.ReferenceValueInput.Value = this.ReportData.mReportXX.Run;
                this.ErrorTargetInput.Value = this.ReportData.mReportXX.重复性允许误差;
                this.LinearRangeBox.Text = this.ReportData.mReportXX.声明的线性范围;
                // The grid is reshaped to Run rows and the repeat count before the stored JSON
                // table is bound. The shape therefore comes from the saved settings and not from
                // whatever the grid held before.
                this.ResetMeasurementGrid(ConvertToInt(this.ReportData.mReportXX.Run), ConvertToInt(GetRep(this.ReportData.mReportXX)));
                this.MeasurementGrid._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>((string)GetInputsData(this.ReportData.mReportXX)));
                SetGridColumnBackColor(this.MeasurementGrid, 0);
                // The summary grid is restored from its own JSON field, separately from the
                // measurement inputs.
                this.SummaryGrid._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>((string)GetResults(this.ReportData.mReportXX)));
            }
            catch (Exception exception2)
            {
                ShowFatalError(exception2, "", true);
            }
        }

        /// <summary>
        /// Writes the form back in two stages. The detail record is filled and saved first, and the
        /// header is saved afterwards.
        /// </summary>
        private void SaveReport()
        {
            try
            {
                mReportXX model = this.ReportData.mReportXX;
                SetRep(model, this.RepeatCountInput.Value);
                model.Run = this.ReferenceValueInput.Value;
                model.重复性允许误差 = this.ErrorTargetInput.Value;
                model.声明的线性范围 = this.LinearRangeBox.Text;
                SetInputsData(model, SerializeToJson(this.MeasurementGrid._getDgvSourceAsDataTable()));
                SetResults(model, JsonConvert.SerializeObject(this.SummaryGrid._getDgvSourceAsDataTable()));
                // The instance returned by the save replaces the local model, so the id read on
                // the next line is the one the save produced.
                model = (mReportXX)SaveReport(mReportXXopt.GetInstance(), model);
                // Links the header to the just-saved detail record. This is why the detail save
                // must come before the header save.
                SetReportDetailId(this.ReportData, GetReportId(model));
                SetInstrumentId(this.ReportData, ConvertToInt(this.ReportInfoPanel.txtInstrument.SelectedValue));
                SetReportName(this.ReportData, this.ReportInfoPanel.ItemNameComboBox.Text);
                SetMethod(this.ReportData, this.ReportInfoPanel.txtmethod.Text);
                SetUnit(this.ReportData, this.ReportInfoPanel.txtunit.Text);
                SetReagentLot(this.ReportData, this.ReportInfoPanel.txtreagent_lot.Text);
                SetReagentExpiry(this.ReportData, this.ReportInfoPanel.txtreagent_exp.Text);
                this.ReportData.cal_lot = this.ReportInfoPanel.txtcal_lot.Text;
                SetCalExpiry(this.ReportData, this.ReportInfoPanel.txtcal_exp.Text);
                this.ReportData.mOperator = this.ReportInfoPanel.txtvoperator.Text;
                SetPlanTime(this.ReportData, this.ReportInfoPanel.txtplantime.Value);
                this.ReportData.planstatus = this.ReportInfoPanel.txtPlsnSatatus.Text;
                // The report type is always set to the 线性 value of mReport.emType, whatever was
                // loaded.
                SetReportType(this.ReportData, mReport.emType.线性);
                SetConclusion(this.ReportData, this.IdentifierTextBox.Text);
                this.ReportData.cal_manuf = this.ReportInfoPanel.txtCalManuf.Text;
                SetReagentManufacturer(this.ReportData, this.ReportInfoPanel.txtReagManuF.Text);
                SetNameFrom(this.ReportData, this.ReportInfoPanel.txtmName_From.Text);
                this.ReportData.MoKuai = this.ReportInfoPanel.txtMoKuai.Text;
                SetEnglishName(this.ReportData, this.ReportInfoPanel.txtxmEnglish.Text);
                // ReportData is replaced with the returned header, so later saves work on the
                // persisted instance.
                this.ReportData = (mReport)SaveReportInfo(GetReportOptInstance(), this.ReportData);
                SaveBasicReportInfo(this.ReportInfoPanel);
            }
            catch (Exception exception2)
            {
                ShowFatalError(exception2, "", true);
            }
        }

        /// <summary>
        /// Offers to save only when both the instrument and the item name are filled in.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                if (!externhelper._isNullOrEmpty(this.ReportInfoPanel.txtInstrument.Text))
                {
                    if (!string.IsNullOrEmpty(this.ReportInfoPanel.ItemNameComboBox.Text) && (echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == DialogResult.OK))
                    {
                        this.SaveReport();
                        base.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception exception)
            {
                ShowFatalError(exception, "", true);
            }
            // Runs after the try block, so the close proceeds even if saving raised an error.
            base.OnClosing(e);
        }

        /// <summary>
        /// Compares ADL = sem / grand mean with PctBnd = 0.05 × sqrt(repeat count ×
        /// ReferenceValueInput / C). It writes a description into tmp1 and returns whether ADL is
        /// below PctBnd. Example: repeats 2, reference 5, C 6.5 gives 0.05 × sqrt(1.538) ≈ 0.062. A
        /// grand mean of 10 with sem 0.5 gives ADL 0.05, so the result is true.
        /// </summary>
        private bool EvaluateAdlLimit(ref string tmp1, dynamic sem, double C = 6.5)
        {
            List<double> list = new List<double>();
            for (int num = 0; num < this.MeasurementGrid.Rows.Count; num++)
            {
                List<double> item = new List<double>();
                for (int i = 2; i < this.MeasurementGrid.Columns.Count; i++)
                {
                    item.Add(converthelper._toDouble(this.MeasurementGrid.Rows[num].Cells[i].Value, jBase.Config.dig));
                }
                // Each row is reduced to its mean first, so the grand mean weights every row
                // equally regardless of how many cells it has.
                list.Add(listExtensions.Mean(item));
            }
            double num2 = listExtensions.Mean(list);
            // sem is dynamic, so the cast to double is resolved at run time and fails there if sem
            // cannot be converted.
            double num3 = (double)sem / num2;
            double num4 = 0.05 * Math.Sqrt(converthelper._toDouble(this.RepeatCountInput.Value, jBase.Config.dig) * converthelper._toDouble(this.ReferenceValueInput.Value, jBase.Config.dig) / C);
            // An ADL equal to PctBnd produces the "ADL>PctBnd" text and a false result.
            tmp1 = (num3 < num4)
                ? string.Format("ADL={0}与PctBnd={1}比较，ADL<PctBnd", converthelper._toDouble(num3, jBase.Config.dig), converthelper._toDouble(num4, jBase.Config.dig))
                : string.Format("ADL={0}与PctBnd={1}，ADL>PctBnd", converthelper._toDouble(num3, jBase.Config.dig), converthelper._toDouble(num4, jBase.Config.dig));
            return num3 < num4;
        }
    }
}
