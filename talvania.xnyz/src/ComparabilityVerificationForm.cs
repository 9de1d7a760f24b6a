/*
 * Handles tab changes and closing for the form, and supplies the small static helpers that the
 * other parts call. Tab changes are passed to the base class together with the header panel and
 * the five page groups. Closing offers to save only when both instrument and item name are filled
 * in. The helpers take object arguments and cast them to the expected control, model or collection
 * type. A wrong type therefore fails with InvalidCastException at the cast, and a null control or
 * model fails with NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using talvania.lib.winformctr;

namespace talvania.xnyz
{
    public partial class ComparabilityVerificationForm : jBase
    {
        private void NavigatorSelectedPageChanged(object sender, EventArgs e)
        {

            // The groups are passed in page order: description, instrument, data entry,
            // verification, source code; the last three slots are left null for this form.
            base.TabSelectedPageChanged(
                pHead,
                tabNavigator,
                groupDescription,
                groupInput,
                groupAnalysis,
                groupVerification,
                groupSourceCode,
                null,
                null,
                null
            );
        }

        /// <summary>
        /// Prompts to save when both instrument and item name are non-empty; OK saves through
        /// mReportStruct and sets DialogResult to OK. e.Cancel is never set here, so cancelling the
        /// prompt still lets the form close, without saving. With either field empty, the form
        /// closes with no prompt.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                if (!talvania.lib.winformcls.externhelper._isNullOrEmpty(((Control)basicReportInfo.txtInstrument).Text))
                {
                    if (!IsNullOrEmptyText(GetControlText(basicReportInfo.ItemNameComboBox)))
                    {
                        if (talvania.lib.winformcls.echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == DialogResult.OK)
                        {
                            mReportStruct();
                            this.DialogResult = DialogResult.OK;
                        }
                    }

                }
            }
            catch (Exception ex) { talvania.lib.winformcls.echohelper.cmdFatal(ex, "", true); }
            // Runs whether or not the save step threw, since exceptions are caught above.
            base.OnClosing(e);
        }

        #region 辅助方法
        /// <summary>
        /// string.Concat treats a null argument as empty, so ConcatText(null, x) returns x; a
        /// non-string argument throws at the cast.
        /// </summary>
        internal static object ConcatText(object a, object b)
        {
            return string.Concat((string)a, (string)b);
        }
        /// <summary>
        /// Updates the static qWaiting indicator shared by the whole form.
        /// </summary>
        internal static void SetWaitingMessage(object a)
        {
            qWaiting.Message = (string)a;
        }
        /// <summary>
        /// Returns the RTF text for the description page from UiResources.
        /// </summary>
        internal static object GetEmbeddedRtf()
        {
            return UiResources.j05KBX;
        }
        /// <summary>
        /// The navigator must derive from KryptonNavigator, as the form's dockable navigator does.
        /// </summary>
        internal static void SetNavigatorIndex(object a, int b)
        {
            ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).SelectedIndex = b;
        }
        internal static void CloseWaiting()
        {
            qWaiting.Close();
        }
        internal static object GetControlText(object a)
        {
            return ((Control)a).Text;
        }
        /// <summary>
        /// Takes the text value itself, so callers pass a control's Text, not the control.
        /// </summary>
        internal static bool IsNullOrEmptyText(object a)
        {
            return talvania.lib.winformcls.externhelper._isNullOrEmpty(a);
        }
        /// <summary>
        /// This getter and the ones after it cast to mReport and return a single field; LoadReport
        /// and btnVerify read the report through them.
        /// </summary>
        internal static int GetInstrumentId(object a)
        {
            return ((talvania.xnyz.model.mReport)a).mInstrumentID;
        }
        internal static void SetSelectedInstrument(object a, object b)
        {
            ((ComponentFactory.Krypton.Toolkit.KryptonComboBox)a).SelectedValue = b;
        }
        internal static object GetReportName(object a)
        {
            return ((talvania.xnyz.model.mReport)a).mName;
        }
        internal static object GetMethod(object a)
        {
            return ((talvania.xnyz.model.mReport)a).method;
        }
        internal static void SetControlText(object a, object b)
        {
            ((Control)a).Text = (string)b;
        }
        internal static object GetUnit(object a)
        {
            return ((talvania.xnyz.model.mReport)a).mUnit;
        }
        internal static object GetReagentLot(object a)
        {
            return ((talvania.xnyz.model.mReport)a).reagent_lot;
        }
        internal static object GetReagentExpiry(object a)
        {
            return ((talvania.xnyz.model.mReport)a).reagent_exp;
        }
        internal static object GetCalLot(object a)
        {
            return ((talvania.xnyz.model.mReport)a).cal_lot;
        }
        internal static object GetOperator(object a)
        {
            return ((talvania.xnyz.model.mReport)a).mOperator;
        }
        internal static DateTime GetPlanTime(object a)
        {
            return ((talvania.xnyz.model.mReport)a).plantime;
        }
        /// <summary>
        /// The value must lie between the picker's MinDate and MaxDate, or the DateTimePicker
        /// setter throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetPickerTime(object a, DateTime b)
        {
            ((DateTimePicker)a).Value = b;
        }
        internal static object GetPlanStatus(object a)
        {
            return ((talvania.xnyz.model.mReport)a).planstatus;
        }
        internal static object GetSourceName(object a)
        {
            return ((talvania.xnyz.model.mReport)a).mName_From;
        }
        internal static object GetModule(object a)
        {
            return ((talvania.xnyz.model.mReport)a).MoKuai;
        }
        internal static object GetEnglishName(object a)
        {
            return ((talvania.xnyz.model.mReport)a).mNameEnglish;
        }
        internal static object GetConclusion(object a)
        {
            return ((talvania.xnyz.model.mReport)a).mConclusion;
        }
        /// <summary>
        /// Returns the report's detail record; the getters from GetSampleCount onward expect it to
        /// be a SecondaryAssayReport.
        /// </summary>
        internal static object GetReportDetail(object a)
        {
            return ((talvania.xnyz.model.mReport)a).mReportKBX2;
        }
        /// <summary>
        /// Returns decimal so it can be assigned straight to a NumericUpDown value.
        /// </summary>
        internal static decimal GetSampleCount(object a)
        {
            return ((talvania.xnyz.model.SecondaryAssayReport)a).样本数量;
        }
        internal static decimal GetQualityRequirement(object a)
        {
            return ((talvania.xnyz.model.SecondaryAssayReport)a).分析质量要求;
        }
        /// <summary>
        /// A value outside the control's Minimum to Maximum range makes the setter throw
        /// ArgumentOutOfRangeException; txtQualityRequirement accepts 0 to 25.
        /// </summary>
        internal static void SetNumericValue(object a, decimal b)
        {
            ((ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown)a).Value = b;
        }
        internal static object GetReferenceSource(object a)
        {
            return ((talvania.xnyz.model.SecondaryAssayReport)a).参比来源;
        }
        /// <summary>
        /// Returns the JSON text of the entry grid's DataTable, as written by mReportStruct.
        /// </summary>
        internal static object GetInputsData1(object a)
        {
            return ((talvania.xnyz.model.SecondaryAssayReport)a).InputsData1;
        }
        internal static object GetInputsData2(object a)
        {
            return ((talvania.xnyz.model.SecondaryAssayReport)a).InputsData2;
        }
        /// <summary>
        /// The actual binding is done by the grid's own _bindDatatableToDgv.
        /// </summary>
        internal static void BindTable(object a, object b)
        {
            ((qGridDataView)a)._bindDatatableToDgv((System.Data.DataTable)b);
        }
        internal static void SetColumnBackColor(object a, int b)
        {
            ((qGridDataView)a)._setColumBackColor(b);
        }
        internal static object GetDataTableRows(object a)
        {
            return ((System.Data.DataTable)a).Rows;
        }
        internal static object GetDataRowAt(object a, int b)
        {
            return ((System.Data.DataRowCollection)a)[b];
        }
        internal static object GetDataRowItem(object a, int b)
        {
            return ((System.Data.DataRow)a)[b];
        }
        internal static int GetDecimalDigits(object a)
        {
            return ((talvania.xnyz.model.config.configmodel)a).DecimalDigits;
        }
        /// <summary>
        /// Conversion and rounding to b digits happen inside converthelper._toDouble.
        /// </summary>
        internal static double ToDouble(object a, int b)
        {
            return talvania.lib.winformcls.converthelper._toDouble(a, b);
        }
        internal static void ClearGridRows(object a)
        {
            ((DataGridViewRowCollection)a).Clear();
        }
        internal static object GetGridRows(object a)
        {
            return ((DataGridView)a).Rows;
        }
        internal static int AddGridRow(object a)
        {
            return ((DataGridViewRowCollection)a).Add();
        }
        /// <summary>
        /// Indexes the row collection; an index past the last row throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetGridRow(object a, int b)
        {
            return ((DataGridViewRowCollection)a)[b];
        }
        internal static object GetRowCells(object a)
        {
            return ((DataGridViewRow)a).Cells;
        }
        internal static object GetCellAt(object a, int b)
        {
            return ((DataGridViewCellCollection)a)[b];
        }
        internal static object GetCellValue(object a)
        {
            return ((DataGridViewCell)a).Value;
        }
        internal static void SetCellValue(object a, object b)
        {
            ((DataGridViewCell)a).Value = b;
        }
        internal static double GetAbsolute(double a)
        {
            return Math.Abs(a);
        }
        /// <summary>
        /// Casts both sides to string and compares them with ==, an ordinal, case-sensitive value
        /// comparison; two nulls compare equal.
        /// </summary>
        internal static bool IsTextEqual(object a, object b)
        {
            return (string)a == (string)b;
        }
        /// <summary>
        /// Counts only the outer list, which is the number of samples.
        /// </summary>
        internal static int GetListCount(object a)
        {
            return ((List<List<double>>)a).Count;
        }
        internal static object GetNewLine()
        {
            return Environment.NewLine;
        }
        /// <summary>
        /// Joins the array elements with no separator, so callers must include any spaces or
        /// newlines themselves.
        /// </summary>
        internal static object ConcatLines(object a)
        {
            return string.Concat((string[])a);
        }
        /// <summary>
        /// Fills exactly three placeholders, {0} to {2}; a format string that needs more throws
        /// FormatException.
        /// </summary>
        internal static object FormatText(object a, object b, object c, object d)
        {
            return string.Format((string)a, b, c, d);
        }
        internal static object GetResourcesPath()
        {
            return talvania.lib.winformcls.pathhelper.ResourcesPath;
        }
        /// <summary>
        /// Hands the path string to processhelper.openUrl.
        /// </summary>
        internal static void OpenUrl(object a)
        {
            talvania.lib.winformcls.processhelper.openUrl((string)a);
        }
        #endregion
    }


}
