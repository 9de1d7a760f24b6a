/*
 * Runs the dilution-recovery check for a report form: it builds the input grids, computes recovery
 * percentages, colours them against a band and writes the conclusion text. FillResultGrid and
 * BuildDilutionGrid lay out the rows, and OnDilutionCountChanged calls BuildDilutionGrid again.
 * ValidateDilutionParameters calls both rate methods, saves the report and then writes the
 * description. The rate methods read each grid back as a DataTable and write into the grid row
 * with the same index, so rows in the two must line up.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using talvania.lib;
using talvania.lib.winformcls;

namespace talvania.xnyz.verifys
{
    public partial class DilutionRecoveryForm : jBase
    {
        /// <summary>
        /// Makes groupCount × dilutionCount rows, one block of dilutionCount rows per group. The
        /// row is found by index group * dilutionCount + step, so with 3 steps, group 1 step 2
        /// lands on row 5.
        /// </summary>
        private void FillResultGrid(int groupCount, int dilutionCount)
        {
            try
            {
                inputDataGrid.Rows.Clear();
                for (int group = 0; group < groupCount; group++)
                {
                    for (int step = 0; step < dilutionCount; step++)
                    {
                        inputDataGrid.Rows.Add();
                        DataGridViewCellCollection cells = inputDataGrid.Rows[group * dilutionCount + step].Cells;
                        // Group labels start at 1, not 0.
                        cells[0].Value = (group + 1).ToString();
                        // Step 0 gets factor 1, and later steps get 10 × 2^step, so steps 0, 1 and
                        // 2 give 1, 20 and 40. There is no 10 or 2 in that series.
                        cells[1].Value = step == 0 ? Math.Pow(2d, step) : 10d * Math.Pow(2d, step);
                        // The three entry and result columns start blank so no earlier values stay
                        // behind.
                        cells[2].Value = "";
                        cells[3].Value = "";
                        cells[4].Value = "";
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        private void BuildDilutionGrid(int dilutionCount)
        {
            try
            {
                // Clearing first means each rebuild throws away any values already typed in.
                dilutionGrid.Rows.Clear();
                for (int i = 0; i < dilutionCount; i++)
                {
                    dilutionGrid.Rows.Add();
                    DataGridViewCellCollection cells = dilutionGrid.Rows[i].Cells;
                    // Uses the same factor series as FillResultGrid: 1, 20, 40, 80 and so on.
                    cells[0].Value = i == 0 ? Math.Pow(2d, i) : 10d * Math.Pow(2d, i);
                    cells[1].Value = "";
                    cells[2].Value = "";
                    cells[3].Value = "";
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        private void ValidateDilutionParameters(object sender, EventArgs e)
        {
            try
            {
                // Both the instrument and the item name must be filled in before anything is
                // computed or saved.
                if (externhelper._isNullOrEmpty(reportInfo.txtInstrument.Text)
                    || externhelper._isNullOrEmpty(reportInfo.ItemNameComboBox.Text))
                {
                    ShowOkDialog("仪器或项目名称不能为空。", echohelper.MessageType.警告);
                    // Switches the navigator to its second page so the user can fill in the
                    // missing fields.
                    dockNavigator.SelectedIndex = 1;
                    return;
                }

                // Both rate passes run before SaveReport, so the saved report holds the fresh
                // percentages and colours.
                HighlightOutOfRangeResults(sender, e);
                CalculateRecoveryRates(sender, e);
                SaveReport();

                // The report is already saved at this point, so pressing Cancel skips only the
                // description text.
                if (echohelper.ShowDialogOKCancel("请确认", "你自行判断的，稀释浓度低限和最大稀释倍数正确无误？") != DialogResult.OK)
                {
                    return;
                }

                // The top of the reportable range is the AMR upper limit scaled by the largest
                // allowed dilution. For example, 500 × 10 gives 5000.
                decimal reportableUpper = maxDilutionInput.Value * amrUpperInput.Value;

                // Each paragraph ends with two line breaks, so the paragraphs are separated by a
                // blank line in descriptionBox.
                string description = string.Concat(
                    string.Format("经过稀释回收试验，确定标本稀释后可靠检测浓度的低限约为{0}{1}。", detectionLimitInput.Value, mReport.mUnit),
                    Environment.NewLine, Environment.NewLine);

                // The range reads holdTimeInput to reportableUpper.
                description = string.Concat(description,
                    string.Format("确定最大稀释度为({0}倍)，AMR({1}{2})上限乘以最大稀释度为({3}{4})，结合功能灵敏度，本检测系统测定的{5}{6}临床可报告范围为{7}-{8}{9}。",
                        maxDilutionInput.Value,
                        amrUpperInput.Value,
                        mReport.mUnit,
                        reportableUpper,
                        mReport.mUnit,
                        mReport.mName,
                        mReport.mNameEnglish,
                        holdTimeInput.Value,
                        reportableUpper,
                        mReport.mUnit),
                    Environment.NewLine, Environment.NewLine);

                description = string.Concat(description,
                    string.Format("当患者标本高于AMR上限，必须稀释重做，但最大稀释度不宜超过{0}倍。", maxDilutionInput.Value),
                    Environment.NewLine, Environment.NewLine);

                description = string.Concat(description,
                    string.Format("经过稀释后的测定值必须大于{0}{1}，否者结果不可靠。", detectionLimitInput.Value, mReport.mUnit),
                    Environment.NewLine, Environment.NewLine);

                // States the same reportableUpper value as the ceiling for diluted results.
                description = string.Concat(description,
                    string.Format("经过稀释后的测定值应该在{0}{1}以内，大于该值的结果不可靠。", reportableUpper, mReport.mUnit),
                    Environment.NewLine, Environment.NewLine);

                descriptionBox.Text = description;
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        private void HighlightOutOfRangeResults(object sender, EventArgs e)
        {
            try
            {
                // Rates come from the DataTable copy, but each result is written to grid row i.
                // This assumes both keep the same row order.
                DataTable table = inputDataGrid._getDgvSourceAsDataTable();
                int digits = jBase.Config.dig;
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Rate = column 2 ÷ column 3, passed through _toDouble with the configured
                    // digit setting and then × 100. For example, 95 ÷ 100 gives 95.
                    double rate = converthelper._toDouble(
                        converthelper._toDouble(table.Rows[i][2], digits) / converthelper._toDouble(table.Rows[i][3], digits),
                        digits) * 100d;
                    inputDataGrid.Rows[i].Cells[4].Value = rate;

                    // Each cell gets its own new style object, so recolouring one cell leaves the
                    // others alone.
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    // Both bounds are exclusive. With bounds 90 and 110, a rate of 95 turns green,
                    // and a rate of exactly 90 or 110 turns pink.
                    if (rate > converthelper._toDouble(recoveryRateInput.Value, digits)
                        && rate < converthelper._toDouble(linearLimitInput.Value, digits))
                    {
                        style.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        style.BackColor = Color.LightPink;
                    }
                    inputDataGrid.Rows[i].Cells[4].Style = style;
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        private void OnDilutionCountChanged(object sender, EventArgs e)
        {
            try
            {
                // The numeric input value is converted to an int row count.
                BuildDilutionGrid(Convert.ToInt32(dilutionCountInput.Value));
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // Offers to save only when the instrument and item name are both set. With either
                // one blank, the form closes with no prompt.
                if (!externhelper._isNullOrEmpty(reportInfo.txtInstrument.Text)
                    && !externhelper._isNullOrEmpty(reportInfo.ItemNameComboBox.Text)
                    && echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == DialogResult.OK)
                {
                    SaveReport();
                    // Setting DialogResult to OK tells the caller that the report was saved.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
            // Sits outside the try block, so the close still goes ahead even if saving throws.
            base.OnClosing(e);
        }

        private void CalculateRecoveryRates(object sender, EventArgs e)
        {
            try
            {
                // Works like HighlightOutOfRangeResults, but on dilutionGrid: column 1 ÷ column 2
                // goes into column 3.
                DataTable table = dilutionGrid._getDgvSourceAsDataTable();
                int digits = jBase.Config.dig;
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    double rate = converthelper._toDouble(
                        converthelper._toDouble(table.Rows[i][1], digits) / converthelper._toDouble(table.Rows[i][2], digits),
                        digits) * 100d;
                    dilutionGrid.Rows[i].Cells[3].Value = rate;

                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    // Uses the same exclusive green band as the result grid.
                    if (rate > converthelper._toDouble(recoveryRateInput.Value, digits)
                        && rate < converthelper._toDouble(linearLimitInput.Value, digits))
                    {
                        style.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        style.BackColor = Color.LightPink;
                    }
                    dilutionGrid.Rows[i].Cells[3].Style = style;
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null when no designer components were created, so the check is
            // needed before disposing them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
