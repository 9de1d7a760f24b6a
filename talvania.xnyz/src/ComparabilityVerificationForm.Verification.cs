/*
 * Runs the comparability check on the entered results and opens the two guidance PDFs. Verifying
 * first saves the form through mReportStruct and reads the saved entry table back. It then
 * computes each sample's percentage bias of the test result against the reference result and marks
 * each sample against the quality requirement. Finally it writes a pass or fail conclusion, using
 * a required pass rate that depends on the sample count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace talvania.xnyz
{
    public partial class ComparabilityVerificationForm : jBase
    {
        private void btnVerify_Click(object sender, EventArgs e)
        {
            try
            {
                // Both instrument and item name are required; if either is empty, nothing is saved
                // or computed and the instrument page is shown.
                if (IsNullOrEmptyText(((Control)basicReportInfo.txtInstrument).Text) || IsNullOrEmptyText(GetControlText(basicReportInfo.ItemNameComboBox)))
                {
                    talvania.lib.winformcls.echohelper.ShowDialogOK("仪器或项目名称不能为空。", talvania.lib.winformcls.echohelper.MessageType.警告);
                    SetNavigatorIndex(tabNavigator, 1);
                    return;
                }
                #region 样本分析值计算
                // Saving first makes the JSON read back below match the grid as it is currently
                // edited.
                mReportStruct();
                DataTable ss =  Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(
                             (string)GetInputsData1(GetReportDetail(mReport))
                             );//参比数据
                Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>((string)GetInputsData2(mReport.mReportKBX2));

                List<List<double>> lOut = new List<List<double>>();

                List<double> input;
                for (int i = 0; i < ss.Rows.Count; i++)
                {
                    input = new List<double>();

                    // Each row becomes [sample number, test result, reference result], each
                    // rounded to the configured number of decimal digits.
                    input.Add(ToDouble(((System.Data.DataRow)GetDataRowAt(GetDataTableRows(ss), i))[0], GetDecimalDigits(Config)));
                    input.Add(ToDouble(((System.Data.DataRow)GetDataRowAt(ss.Rows, i))[1], GetDecimalDigits(Config)));
                    input.Add(ToDouble(GetDataRowItem(GetDataRowAt(ss.Rows, i), 2), GetDecimalDigits(Config)));

                    lOut.Add(input);
                }

                ClearGridRows(GetGridRows(dgvInput2));
                for (int i = 0; i < lOut.Count; i++)
                {
                    AddGridRow(dgvInput2.Rows);
                    SetCellValue(((System.Windows.Forms.DataGridViewCellCollection)GetRowCells(dgvInput2.Rows[i]))[0], (i + 1).ToString());
                    // Bias is |100 × (reference − test) / reference|; for reference 10 and test
                    // 9.5 it is 5.
                    SetCellValue(((System.Windows.Forms.DataGridViewCellCollection)GetRowCells(GetGridRow(dgvInput2.Rows, i)))[1],
                        ToDouble(GetAbsolute(100d * (lOut[i][2] - lOut[i][1]) / lOut[i][2]), GetDecimalDigits(Config)));
                    // Column 2 receives the requirement just saved. Column 3 then reads 通过 only
                    // when the rounded bias is strictly below it, so with a 6% requirement a 5%
                    // bias passes and a bias of exactly 6% fails.
                    SetCellValue(GetCellAt(GetRowCells(GetGridRow(GetGridRows(dgvInput2), i)), 2), GetQualityRequirement(GetReportDetail(mReport)));
                    ((System.Windows.Forms.DataGridViewCell)GetCellAt(GetRowCells(GetGridRow(GetGridRows(dgvInput2), i)), 3)).Value =
                        ToDouble(GetCellValue(GetCellAt(GetRowCells(GetGridRow(GetGridRows(dgvInput2), i)), 1)), GetDecimalDigits(Config)) <
                        ToDouble(((System.Windows.Forms.DataGridViewCell)GetCellAt(((System.Windows.Forms.DataGridViewRowCollection)GetGridRows(dgvInput2))[i].Cells, 2)).Value, GetDecimalDigits(Config)) ?
                        "通过" : "不通过";
                }
                #endregion

                #region 可比性验证 --------------------
                // Counts the rows marked 通过 in the result grid, which has one row per sample.
                int a数量 = 0;
                for (int i = 0; i < dgvInput2.Rows.Count; i++)
                {
                    //判断质量要求
                    if (IsTextEqual(GetCellValue(GetCellAt(GetRowCells(GetGridRow(GetGridRows(dgvInput2), i)), 3)).ToString(), "通过"))
                    {
                        a数量++;
                    }
                }
                SetColumnBackColor(dgvInput2, 0);

                bool passed = false;
                // Exactly five samples need at least 80%, that is 4 of 5; any other count needs at
                // least 90%, for example 9 of 10 or 18 of 20.
                if (GetListCount(lOut) == 5)
                {
                    if (ToDouble(a数量, GetDecimalDigits(Config)) / GetListCount(lOut) >= 0.8)
                    {
                        passed = true;
                    }
                }
                else if (ToDouble(a数量, Config.DecimalDigits) / GetListCount(lOut) >= 0.9)
                {
                    passed = true;
                }

                if (passed)
                {
                    SetControlText(txtConclusion, ConcatText(string.Format("比对偏差分析质量要求{0}%，本次比对共{1}份样本中有{2}份检验结果符合实验室指定的判断标准，可比性通过。", GetQualityRequirement(GetReportDetail(mReport)), lOut.Count, a数量), GetNewLine()));
                    // ConcatLines joins its pieces with no separators, so the name parts run
                    // directly together and the trailing newline ends the text.
                    SetControlText(txtConclusion, ConcatLines(new string[] { txtConclusion.Text, "故认为上述分析仪检测", (string)GetReportName(mReport), (string)GetEnglishName(mReport), "的结果的可比性是可接受的。", (string)GetNewLine() }));
                }
                else
                {
                    // The fail text keeps the same counts as the pass text but adds no line naming
                    // the item.
                    SetControlText(txtConclusion, ConcatText(FormatText("比对偏差分析质量要求{0}%，本次比对共{1}份样本中有{2}份检验结果符合实验室指定的判断标准，可比性不通过。", GetQualityRequirement(mReport.mReportKBX2), GetListCount(lOut), a数量), GetNewLine()));
                }
                #endregion
            }
            catch (Exception ex) { talvania.lib.winformcls.echohelper.cmdFatal(ex, "", true); }
        }//生成按钮
        /// <summary>
        /// Shows the jTools window modally; the call returns only after that window closes.
        /// </summary>
        private void ShowTools(object sender, EventArgs e)
        {
            jTools jTools = new jTools();
            jTools.ShowDialog();
        }
        #region 帮助文件
        /// <summary>
        /// Joins the resources folder with a fixed relative path and hands the result to openUrl.
        /// </summary>
        private void lnkCnasGuide_LinkClicked(object sender, EventArgs e)
        {
            OpenUrl(ConcatText(GetResourcesPath(), @"\files\CNAS-G系列实验室认可指南\CNAS-GL047：2021《医学实验室定量检验程序结果可比性验证指南》.pdf"));
        }
        private void lnkWstGuide_LinkClicked(object sender, EventArgs e)
        {
            OpenUrl(
              ConcatText(GetResourcesPath(), @"\files\WST系列文件\WST 407-2012 医疗机构内定量检验结果的可比性验证指南.pdf")
                );
        }
        #endregion

    }
}
