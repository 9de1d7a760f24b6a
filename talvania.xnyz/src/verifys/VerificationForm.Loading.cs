/*
 * Fills a verification form from a report model and wires its page, link and reset handlers. The
 * constructor stores the model, loads the configuration and shows a waiting state. LoadReportData
 * then copies the model's fields into the reportInfo controls, sets the run and level counters,
 * and fills three grids from JSON strings held in the model's mReportJMD part. OnNavigatorLoad
 * selects a page, lays out the groups and queues RefreshOnMismatch. ClearInputsOnConfirm empties
 * the grids after the user confirms and then rebuilds the verification table.
 */
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using FluentValidation;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.ctr;
using talvania.xnyz.model;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;

namespace talvania.xnyz.verifys
{
    public partial class VerificationForm : jBase
    {
        private mReport model;
        /// <summary>
        /// Reads and writes the same model field, so a change through either name is seen by both.
        /// </summary>
        private mReport IEEGZAbciE { get { return model; } set { model = value; } }
        internal static VerificationForm Instance;
        private System.ComponentModel.IContainer components;
        private KryptonPanel mainPanel;
        private KryptonLabel titleLabel;
        private KryptonDockableNavigator dockNavigator;
        private KryptonPage pageDataEntry;
        private KryptonPage pageCalculation;
        private KryptonPage pageReagents;
        private KryptonPage pageResults;
        private KryptonButton openArticleButton;
        private ucReportInfo reportInfo;
        private KryptonLabel nameLabel;
        private KryptonTextBox calcTextBox;
        private KryptonPage pageSettings;
        private KryptonGroup groupMethod;
        private KryptonNumericUpDown RepUpDown;
        private KryptonLabel runLabel;
        private KryptonNumericUpDown LevelsUpDown;
        private KryptonLabel calcRunLabel;
        private KryptonPage pageAnalysis;
        private KryptonGroup groupInstrument;
        private KryptonGroup groupOperator;
        private KryptonGroup groupReagent;
        private KryptonLabel targetLabel;
        private KryptonGroup groupTarget;
        private KryptonGroup groupTabs;
        private KryptonGroup groupResults;
        private KryptonGroup groupPlan;
        private KryptonLabel unitLabel;
        private KryptonComboBox selectionCombo;
        private KryptonLabel statusLabel;
        private qGridDataView declaredGrid;
        private qGridDataView ReportGrid;
        private qGridDataView calibrationGrid;
        private KryptonButton refreshPlanButton;
        private DataGridViewTextBoxColumn colRecordNo;
        private DataGridViewTextBoxColumn colRecordValue;
        private DataGridViewTextBoxColumn colRecordDate;
        private DataGridViewTextBoxColumn colRecordOperator;
        private DataGridViewTextBoxColumn colRecordRemark;
        private KryptonNumericUpDown decimalsUpDown;
        private KryptonLabel decimalsLabel;
        private KryptonLabel toleranceLabel;
        private HelpTip tipTolerance;
        private DataGridViewTextBoxColumn colStdName;
        private DataGridViewTextBoxColumn colRecordLevel5;
        private HelpTip tipStandard;
        private HelpTip tipResult;
        private qRichTextBoxEx resultText;
        private DataGridViewTextBoxColumn colCalcName;
        private DataGridViewTextBoxColumn colCalcValue;
        private DataGridViewTextBoxColumn colCalcMean;
        private DataGridViewTextBoxColumn colCalcSd;
        private DataGridViewTextBoxColumn colCalcCv;
        private DataGridViewTextBoxColumn colCalcBias;
        private qChart chart;
        private DataGridViewTextBoxColumn colChartX;
        private DataGridViewTextBoxColumn colChartY;
        private DataGridViewTextBoxColumn colChartMin;
        private DataGridViewTextBoxColumn colChartMax;
        private DataGridViewTextBoxColumn colChartLimit;
        private DataGridViewTextBoxColumn colChartNote;
        private qCSharpBox codeBox;
        private KryptonLinkLabel helpLink;
        private KryptonButton helpButton;
        private KryptonPage pageHelp;
        private KryptonGroup groupHelp;
        private KryptonButton exportButton;
        private KryptonLinkLabel xlsxLink;
        private KryptonLinkLabel pdfLink;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the waiting message is
        /// applied to them. The model is stored as passed, which may be null; LoadReportData
        /// replaces a null model with a new mReport.
        /// </summary>
        public VerificationForm(mReport mr)
        {
            InitializeComponent();
            StartWaiting(null);
            this.SetWaitingMessage("验证方案加载中，请稍后...");
            model = mr;
            // The current user is read from the configuration that was just loaded, so these two
            // steps must stay in this order.
            Config = config.Load();
            _user = Config.CurrentUser;
            // The window title is built with ConcatStrings8 from a fixed label and myversion.
            this.Text = (string)this.ConcatStrings8("精密度验证", myversion);
        }

        /// <summary>
        /// Selects page index 1 before refreshing the layout, so the layout pass sees that page as
        /// the active one. RefreshOnMismatch is queued on a new WorkQueue rather than called
        /// directly. Any exception goes to ReportFatal.
        /// </summary>
        private void OnNavigatorLoad(object sender, EventArgs e)
        {
            try
            {
                SetSelectedPageIndex(dockNavigator, 1);
                RefreshPageLayout(sender, e);
                new WorkQueue().Enqueue(new Action(this.RefreshOnMismatch));
            }
            catch (Exception ex)
            {
                ReportFatal(ex, "", true);
            }
        }

        /// <summary>
        /// Every group on the form is passed to TabSelectedPageChanged, which receives the
        /// navigator's state along with them.
        /// </summary>
        private void RefreshPageLayout(object sender, EventArgs e)
        {
            TabSelectedPageChanged(mainPanel, dockNavigator, groupTabs, groupTarget, groupMethod, groupInstrument, groupResults, groupHelp, groupOperator, null);
            // The resource text is loaded only while page 0 is selected and the box's RTF is
            // shorter than 300 characters. An RTF string of 250 characters is replaced by the
            // resource. Once longer content is present, it is kept on later page changes.
            if (GetSelectedPageIndex(dockNavigator) == 0 && GetStringLength(GetRtf(resultText)) < 300)
            {
                resultText.Rtf = (string)GetJMDResource();
            }
        }

        private void OpenOnlineArticle(object sender, EventArgs e)
        {
            talvania.lib.winformcls.processhelper.openUrl("https://www.labnotes.example/2022/01/05/%E7%B2%BE%E5%AF%86%E5%BA%A6%E8%AE%A1%E7%AE%97%E8%BF%87%E7%A8%8B%E6%AF%94%E5%AF%B9WST%E5%92%8CExcel%E5%92%8C%E6%80%A7%E8%83%BD%E9%AA%8C%E8%AF%81%E5%8A%A9%E6%89%8B/");
        }

        /// <summary>
        /// The two handlers build paths under GetResourcesPath to the same summary table, one in
        /// .xlsx format and one in .pdf format.
        /// </summary>
        private void OpenAllowableErrorXlsx(object sender, EventArgs e)
        {
            OpenUrl(this.ConcatStrings8(GetResourcesPath(), @"\files\其它文件\允许总误差与分析目标汇总表.xlsx"));
        }

        private void OpenAllowableErrorPdf(object sender, EventArgs e)
        {
            OpenUrl(this.ConcatStrings8(GetResourcesPath(), @"\files\其它文件\允许总误差与分析目标汇总表.pdf"));
        }

        /// <summary>
        /// Rebuilds the verification table by calling FillVerificationTable with true, the same
        /// call ClearInputsOnConfirm makes after clearing the grids.
        /// </summary>
        private void EnableInputs()
        {
            this.FillVerificationTable(true);
        }

        /// <summary>
        /// Nothing changes unless the dialog returns OK. On OK, the rows of all three grids are
        /// cleared before FillVerificationTable runs, so the table is rebuilt from empty grids.
        /// Exceptions are passed to cmdFatal instead of propagating.
        /// </summary>
        private void ClearInputsOnConfirm(object sender, EventArgs e)
        {
            try
            {
                if (ShowOkCancelDialog("确认?", "录入的数据会被清空.是否继续?") == DialogResult.OK)
                {
                    ClearRows(GetRows(declaredGrid));
                    ClearRows(GetRows(ReportGrid));
                    ClearRows(GetRows(calibrationGrid));
                    this.FillVerificationTable(true);
                }
            }
            catch (Exception f)
            {
                talvania.lib.winformcls.echohelper.cmdFatal(f, "", true);
            }
        }

        /// <summary>
        /// All steps share one try block. If any getter or deserialization throws, cmdFatal
        /// receives the exception and the controls after that point keep their previous values.
        /// </summary>
        private void LoadReportData()
        {
            try
            {
                this.SetWaitingMessage("数据加载中...");
                // A null model is replaced with a new mReport so that the getters below receive an
                // object instead of null.
                if (model == null)
                {
                    this.model = new mReport();
                }

                // Each reportInfo control is filled from one model field, either directly or
                // through a getter.
                SetComboSelectedValue(reportInfo.txtInstrument, GetInstrumentId(model));
                reportInfo.ItemNameComboBox.Text = (string)GetName(model);
                reportInfo.txtmethod.Text = (string)GetMethod(model);
                SetControlText(reportInfo.txtunit, GetUnit(model));
                SetControlText(reportInfo.txtreagent_lot, GetReagentLot(model));
                reportInfo.txtreagent_exp.Text = (string)GetReagentExp(model);
                SetControlText(reportInfo.txtcal_lot, model.cal_lot);
                SetControlText(reportInfo.txtcal_exp, model.cal_exp);
                SetControlText(reportInfo.txtvoperator, GetOperator(model));
                SetPickerValue(reportInfo.txtplantime, GetPlanTime(model));
                SetControlText(reportInfo.txtPlsnSatatus, GetPlanStatus(model));
                SetControlText(reportInfo.txtmName_From, model.mName_From);
                reportInfo.txtReagManuF.Text = (string)GetReagentManuf(model);
                SetControlText(reportInfo.txtCalManuf, GetCalManuf(model));
                SetControlText(reportInfo.txtMoKuai, GetModule(model));
                SetControlText(reportInfo.txtxmEnglish, GetNameEnglish(model));

                // The selection combo, the run count, the repetition count and the decimals
                // counter all come from the model's mReportJMD part.
                SetControlText(selectionCombo, GetValBZ(model.mReportJMD));
                LevelsUpDown.Value = ((mReportJMD)GetReportJMD(model)).Run;
                RepUpDown.Value = GetRep(model.mReportJMD);
                SetNumericValue(decimalsUpDown, GetLevels(GetReportJMD(model)));

                // All three column visibility settings compare the decimals counter with 2, so
                // that counter must be set first. A value of 3 shows the columns and a value of 2
                // hides them.
                SetBandVisible(colChartMax, GetNumericValue(decimalsUpDown) > 2);
                colRecordRemark.Visible = IsGreater(GetNumericValue(decimalsUpDown), 2);
                colCalcSd.Visible = IsGreater(decimalsUpDown.Value, 2);

                // Each grid is bound to a DataTable deserialized from a JSON string. declaredGrid
                // takes DatasCv, ReportGrid takes DatasInput and calibrationGrid takes Datas_Calc.
                BindTable(declaredGrid, JsonConvert.DeserializeObject<System.Data.DataTable>((string)GetDatasCv(GetReportJMD(model))));
                BindTable(ReportGrid, JsonConvert.DeserializeObject<System.Data.DataTable>((string)GetDatasInput(GetReportJMD(model))));
                BindTable(calibrationGrid, JsonConvert.DeserializeObject<System.Data.DataTable>(((mReportJMD)GetReportJMD(model)).Datas_Calc));
                // The conclusion text is set last, after all three grids are bound.
                SetControlText(calcTextBox, GetConclusion(model));
            }
            catch (Exception ex)
            {
                talvania.lib.winformcls.echohelper.cmdFatal(ex, "", true);
            }
        }
    }
}
