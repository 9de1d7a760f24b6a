/*
 * Small static adapters, each of which casts its untyped arguments to one concrete type and then
 * does a single step: a property read or write, a library call, string joining or formatting, or
 * arithmetic. The form's other partial-class code can therefore pass report models, grids,
 * DataTables and Krypton controls around as plain objects. Every cast is a direct cast, so an
 * argument of the wrong type throws InvalidCastException at the call. A null reference argument
 * passes the cast and then fails on member access. The helpers keep no state of their own; they
 * only touch the objects passed in and the static qWaiting and config members. RunVerificationLoop
 * is the only instance method, and it chains the report load with closing the waiting dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.model;

namespace talvania.xnyz.verifys
{
    /// <summary>
    /// 稀释试验确认
    /// </summary>
    public partial class DilutionRecoveryForm : jBase
    {
        /// <summary>
        /// Calls LoadReport and then closes the waiting dialog, so the dialog stays up for the
        /// whole load. There is no try/finally, so an exception from LoadReport propagates before
        /// CloseWaitingDialog runs.
        /// </summary>
        private void RunVerificationLoop()
        {
            LoadReport();
            CloseWaitingDialog();
        }
        /// <summary>
        /// A null argument casts to a null string. A non-string argument throws before qWaiting is
        /// touched.
        /// </summary>
        static void SetWaitingMessage(object a) { qWaiting.Message = (string)a; }
        /// <summary>
        /// Returns the loaded configuration boxed as object. GetConfigModelU and GetDigits cast it
        /// back to configmodel, so whatever config.Load returns must be a configmodel for those
        /// calls to succeed.
        /// </summary>
        static object GetConfig() { return config.Load(); }
        static object GetConfigModelU(object a) { return ((talvania.xnyz.model.config.configmodel)a).CurrentUser; }
        /// <summary>
        /// String + treats a null operand as empty, so ConcatStrings("abc", null) yields "abc"
        /// rather than throwing.
        /// </summary>
        static object ConcatStrings(object a, object b) { return (string)a + (string)b; }
        static void SetControlText(object a, object b) { ((System.Windows.Forms.Control)a).Text = (string)b; }
        /// <summary>
        /// Hands the resource back unchanged as object; callers cast it to whatever type they need.
        /// </summary>
        static object GetFormResource() { return UiResources.j04KBGFW; }
        /// <summary>
        /// The RichTextBox Rtf setter parses its input as RTF, and text that is not valid RTF makes
        /// the setter throw ArgumentException.
        /// </summary>
        static void SetRichTextRtf(object a, object b) { ((RichTextBoxEx.RichTextBoxEx)a).Rtf = (string)b; }
        static object GetControlText(object a) { return ((System.Windows.Forms.Control)a).Text; }
        /// <summary>
        /// Returns the decimal directly, not boxed, so the setters below can take it without a
        /// cast.
        /// </summary>
        static decimal GetNumericValue(object a) { return ((ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown)a).Value; }
        /// <summary>
        /// Writes the field ending in "h". GetRecoveryRateLow reads the different field ending in
        /// "l", so a value stored here is not what that getter returns.
        /// </summary>
        static void SetRecoveryRate(object a, decimal value) { ((talvania.xnyz.model.DilutionReport)a).i回收率h = value; }
        /// <summary>
        /// This setter and those through SetFunctionSensitivity each write one decimal field on a
        /// DilutionReport. They need the first argument to be a DilutionReport, or a type derived
        /// from it.
        /// </summary>
        static void SetDilutionSampleCount(object a, decimal value) { ((talvania.xnyz.model.DilutionReport)a).i稀释样本数量 = value; }
        static void SetDilutionCount(object a, decimal value) { ((talvania.xnyz.model.DilutionReport)a).i稀释次数 = value; }
        static void SetMaxDilutionCount(object a, decimal value) { ((talvania.xnyz.model.DilutionReport)a).i最大稀释度次数 = value; }
        static void SetDilutionConcLowerLimit(object a, decimal value) { ((talvania.xnyz.model.DilutionReport)a).i稀释浓度低限 = value; }
        static void SetMaxDilutionFactor(object a, decimal value) { ((talvania.xnyz.model.DilutionReport)a).i最大稀释倍数 = value; }
        static void SetLinearValidatedAmrLimit(object a, decimal value) { ((talvania.xnyz.model.DilutionReport)a).i线性验证得出的AMR上限 = value; }
        static void SetFunctionSensitivity(object a, decimal value) { ((talvania.xnyz.model.DilutionReport)a).i功能灵敏度 = value; }
        /// <summary>
        /// Exposes the grid's current source as a DataTable, through the grid class's own
        /// conversion, so it can be serialised or have its rows read.
        /// </summary>
        static object GetDgvSourceAsDataTable(object a) { return ((talvania.lib.winformctr.qGridDataView)a)._getDgvSourceAsDataTable(); }
        /// <summary>
        /// Uses Newtonsoft's default settings. A null argument yields the text "null", not a null
        /// string.
        /// </summary>
        static object SerializeToJson(object a) { return Newtonsoft.Json.JsonConvert.SerializeObject(a); }
        /// <summary>
        /// Stores a JSON string, for example from SerializeToJson, on the report. A non-string
        /// argument throws at the cast.
        /// </summary>
        static void SetInputsDataB(object a, object b) { ((talvania.xnyz.model.DilutionReport)a).InputsDataB = (string)b; }
        /// <summary>
        /// Returns whatever the save call returns, boxed as object.
        /// </summary>
        static object SaveReportKbgfw(object a, object b) { return ((talvania.xnyz.model.mReportKBGFWopt)a).save((talvania.xnyz.model.DilutionReport)b); }
        /// <summary>
        /// Returns the combo box's SelectedValue boxed as object. It can be null when no item is
        /// selected.
        /// </summary>
        static object GetComboSelectedValue(object a) { return ((ComponentFactory.Krypton.Toolkit.KryptonComboBox)a).SelectedValue; }
        static int ToInt(object a) { return converthelper._toInt(a); }
        /// <summary>
        /// This setter and those through SetEnglishName write single fields on an mReport. They
        /// share the same cast-then-assign pattern, with string fields cast from object.
        /// </summary>
        static void SetInstrumentId(object a, int value) { ((talvania.xnyz.model.mReport)a).mInstrumentID = value; }
        static void SetMethod(object a, object b) { ((talvania.xnyz.model.mReport)a).method = (string)b; }
        static void SetUnit(object a, object b) { ((talvania.xnyz.model.mReport)a).mUnit = (string)b; }
        static void SetReagentLot(object a, object b) { ((talvania.xnyz.model.mReport)a).reagent_lot = (string)b; }
        static void SetReagentExpiry(object a, object b) { ((talvania.xnyz.model.mReport)a).reagent_exp = (string)b; }
        static void SetCalExpiry(object a, object b) { ((talvania.xnyz.model.mReport)a).cal_exp = (string)b; }
        static void SetOperator(object a, object b) { ((talvania.xnyz.model.mReport)a).mOperator = (string)b; }
        static void SetPlanTime(object a, System.DateTime value) { ((talvania.xnyz.model.mReport)a).plantime = value; }
        static void SetReportType(object a, mReport.emType value) { ((talvania.xnyz.model.mReport)a).mType = value; }
        static void SetConclusion(object a, object b) { ((talvania.xnyz.model.mReport)a).mConclusion = (string)b; }
        static void SetCalManufacturer(object a, object b) { ((talvania.xnyz.model.mReport)a).cal_manuf = (string)b; }
        static void SetReagentManufacturer(object a, object b) { ((talvania.xnyz.model.mReport)a).reagent_manuf = (string)b; }
        static void SetNameFrom(object a, object b) { ((talvania.xnyz.model.mReport)a).mName_From = (string)b; }
        static void SetModule(object a, object b) { ((talvania.xnyz.model.mReport)a).MoKuai = (string)b; }
        static void SetEnglishName(object a, object b) { ((talvania.xnyz.model.mReport)a).mNameEnglish = (string)b; }
        /// <summary>
        /// Returns the mReportOpt instance boxed as object. SaveReportInfo casts it back before
        /// calling savemReportInfo.
        /// </summary>
        static object GetReportOptInstance() { return mReportOpt.GetInstance(); }
        static object SaveReportInfo(object a, object b) { return ((talvania.xnyz.model.mReportOpt)a).savemReportInfo((talvania.xnyz.model.mReport)b); }
        /// <summary>
        /// Forwards the exception, a message and a flag to echohelper.cmdFatal and returns that
        /// call's result as object.
        /// </summary>
        static object ShowFatalError(object a, object b, bool c) { return echohelper.cmdFatal((Exception)a, (String)b, c); }
        /// <summary>
        /// Returns the int unboxed, so it can go straight to SetComboSelectedValue, which boxes it
        /// again.
        /// </summary>
        static int GetInstrumentId(object a) { return ((talvania.xnyz.model.mReport)a).mInstrumentID; }
        static void SetComboSelectedValue(object a, object b) { ((ComponentFactory.Krypton.Toolkit.KryptonComboBox)a).SelectedValue = b; }
        static object GetUnit(object a) { return ((talvania.xnyz.model.mReport)a).mUnit; }
        static object GetReagentLot(object a) { return ((talvania.xnyz.model.mReport)a).reagent_lot; }
        static object GetCalLot(object a) { return ((talvania.xnyz.model.mReport)a).cal_lot; }
        static object GetOperator(object a) { return ((talvania.xnyz.model.mReport)a).mOperator; }
        static System.DateTime GetPlanTime(object a) { return ((talvania.xnyz.model.mReport)a).plantime; }
        /// <summary>
        /// The getters from here on return the raw mReport field boxed as object, except
        /// GetPlanTime, which returns the DateTime unboxed.
        /// </summary>
        static object GetPlanStatus(object a) { return ((talvania.xnyz.model.mReport)a).planstatus; }
        static object GetNameFrom(object a) { return ((talvania.xnyz.model.mReport)a).mName_From; }
        static object GetCalManufacturer(object a) { return ((talvania.xnyz.model.mReport)a).cal_manuf; }
        static object GetModule(object a) { return ((talvania.xnyz.model.mReport)a).MoKuai; }
        static object GetConclusion(object a) { return ((talvania.xnyz.model.mReport)a).mConclusion; }
        /// <summary>
        /// Reads the low-bound field. This is the counterpart of the field ending in "h" that
        /// SetRecoveryRate writes.
        /// </summary>
        static decimal GetRecoveryRateLow(object a) { return ((talvania.xnyz.model.DilutionReport)a).i回收率l; }
        /// <summary>
        /// The value should lie inside the range set through SetNumericMinimum and
        /// SetNumericMaximum. The standard NumericUpDown throws ArgumentOutOfRangeException for a
        /// value outside Minimum..Maximum.
        /// </summary>
        static void SetNumericValue(object a, decimal b) { ((ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown)a).Value = b; }
        static object GetReportKbgfw(object a) { return ((talvania.xnyz.model.mReport)a).mReportKBGFW; }
        static decimal GetDilutionSampleCount(object a) { return ((talvania.xnyz.model.DilutionReport)a).i稀释样本数量; }
        static decimal GetDilutionCount(object a) { return ((talvania.xnyz.model.DilutionReport)a).i稀释次数; }
        static decimal GetMaxDilutionCount(object a) { return ((talvania.xnyz.model.DilutionReport)a).i最大稀释度次数; }
        static decimal GetDilutionConcLowerLimit(object a) { return ((talvania.xnyz.model.DilutionReport)a).i稀释浓度低限; }
        static decimal GetMaxDilutionFactor(object a) { return ((talvania.xnyz.model.DilutionReport)a).i最大稀释倍数; }
        static decimal GetFunctionSensitivity(object a) { return ((talvania.xnyz.model.DilutionReport)a).i功能灵敏度; }
        /// <summary>
        /// There are getters for InputsDataA and InputsDataB, but SetInputsDataB is the only setter
        /// here for the two input blobs.
        /// </summary>
        static object GetInputsDataA(object a) { return ((talvania.xnyz.model.DilutionReport)a).InputsDataA; }
        /// <summary>
        /// The second argument must be a DataTable, or null; any other type fails at the cast.
        /// </summary>
        static void BindDataTableToGrid(object a, object b) { ((talvania.lib.winformctr.qGridDataView)a)._bindDatatableToDgv((DataTable)b); }
        static object GetInputsDataB(object a) { return ((talvania.xnyz.model.DilutionReport)a).InputsDataB; }
        static void SetColumnBackColor(object a, int b) { ((talvania.lib.winformctr.qGridDataView)a)._setColumBackColor(b); }
        /// <summary>
        /// GetGridRows, ClearGridRows, AddGridRow, GetGridRow, GetRowCells, GetCellAt and
        /// SetCellValue chain together to fill a grid cell by cell. For example, after a clear,
        /// AddGridRow returns 0, then GetGridRow(rows, 0) and GetCellAt(cells, 2) reach the third
        /// cell of the new row.
        /// </summary>
        static object GetGridRows(object a) { return ((System.Windows.Forms.DataGridView)a).Rows; }
        static void ClearGridRows(object a) { ((System.Windows.Forms.DataGridViewRowCollection)a).Clear(); }
        /// <summary>
        /// DataGridViewRowCollection.Add returns the new row's index. It throws
        /// InvalidOperationException when the grid is bound to a DataSource.
        /// </summary>
        static int AddGridRow(object a) { return ((System.Windows.Forms.DataGridViewRowCollection)a).Add(); }
        static object GetGridRow(object a, int b) { return ((System.Windows.Forms.DataGridViewRowCollection)a)[b]; }
        static object GetRowCells(object a) { return ((System.Windows.Forms.DataGridViewRow)a).Cells; }
        static void SetCellValue(object a, object b) { ((System.Windows.Forms.DataGridViewCell)a).Value = b; }
        static object GetCellAt(object a, int b) { return ((System.Windows.Forms.DataGridViewCellCollection)a)[b]; }
        /// <summary>
        /// Math.Pow semantics: PowerOf(2, 3) is 8 and PowerOf(0, 0) is 1. A negative base with a
        /// fractional exponent gives NaN.
        /// </summary>
        static double PowerOf(double a, double b) { return System.Math.Pow(a, b); }
        static bool IsNullOrEmpty(object a) { return externhelper._isNullOrEmpty(a); }
        static DialogResult ShowOkDialog(object a, echohelper.MessageType b) { return echohelper.ShowDialogOK((string)a, b); }
        static void SetSelectedPageIndex(object a, int b) { ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).SelectedIndex = b; }
        static object GetNewLine() { return System.Environment.NewLine; }
        /// <summary>
        /// Decimal multiplication is always overflow-checked and throws OverflowException. The
        /// result's scale is the sum of both scales, so 2.5m × 4m gives 10.0m.
        /// </summary>
        static decimal MultiplyDecimal(decimal a, decimal b) { return a * b; }
        /// <summary>
        /// Any null part is treated as empty when joined.
        /// </summary>
        static object ConcatFour(object a, object b, object c, object d) { return (string)a + (string)b + (string)c + (string)d; }
        /// <summary>
        /// The second argument is typed object, so the single-argument String.Format overload
        /// binds. An object[] passed here formats as one value, and a "{1}" placeholder then throws
        /// FormatException.
        /// </summary>
        static object FormatString(object a, object b) { return System.String.Format((string)a, b); }
        /// <summary>
        /// For example, FormatTwoArgs("{0}-{1}", 1, 2) gives "1-2". A null format throws
        /// ArgumentNullException.
        /// </summary>
        static object FormatTwoArgs(object a, object b, object c) { return System.String.Format((string)a, b, c); }
        static object GetTableRows(object a) { return ((System.Data.DataTable)a).Rows; }
        /// <summary>
        /// An index outside 0..Count-1 throws IndexOutOfRangeException. GetCollectionCount gives
        /// the bound.
        /// </summary>
        static object GetDataRow(object a, int b) { return ((System.Data.DataRowCollection)a)[b]; }
        static int GetDigits(object a) { return ((talvania.xnyz.model.config.configmodel)a).DecimalDigits; }
        /// <summary>
        /// Forwards the value and a digit count, such as DecimalDigits from GetDigits, to
        /// converthelper._toDouble.
        /// </summary>
        static double ToDouble(object a, int b) { return converthelper._toDouble(a, b); }
        /// <summary>
        /// Reads a column by ordinal. A cell with no value comes back as DBNull.Value, not null.
        /// </summary>
        static object GetRowItem(object a, int b) { return ((System.Data.DataRow)a)[b]; }
        static Color GetLightGreen() { return Color.LightGreen; }
        /// <summary>
        /// Set the BackColor on a style object first, then assign that style to the cell with
        /// SetCellStyle.
        /// </summary>
        static void SetCellStyleBackColor(object a, Color b) { ((System.Windows.Forms.DataGridViewCellStyle)a).BackColor = b; }
        static void SetCellStyle(object a, object b) { ((System.Windows.Forms.DataGridViewCell)a).Style = (System.Windows.Forms.DataGridViewCellStyle)b; }
        static Color GetLightPink() { return Color.LightPink; }
        /// <summary>
        /// InternalDataCollectionBase is the common base of DataRowCollection and the other
        /// DataTable collections, so this works on the result of GetTableRows.
        /// </summary>
        static int GetCollectionCount(object a) { return ((System.Data.InternalDataCollectionBase)a).Count; }
        static DialogResult ShowOkCancelDialog(object a, object b) { return echohelper.ShowDialogOKCancel((string)a, (string)b); }
        /// <summary>
        /// When the form is shown with ShowDialog, assigning a DialogResult other than None closes
        /// it.
        /// </summary>
        static void SetFormDialogResult(object a, DialogResult b) { ((System.Windows.Forms.Form)a).DialogResult = b; }
        static void DisposeObject(object a) { ((System.IDisposable)a).Dispose(); }
        static System.Type GetTypeFromHandle(System.RuntimeTypeHandle a) { return System.Type.GetTypeFromHandle(a); }
        /// <summary>
        /// Must be balanced by EndInit on the same component once its properties have been set.
        /// </summary>
        static void BeginInit(object a) { ((System.ComponentModel.ISupportInitialize)a).BeginInit(); }
        /// <summary>
        /// This wrapper and SuspendSecondaryLayout do the same thing. Each suspend needs a matching
        /// ResumeControlLayout or ResumeLayoutDeferred on the same control.
        /// </summary>
        static void SuspendControlLayout(object a) { ((System.Windows.Forms.Control)a).SuspendLayout(); }
        static object GetGroupPanel(object a) { return ((ComponentFactory.Krypton.Toolkit.KryptonGroup)a).Panel; }
        static void SuspendSecondaryLayout(object a) { ((System.Windows.Forms.Control)a).SuspendLayout(); }
        static object GetControlChildren(object a) { return ((System.Windows.Forms.Control)a).Controls; }
        /// <summary>
        /// The child is cast to Control. Adding a control that already has another parent moves it
        /// out of that parent.
        /// </summary>
        static void AddControlChild(object a, object b) { ((System.Windows.Forms.Control.ControlCollection)a).Add((System.Windows.Forms.Control)b); }
        static void SetControlDock(object a, System.Windows.Forms.DockStyle b) { ((System.Windows.Forms.Control)a).Dock = b; }
        static void SetControlLocation(object a, System.Drawing.Point b) { ((System.Windows.Forms.Control)a).Location = b; }
        static void SetControlName(object a, object b) { ((System.Windows.Forms.Control)a).Name = (string)b; }
        static object GetPanelStateNormal(object a) { return ((ComponentFactory.Krypton.Toolkit.KryptonPanel)a).StateNormal; }
        /// <summary>
        /// Makes an opaque colour (alpha 255) from red, green and blue. Each component must be 0 to
        /// 255, or Color.FromArgb throws ArgumentException.
        /// </summary>
        static System.Drawing.Color MakeColorFromRgb(int a, int b, int c) { return System.Drawing.Color.FromArgb(a, b, c); }
        static void SetPaletteBackColor(object a, System.Drawing.Color b) { ((ComponentFactory.Krypton.Toolkit.PaletteBack)a).Color1 = b; }
        static void SetControlSize(object a, System.Drawing.Size b) { ((System.Windows.Forms.Control)a).Size = b; }
        static object GetLabelStateNormal(object a) { return ((ComponentFactory.Krypton.Toolkit.KryptonLabel)a).StateNormal; }
        /// <summary>
        /// Returns the label's short-text palette, which SetPaletteTextColor and SetPaletteTextFont
        /// then write.
        /// </summary>
        static object GetPaletteShortText(object a) { return ((ComponentFactory.Krypton.Toolkit.PaletteContent)a).ShortText; }
        static System.Drawing.Color GetWhiteColor() { return System.Drawing.Color.White; }
        static void SetPaletteTextColor(object a, System.Drawing.Color b) { ((ComponentFactory.Krypton.Toolkit.PaletteContentText)a).Color1 = b; }
        static object GetLabelValues(object a) { return ((ComponentFactory.Krypton.Toolkit.KryptonLabel)a).Values; }
        static void SetLabelText(object a, object b) { ((ComponentFactory.Krypton.Toolkit.LabelValues)a).Text = (string)b; }
        static void SetPaletteTextFont(object a, object b) { ((ComponentFactory.Krypton.Toolkit.PaletteContentText)a).Font = (System.Drawing.Font)b; }
        static void SetControlTabIndex(object a, int b) { ((System.Windows.Forms.Control)a).TabIndex = b; }
        static void SetAllowPageReorder(object a, bool b) { ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).AllowPageReorder = b; }
        static object GetNavigatorBar(object a) { return ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).Bar; }
        static void SetTabBorderStyle(object a, ComponentFactory.Krypton.Toolkit.TabBorderStyle b) { ((ComponentFactory.Krypton.Navigator.NavigatorBar)a).TabBorderStyle = b; }
        static object GetNavigatorButton(object a) { return ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).Button; }
        static void SetContextButtonDisplay(object a, ComponentFactory.Krypton.Navigator.ButtonDisplay b) { ((ComponentFactory.Krypton.Navigator.NavigatorButton)a).ContextButtonDisplay = b; }
        static void SetNavigatorName(object a, object b) { ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).Name = (string)b; }
        /// <summary>
        /// Each call adds one more subscription, so calling it twice makes the handler run twice
        /// per page change. The same holds for AddControlClickHandler and AddFormLoadHandler.
        /// </summary>
        static void AddSelectedPageChangedHandler(object a, object b) { ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).SelectedPageChanged += (System.EventHandler)b; }
        /// <summary>
        /// The flags value is passed through as an int with no checking here.
        /// </summary>
        static void SetPageFlags(object a, int b) { ((ComponentFactory.Krypton.Navigator.KryptonPage)a).Flags = b; }
        static void SetLastVisibleSet(object a, bool b) { ((ComponentFactory.Krypton.Navigator.KryptonPage)a).LastVisibleSet = b; }
        static void SetControlMinimumSize(object a, System.Drawing.Size b) { ((System.Windows.Forms.Control)a).MinimumSize = b; }
        static void SetControlPadding(object a, System.Windows.Forms.Padding b) { ((System.Windows.Forms.Control)a).Padding = b; }
        static void SetPageSize(object a, System.Drawing.Size b) { ((ComponentFactory.Krypton.Navigator.KryptonPage)a).Size = b; }
        static void SetPageToolTipTitle(object a, object b) { ((ComponentFactory.Krypton.Navigator.KryptonPage)a).ToolTipTitle = (string)b; }
        static void SetPageUniqueName(object a, object b) { ((ComponentFactory.Krypton.Navigator.KryptonPage)a).UniqueName = (string)b; }
        static void SetGroupName(object a, object b) { ((System.Windows.Forms.Control)a).Name = (string)b; }
        static void SetAllowBullets(object a, bool b) { ((RichTextBoxEx.RichTextBoxEx)a).AllowBullets = b; }
        static void SetAllowDefaultInsertText(object a, bool b) { ((RichTextBoxEx.RichTextBoxEx)a).AllowDefaultInsertText = b; }
        static void SetAllowDefaultSmartText(object a, bool b) { ((RichTextBoxEx.RichTextBoxEx)a).AllowDefaultSmartText = b; }
        static void SetAllowPictures(object a, bool b) { ((RichTextBoxEx.RichTextBoxEx)a).AllowPictures = b; }
        static void SetAllowSpellCheck(object a, bool b) { ((RichTextBoxEx.RichTextBoxEx)a).AllowSpellCheck = b; }
        /// <summary>
        /// Sets when a container validates child controls as focus moves between them.
        /// </summary>
        static void SetAutoValidate(object a, AutoValidate b) { ((System.Windows.Forms.ContainerControl)a).AutoValidate = b; }
        static void SetFilePath(object a, object b) { ((RichTextBoxEx.RichTextBoxEx)a).FilePath = (string)b; }
        static void SetColorWithFont(object a, bool b) { ((RichTextBoxEx.RichTextBoxEx)a).SetColorWithFont = b; }
        static void SetAutoHiddenSlideSize(object a, System.Drawing.Size b) { ((ComponentFactory.Krypton.Navigator.KryptonPage)a).AutoHiddenSlideSize = b; }
        static Color GetTransparentColor() { return Color.Transparent; }
        static void SetControlBackColor(object a, System.Drawing.Color b) { ((System.Windows.Forms.Control)a).BackColor = b; }
        static object GetButtonValues(object a) { return ((ComponentFactory.Krypton.Toolkit.KryptonButton)a).Values; }
        static void AddControlClickHandler(object a, object b) { ((System.Windows.Forms.Control)a).Click += (System.EventHandler)b; }
        static void SetPictureTabIndex(object a, int b) { ((System.Windows.Forms.PictureBox)a).TabIndex = b; }
        static void SetPictureTabStop(object a, bool b) { ((System.Windows.Forms.PictureBox)a).TabStop = b; }
        /// <summary>
        /// Writes the tip text straight into HelpTip's _tipstring field.
        /// </summary>
        static void SetTipString(object a, object b) { ((HelpTip)a)._tipstring = (string)b; }
        /// <summary>
        /// On the standard NumericUpDown, raising Minimum above the current Value lifts Value up to
        /// it. Set the range before calling SetNumericValue.
        /// </summary>
        static void SetNumericMinimum(object a, decimal b) { ((ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown)a).Minimum = b; }
        static void SetNumericMaximum(object a, decimal b) { ((ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown)a).Maximum = b; }
        static void SetNumericTextAlign(object a, System.Windows.Forms.HorizontalAlignment b) { ((ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown)a).TextAlign = b; }
        static void SetAllowUserToAddRows(object a, bool b) { ((System.Windows.Forms.DataGridView)a).AllowUserToAddRows = b; }
        static object GetGridColumns(object a) { return ((System.Windows.Forms.DataGridView)a).Columns; }
        static object GetGridRowTemplate(object a) { return ((System.Windows.Forms.DataGridView)a).RowTemplate; }
        /// <summary>
        /// Applied to the RowTemplate, the height affects rows created after this point, not rows
        /// that already exist.
        /// </summary>
        static void SetRowHeight(object a, int b) { ((System.Windows.Forms.DataGridViewRow)a).Height = b; }
        static void SetColumnAutoSizeMode(object a, System.Windows.Forms.DataGridViewAutoSizeColumnMode b) { ((System.Windows.Forms.DataGridViewColumn)a).AutoSizeMode = b; }
        static void SetColumnHeaderText(object a, object b) { ((System.Windows.Forms.DataGridViewColumn)a).HeaderText = (string)b; }
        static void SetColumnName(object a, object b) { ((System.Windows.Forms.DataGridViewColumn)a).Name = (string)b; }
        static void SetColumnWidth(object a, int b) { ((System.Windows.Forms.DataGridViewColumn)a).Width = b; }
        static void SetTextColumnSortMode(object a, System.Windows.Forms.DataGridViewColumnSortMode b) { ((System.Windows.Forms.DataGridViewTextBoxColumn)a).SortMode = b; }
        static void SetButtonText(object a, object b) { ((ComponentFactory.Krypton.Toolkit.ButtonValues)a).Text = (string)b; }
        static void SetAllowUserToDeleteRows(object a, bool b) { ((System.Windows.Forms.DataGridView)a).AllowUserToDeleteRows = b; }
        static void SetColumnHeadersHeightSizeMode(object a, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode b) { ((System.Windows.Forms.DataGridView)a).ColumnHeadersHeightSizeMode = b; }
        /// <summary>
        /// The second argument must be a DataGridViewColumn array; a List fails at the cast.
        /// </summary>
        static void AddColumnRange(object a, object b) { ((System.Windows.Forms.DataGridViewColumnCollection)a).AddRange((System.Windows.Forms.DataGridViewColumn[])b); }
        static void SetMultiline(object a, bool b) { ((ComponentFactory.Krypton.Toolkit.KryptonTextBox)a).Multiline = b; }
        static void SetAllowHyphenation(object a, bool b) { ((RichTextBoxEx.RichTextBoxEx)a).AllowHyphenation = b; }
        /// <summary>
        /// ResourceManager.GetString returns null when the key is absent.
        /// </summary>
        static object GetResourceString(object a, object b) { return ((System.Resources.ResourceManager)a).GetString((string)b); }
        static void SetAutoScaleDimensions(object a, System.Drawing.SizeF b) { ((System.Windows.Forms.ContainerControl)a).AutoScaleDimensions = b; }
        static void SetClientSize(object a, System.Drawing.Size b) { ((System.Windows.Forms.Form)a).ClientSize = b; }
        static object GetFormControls(object a) { return ((System.Windows.Forms.Control)a).Controls; }
        static void SetFormControlName(object a, object b) { ((System.Windows.Forms.Control)a).Name = (string)b; }
        static void AddFormLoadHandler(object a, object b) { ((System.Windows.Forms.Form)a).Load += (System.EventHandler)b; }
        static void EndInit(object a) { ((System.ComponentModel.ISupportInitialize)a).EndInit(); }
        /// <summary>
        /// ResumeLayout(false) does not lay out pending changes. PerformControlLayout is then
        /// called to apply them in one pass.
        /// </summary>
        static void ResumeControlLayout(object a, bool b) { ((System.Windows.Forms.Control)a).ResumeLayout(b); }
        static void PerformControlLayout(object a) { ((System.Windows.Forms.Control)a).PerformLayout(); }
        static void ResumeLayoutDeferred(object a, bool b) { ((System.Windows.Forms.Control)a).ResumeLayout(b); }
        /// <summary>
        /// This is the closing step that RunVerificationLoop reaches after the report has loaded.
        /// </summary>
        static void CloseWaitingDialog() { qWaiting.Close(); }
    }
}
