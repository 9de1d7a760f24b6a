/*
 * Holds a refresh routine for the verification form plus many small static accessors, each casting
 * an object argument to one concrete type and reading, writing or calling a single member.
 * RefreshOnMismatch reloads report data, refills the verification table and redraws the
 * statistics. It then checks the two numeric up-downs against the grid's row count and offers to
 * clear the inputs when they differ. The accessors are meant to be chained: a getter returns a
 * collection, palette or model object, and the next accessor takes that object as its own
 * argument. Every cast is unchecked, so an argument of the wrong type throws InvalidCastException.
 * A null argument throws NullReferenceException as soon as a member is touched.
 */
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.ctr;
using talvania.xnyz.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace talvania.xnyz.verifys
{
    public partial class VerificationForm : jBase
    {
		/// <summary>
		/// The three load steps run before the check, so the row count it reads is the freshly
		/// filled grid, not the one left over from before the reload.
		/// </summary>
		private void RefreshOnMismatch()
		{
			LoadReportData();
			FillVerificationTable(false);
			PlotStatistics();
			// With RepUpDown at 5 and LevelsUpDown at 2, the product is 10; a grid of 8 rows does
			// not match it, so the prompt is shown. When AllowUserToAddRows is true, Rows.Count
			// also counts the blank new-row line.
			if (NotEqualDecimal(MultiplyDecimal(GetNumericValue(RepUpDown), GetNumericValue(LevelsUpDown)), ToDecimal(ReportGrid.Rows.Count)))
			{
				// The caption and message are shown as they stand, and only an OK answer clears
				// the inputs. Cancel, or closing the dialog, leaves the data in place.
				if (ShowOkCancelDialog("提示", "发现数据与配置不符,是否立即刷新,但数据会丢失!") == System.Windows.Forms.DialogResult.OK)
				{
					// Called with the event-handler signature, passing the form as sender and null
					// as the event arguments.
					ClearInputsOnConfirm(this, null);
				}
			}
			// Runs after either answer to the prompt. It is not in a finally block, so an
			// exception from an earlier step means it is never reached.
			CloseWaitingDialog();
		}

		/// <summary>
		/// Passes the argument unchanged to the shared qWaiting dialog. StopWaiting is the matching
		/// call that ends it.
		/// </summary>
		internal static void StartWaiting(object a)
		{
			talvania.lib.winformctr.qWaiting.Start(a);
		}

		/// <summary>
		/// The cast to string fails for any non-string argument; a null argument passes the cast
		/// and is stored as the message.
		/// </summary>
		internal void SetWaitingMessage(object a)
		{
			talvania.lib.winformctr.qWaiting.Message = (string)a;
		}

		/// <summary>
		/// string.Concat treats a null operand as an empty string, so only a non-string argument
		/// throws here.
		/// </summary>
		internal object ConcatStrings8(object a, object b)
		{
			return string.Concat((string)a, (string)b);
		}

		/// <summary>
		/// Both members read the same static Instance field, so the null test and the getter see
		/// the same shared form.
		/// </summary>
		internal static bool IsInstanceNull()
		{
			return Instance == null;
		}

		internal static VerificationForm GetInstance()
		{
			return Instance;
		}

		internal static void SetSelectedPageIndex(object a, int b)
		{
			((KryptonNavigator)a).SelectedIndex = b;
		}

		/// <summary>
		/// Hands the exception, a message and a flag to echohelper.cmdFatal and returns whatever it
		/// returns, typed as object.
		/// </summary>
		internal static object ReportFatal(object a, object b, bool c)
		{
			return echohelper.cmdFatal((System.Exception)a, (string)b, c);
		}

		internal static int GetSelectedPageIndex(object a)
		{
			return ((KryptonNavigator)a).SelectedIndex;
		}

		internal static object GetRtf(object a)
		{
			return ((global::RichTextBoxEx.RichTextBoxEx)a).Rtf;
		}

		/// <summary>
		/// A null argument throws here rather than returning zero.
		/// </summary>
		internal static int GetStringLength(object a)
		{
			return ((string)a).Length;
		}

		internal static object GetJMDResource()
		{
			return UiResources.j01JMD;
		}

		internal static object GetResourcesPath()
		{
			return talvania.lib.winformcls.pathhelper.ResourcesPath;
		}

		internal static void OpenUrl(object a)
		{
			talvania.lib.winformcls.processhelper.openUrl((string)a);
		}

		/// <summary>
		/// Returns the DialogResult directly, so callers compare it with DialogResult.OK, as
		/// RefreshOnMismatch does.
		/// </summary>
		internal static System.Windows.Forms.DialogResult ShowOkCancelDialog(object a, object b)
		{
			return echohelper.ShowDialogOKCancel((string)a, (string)b);
		}

		internal static object GetRows(object a)
		{
			return ((System.Windows.Forms.DataGridView)a).Rows;
		}

		/// <summary>
		/// Clears the collection that GetRows returns, removing every row from that grid in one
		/// call.
		/// </summary>
		internal static void ClearRows(object a)
		{
			((System.Windows.Forms.DataGridViewRowCollection)a).Clear();
		}

		/// <summary>
		/// The mReport getters from here on take the report object itself. The mReportJMD getters
		/// further down instead take the object returned by GetReportJMD.
		/// </summary>
		internal static int GetInstrumentId(object a)
		{
			return ((mReport)a).mInstrumentID;
		}

		internal static void SetComboSelectedValue(object a, object b)
		{
			((global::ComponentFactory.Krypton.Toolkit.KryptonComboBox)a).SelectedValue = b;
		}

		internal static object GetName(object a)
		{
			return ((mReport)a).mName;
		}

		internal static object GetMethod(object a)
		{
			return ((mReport)a).method;
		}

		internal static object GetUnit(object a)
		{
			return ((mReport)a).mUnit;
		}

		internal static void SetControlText(object a, object b)
		{
			((System.Windows.Forms.Control)a).Text = (string)b;
		}

		internal static object GetReagentLot(object a)
		{
			return ((mReport)a).reagent_lot;
		}

		internal static object GetReagentExp(object a)
		{
			return ((mReport)a).reagent_exp;
		}

		internal static object GetOperator(object a)
		{
			return ((mReport)a).mOperator;
		}

		internal static DateTime GetPlanTime(object a)
		{
			return ((mReport)a).plantime;
		}

		internal static void SetPickerValue(object a, DateTime b)
		{
			((System.Windows.Forms.DateTimePicker)a).Value = b;
		}

		internal static object GetPlanStatus(object a)
		{
			return ((mReport)a).planstatus;
		}

		internal static object GetReagentManuf(object a)
		{
			return ((mReport)a).reagent_manuf;
		}

		internal static object GetCalManuf(object a)
		{
			return ((mReport)a).cal_manuf;
		}

		internal static object GetModule(object a)
		{
			return ((mReport)a).MoKuai;
		}

		internal static object GetNameEnglish(object a)
		{
			return ((mReport)a).mNameEnglish;
		}

		/// <summary>
		/// The argument is an mReportJMD, not an mReport, so the caller must first take it from a
		/// report through GetReportJMD.
		/// </summary>
		internal static object GetValBZ(object a)
		{
			return ((mReportJMD)a).ValBZ;
		}

		internal static object GetReportJMD(object a)
		{
			return ((mReport)a).mReportJMD;
		}

		/// <summary>
		/// Rep and Levels are the stored decimals that, once copied into the up-downs, give the
		/// product RefreshOnMismatch checks against the row count.
		/// </summary>
		internal static decimal GetRep(object a)
		{
			return ((mReportJMD)a).Rep;
		}

		internal static decimal GetLevels(object a)
		{
			return ((mReportJMD)a).Levels;
		}

		/// <summary>
		/// Writes straight to the Krypton numeric up-down's Value; setting the Maximum first with
		/// SetMaximum decides which values the control accepts.
		/// </summary>
		internal static void SetNumericValue(object a, decimal b)
		{
			((global::ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown)a).Value = b;
		}

		internal static decimal GetNumericValue(object a)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown)a).Value;
		}

		internal static void SetBandVisible(object a, bool b)
		{
			((System.Windows.Forms.DataGridViewBand)a).Visible = b;
		}

		/// <summary>
		/// Strict comparison, so equal values give false here, and in IsLess as well.
		/// </summary>
		internal static bool IsGreater(decimal a, decimal b)
		{
			return a > b;
		}

		internal static object GetDatasCv(object a)
		{
			return ((mReportJMD)a).Datas_CV;
		}

		internal static void BindTable(object a, object b)
		{
			((qGridDataView)a)._bindDatatableToDgv((DataTable)b);
		}

		internal static object GetDatasInput(object a)
		{
			return ((mReportJMD)a).Datas_Input;
		}

		internal static object GetConclusion(object a)
		{
			return ((mReport)a).mConclusion;
		}

		/// <summary>
		/// Together with AddRow, GetRowAt, GetCells, GetCell and SetCellValue this forms a chain:
		/// add a row, fetch it by the returned index, then reach one cell by column index.
		/// </summary>
		internal static int GetRowCount(object a)
		{
			return ((System.Windows.Forms.DataGridViewRowCollection)a).Count;
		}

		/// <summary>
		/// DataGridViewRowCollection.Add returns the index of the new row; it throws
		/// InvalidOperationException when the grid is bound to a data source.
		/// </summary>
		internal static int AddRow(object a)
		{
			return ((System.Windows.Forms.DataGridViewRowCollection)a).Add();
		}

		internal static object GetCells(object a)
		{
			return ((System.Windows.Forms.DataGridViewRow)a).Cells;
		}

		/// <summary>
		/// The column index must lie within the row's cell collection, or the indexer throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static object GetCell(object a, int b)
		{
			return ((System.Windows.Forms.DataGridViewCellCollection)a)[b];
		}

		internal static void SetCellValue(object a, object b)
		{
			((System.Windows.Forms.DataGridViewCell)a).Value = b;
		}

		/// <summary>
		/// The conversion from int to decimal is implicit and exact, so any row count converts
		/// without rounding.
		/// </summary>
		internal static decimal ToDecimal(int a)
		{
			return a;
		}

		internal static bool IsLess(decimal a, decimal b)
		{
			return a < b;
		}

		internal static DateTime GetPickerValue(object a)
		{
			return ((System.Windows.Forms.DateTimePicker)a).Value;
		}

		internal static int ToInt(object a)
		{
			return converthelper._toInt(a);
		}

		internal static object GetRowAt(object a, int b)
		{
			return ((System.Windows.Forms.DataGridViewRowCollection)a)[b];
		}

		internal static void SetCellReadOnly(object a, bool b)
		{
			((System.Windows.Forms.DataGridViewCell)a).ReadOnly = b;
		}

		internal static void SetColumnBackColor(object a, int b)
		{
			((qGridDataView)a)._setColumBackColor(b);
		}

		/// <summary>
		/// Starts a read chain: take the grid's source as a DataTable, then its rows, then one row
		/// by index, then one value by column index.
		/// </summary>
		internal static object GetSourceAsDataTable(object a)
		{
			return ((qGridDataView)a)._getDgvSourceAsDataTable();
		}

		internal static object GetTableRows(object a)
		{
			return ((DataTable)a).Rows;
		}

		internal static object GetDataRow(object a, int b)
		{
			// An index outside the collection throws IndexOutOfRangeException.
			return ((DataRowCollection)a)[b];
		}

		internal static object GetDataValue(object a, int b)
		{
			return ((DataRow)a)[b];
		}

		internal static int GetDig(object a)
		{
			return ((config.configmodel)a).DecimalDigits;
		}

		internal static double ToDouble(object a, int b)
		{
			return converthelper._toDouble(a, b);
		}

		internal static System.Windows.Forms.DialogResult ShowOkDialog(object a, echohelper.MessageType b)
		{
			return echohelper.ShowDialogOK((string)a, b);
		}

		/// <summary>
		/// InternalDataCollectionBase is the shared base of DataRowCollection and
		/// DataColumnCollection, so this count works on either collection.
		/// </summary>
		internal static int GetCount(object a)
		{
			return ((InternalDataCollectionBase)a).Count;
		}

		/// <summary>
		/// The four JMDPara getters return the double properties whose names they use unchanged.
		/// The field names themselves say nothing about how these values are worked out.
		/// </summary>
		internal static double GetBatchCv(object a)
		{
			return ((JMDPara)a).批内变异系数;
		}

		/// <summary>
		/// Writing through the DataRow indexer keeps the value in the row's table, so the change
		/// appears in the DataTable returned by GetSourceAsDataTable.
		/// </summary>
		internal static void SetDataValue(object a, int b, object c)
		{
			((DataRow)a)[b] = c;
		}

		internal static double GetLabCv(object a)
		{
			return ((JMDPara)a).实验室内变异系数;
		}

		internal static double GetBatchCvCheck(object a)
		{
			return ((JMDPara)a).批内CV验证值;
		}

		internal static double GetLabCvCheck(object a)
		{
			return ((JMDPara)a).实验室内CV验证值;
		}

		/// <summary>
		/// Only the placeholders {0} and {1} are filled; a format string that names a higher index
		/// throws FormatException.
		/// </summary>
		internal static object FormatString(object a, object b, object c)
		{
			return string.Format((string)a, b, c);
		}

		internal static object GetNewLine()
		{
			return Environment.NewLine;
		}

		internal static object ConcatThree(object a, object b, object c)
		{
			return string.Concat((string)a, (string)b, (string)c);
		}

		/// <summary>
		/// Returns the report's int id, with no cast or conversion.
		/// </summary>
		internal static int GetId(object a)
		{
			return ((mReport)a).id;
		}

		internal static void ExportChart(object a, object b)
		{
			((qChart)a).ExportChart((string)b);
		}

		/// <summary>
		/// A null argument throws; callers that may pass empty text can test first with
		/// IsNullOrEmpty.
		/// </summary>
		internal static object TrimString(object a)
		{
			return ((string)a).Trim();
		}

		internal static object GetControlText(object a)
		{
			return ((System.Windows.Forms.Control)a).Text;
		}

		internal static bool IsNullOrEmpty(object a)
		{
			return externhelper._isNullOrEmpty(a);
		}

		internal static void StopWaiting()
		{
			talvania.lib.winformctr.qWaiting.Stop();
		}

		/// <summary>
		/// Each JMD setter writes one field of the mReportJMD object in memory; nothing is stored
		/// until SaveJMD is called.
		/// </summary>
		internal static void SetValBZ(object a, object b)
		{
			((mReportJMD)a).ValBZ = (string)b;
		}

		internal static void SetRun(object a, decimal value)
		{
			((mReportJMD)a).Run = value;
		}

		internal static void SetRep(object a, decimal value)
		{
			((mReportJMD)a).Rep = value;
		}

		internal static void SetLevels(object a, decimal value)
		{
			((mReportJMD)a).Levels = value;
		}

		/// <summary>
		/// Returns the Newtonsoft JSON text as object. Because it is a string, it passes the string
		/// casts in SetDatasCv and SetDatasCalc.
		/// </summary>
		internal static object SerializeToJson(object a)
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(a);
		}

		internal static void SetDatasCv(object a, object b)
		{
			((mReportJMD)a).Datas_CV = (string)b;
		}

		internal static void SetDatasCalc(object a, object b)
		{
			((mReportJMD)a).Datas_Calc = (string)b;
		}

		/// <summary>
		/// SaveJMD needs the object returned here as its first argument, so this call must come
		/// before it; GetReportOptInstance and SaveReportInfo pair the same way.
		/// </summary>
		internal static object GetJMDOptInstance()
		{
			return mReportJMDopt.GetInstance();
		}

		/// <summary>
		/// Returns the result of saveJMD unchanged, typed as object.
		/// </summary>
		internal static object SaveJMD(object a, object b)
		{
			return ((mReportJMDopt)a).saveJMD((mReportJMD)b);
		}

		internal static object GetComboSelectedValue(object a)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonComboBox)a).SelectedValue;
		}

		/// <summary>
		/// These mReport setters are the write-side counterparts of the getters above. They also
		/// cover cal_lot, cal_exp, mReportJMDID and mName_From, which have no getter in this class.
		/// </summary>
		internal static void SetInstrumentId(object a, int value)
		{
			((mReport)a).mInstrumentID = value;
		}

		internal static void SetName(object a, object b)
		{
			((mReport)a).mName = (string)b;
		}

		internal static void SetMethod(object a, object b)
		{
			((mReport)a).method = (string)b;
		}

		internal static void SetUnit(object a, object b)
		{
			((mReport)a).mUnit = (string)b;
		}

		internal static void SetReagentLot(object a, object b)
		{
			((mReport)a).reagent_lot = (string)b;
		}

		internal static void SetReagentExp(object a, object b)
		{
			((mReport)a).reagent_exp = (string)b;
		}

		internal static void SetCalLot(object a, object b)
		{
			((mReport)a).cal_lot = (string)b;
		}

		internal static void SetCalExp(object a, object b)
		{
			((mReport)a).cal_exp = (string)b;
		}

		internal static void SetPlanTime(object a, DateTime value)
		{
			((mReport)a).plantime = value;
		}

		internal static void SetPlanStatus(object a, object b)
		{
			((mReport)a).planstatus = (string)b;
		}

		internal static void SetReportJMDId(object a, int value)
		{
			((mReport)a).mReportJMDID = value;
		}

		internal static void SetCalManuf(object a, object b)
		{
			((mReport)a).cal_manuf = (string)b;
		}

		internal static void SetReagentManuf(object a, object b)
		{
			((mReport)a).reagent_manuf = (string)b;
		}

		internal static void SetNameFrom(object a, object b)
		{
			((mReport)a).mName_From = (string)b;
		}

		internal static void SetModuleName(object a, object b)
		{
			((mReport)a).MoKuai = (string)b;
		}

		internal static void SetNameEnglish(object a, object b)
		{
			((mReport)a).mNameEnglish = (string)b;
		}

		internal static object GetReportOptInstance()
		{
			return mReportOpt.GetInstance();
		}

		/// <summary>
		/// Returns the result of savemReportInfo unchanged, typed as object.
		/// </summary>
		internal static object SaveReportInfo(object a, object b)
		{
			return ((mReportOpt)a).savemReportInfo((mReport)b);
		}

		/// <summary>
		/// For a form shown with ShowDialog, setting DialogResult to anything other than None
		/// closes the form.
		/// </summary>
		internal static void SetDialogResult(object a, System.Windows.Forms.DialogResult b)
		{
			((System.Windows.Forms.Form)a).DialogResult = b;
		}

		/// <summary>
		/// OnClosing is protected; a static member of the same class may call it on another
		/// VerificationForm, and doing so raises that form's Closing event.
		/// </summary>
		internal static void OnFormClosing(object a, object b)
		{
			((VerificationForm)a).OnClosing((System.ComponentModel.CancelEventArgs)b);
		}

		internal static void DisposeObject(object a)
		{
			((IDisposable)a).Dispose();
		}

		internal static Type GetTypeFromHandle(RuntimeTypeHandle a)
		{
			return Type.GetTypeFromHandle(a);
		}

		/// <summary>
		/// ISupportInitialize.BeginInit puts off validation and side effects until the matching
		/// EndInit call.
		/// </summary>
		internal static void BeginInit(object a)
		{
			((System.ComponentModel.ISupportInitialize)a).BeginInit();
		}

		internal static void SuspendLayout(object a)
		{
			((System.Windows.Forms.Control)a).SuspendLayout();
		}

		internal static object GetPanel(object a)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonGroup)a).Panel;
		}

		/// <summary>
		/// Has the same body as SuspendLayout; each call adds to the control's layout-suspend
		/// count, which ResumeLayout lowers.
		/// </summary>
		internal static void SuspendLayoutOnce(object a)
		{
			((System.Windows.Forms.Control)a).SuspendLayout();
		}

		/// <summary>
		/// Returns the Control.ControlCollection that AddControl expects as its first argument.
		/// </summary>
		internal static object GetControls(object a)
		{
			return ((System.Windows.Forms.Control)a).Controls;
		}

		internal static void AddControl(object a, object b)
		{
			((System.Windows.Forms.Control.ControlCollection)a).Add((System.Windows.Forms.Control)b);
		}

		internal static void SetDock(object a, System.Windows.Forms.DockStyle b)
		{
			((System.Windows.Forms.Control)a).Dock = b;
		}

		internal static void SetSize(object a, System.Drawing.Size b)
		{
			((System.Windows.Forms.Control)a).Size = b;
		}

		/// <summary>
		/// The alpha channel is fixed at 255. Each component must be between 0 and 255, or
		/// Color.FromArgb throws ArgumentException; for example (255, 255, 255) is opaque white.
		/// </summary>
		internal static System.Drawing.Color MakeColor(int a, int b, int c)
		{
			return System.Drawing.Color.FromArgb(a, b, c);
		}

		internal static void SetPaletteColor(object a, System.Drawing.Color b)
		{
			((global::ComponentFactory.Krypton.Toolkit.PaletteBack)a).Color1 = b;
		}

		internal static void SetTabIndex(object a, int b)
		{
			((System.Windows.Forms.Control)a).TabIndex = b;
		}

		internal static void SetLabelStyle(object a, global::ComponentFactory.Krypton.Toolkit.LabelStyle b)
		{
			((global::ComponentFactory.Krypton.Toolkit.KryptonLabel)a).LabelStyle = b;
		}

		internal static void SetLocation(object a, System.Drawing.Point b)
		{
			((System.Windows.Forms.Control)a).Location = b;
		}

		internal static void SetControlName14(object a, object b)
		{
			((System.Windows.Forms.Control)a).Name = (string)b;
		}

		internal static object GetLabelValues(object a)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonLabel)a).Values;
		}

		internal static void SetLabelText(object a, object b)
		{
			((global::ComponentFactory.Krypton.Toolkit.LabelValues)a).Text = (string)b;
		}

		/// <summary>
		/// The handler must be a plain EventHandler; a delegate of any other type fails the cast.
		/// </summary>
		internal static void AddLinkClicked(object a, object b)
		{
			((ComponentFactory.Krypton.Toolkit.KryptonLinkLabel)a).LinkClicked += (EventHandler)b;
		}

		/// <summary>
		/// Takes the palette from GetStateNormal. The PaletteContentText it returns is what
		/// SetTextColor and SetTextFont then change.
		/// </summary>
		internal static object GetShortText(object a)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteContent)a).ShortText;
		}

		internal static System.Drawing.Color GetWhite()
		{
			return System.Drawing.Color.White;
		}

		internal static void SetTextColor(object a, System.Drawing.Color b)
		{
			((global::ComponentFactory.Krypton.Toolkit.PaletteContentText)a).Color1 = b;
		}

		internal static object GetStateNormal(object a)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonLabel)a).StateNormal;
		}

		internal static void SetTextFont(object a, object b)
		{
			((global::ComponentFactory.Krypton.Toolkit.PaletteContentText)a).Font = (System.Drawing.Font)b;
		}

		internal static void SetAllowPageReorder(object a, bool b)
		{
			((KryptonNavigator)a).AllowPageReorder = b;
		}

		internal static object GetBar(object a)
		{
			return ((KryptonNavigator)a).Bar;
		}

		internal static object GetButton(object a)
		{
			return ((KryptonNavigator)a).Button;
		}

		/// <summary>
		/// Acts on the NavigatorButton returned by GetButton, not on the navigator itself.
		/// </summary>
		internal static void SetContextButtonDisplay(object a, ComponentFactory.Krypton.Navigator.ButtonDisplay b)
		{
			((global::ComponentFactory.Krypton.Navigator.NavigatorButton)a).ContextButtonDisplay = b;
		}

		internal static void SetNavigatorName(object a, object b)
		{
			((KryptonNavigator)a).Name = (string)b;
		}

		internal static object GetPages(object a)
		{
			return ((KryptonNavigator)a).Pages;
		}

		internal static void AddSelectedPageChanged(object a, object b)
		{
			((global::ComponentFactory.Krypton.Navigator.KryptonNavigator)a).SelectedPageChanged += (System.EventHandler)b;
		}

		internal static void SetAutoHiddenSlideSize(object a, System.Drawing.Size b)
		{
			((global::ComponentFactory.Krypton.Navigator.KryptonPage)a).AutoHiddenSlideSize = b;
		}

		/// <summary>
		/// Passes the raw int through unchanged, so the caller has to supply a valid KryptonPage
		/// flag combination.
		/// </summary>
		internal static void SetFlags(object a, int b)
		{
			((global::ComponentFactory.Krypton.Navigator.KryptonPage)a).Flags = b;
		}

		internal static void SetMinimumSize(object a, System.Drawing.Size b)
		{
			((System.Windows.Forms.Control)a).MinimumSize = b;
		}

		internal static void SetPadding(object a, System.Windows.Forms.Padding b)
		{
			((System.Windows.Forms.Control)a).Padding = b;
		}

		internal static void SetPageSize(object a, System.Drawing.Size b)
		{
			((global::ComponentFactory.Krypton.Navigator.KryptonPage)a).Size = b;
		}

		internal static void SetToolTipTitle(object a, object b)
		{
			((global::ComponentFactory.Krypton.Navigator.KryptonPage)a).ToolTipTitle = (string)b;
		}

		internal static void SetUniqueName(object a, object b)
		{
			((global::ComponentFactory.Krypton.Navigator.KryptonPage)a).UniqueName = (string)b;
		}

		internal static void SetGroupName(object a, object b)
		{
			((global::ComponentFactory.Krypton.Toolkit.KryptonGroup)a).Name = (string)b;
		}

		internal static void SetAllowDefaultSmartText(object a, bool b)
		{
			((global::RichTextBoxEx.RichTextBoxEx)a).AllowDefaultSmartText = b;
		}

		internal static void SetAllowHyphenation(object a, bool b)
		{
			((global::RichTextBoxEx.RichTextBoxEx)a).AllowHyphenation = b;
		}

		internal static void SetAllowSpellCheck(object a, bool b)
		{
			((global::RichTextBoxEx.RichTextBoxEx)a).AllowSpellCheck = b;
		}

		internal static void SetFilePath(object a, object b)
		{
			((global::RichTextBoxEx.RichTextBoxEx)a).FilePath = (string)b;
		}

		internal static void SetColorWithFont(object a, bool b)
		{
			((global::RichTextBoxEx.RichTextBoxEx)a).SetColorWithFont = b;
		}

		internal static void SetShowToolStrip(object a, bool b)
		{
			((global::RichTextBoxEx.RichTextBoxEx)a).ShowToolStrip = b;
		}

		internal static System.Drawing.Color GetTransparent()
		{
			return System.Drawing.Color.Transparent;
		}

		internal static void SetBackColor(object a, System.Drawing.Color b)
		{
			((System.Windows.Forms.Control)a).BackColor = b;
		}

		/// <summary>
		/// Subscribes a ucReportInfo.NumManipulationHandler; a delegate of any other type fails the
		/// cast.
		/// </summary>
		internal static void AddChangePlanDate(object a, object b)
		{
			((global::talvania.xnyz.ctr.ucReportInfo)a).ChangePlanDate += (ucReportInfo.NumManipulationHandler)b;
		}

		internal static void SetLastVisibleSet(object a, bool b)
		{
			((global::ComponentFactory.Krypton.Navigator.KryptonPage)a).LastVisibleSet = b;
		}

		internal static void SetMaximum(object a, decimal b)
		{
			((global::ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown)a).Maximum = b;
		}

		internal static void SetDropDownStyle(object a, System.Windows.Forms.ComboBoxStyle b)
		{
			((global::ComponentFactory.Krypton.Toolkit.KryptonComboBox)a).DropDownStyle = b;
		}

		internal static void SetDropDownWidth(object a, int b)
		{
			((global::ComponentFactory.Krypton.Toolkit.KryptonComboBox)a).DropDownWidth = b;
		}

		internal static object GetItems(object a)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonComboBox)a).Items;
		}

		/// <summary>
		/// The range must be an object[]; a typed array of another element type fails the cast.
		/// </summary>
		internal static void AddItemsRange(object a, object b)
		{
			((System.Windows.Forms.ComboBox.ObjectCollection)a).AddRange((object[])b);
		}

		/// <summary>
		/// Begins a palette chain: the common state leads through GetBorder to a PaletteBorder,
		/// whose DrawBorders and Width the next two setters change.
		/// </summary>
		internal static object GetStateCommon(object a)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonGroup)a).StateCommon;
		}

		internal static void SetDrawBorders(object a, ComponentFactory.Krypton.Toolkit.PaletteDrawBorders b)
		{
			((global::ComponentFactory.Krypton.Toolkit.PaletteBorder)a).DrawBorders = b;
		}

		internal static object GetBorder(object a)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDoubleRedirect)a).Border;
		}

		internal static void SetBorderWidth(object a, int b)
		{
			((global::ComponentFactory.Krypton.Toolkit.PaletteBorder)a).Width = b;
		}

		internal static void SetAllowUserToAddRows(object a, bool b)
		{
			((System.Windows.Forms.DataGridView)a).AllowUserToAddRows = b;
		}

		/// <summary>
		/// The array must be a DataGridViewColumn[], and the columns it holds are added in array
		/// order.
		/// </summary>
		internal static void AddColumnsRange(object a, object b)
		{
			((System.Windows.Forms.DataGridViewColumnCollection)a).AddRange((System.Windows.Forms.DataGridViewColumn[])b);
		}

		internal static object GetRowTemplate(object a)
		{
			return ((System.Windows.Forms.DataGridView)a).RowTemplate;
		}

		internal static void SetHeaderText(object a, object b)
		{
			((System.Windows.Forms.DataGridViewColumn)a).HeaderText = (string)b;
		}

		internal static void SetColumnName(object a, object b)
		{
			((System.Windows.Forms.DataGridViewColumn)a).Name = (string)b;
		}

		/// <summary>
		/// Only DataGridViewTextBoxColumn is accepted, unlike the column setters around it, which
		/// take any DataGridViewColumn.
		/// </summary>
		internal static void SetSortMode(object a, System.Windows.Forms.DataGridViewColumnSortMode b)
		{
			((System.Windows.Forms.DataGridViewTextBoxColumn)a).SortMode = b;
		}

		internal static void SetColumnWidth(object a, int b)
		{
			((System.Windows.Forms.DataGridViewColumn)a).Width = b;
		}

		internal static object GetButtonValues(object a)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonButton)a).Values;
		}

		internal static void SetButtonText(object a, object b)
		{
			((global::ComponentFactory.Krypton.Toolkit.ButtonValues)a).Text = (string)b;
		}

		internal static void AddClick(object a, object b)
		{
			((System.Windows.Forms.Control)a).Click += (System.EventHandler)b;
		}

		internal static void SetTextAlign(object a, System.Windows.Forms.HorizontalAlignment b)
		{
			((global::ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown)a).TextAlign = b;
		}

		/// <summary>
		/// ResourceManager.GetString returns null for a name it does not find, so the result can be
		/// null.
		/// </summary>
		internal static object GetResourceString(object a, object b)
		{
			return ((System.Resources.ResourceManager)a).GetString((string)b);
		}

		internal static void SetTipString(object a, object b)
		{
			((HelpTip)a)._tipstring = (string)b;
		}

		/// <summary>
		/// Casts to PictureBox rather than Control, so only picture boxes are accepted, as with
		/// SetTabStop below.
		/// </summary>
		internal static void SetPictureTabIndex(object a, int b)
		{
			((global::System.Windows.Forms.PictureBox)a).TabIndex = b;
		}

		internal static void SetTabStop(object a, bool b)
		{
			((global::System.Windows.Forms.PictureBox)a).TabStop = b;
		}
    }
}
