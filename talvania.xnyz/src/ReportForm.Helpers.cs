/*
 * Gives ReportForm a set of internal static helpers. Most take object arguments, cast them to a
 * concrete WinForms, Krypton, System.Data or report-model type, and then make one member access or
 * call, so a wrong argument type throws InvalidCastException at run time. The helpers cover the
 * wait indicator and config, grid columns, rows and cells, DataTable access, reading and writing
 * fields of mReport and mReportXX, saving through mReportXXopt and mReportOpt, and arithmetic and
 * string formatting. Others set layout, palette, navigator and rich-text properties and wire event
 * handlers while controls are built. RunStartupSequence is the one instance method; it uses the
 * notesBox field.
 */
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
        /// RunStartupSequence passes this field to SetRtf, which casts it to
        /// RichTextBoxEx.RichTextBoxEx, so the object held here must be of that type or derive from
        /// it.
        /// </summary>
        private qRichTextBoxEx notesBox;

        /// <summary>
        /// Static, so every ReportForm shares one reference. IsInstanceNull and GetInstance read
        /// it; a null value means no form is currently recorded.
        /// </summary>
        private static ReportForm currentForm;

        /// <summary>
        /// Puts the RTF from GetResources into notesBox, then runs LoadReport and
        /// BuildLinearityChart, and reaches StopWaiting only after both return. An exception in any
        /// step skips every step after it, including StopWaiting.
        /// </summary>
        private void RunStartupSequence()
        {
            SetRtf(notesBox, GetResources());
            LoadReport();
            BuildLinearityChart();
            StopWaiting();
        }

        /// <summary>
        /// Both ShowWaiting and SetWaitingMessage go through static members of qWaiting, so neither
        /// needs a form reference to reach it.
        /// </summary>
        internal static void ShowWaiting(object owner)
        {
            qWaiting.Start(owner);
        }

        /// <summary>
        /// A non-string argument throws InvalidCastException, while a null argument passes on as a
        /// null message.
        /// </summary>
        internal static void SetWaitingMessage(object text)
        {
            qWaiting.Message = (string)text;
        }

        internal static object GetConfig()
        {
            return config.Load();
        }

        internal static object ReadConfigValueU(object config)
        {
            // The argument must be the config returned by GetConfig, or the cast throws.
            return ((config.configmodel)config).CurrentUser;
        }

        /// <summary>
        /// Casting null to string succeeds, and C# concatenation treats a null operand as empty, so
        /// (null, "ab") gives "ab". A non-string argument throws InvalidCastException.
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            return (string)first + (string)second;
        }

        /// <summary>
        /// GetInstance returns null exactly when this returns true.
        /// </summary>
        internal static bool IsInstanceNull()
        {
            return currentForm == null;
        }

        internal static ReportForm GetInstance()
        {
            return currentForm;
        }

        /// <summary>
        /// The value is the zero-based position of the page to select within the navigator's pages.
        /// </summary>
        internal static void SetNavigatorSelectedIndex(object navigator, int value)
        {
            ((KryptonNavigator)navigator).SelectedIndex = value;
        }

        internal static object ShowFatalError(object exception, object text, bool value)
        {
            return echohelper.cmdFatal((Exception)exception, (string)text, value);
        }

        internal static DialogResult ShowOkCancelDialog(object title, object message)
        {
            return echohelper.ShowDialogOKCancel((string)title, (string)message);
        }

        /// <summary>
        /// Returns the decimal Value as stored, with no rounding to the control's displayed decimal
        /// places.
        /// </summary>
        internal static decimal GetNumericValue(object numericUpDown)
        {
            return ((KryptonNumericUpDown)numericUpDown).Value;
        }

        internal static int ConvertToInt(object value)
        {
            return converthelper._toInt(value);
        }

        /// <summary>
        /// Returns the live DataGridViewColumnCollection, so ClearColumns, AddColumn and
        /// AddColumnRange called on it change the grid directly.
        /// </summary>
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Removes every column from the grid that owns the collection.
        /// </summary>
        internal static void ClearColumns(object columns)
        {
            ((DataGridViewColumnCollection)columns).Clear();
        }

        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// Returns the zero-based index of the new column. Adding a column that already belongs to
        /// a DataGridView throws InvalidOperationException.
        /// </summary>
        internal static int AddColumn(object columns, object column)
        {
            return ((DataGridViewColumnCollection)columns).Add((DataGridViewColumn)column);
        }

        /// <summary>
        /// Decimal comparison is by value, so 0.1m &lt; 0.10m is false because both hold the same
        /// number.
        /// </summary>
        internal static bool DecimalLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        /// <summary>
        /// GetVerifyTable casts this object back to j03XXYZverify, so any other object passed there
        /// fails the cast.
        /// </summary>
        internal static object GetVerifier()
        {
            return j03XXYZverify.Instance7;
        }

        /// <summary>
        /// sampleNum and rtime go to getDT unchanged, and the table it returns comes back typed as
        /// object.
        /// </summary>
        internal static object GetVerifyTable(object verifier, int sampleNum, int rtime)
        {
            return ((j03XXYZverify)verifier).getDT(sampleNum, rtime);
        }

        /// <summary>
        /// The grid must be a qGridDataView and the table a DataTable. A plain DataGridView fails
        /// the first cast.
        /// </summary>
        internal static void BindDataTableToGrid(object grid, object table)
        {
            ((qGridDataView)grid)._bindDatatableToDgv((DataTable)table);
        }

        internal static void SetGridColumnBackColor(object grid, int index)
        {
            ((qGridDataView)grid)._setColumBackColor(index);
        }

        /// <summary>
        /// Turns a RuntimeTypeHandle, such as typeof(T).TypeHandle, back into its Type.
        /// </summary>
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Returns a CallSiteBinder that converts a dynamic value to type. The flags choose options
        /// such as explicit or checked conversion, and context is the type whose accessibility
        /// rules apply.
        /// </summary>
        internal static object ConvertBinding(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags flags, Type type, Type context)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.Convert(flags, type, context);
        }

        internal static double ToDouble(double value)
        {
            return Convert.ToDouble(value);
        }

        internal static double ConvertToDouble(object value, int digits)
        {
            return converthelper._toDouble(value, digits);
        }

        /// <summary>
        /// Math.Abs maps -3.2 to 3.2 and leaves NaN as NaN.
        /// </summary>
        internal static double AbsoluteValue(double value)
        {
            return Math.Abs(value);
        }

        /// <summary>
        /// Works for any Control. The string Text comes back typed as object.
        /// </summary>
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static bool IsNullOrEmpty(object value)
        {
            return externhelper._isNullOrEmpty(value);
        }

        internal static DialogResult ShowOkDialog(object text, echohelper.MessageType messageType)
        {
            return echohelper.ShowDialogOK((string)text, messageType);
        }

        /// <summary>
        /// Returns what _getDgvSourceAsDataTable gives, typed as object. GetTableRows and
        /// GetTableColumns accept it only if it is a DataTable.
        /// </summary>
        internal static object GetGridSourceTable(object grid)
        {
            return ((qGridDataView)grid)._getDgvSourceAsDataTable();
        }

        /// <summary>
        /// Returns the live row collection that ClearGridRows, GetGridRowAt, AddGridRow and
        /// GetGridRowCount act on.
        /// </summary>
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        internal static void ClearGridRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }

        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        internal static int GetConfigDig(object config)
        {
            // Reads the digit count from the config; the same cast rule applies.
            return ((config.configmodel)config).DecimalDigits;
        }

        /// <summary>
        /// InternalDataCollectionBase is the base class of both DataRowCollection and
        /// DataColumnCollection. This counts the result of either GetTableRows or GetTableColumns,
        /// so a table with 4 rows and 3 columns gives 4 and 3.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        internal static void CloseExcel()
        {
            excelHelper.Close();
        }

        /// <summary>
        /// Builds one CSharpArgumentInfo for a dynamic call site. The name is the argument's name,
        /// or null for an unnamed argument.
        /// </summary>
        internal static object CreateArgumentInfo(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags flags, object name)
        {
            return Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(flags, (string)name);
        }

        /// <summary>
        /// Decimal arithmetic throws OverflowException instead of wrapping, whatever the checked
        /// context. For example, 1.5m - 0.25m gives exactly 1.25m.
        /// </summary>
        internal static decimal SubtractDecimal(decimal left, decimal right)
        {
            return left - right;
        }

        /// <summary>
        /// The same overflow rule applies as in SubtractDecimal. 0.1m * 3m gives exactly 0.3m,
        /// where the double product is 0.30000000000000004.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
            return left * right;
        }

        /// <summary>
        /// The index is zero-based; a value outside 0 to Count - 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetGridRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// The index is the cell's zero-based column position within the row.
        /// </summary>
        internal static object GetCellAt(object cells, int index)
        {
            return ((DataGridViewCellCollection)cells)[index];
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        /// <summary>
        /// Appends one empty row and returns its index. On a grid whose DataSource is set, this
        /// throws InvalidOperationException.
        /// </summary>
        internal static int AddGridRow(object rows)
        {
            return ((DataGridViewRowCollection)rows).Add();
        }

        /// <summary>
        /// Fills exactly three placeholders: "{0}/{1}/{2}" with 1, 2, 3 gives "1/2/3". A
        /// placeholder above {2} throws FormatException.
        /// </summary>
        internal static object FormatString(object format, object arg0, object arg1, object arg2)
        {
            return string.Format((string)format, arg0, arg1, arg2);
        }

        /// <summary>
        /// A null text throws NullReferenceException on the call. A null newValue removes each
        /// occurrence of oldValue.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// On Windows this is the two-character sequence "\r\n".
        /// </summary>
        internal static object GetNewLine()
        {
            return Environment.NewLine;
        }

        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            // Null parts contribute nothing to the result, as in ConcatStrings.
            return (string)first + (string)second + (string)third;
        }

        /// <summary>
        /// The args must be an object[]; its elements fill {0}, {1} and so on in order, so
        /// "{0}-{1}" with {7, 8} gives "7-8".
        /// </summary>
        internal static object FormatWithArray(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }

        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            // Null parts contribute nothing to the result, as in ConcatStrings.
            return (string)first + (string)second + (string)third + (string)fourth;
        }

        /// <summary>
        /// Formats a single argument, so "{0}%" with 5 gives "5%".
        /// </summary>
        internal static object FormatOneArg(object format, object arg0)
        {
            return string.Format((string)format, arg0);
        }

        /// <summary>
        /// Helpers that take a report cast it to mReport, and those that take a detail cast it to
        /// mReportXX. A null argument throws NullReferenceException on the field access, and
        /// another type throws InvalidCastException.
        /// </summary>
        internal static object GetReportName(object report)
        {
            return ((mReport)report).mName;
        }

        /// <summary>
        /// Returns the mReportXX held by the report, the object that detail helpers such as GetRep,
        /// GetRun and SetResults expect.
        /// </summary>
        internal static object GetReportDetail(object report)
        {
            return ((mReport)report).mReportXX;
        }

        /// <summary>
        /// Reads 声明的线性范围 from the detail; SetLinearRange writes the same field.
        /// </summary>
        internal static object GetLinearRange(object detail)
        {
            return ((mReportXX)detail).声明的线性范围;
        }

        internal static object GetReportUnit(object report)
        {
            return ((mReport)report).mUnit;
        }

        internal static double DecimalToDouble(decimal value)
        {
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Fills {0} and {1} only: "{0}~{1}" with 1 and 9 gives "1~9", and {2} in the format throws
        /// FormatException.
        /// </summary>
        internal static object FormatThreeArgs(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// Counts every column of the grid, hidden ones included.
        /// </summary>
        internal static int GetGridColumnCount(object grid)
        {
            return ((DataGridView)grid).ColumnCount;
        }

        /// <summary>
        /// When AllowUserToAddRows is true, the count includes the empty new row at the end, so a
        /// grid showing 3 data rows reports 4.
        /// </summary>
        internal static int GetGridRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        /// <summary>
        /// Math.Pow(9, 0.5) gives 3, while a negative base with a fractional power gives NaN.
        /// </summary>
        internal static double RaiseToPower(double value, double power)
        {
            return Math.Pow(value, power);
        }

        /// <summary>
        /// Counts only the outer list, so three inner lists of any length give 3.
        /// </summary>
        internal static int GetMatrixRowCount(object list)
        {
            return ((List<List<double>>)list).Count;
        }

        /// <summary>
        /// A negative argument gives NaN instead of throwing, and Sqrt(2) is about 1.4142.
        /// </summary>
        internal static double SquareRoot(double value)
        {
            return Math.Sqrt(value);
        }

        internal static int GetInstrumentId(object report)
        {
            return ((mReport)report).mInstrumentID;
        }

        internal static void SetComboSelectedValue(object comboBox, object value)
        {
            ((KryptonComboBox)comboBox).SelectedValue = value;
        }

        internal static object GetMethodName(object report)
        {
            return ((mReport)report).method;
        }

        internal static object GetReagentLot(object report)
        {
            return ((mReport)report).reagent_lot;
        }

        internal static object GetReagentExpiry(object report)
        {
            return ((mReport)report).reagent_exp;
        }

        internal static object GetCalibrationExpiry(object report)
        {
            return ((mReport)report).cal_exp;
        }

        internal static object GetOperator(object report)
        {
            return ((mReport)report).mOperator;
        }

        internal static DateTime GetPlanTime(object report)
        {
            return ((mReport)report).plantime;
        }

        /// <summary>
        /// DateTimePicker.Value throws ArgumentOutOfRangeException for a date outside MinDate and
        /// MaxDate, such as DateTime.MinValue.
        /// </summary>
        internal static void SetPickerValue(object dateTimePicker, DateTime value)
        {
            ((DateTimePicker)dateTimePicker).Value = value;
        }

        internal static object GetNameFrom(object report)
        {
            return ((mReport)report).mName_From;
        }

        internal static object GetReagentManufacturer(object report)
        {
            return ((mReport)report).reagent_manuf;
        }

        internal static object GetEnglishName(object report)
        {
            return ((mReport)report).mNameEnglish;
        }

        internal static object GetConclusion(object report)
        {
            return ((mReport)report).mConclusion;
        }

        /// <summary>
        /// ReplicateCount is decimal, the same type as the KryptonNumericUpDown Value that
        /// GetNumericValue and SetNumericValue use, so it moves between them without conversion.
        /// </summary>
        internal static decimal GetRep(object detail)
        {
            return ((mReportXX)detail).ReplicateCount;
        }

        internal static void SetNumericValue(object numericUpDown, decimal value)
        {
            ((KryptonNumericUpDown)numericUpDown).Value = value;
        }

        /// <summary>
        /// Reads 重复性允许误差 from the detail as a decimal.
        /// </summary>
        internal static decimal GetRepeatabilityTolerance(object detail)
        {
            return ((mReportXX)detail).重复性允许误差;
        }

        internal static decimal GetRun(object detail)
        {
            return ((mReportXX)detail).Run;
        }

        /// <summary>
        /// InputsDatas and Results are returned as stored. SetInputsData and SetResults cast their
        /// input to string, so the string from SerializeToJson fits them.
        /// </summary>
        internal static object GetInputsData(object detail)
        {
            return ((mReportXX)detail).InputsDatas;
        }

        internal static object GetResults(object detail)
        {
            return ((mReportXX)detail).Results;
        }

        internal static void SetRep(object detail, decimal value)
        {
            ((mReportXX)detail).ReplicateCount = value;
        }

        internal static void SetRun(object detail, decimal value)
        {
            ((mReportXX)detail).Run = value;
        }

        internal static void SetLinearRange(object detail, object text)
        {
            ((mReportXX)detail).声明的线性范围 = (string)text;
        }

        /// <summary>
        /// Uses JsonConvert.SerializeObject with default settings. A null value gives the text
        /// null, and a List&lt;List&lt;double&gt;&gt; holding [[1,2],[3]] gives [[1.0,2.0],[3.0]].
        /// </summary>
        internal static object SerializeToJson(object value)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(value);
        }

        internal static void SetInputsData(object detail, object text)
        {
            ((mReportXX)detail).InputsDatas = (string)text;
        }

        internal static void SetResults(object detail, object text)
        {
            ((mReportXX)detail).Results = (string)text;
        }

        /// <summary>
        /// Casts opt to mReportXXopt and the detail to mReportXX, then returns what save returns,
        /// typed as object.
        /// </summary>
        internal static object SaveReport(object opt, object detail)
        {
            return ((mReportXXopt)opt).save((mReportXX)detail);
        }

        /// <summary>
        /// Reads the detail's id; SetReportDetailId stores an int into the report's mReportXXID
        /// field.
        /// </summary>
        internal static int GetReportId(object detail)
        {
            return ((mReportXX)detail).id;
        }

        internal static void SetReportDetailId(object report, int value)
        {
            ((mReport)report).mReportXXID = value;
        }

        internal static void SetInstrumentId(object report, int value)
        {
            ((mReport)report).mInstrumentID = value;
        }

        internal static void SetReportName(object report, object text)
        {
            ((mReport)report).mName = (string)text;
        }

        internal static void SetMethod(object report, object text)
        {
            ((mReport)report).method = (string)text;
        }

        internal static void SetUnit(object report, object text)
        {
            ((mReport)report).mUnit = (string)text;
        }

        internal static void SetReagentLot(object report, object text)
        {
            ((mReport)report).reagent_lot = (string)text;
        }

        internal static void SetReagentExpiry(object report, object text)
        {
            ((mReport)report).reagent_exp = (string)text;
        }

        internal static void SetCalLot(object report, object text)
        {
            ((mReport)report).cal_lot = (string)text;
        }

        internal static void SetCalExpiry(object report, object text)
        {
            ((mReport)report).cal_exp = (string)text;
        }

        /// <summary>
        /// The value carries both the date and the time of day the picker holds.
        /// </summary>
        internal static DateTime GetPickerValue(object dateTimePicker)
        {
            return ((DateTimePicker)dateTimePicker).Value;
        }

        internal static void SetPlanTime(object report, DateTime value)
        {
            ((mReport)report).plantime = value;
        }

        internal static void SetPlanStatus(object report, object text)
        {
            ((mReport)report).planstatus = (string)text;
        }

        internal static void SetReportType(object report, mReport.emType value)
        {
            ((mReport)report).mType = value;
        }

        internal static void SetConclusion(object report, object text)
        {
            ((mReport)report).mConclusion = (string)text;
        }

        internal static void SetCalManufacturer(object report, object text)
        {
            ((mReport)report).cal_manuf = (string)text;
        }

        internal static void SetReagentManufacturer(object report, object text)
        {
            ((mReport)report).reagent_manuf = (string)text;
        }

        internal static void SetNameFrom(object report, object text)
        {
            ((mReport)report).mName_From = (string)text;
        }

        internal static void SetEnglishName(object report, object text)
        {
            ((mReport)report).mNameEnglish = (string)text;
        }

        /// <summary>
        /// The mReportOpt.GetInstance result comes back as object, and SaveReportInfo casts it back
        /// to mReportOpt.
        /// </summary>
        internal static object GetReportOptInstance()
        {
            return mReportOpt.GetInstance();
        }

        internal static object SaveReportInfo(object opt, object report)
        {
            // Saves the parent mReport through the opt instance.
            return ((mReportOpt)opt).savemReportInfo((mReport)report);
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting DialogResult to anything but None closes the
        /// form, and ShowDialog returns that value.
        /// </summary>
        internal static void SetDialogResult(object form, DialogResult value)
        {
            ((Form)form).DialogResult = value;
        }

        /// <summary>
        /// Calls the protected Form.OnClosing, which is reachable because this method belongs to
        /// ReportForm. The argument must be a CancelEventArgs, and handlers of Closing receive that
        /// same object and may set Cancel.
        /// </summary>
        internal static void RaiseOnClosing(object reportForm, object e)
        {
            ((ReportForm)reportForm).OnClosing((System.ComponentModel.CancelEventArgs)e);
        }

        /// <summary>
        /// The index is a zero-based row position; a position out of range throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal static object GetDataRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// A null field comes back as DBNull.Value, not null, so a plain null check does not catch
        /// it.
        /// </summary>
        internal static object GetDataRowField(object row, int index)
        {
            return ((DataRow)row)[index];
        }

        /// <summary>
        /// Reads the report's own id, not its mReportXXID.
        /// </summary>
        internal static int GetReportRecordId(object report)
        {
            return ((mReport)report).id;
        }

        internal static void OpenUrl(object text)
        {
            processhelper.openUrl((string)text);
        }

        internal static object GetResourcesPath()
        {
            return pathhelper.ResourcesPath;
        }

        /// <summary>
        /// The argument must implement IDisposable or the cast throws.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Starts batch initialization; the component defers some work until a matching EndInit
        /// call.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// SuspendLayout calls nest, and layout resumes only after as many ResumeLayout calls.
        /// SuspendLayoutRefresh makes the same call.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetGroupPanel(object group)
        {
            return ((KryptonGroup)group).Panel;
        }

        internal static void SuspendLayoutRefresh(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Returns the live ControlCollection that AddControl appends to.
        /// </summary>
        internal static object GetControls2(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control that already has a parent moves it out of that parent.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Docked siblings are laid out in reverse order of their position in the parent's Controls
        /// collection, so adding order affects where each one ends up.
        /// </summary>
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        internal static void SetControlName2(object control, object text)
        {
            ((Control)control).Name = (string)text;
        }

        internal static void SetSize(object control, System.Drawing.Size value)
        {
            ((Control)control).Size = value;
        }

        internal static object GetPanelNormalState(object panel)
        {
            return ((KryptonPanel)panel).StateNormal;
        }

        /// <summary>
        /// Alpha is fixed at 255. Each component must lie in 0 to 255 or ArgumentException is
        /// thrown, so (0, 120, 215) gives an opaque blue.
        /// </summary>
        internal static System.Drawing.Color CreateColorFromArgb(int red, int green, int blue)
        {
            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        internal static void SetTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        internal static void SetLocation(object control, System.Drawing.Point value)
        {
            ((Control)control).Location = value;
        }

        internal static object GetLabelNormalState(object label)
        {
            return ((KryptonLabel)label).StateNormal;
        }

        /// <summary>
        /// The returned ShortText object is what SetPaletteTextColor and SetPaletteTextFont cast to
        /// PaletteContentText.
        /// </summary>
        internal static object GetPaletteShortText(object paletteContent)
        {
            return ((PaletteContent)paletteContent).ShortText;
        }

        internal static void SetPaletteTextColor(object paletteContentText, System.Drawing.Color value)
        {
            ((PaletteContentText)paletteContentText).Color1 = value;
        }

        internal static void SetPaletteTextFont(object paletteContentText, object font)
        {
            ((PaletteContentText)paletteContentText).Font = (System.Drawing.Font)font;
        }

        internal static void SetLabelValuesText(object labelValues, object text)
        {
            ((LabelValues)labelValues).Text = (string)text;
        }

        internal static void SetAllowPageReorder(object navigator, bool value)
        {
            ((KryptonNavigator)navigator).AllowPageReorder = value;
        }

        internal static object GetNavigatorBar(object navigator)
        {
            return ((KryptonNavigator)navigator).Bar;
        }

        internal static void SetTabBorderStyle(object navigatorBar, TabBorderStyle value)
        {
            ((NavigatorBar)navigatorBar).TabBorderStyle = value;
        }

        internal static void SetTabStyle(object navigatorBar, TabStyle value)
        {
            ((NavigatorBar)navigatorBar).TabStyle = value;
        }

        internal static object GetNavigatorButton(object navigator)
        {
            return ((KryptonNavigator)navigator).Button;
        }

        internal static void SetContextButtonDisplay(object navigatorButton, ButtonDisplay value)
        {
            ((NavigatorButton)navigatorButton).ContextButtonDisplay = value;
        }

        internal static object GetNavigatorPages(object navigator)
        {
            return ((KryptonNavigator)navigator).Pages;
        }

        /// <summary>
        /// Uses +=, so wiring the same handler twice makes it run twice on each page change. The
        /// argument must be an EventHandler delegate.
        /// </summary>
        internal static void AddSelectedPageChanged(object navigator, object eventHandler)
        {
            ((KryptonNavigator)navigator).SelectedPageChanged += (EventHandler)eventHandler;
        }

        internal static void SetAutoHiddenSlideSize(object page, System.Drawing.Size value)
        {
            ((KryptonPage)page).AutoHiddenSlideSize = value;
        }

        internal static void SetPageFlags(object page, int value)
        {
            ((KryptonPage)page).Flags = value;
        }

        internal static void SetLastVisibleSet(object page, bool value)
        {
            ((KryptonPage)page).LastVisibleSet = value;
        }

        internal static void SetMinimumSize(object control, System.Drawing.Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        internal static void SetPadding(object control, Padding value)
        {
            ((Control)control).Padding = value;
        }

        internal static void SetPageSize(object page, System.Drawing.Size value)
        {
            ((KryptonPage)page).Size = value;
        }

        internal static void SetGroupName(object group, object text)
        {
            ((KryptonGroup)group).Name = (string)text;
        }

        internal static void SetAllowBullets(object richTextBox, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)richTextBox).AllowBullets = value;
        }

        internal static void SetAllowDefaultSmartText(object richTextBox, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)richTextBox).AllowDefaultSmartText = value;
        }

        internal static void SetAllowPictures(object richTextBox, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)richTextBox).AllowPictures = value;
        }

        internal static void SetAllowSpellCheck(object richTextBox, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)richTextBox).AllowSpellCheck = value;
        }

        internal static void SetAutoValidate(object containerControl, AutoValidate value)
        {
            ((ContainerControl)containerControl).AutoValidate = value;
        }

        internal static void SetRtf(object richTextBox, object text)
        {
            ((RichTextBoxEx.RichTextBoxEx)richTextBox).Rtf = (string)text;
        }

        internal static void SetColorWithFontEnabled(object richTextBox, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)richTextBox).SetColorWithFont = value;
        }

        internal static void SetShowToolStrip(object richTextBox, bool value)
        {
            ((RichTextBoxEx.RichTextBoxEx)richTextBox).ShowToolStrip = value;
        }

        internal static void SetPageToolTipTitle(object page, object text)
        {
            ((KryptonPage)page).ToolTipTitle = (string)text;
        }

        internal static void SetPageUniqueName(object page, object text)
        {
            ((KryptonPage)page).UniqueName = (string)text;
        }

        internal static void SetBackColor(object control, System.Drawing.Color value)
        {
            ((Control)control).BackColor = value;
        }

        internal static void SetLabelStyle(object label, LabelStyle value)
        {
            ((KryptonLabel)label).LabelStyle = value;
        }

        internal static object GetButtonValues(object button)
        {
            return ((KryptonButton)button).Values;
        }

        internal static void SetButtonValuesText(object buttonValues, object text)
        {
            ((ButtonValues)buttonValues).Text = (string)text;
        }

        /// <summary>
        /// The same += rule applies as in AddSelectedPageChanged, so a repeated call adds a second
        /// invocation per click.
        /// </summary>
        internal static void AddClickHandler(object control, object eventHandler)
        {
            ((Control)control).Click += (EventHandler)eventHandler;
        }

        /// <summary>
        /// Writes the _tipstring field of HelpTip directly.
        /// </summary>
        internal static void SetHelpTipText(object helpTip, object text)
        {
            ((HelpTip)helpTip)._tipstring = (string)text;
        }

        internal static void SetPictureTabIndex(object pictureBox, int value)
        {
            ((PictureBox)pictureBox).TabIndex = value;
        }

        internal static void SetPictureTabStop(object pictureBox, bool value)
        {
            ((PictureBox)pictureBox).TabStop = value;
        }

        internal static void SetNumericMinimum(object numericUpDown, decimal value)
        {
            ((KryptonNumericUpDown)numericUpDown).Minimum = value;
        }

        internal static void SetNumericTextAlign(object numericUpDown, HorizontalAlignment value)
        {
            ((KryptonNumericUpDown)numericUpDown).TextAlign = value;
        }

        internal static object GetLabelValues(object label)
        {
            return ((KryptonLabel)label).Values;
        }

        internal static void SetNumericMaximum(object numericUpDown, decimal value)
        {
            ((KryptonNumericUpDown)numericUpDown).Maximum = value;
        }

        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The range must be a DataGridViewColumn[]; its columns are added in array order.
        /// </summary>
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)column).AutoSizeMode = value;
        }

        internal static void SetColumnName(object column, object text)
        {
            ((DataGridViewColumn)column).Name = (string)text;
        }

        /// <summary>
        /// The same += rule applies as in AddSelectedPageChanged.
        /// </summary>
        internal static void AddLinkClickedHandler(object linkLabel, object eventHandler)
        {
            ((KryptonLinkLabel)linkLabel).LinkClicked += (EventHandler)eventHandler;
        }

        /// <summary>
        /// When true, the grid shows an extra empty row at the end, which GetGridRowCount counts.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        /// <summary>
        /// The column must be a DataGridViewTextBoxColumn. Other column types fail the cast, even
        /// though SortMode exists on DataGridViewColumn.
        /// </summary>
        internal static void SetTextColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }
    }
}
