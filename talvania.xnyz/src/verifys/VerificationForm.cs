/*
 * Fills the verification form's grids. Label rows go into the declared and calibration grids only
 * when they are empty. When f is true, the report grid gets one row per level and replicate,
 * stamped with a date and replicate number. Column shading and visibility are then set from
 * decimalsUpDown, and any exception goes to echohelper.cmdFatal.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using talvania.lib.winformcls;

namespace talvania.xnyz.verifys
{
	public partial class VerificationForm
	{
		private void FillVerificationTable(bool f = false)
		{
			try
			{
				// The empty-grid check lets repeated calls reuse the label rows instead of adding
				// them again.
				if (declaredGrid.Rows.Count == 0)
				{
					declaredGrid.Rows.Add();
					declaredGrid.Rows.Add();
					declaredGrid.Rows[0].Cells[0].Value = "声明的批内CV%";
					declaredGrid.Rows[1].Cells[0].Value = "声明的批间CV%";
				}

				if (f)
				{
					if (ReportGrid.Rows.Count == 0)
					{
						for (int c = 0; c < LevelsUpDown.Value * RepUpDown.Value; c++)
						{
							ReportGrid.Rows.Add();
						}
					}

					DateTime time = reportInfo.txtplantime.Value;
					for (int k = 0; k < LevelsUpDown.Value; k++)
					{
						for (int i = 0; i < RepUpDown.Value; i++)
						{
							// Each level owns a block of RepUpDown rows; with 2 replicates, level
							// 1 replicate 0 maps to row 2.
							int row = k * converthelper._toInt(RepUpDown.Value) + i;
							ReportGrid.Rows[row].Cells[0].Value = time.ToShortDateString();
							ReportGrid.Rows[row].Cells[1].Value = i + 1;
							ReportGrid.Rows[row].Cells[1].ReadOnly = true;
						}
						// Each level is dated one day after the previous one, starting from the
						// planned time.
						time = time.AddDays(1);
					}
				}

				if (calibrationGrid.Rows.Count == 0)
				{
					calibrationGrid.Rows.Add();
					calibrationGrid.Rows.Add();
					calibrationGrid.Rows.Add();
					calibrationGrid.Rows.Add();
					calibrationGrid.Rows[0].Cells[0].Value = "批内变异系数%";
					calibrationGrid.Rows[1].Cells[0].Value = "实验室内变异系数%";
					calibrationGrid.Rows[2].Cells[0].Value = "批内验证值CV%";
					calibrationGrid.Rows[3].Cells[0].Value = "实验室内验证值CV%";
				}

				declaredGrid._setColumBackColor(0);
				ReportGrid._setColumBackColor(1);
				calibrationGrid._setColumBackColor(0);

				// Columns appear in groups of three as the value passes 2, 3 and 4.
				colChartMax.Visible = decimalsUpDown.Value > 2;
				colRecordRemark.Visible = decimalsUpDown.Value > 2;
				colCalcSd.Visible = decimalsUpDown.Value > 2;
				colChartLimit.Visible = decimalsUpDown.Value > 3;
				colStdName.Visible = decimalsUpDown.Value > 3;
				colCalcCv.Visible = decimalsUpDown.Value > 3;
				colChartNote.Visible = decimalsUpDown.Value > 4;
				colRecordLevel5.Visible = decimalsUpDown.Value > 4;
				colCalcBias.Visible = decimalsUpDown.Value > 4;
			}
			catch (Exception ex)
			{
				echohelper.cmdFatal(ex, "", true);
			}
		}
	}
}
