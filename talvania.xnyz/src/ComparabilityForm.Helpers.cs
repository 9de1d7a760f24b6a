/*
 * Builds the mean-comparability form and gives its other pieces static accessors that each cast an
 * object argument to one control or model type and read or write a single member. Because each
 * accessor is only a cast and a member access, an argument of the wrong type throws
 * InvalidCastException at the call instead of being ignored, while a null string argument passes
 * the cast unchanged. The constructor loads the configuration and the current user before it sets
 * the title and keeps the report it was given. AssayReport accessors reach the comparability
 * record, mReport accessors the shared report header, and each store accessor pairs with a save
 * call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.model;

namespace talvania.xnyz
{
    /// <summary>
    /// The constructor and the accessors that the other pieces of ComparabilityForm call and none
    /// of them holds, written from their callers in the style of the other forms.
    /// </summary>
    public partial class ComparabilityForm : jBase
    {
        /// <summary>
        /// The report to edit; for a new one the caller passes a fresh mReport, which the tests
        /// give only an instrument id, so its id stays 0 until it is saved.
        /// </summary>
        public ComparabilityForm(talvania.xnyz.model.mReport mr)
        {
            InitializeComponent();
            // The waiting indicator starts before the configuration loads; this constructor does
            // not stop it, so Stop or Close has to be called elsewhere.
            qWaiting.Start(null);
            qWaiting.Message = "验证方案加载中，请稍后...";
            // Load's result is cast to configmodel and stored in the shared Config; the next line
            // reads the user from it, so the two must stay in this order.
            Config = (config.configmodel)config.Load();
            _user = (User)Config.CurrentUser;
            // The form's type name comes first in the title, followed by myversion.
            Text = "可比性_均值" + myversion;
            // The report is stored last, once the controls exist and the user is known.
            report = mr;
        }

        /// <summary>
        /// a is cast to Exception and b to string; whatever cmdFatal returns is passed back
        /// unchanged.
        /// </summary>
        internal static object ShowFatalError(object a, object b, bool c) { return echohelper.cmdFatal((Exception)a, (string)b, c); }
        /// <summary>
        /// Returns the button the user pressed; the tests answer these dialogs with OK or Cancel.
        /// </summary>
        internal static DialogResult ShowOkDialog(object a, echohelper.MessageType b) { return echohelper.ShowDialogOK((string)a, b); }
        /// <summary>
        /// With the qWaiting shown here, Start ignores its owner and only logs a start line, and
        /// setting Message logs the new text.
        /// </summary>
        internal static void ShowWaiting(object a) { qWaiting.Start(a); }
        internal static void SetWaitingMessage(object a) { qWaiting.Message = (string)a; }
        /// <summary>
        /// Accepts any RichTextBoxEx, qRichTextBoxEx included, since it derives from that class.
        /// </summary>
        internal static void SetRichTextRtf(object a, object b) { ((RichTextBoxEx.RichTextBoxEx)a).Rtf = (string)b; }
        internal static object GetResourceSet() { return UiResources.j05KBX; }
        /// <summary>
        /// Shades a label column; an index at or past the column count is ignored.
        /// </summary>
        internal static void SetGridColumnBackColor(object a, int b) { ((qGridDataView)a)._setColumBackColor(b); }
        /// <summary>
        /// A null table leaves the grid as it is; otherwise every row is rebuilt, and each designed
        /// column takes the table column with its own name, else the one at its position.
        /// </summary>
        internal static void BindDataTableToGrid(object a, object b) { ((qGridDataView)a)._bindDatatableToDgv((DataTable)b); }
        /// <summary>
        /// Returns the bound DataTable itself when the grid has one, otherwise a new table built
        /// from the cells, skipping the new-row placeholder.
        /// </summary>
        internal static object GetGridDataTable(object a) { return ((qGridDataView)a)._getDgvSourceAsDataTable(); }
        /// <summary>
        /// Uses Newtonsoft's default settings and returns the JSON text as object.
        /// </summary>
        internal static object SerializeToJson(object a) { return Newtonsoft.Json.JsonConvert.SerializeObject(a); }
        /// <summary>
        /// Counts and requirements are decimal here and on AssayReport, so they pass between the
        /// numeric boxes and the model without conversion.
        /// </summary>
        internal static decimal GetNumericValue(object a) { return ((KryptonNumericUpDown)a).Value; }
        internal static void SetNumericValue(object a, decimal b) { ((KryptonNumericUpDown)a).Value = b; }
        internal static object GetControlText(object a) { return ((Control)a).Text; }
        internal static void SetControlText(object a, object b) { ((Control)a).Text = (string)b; }
        internal static object GetComboSelectedValue(object a) { return ((KryptonComboBox)a).SelectedValue; }
        internal static void SetComboSelectedValue(object a, object b) { ((KryptonComboBox)a).SelectedValue = b; }
        internal static DateTime GetPickerDate(object a) { return ((DateTimePicker)a).Value; }
        internal static void SetPickerDate(object a, DateTime b) { ((DateTimePicker)a).Value = b; }
        internal static int ToInt(object a) { return converthelper._toInt(a); }

        /// <summary>
        /// The comparability record of a report, typed as object; the accessors below cast their
        /// argument to AssayReport.
        /// </summary>
        internal static object GetMReportKBX(object a) { return ((mReport)a).mReportKBX; }
        internal static decimal GetSampleCount(object a) { return ((AssayReport)a).样本数量; }
        internal static decimal GetInstrumentCount(object a) { return ((AssayReport)a).仪器数量; }
        internal static void SetInstrumentCount(object a, decimal b) { ((AssayReport)a).仪器数量 = b; }
        internal static void SetSample1Count(object a, decimal b) { ((AssayReport)a).样本1次数 = b; }
        internal static void SetSample2Count(object a, decimal b) { ((AssayReport)a).样本2次数 = b; }
        internal static decimal GetSample3Count(object a) { return ((AssayReport)a).样本3次数; }
        internal static void SetSample3Count(object a, decimal b) { ((AssayReport)a).样本3次数 = b; }
        /// <summary>
        /// One quality requirement per analysis; the tests set all three to 5, read as a
        /// percentage.
        /// </summary>
        internal static void SetAnalysis1Quality(object a, decimal b) { ((AssayReport)a).分析1质量要求 = b; }
        internal static decimal GetAnalysis2Quality(object a) { return ((AssayReport)a).分析2质量要求; }
        internal static void SetAnalysis2Quality(object a, decimal b) { ((AssayReport)a).分析2质量要求 = b; }
        internal static decimal GetAnalysis3Quality(object a) { return ((AssayReport)a).分析3质量要求; }
        internal static void SetAnalysis3Quality(object a, decimal b) { ((AssayReport)a).分析3质量要求 = b; }
        /// <summary>
        /// The input fields are strings; each setter casts b to string, so any other non-null type
        /// throws.
        /// </summary>
        internal static object GetInputsData1(object a) { return ((AssayReport)a).InputsData1; }
        internal static void SetInputsData1(object a, object b) { ((AssayReport)a).InputsData1 = (string)b; }
        internal static object GetInputsData2(object a) { return ((AssayReport)a).InputsData2; }
        internal static void SetInputsData2(object a, object b) { ((AssayReport)a).InputsData2 = (string)b; }
        internal static void SetInputsData3(object a, object b) { ((AssayReport)a).InputsData3 = (string)b; }
        internal static void SetInputsDataResult(object a, object b) { ((AssayReport)a).InputsDataResult = (string)b; }
        /// <summary>
        /// SaveReport needs this store instance as its first argument and returns whatever save
        /// returns.
        /// </summary>
        internal static object GetReportStore() { return mReportKBXopt.GetInstance(); }
        internal static object SaveReport(object a, object b) { return ((mReportKBXopt)a).save((AssayReport)b); }
        internal static int GetReportId(object a) { return ((AssayReport)a).id; }

        /// <summary>
        /// mReport accessors for the header fields: instrument, item name, unit, lots,
        /// manufacturers, dates, operator and conclusion.
        /// </summary>
        internal static int GetInstrumentId(object a) { return ((mReport)a).mInstrumentID; }
        internal static void SetInstrumentId(object a, int b) { ((mReport)a).mInstrumentID = b; }
        internal static object GetReportName(object a) { return ((mReport)a).mName; }
        internal static void SetReportName(object a, object b) { ((mReport)a).mName = (string)b; }
        internal static void SetReportMethod(object a, object b) { ((mReport)a).method = (string)b; }
        internal static object GetReportUnit(object a) { return ((mReport)a).mUnit; }
        internal static void SetReportUnit(object a, object b) { ((mReport)a).mUnit = (string)b; }
        internal static object GetReagentLot(object a) { return ((mReport)a).reagent_lot; }
        internal static void SetReagentLot(object a, object b) { ((mReport)a).reagent_lot = (string)b; }
        internal static object GetCalLot(object a) { return ((mReport)a).cal_lot; }
        internal static object GetCalExpiry(object a) { return ((mReport)a).cal_exp; }
        internal static void SetCalExpiry(object a, object b) { ((mReport)a).cal_exp = (string)b; }
        internal static object GetOperator(object a) { return ((mReport)a).mOperator; }
        internal static DateTime GetPlanTime(object a) { return ((mReport)a).plantime; }
        internal static void SetPlanTime(object a, DateTime b) { ((mReport)a).plantime = b; }
        internal static void SetPlanStatus(object a, object b) { ((mReport)a).planstatus = (string)b; }
        internal static object GetReagentManufacturer(object a) { return ((mReport)a).reagent_manuf; }
        internal static object GetCalManufacturer(object a) { return ((mReport)a).cal_manuf; }
        internal static void SetCalManufacturer(object a, object b) { ((mReport)a).cal_manuf = (string)b; }
        internal static void SetReportNameFrom(object a, object b) { ((mReport)a).mName_From = (string)b; }
        internal static object GetModule(object a) { return ((mReport)a).MoKuai; }
        internal static void SetModule(object a, object b) { ((mReport)a).MoKuai = (string)b; }
        internal static object GetEnglishName(object a) { return ((mReport)a).mNameEnglish; }
        internal static object GetConclusion(object a) { return ((mReport)a).mConclusion; }
        /// <summary>
        /// GetReportService and SaveReportInfo pair the same way for the header record.
        /// </summary>
        internal static object GetReportService() { return mReportOpt.GetInstance(); }
        internal static object SaveReportInfo(object a, object b) { return ((mReportOpt)a).savemReportInfo((mReport)b); }
    }
}
