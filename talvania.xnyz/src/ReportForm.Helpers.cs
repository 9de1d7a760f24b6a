using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.cls;
using talvania.xnyz.model;
using talvania.xnyz.verifys;

using MathNet.Numerics.LinearAlgebra;

namespace talvania.xnyz
{
    public partial class ReportForm : jBase
    {
        /// <summary>
        /// Rich text box that receives the resource RTF at startup.
        /// </summary>
        private qRichTextBoxEx notesBox;

        /// <summary>
        /// Static, so every ReportForm shares one reference. IsInstanceNull and GetInstance read
        /// it; a null value means no form is currently recorded.
        /// </summary>
        private static ReportForm currentForm;

        /// <summary>
        /// The order matters. The notes box gets its resource text first, then the report loads,
        /// then the chart is built. The waiting indicator is stopped last, so it stays up until the
        /// chart exists. If any earlier step throws, StopWaiting is never reached here.
        /// </summary>
        private void RunStartupSequence()
        {
            SetRtf(notesBox, GetResources());
            LoadReport();
            BuildLinearityChart();
            StopWaiting();
        }

        internal static void ShowWaiting(object object_0)
        {
            qWaiting.Start(object_0);
        }

        internal static void SetWaitingMessage(object object_0)
        {
            // The message must be a string or null; any other type throws InvalidCastException.
            qWaiting.Message = (string)object_0;
        }

        internal static object GetConfig()
        {
            return config.Load();
        }

        internal static object ReadConfigValueU(object object_0)
        {
            // The argument must be the configmodel returned by GetConfig, or the cast throws.
            return ((config.configmodel)object_0).CurrentUser;
        }

        /// <summary>
        /// String concatenation treats a null operand as empty, so null + "x" yields "x". A
        /// non-string operand fails the cast.
        /// </summary>
        internal static object ConcatStrings(object object_0, object object_1)
        {
            return (string)object_0 + (string)object_1;
        }

        internal static bool IsInstanceNull()
        {
            return currentForm == null;
        }

        internal static ReportForm GetInstance()
        {
            return currentForm;
        }

        /// <summary>
        /// Setting an index outside the navigator's pages is rejected by the navigator.
        /// </summary>
        internal static void SetNavigatorSelectedIndex(object object_0, int value)
        {
            ((KryptonNavigator)object_0).SelectedIndex = value;
        }

        internal static object ShowFatalError(object object_0, object object_1, bool value)
        {
            return echohelper.cmdFatal((Exception)object_0, (string)object_1, value);
        }

        internal static DialogResult ShowOkCancelDialog(object object_0, object object_1)
        {
            return echohelper.ShowDialogOKCancel((string)object_0, (string)object_1);
        }

        internal static decimal GetNumericValue(object object_0)
        {
            return ((KryptonNumericUpDown)object_0).Value;
        }

        internal static int ConvertToInt(object object_0)
        {
            return converthelper._toInt(object_0);
        }

        internal static object GetGridColumns(object object_0)
        {
            // The live column collection; clearing it removes the columns from the grid itself.
            return ((DataGridView)object_0).Columns;
        }

        internal static void ClearColumns(object object_0)
        {
            ((DataGridViewColumnCollection)object_0).Clear();
        }

        internal static void SetColumnHeaderText(object object_0, object object_1)
        {
            ((DataGridViewColumn)object_0).HeaderText = (string)object_1;
        }

        internal static void SetColumnWidth(object object_0, int value)
        {
            ((DataGridViewColumn)object_0).Width = value;
        }

        internal static int AddColumn(object object_0, object object_1)
        {
            // Returns the index the column received in the collection.
            return ((DataGridViewColumnCollection)object_0).Add((DataGridViewColumn)object_1);
        }

        internal static bool DecimalLessThan(decimal decimal_0, decimal decimal_1)
        {
            return decimal_0 < decimal_1;
        }

        internal static object GetVerifier()
        {
            return j03XXYZverify.Instance7;
        }

        internal static object GetVerifyTable(object object_0, int int_0, int int_1)
        {
            // The two ints are passed straight to getDT unchanged.
            return ((j03XXYZverify)object_0).getDT(int_0, int_1);
        }

        internal static void BindDataTableToGrid(object object_0, object object_1)
        {
            ((qGridDataView)object_0)._bindDatatableToDgv((DataTable)object_1);
        }

        internal static void SetGridColumnBackColor(object object_0, int int_0)
        {
            ((qGridDataView)object_0)._setColumBackColor(int_0);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle runtimeTypeHandle_0)
        {
            return Type.GetTypeFromHandle(runtimeTypeHandle_0);
        }

        /// <summary>
        /// Creates a runtime binder for a dynamic conversion from the given context type. It
        /// supports dynamic values being turned into a static type.
        /// </summary>
        internal static object ConvertBinding(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags object_0, Type type_0, Type type_1)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.Convert(object_0, type_0, type_1);
        }

        internal static double ToDouble(double double_0)
        {
            return Convert.ToDouble(double_0);
        }

        internal static double ConvertToDouble(object object_0, int int_0)
        {
            return converthelper._toDouble(object_0, int_0);
        }

        /// <summary>
        /// Math.Abs on a double never throws; NaN stays NaN.
        /// </summary>
        internal static double AbsoluteValue(double double_0)
        {
            return Math.Abs(double_0);
        }

        internal static object GetControlText(object object_0)
        {
            return ((Control)object_0).Text;
        }

        internal static bool IsNullOrEmpty(object object_0)
        {
            return externhelper._isNullOrEmpty(object_0);
        }

        internal static DialogResult ShowOkDialog(object object_0, echohelper.MessageType messageType_0)
        {
            return echohelper.ShowDialogOK((string)object_0, messageType_0);
        }

        internal static object GetGridSourceTable(object object_0)
        {
            return ((qGridDataView)object_0)._getDgvSourceAsDataTable();
        }

        internal static object GetGridRows(object object_0)
        {
            return ((DataGridView)object_0).Rows;
        }

        /// <summary>
        /// Clearing rows of a data-bound grid is not permitted by DataGridView and throws
        /// InvalidOperationException.
        /// </summary>
        internal static void ClearGridRows(object object_0)
        {
            ((DataGridViewRowCollection)object_0).Clear();
        }

        /// <summary>
        /// Returns the live row collection, so later changes to the table show through it.
        /// </summary>
        internal static object GetTableRows(object object_0)
        {
            return ((DataTable)object_0).Rows;
        }

        internal static int GetConfigDig(object object_0)
        {
            // Reads the digit count from the configmodel; the same cast rule applies.
            return ((config.configmodel)object_0).DecimalDigits;
        }

        /// <summary>
        /// InternalDataCollectionBase is the base of both DataRowCollection and
        /// DataColumnCollection, so this one accessor counts either rows or columns.
        /// </summary>
        internal static int GetCollectionCount(object object_0)
        {
            return ((InternalDataCollectionBase)object_0).Count;
        }

        internal static object GetTableColumns(object object_0)
        {
            return ((DataTable)object_0).Columns;
        }

        internal static void CloseExcel()
        {
            excelHelper.Close();
        }

        /// <summary>
        /// The second argument is the argument name for the dynamic binder and may be null.
        /// </summary>
        internal static object CreateArgumentInfo(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags object_0, object object_1)
        {
            return Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(object_0, (string)object_1);
        }

        /// <summary>
        /// Decimal arithmetic throws OverflowException instead of wrapping when the result exceeds
        /// the decimal range.
        /// </summary>
        internal static decimal SubtractDecimal(decimal decimal_0, decimal decimal_1)
        {
            return decimal_0 - decimal_1;
        }

        /// <summary>
        /// Overflow throws OverflowException, as with the subtraction above.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal decimal_0, decimal decimal_1)
        {
            return decimal_0 * decimal_1;
        }

        internal static object GetGridRowAt(object object_0, int int_0)
        {
            // The index must be within the grid's row count, or ArgumentOutOfRangeException is
            // thrown.
            return ((DataGridViewRowCollection)object_0)[int_0];
        }

        internal static object GetRowCells(object object_0)
        {
            return ((DataGridViewRow)object_0).Cells;
        }

        internal static object GetCellAt(object object_0, int int_0)
        {
            // The cell index follows column order in the grid, and an out-of-range index throws.
            return ((DataGridViewCellCollection)object_0)[int_0];
        }

        internal static void SetCellValue(object object_0, object object_1)
        {
            ((DataGridViewCell)object_0).Value = object_1;
        }

        internal static int AddGridRow(object object_0)
        {
            // Returns the index of the newly added row, which callers can pass to GetGridRowAt.
            return ((DataGridViewRowCollection)object_0).Add();
        }

        internal static object FormatString(object object_0, object object_1, object object_2, object object_3)
        {
            // string.Format throws FormatException when the template references an index beyond
            // the three arguments, and ArgumentNullException when the template is null.
            return string.Format((string)object_0, object_1, object_2, object_3);
        }

        internal static object ReplaceText(object object_0, object object_1, object object_2)
        {
            // A null search string throws ArgumentNullException, and an empty one throws
            // ArgumentException. A null replacement removes each match.
            return ((string)object_0).Replace((string)object_1, (string)object_2);
        }

        internal static object GetNewLine()
        {
            return Environment.NewLine;
        }

        internal static object ConcatThreeStrings(object object_0, object object_1, object object_2)
        {
            // Null parts contribute nothing to the result, as in ConcatStrings.
            return (string)object_0 + (string)object_1 + (string)object_2;
        }

        internal static object FormatWithArray(object object_0, object object_1)
        {
            // The second argument must really be an object[]. Any other type fails the cast with
            // InvalidCastException, and a placeholder past the array length throws
            // FormatException.
            return string.Format((string)object_0, (object[])object_1);
        }

        internal static object ConcatFourStrings(object object_0, object object_1, object object_2, object object_3)
        {
            // Null parts contribute nothing to the result, as in ConcatStrings.
            return (string)object_0 + (string)object_1 + (string)object_2 + (string)object_3;
        }

        internal static object FormatOneArg(object object_0, object object_1)
        {
            // A template referencing {1} or higher throws FormatException with only one argument
            // supplied.
            return string.Format((string)object_0, object_1);
        }

        internal static object GetReportName(object object_0)
        {
            return ((mReport)object_0).mName;
        }

        internal static object GetReportDetail(object object_0)
        {
            return ((mReport)object_0).mReportXX;
        }

        internal static object GetLinearRange(object object_0)
        {
            return ((mReportXX)object_0).声明的线性范围;
        }

        internal static object GetReportUnit(object object_0)
        {
            return ((mReport)object_0).mUnit;
        }

        internal static double DecimalToDouble(decimal decimal_0)
        {
            // Decimal to double can lose digits beyond about 15 to 17 significant figures. Values
            // meant for display or storage stay decimal up to this point.
            return Convert.ToDouble(decimal_0);
        }

        internal static object FormatThreeArgs(object object_0, object object_1, object object_2)
        {
            // Only indexes {0} and {1} are valid in the template.
            return string.Format((string)object_0, object_1, object_2);
        }

        internal static void SetControlText(object object_0, object object_1)
        {
            ((Control)object_0).Text = (string)object_1;
        }

        internal static object GetCellValue(object object_0)
        {
            return ((DataGridViewCell)object_0).Value;
        }

        internal static int GetGridColumnCount(object object_0)
        {
            return ((DataGridView)object_0).ColumnCount;
        }

        internal static int GetGridRowCount(object object_0)
        {
            // The count includes the new-row placeholder when adding rows is allowed.
            return ((DataGridViewRowCollection)object_0).Count;
        }

        /// <summary>
        /// Math.Pow follows IEEE rules: Pow(x, 0) is 1 even for NaN, and a negative base with a
        /// fractional exponent gives NaN.
        /// </summary>
        internal static double RaiseToPower(double double_0, double double_1)
        {
            return Math.Pow(double_0, double_1);
        }

        internal static int GetMatrixRowCount(object object_0)
        {
            // Counts only the outer list, one entry per row. The inner lists may differ in length.
            return ((List<List<double>>)object_0).Count;
        }

        internal static double SquareRoot(double double_0)
        {
            // A negative argument yields NaN, not an exception, so a negative variance would flow
            // on as NaN.
            return Math.Sqrt(double_0);
        }

        internal static int GetInstrumentId(object object_0)
        {
            return ((mReport)object_0).mInstrumentID;
        }

        internal static void SetComboSelectedValue(object object_0, object object_1)
        {
            ((KryptonComboBox)object_0).SelectedValue = object_1;
        }

        internal static object GetMethodName(object object_0)
        {
            return ((mReport)object_0).method;
        }

        internal static object GetReagentLot(object object_0)
        {
            return ((mReport)object_0).reagent_lot;
        }

        internal static object GetReagentExpiry(object object_0)
        {
            return ((mReport)object_0).reagent_exp;
        }

        internal static object GetCalibrationExpiry(object object_0)
        {
            return ((mReport)object_0).cal_exp;
        }

        internal static object GetOperator(object object_0)
        {
            return ((mReport)object_0).mOperator;
        }

        internal static DateTime GetPlanTime(object object_0)
        {
            return ((mReport)object_0).plantime;
        }

        /// <summary>
        /// DateTimePicker throws ArgumentOutOfRangeException for values outside its
        /// MinDate..MaxDate, so a default DateTime can fail here.
        /// </summary>
        internal static void SetPickerValue(object object_0, DateTime value)
        {
            ((DateTimePicker)object_0).Value = value;
        }

        internal static object GetNameFrom(object object_0)
        {
            return ((mReport)object_0).mName_From;
        }

        internal static object GetReagentManufacturer(object object_0)
        {
            return ((mReport)object_0).reagent_manuf;
        }

        internal static object GetEnglishName(object object_0)
        {
            return ((mReport)object_0).mNameEnglish;
        }

        internal static object GetConclusion(object object_0)
        {
            return ((mReport)object_0).mConclusion;
        }

        internal static decimal GetRep(object object_0)
        {
            return ((mReportXX)object_0).ReplicateCount;
        }

        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException when the value lies outside
        /// Minimum..Maximum. Set the bounds before loading stored values such as ReplicateCount or
        /// Run.
        /// </summary>
        internal static void SetNumericValue(object object_0, decimal value)
        {
            ((KryptonNumericUpDown)object_0).Value = value;
        }

        internal static decimal GetRepeatabilityTolerance(object object_0)
        {
            return ((mReportXX)object_0).重复性允许误差;
        }

        internal static decimal GetRun(object object_0)
        {
            return ((mReportXX)object_0).Run;
        }

        internal static object GetInputsData(object object_0)
        {
            return ((mReportXX)object_0).InputsDatas;
        }

        internal static object GetResults(object object_0)
        {
            return ((mReportXX)object_0).Results;
        }

        /// <summary>
        /// Replicate count and run are held as decimal on the model, matching the NumericUpDown
        /// values they come from.
        /// </summary>
        internal static void SetRep(object object_0, decimal value)
        {
            ((mReportXX)object_0).ReplicateCount = value;
        }

        internal static void SetRun(object object_0, decimal value)
        {
            ((mReportXX)object_0).Run = value;
        }

        internal static void SetLinearRange(object object_0, object object_1)
        {
            ((mReportXX)object_0).声明的线性范围 = (string)object_1;
        }

        internal static object SerializeToJson(object value)
        {
            // Serializes with default Newtonsoft settings. A null input produces the text "null".
            return Newtonsoft.Json.JsonConvert.SerializeObject(value);
        }

        internal static void SetInputsData(object object_0, object object_1)
        {
            ((mReportXX)object_0).InputsDatas = (string)object_1;
        }

        internal static void SetResults(object object_0, object object_1)
        {
            ((mReportXX)object_0).Results = (string)object_1;
        }

        /// <summary>
        /// Saves only the mReportXX detail; the parent mReport is saved separately through
        /// SaveReportInfo.
        /// </summary>
        internal static object SaveReport(object object_0, object object_1)
        {
            return ((mReportXXopt)object_0).save((mReportXX)object_1);
        }

        /// <summary>
        /// The detail id read here is what SetReportDetailId copies onto the parent.
        /// </summary>
        internal static int GetReportId(object object_0)
        {
            return ((mReportXX)object_0).id;
        }

        /// <summary>
        /// Links the parent report to its detail row. Set this after the detail is saved so the id
        /// is the stored one.
        /// </summary>
        internal static void SetReportDetailId(object object_0, int value)
        {
            ((mReport)object_0).mReportXXID = value;
        }

        internal static void SetInstrumentId(object object_0, int value)
        {
            ((mReport)object_0).mInstrumentID = value;
        }

        internal static void SetReportName(object object_0, object object_1)
        {
            ((mReport)object_0).mName = (string)object_1;
        }

        internal static void SetMethod(object object_0, object object_1)
        {
            ((mReport)object_0).method = (string)object_1;
        }

        internal static void SetUnit(object object_0, object object_1)
        {
            ((mReport)object_0).mUnit = (string)object_1;
        }

        internal static void SetReagentLot(object object_0, object object_1)
        {
            ((mReport)object_0).reagent_lot = (string)object_1;
        }

        internal static void SetReagentExpiry(object object_0, object object_1)
        {
            ((mReport)object_0).reagent_exp = (string)object_1;
        }

        internal static void SetCalLot(object object_0, object object_1)
        {
            ((mReport)object_0).cal_lot = (string)object_1;
        }

        internal static void SetCalExpiry(object object_0, object object_1)
        {
            ((mReport)object_0).cal_exp = (string)object_1;
        }

        internal static DateTime GetPickerValue(object object_0)
        {
            return ((DateTimePicker)object_0).Value;
        }

        /// <summary>
        /// Stores the picker's DateTime as is, including its time-of-day part.
        /// </summary>
        internal static void SetPlanTime(object object_0, DateTime value)
        {
            ((mReport)object_0).plantime = value;
        }

        internal static void SetPlanStatus(object object_0, object object_1)
        {
            ((mReport)object_0).planstatus = (string)object_1;
        }

        internal static void SetReportType(object object_0, mReport.emType value)
        {
            ((mReport)object_0).mType = value;
        }

        internal static void SetConclusion(object object_0, object object_1)
        {
            ((mReport)object_0).mConclusion = (string)object_1;
        }

        internal static void SetCalManufacturer(object object_0, object object_1)
        {
            ((mReport)object_0).cal_manuf = (string)object_1;
        }

        internal static void SetReagentManufacturer(object object_0, object object_1)
        {
            ((mReport)object_0).reagent_manuf = (string)object_1;
        }

        internal static void SetNameFrom(object object_0, object object_1)
        {
            ((mReport)object_0).mName_From = (string)object_1;
        }

        internal static void SetEnglishName(object object_0, object object_1)
        {
            ((mReport)object_0).mNameEnglish = (string)object_1;
        }

        internal static object GetReportOptInstance()
        {
            return mReportOpt.GetInstance();
        }

        internal static object SaveReportInfo(object object_0, object object_1)
        {
            // Saves the parent mReport through the mReportOpt instance.
            return ((mReportOpt)object_0).savemReportInfo((mReport)object_1);
        }

        internal static void SetDialogResult(object object_0, DialogResult value)
        {
            ((Form)object_0).DialogResult = value;
        }

        /// <summary>
        /// Calls the protected OnClosing directly with the given CancelEventArgs. This runs the
        /// closing logic without the form actually being closed by Windows Forms.
        /// </summary>
        internal static void RaiseOnClosing(object object_0, object object_1)
        {
            ((ReportForm)object_0).OnClosing((System.ComponentModel.CancelEventArgs)object_1);
        }

        internal static object GetDataRowAt(object object_0, int index)
        {
            // An index outside 0..Count-1 throws IndexOutOfRangeException.
            return ((DataRowCollection)object_0)[index];
        }

        internal static object GetDataRowField(object object_0, int index)
        {
            // A column index outside the table's columns throws IndexOutOfRangeException. The
            // result may be DBNull.Value rather than null for empty fields.
            return ((DataRow)object_0)[index];
        }

        internal static int GetReportRecordId(object object_0)
        {
            return ((mReport)object_0).id;
        }

        internal static void OpenUrl(object object_0)
        {
            processhelper.openUrl((string)object_0);
        }

        internal static object GetResourcesPath()
        {
            return pathhelper.ResourcesPath;
        }

        /// <summary>
        /// The object must implement IDisposable, and it should not be used after this call.
        /// </summary>
        internal static void DisposeObject(object object_0)
        {
            ((IDisposable)object_0).Dispose();
        }

        /// <summary>
        /// BeginInit must be paired with a later EndInit on the same object, or the control stays
        /// in its initializing state.
        /// </summary>
        internal static void BeginInitialize(object object_0)
        {
            ((System.ComponentModel.ISupportInitialize)object_0).BeginInit();
        }

        /// <summary>
        /// SuspendLayout needs a matching ResumeLayout. Until then, layout changes on this control
        /// are deferred.
        /// </summary>
        internal static void SuspendControlLayout(object object_0)
        {
            ((Control)object_0).SuspendLayout();
        }

        internal static object GetGroupPanel(object object_0)
        {
            return ((KryptonGroup)object_0).Panel;
        }

        /// <summary>
        /// Same suspend call as SuspendControlLayout, so the same ResumeLayout pairing applies.
        /// </summary>
        internal static void SuspendLayoutRefresh(object object_0)
        {
            ((Control)object_0).SuspendLayout();
        }

        internal static object GetControls2(object object_0)
        {
            return ((Control)object_0).Controls;
        }

        internal static void AddControl(object object_0, object object_1)
        {
            ((Control.ControlCollection)object_0).Add((Control)object_1);
        }

        internal static void SetDock(object object_0, DockStyle value)
        {
            ((Control)object_0).Dock = value;
        }

        internal static void SetControlName2(object object_0, object object_1)
        {
            ((Control)object_0).Name = (string)object_1;
        }

        internal static void SetSize(object object_0, System.Drawing.Size value)
        {
            ((Control)object_0).Size = value;
        }

        internal static object GetPanelNormalState(object object_0)
        {
            return ((KryptonPanel)object_0).StateNormal;
        }

        /// <summary>
        /// The three arguments are red, green and blue, each 0 to 255; anything else throws
        /// ArgumentException. Alpha is always 255, e.g. (240, 240, 240) gives an opaque light grey.
        /// </summary>
        internal static System.Drawing.Color CreateColorFromArgb(int int_0, int int_1, int int_2)
        {
            return System.Drawing.Color.FromArgb(int_0, int_1, int_2);
        }

        internal static void SetTabIndex(object object_0, int value)
        {
            ((Control)object_0).TabIndex = value;
        }

        internal static void SetLocation(object object_0, System.Drawing.Point value)
        {
            ((Control)object_0).Location = value;
        }

        internal static object GetLabelNormalState(object object_0)
        {
            return ((KryptonLabel)object_0).StateNormal;
        }

        internal static object GetPaletteShortText(object object_0)
        {
            return ((PaletteContent)object_0).ShortText;
        }

        internal static void SetPaletteTextColor(object object_0, System.Drawing.Color value)
        {
            ((PaletteContentText)object_0).Color1 = value;
        }

        internal static void SetPaletteTextFont(object object_0, object object_1)
        {
            ((PaletteContentText)object_0).Font = (System.Drawing.Font)object_1;
        }

        internal static void SetLabelValuesText(object object_0, object object_1)
        {
            ((LabelValues)object_0).Text = (string)object_1;
        }

        internal static void SetAllowPageReorder(object object_0, bool value)
        {
            ((KryptonNavigator)object_0).AllowPageReorder = value;
        }

        internal static object GetNavigatorBar(object object_0)
        {
            return ((KryptonNavigator)object_0).Bar;
        }

        internal static void SetTabBorderStyle(object object_0, TabBorderStyle value)
        {
            ((NavigatorBar)object_0).TabBorderStyle = value;
        }

        internal static void SetTabStyle(object object_0, TabStyle value)
        {
            ((NavigatorBar)object_0).TabStyle = value;
        }

        internal static object GetNavigatorButton(object object_0)
        {
            return ((KryptonNavigator)object_0).Button;
        }

        internal static void SetContextButtonDisplay(object object_0, ButtonDisplay value)
        {
            ((NavigatorButton)object_0).ContextButtonDisplay = value;
        }

        internal static object GetNavigatorPages(object object_0)
        {
            return ((KryptonNavigator)object_0).Pages;
        }

        /// <summary>
        /// Each call adds another subscription. Calling it twice with the same handler makes that
        /// handler run twice per page change.
        /// </summary>
        internal static void AddSelectedPageChanged(object object_0, object object_1)
        {
            ((KryptonNavigator)object_0).SelectedPageChanged += (EventHandler)object_1;
        }

        internal static void SetAutoHiddenSlideSize(object object_0, System.Drawing.Size value)
        {
            ((KryptonPage)object_0).AutoHiddenSlideSize = value;
        }

        internal static void SetPageFlags(object object_0, int value)
        {
            ((KryptonPage)object_0).Flags = value;
        }

        internal static void SetLastVisibleSet(object object_0, bool value)
        {
            ((KryptonPage)object_0).LastVisibleSet = value;
        }

        internal static void SetMinimumSize(object object_0, System.Drawing.Size value)
        {
            ((Control)object_0).MinimumSize = value;
        }

        internal static void SetPadding(object object_0, Padding value)
        {
            ((Control)object_0).Padding = value;
        }

        internal static void SetPageSize(object object_0, System.Drawing.Size value)
        {
            ((KryptonPage)object_0).Size = value;
        }

        internal static void SetGroupName(object object_0, object object_1)
        {
            ((KryptonGroup)object_0).Name = (string)object_1;
        }

        internal static void SetAllowBullets(object object_0, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)object_0).AllowBullets = value;
        }

        internal static void SetAllowDefaultSmartText(object object_0, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)object_0).AllowDefaultSmartText = value;
        }

        internal static void SetAllowPictures(object object_0, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)object_0).AllowPictures = value;
        }

        internal static void SetAllowSpellCheck(object object_0, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)object_0).AllowSpellCheck = value;
        }

        internal static void SetAutoValidate(object object_0, AutoValidate value)
        {
            ((ContainerControl)object_0).AutoValidate = value;
        }

        /// <summary>
        /// Assigning a string that is not valid RTF makes the rich text box throw
        /// ArgumentException.
        /// </summary>
        internal static void SetRtf(object object_0, object object_1)
        {
            ((RichTextBoxEx.RichTextBoxEx)object_0).Rtf = (string)object_1;
        }

        internal static void SetColorWithFontEnabled(object object_0, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)object_0).SetColorWithFont = value;
        }

        internal static void SetShowToolStrip(object object_0, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)object_0).ShowToolStrip = value;
        }

        internal static void SetPageToolTipTitle(object object_0, object object_1)
        {
            ((KryptonPage)object_0).ToolTipTitle = (string)object_1;
        }

        internal static void SetPageUniqueName(object object_0, object object_1)
        {
            ((KryptonPage)object_0).UniqueName = (string)object_1;
        }

        internal static void SetBackColor(object object_0, System.Drawing.Color value)
        {
            ((Control)object_0).BackColor = value;
        }

        internal static void SetLabelStyle(object object_0, LabelStyle value)
        {
            ((KryptonLabel)object_0).LabelStyle = value;
        }

        internal static object GetButtonValues(object object_0)
        {
            return ((KryptonButton)object_0).Values;
        }

        internal static void SetButtonValuesText(object object_0, object object_1)
        {
            ((ButtonValues)object_0).Text = (string)object_1;
        }

        /// <summary>
        /// Subscriptions stack. Repeated calls for one control fire the handler once per
        /// registration on every click.
        /// </summary>
        internal static void AddClickHandler(object object_0, object object_1)
        {
            ((Control)object_0).Click += (EventHandler)object_1;
        }

        internal static void SetHelpTipText(object object_0, object object_1)
        {
            ((HelpTip)object_0)._tipstring = (string)object_1;
        }

        internal static void SetPictureTabIndex(object object_0, int value)
        {
            ((PictureBox)object_0).TabIndex = value;
        }

        internal static void SetPictureTabStop(object object_0, bool value)
        {
            ((PictureBox)object_0).TabStop = value;
        }

        /// <summary>
        /// Raising Minimum above the current Value moves Value up to the new Minimum.
        /// </summary>
        internal static void SetNumericMinimum(object object_0, decimal value)
        {
            ((KryptonNumericUpDown)object_0).Minimum = value;
        }

        internal static void SetNumericTextAlign(object object_0, HorizontalAlignment value)
        {
            ((KryptonNumericUpDown)object_0).TextAlign = value;
        }

        internal static object GetLabelValues(object object_0)
        {
            return ((KryptonLabel)object_0).Values;
        }

        /// <summary>
        /// Lowering Maximum below the current Value moves Value down to the new Maximum.
        /// </summary>
        internal static void SetNumericMaximum(object object_0, decimal value)
        {
            ((KryptonNumericUpDown)object_0).Maximum = value;
        }

        internal static void SetAllowUserToDeleteRows(object object_0, bool value)
        {
            ((DataGridView)object_0).AllowUserToDeleteRows = value;
        }

        internal static void SetColumnHeadersHeightSizeMode(object object_0, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)object_0).ColumnHeadersHeightSizeMode = value;
        }

        internal static void AddColumnRange(object object_0, object object_1)
        {
            ((DataGridViewColumnCollection)object_0).AddRange((DataGridViewColumn[])object_1);
        }

        internal static void SetRowHeight(object object_0, int value)
        {
            ((DataGridViewRow)object_0).Height = value;
        }

        internal static void SetColumnAutoSizeMode(object object_0, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)object_0).AutoSizeMode = value;
        }

        internal static void SetColumnName(object object_0, object object_1)
        {
            ((DataGridViewColumn)object_0).Name = (string)object_1;
        }

        /// <summary>
        /// Like the click registration, duplicates accumulate and fire once each.
        /// </summary>
        internal static void AddLinkClickedHandler(object object_0, object object_1)
        {
            ((KryptonLinkLabel)object_0).LinkClicked += (EventHandler)object_1;
        }

        /// <summary>
        /// When true, the grid shows an extra new-row placeholder that is included in Rows.Count.
        /// </summary>
        internal static void SetAllowUserToAddRows(object object_0, bool value)
        {
            ((DataGridView)object_0).AllowUserToAddRows = value;
        }

        /// <summary>
        /// Controls whether clicking this column's header sorts it.
        /// </summary>
        internal static void SetTextColumnSortMode(object object_0, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)object_0).SortMode = value;
        }
    }
}
