/*
 * Backs a Windows Forms editor for a dilution-recovery verification report, held in an mReport and
 * its DilutionReport sub-record. LoadReport copies the stored header fields, numeric settings and
 * two JSON-serialized grid tables into the controls. SaveReport reverses that path and saves the
 * sub-record first, so its id can be stored on the parent before the parent is saved. Changes to
 * the sample and dilution counts rebuild the result grid through FillResultGrid. The unit text
 * from the report-info control is copied into three labels, and on load the second navigator page
 * is selected and RunVerificationLoop is queued on a WorkQueue.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.model;
using talvania.lib;
using Newtonsoft.Json;
using FluentValidation;
using MathNet.Numerics.Statistics;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Docking;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.ServiceModel;
using Microsoft.CSharp.RuntimeBinder;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;

namespace talvania.xnyz.verifys
{
    public partial class DilutionRecoveryForm : jBase
    {
        /// <summary>
        /// The report being edited. The constructor sets it, LoadReport replaces it with a new
        /// instance when it is null, and SaveReport replaces it with the object SaveReportInfo
        /// returns, so later saves work on that returned copy.
        /// </summary>
        private talvania.xnyz.model.mReport mReport;
        private System.ComponentModel.IContainer components;
        private KryptonPanel mainPanel;
        private KryptonLabel titleLabel;
        private KryptonLabel subtitleLabel;
        private KryptonLabel noteLabel;
        private KryptonDockableNavigator dockNavigator;
        private KryptonPage basicInfoPage;
        private KryptonPage reagentPage;
        private KryptonPage calibrationPage;
        private KryptonPage parameterPage;
        private KryptonPage resultPage;
        private KryptonGroup sectionGroup;
        private HelpTip helpTip;
        private KryptonNumericUpDown startValueInput;
        private KryptonLabel startValueLabel;
        private KryptonNumericUpDown secondValueInput;
        private KryptonLabel secondValueLabel;
        private qGridDataView inputDataGrid;
        private KryptonGroup basicGroup;
        private KryptonGroup reagentGroup;
        private KryptonGroup calibrationGroup;
        private KryptonGroup parameterGroup;
        private KryptonButton confirmButton;
        private HelpTip inputTip;
        private KryptonNumericUpDown linearLimitInput;
        private KryptonNumericUpDown recoveryRateInput;
        private KryptonLabel recoveryLabel;
        private KryptonLabel linearLimitLabel;
        private KryptonButton refreshButton;
        private HelpTip gridTip;
        private qGridDataView dilutionGrid;
        private KryptonNumericUpDown dilutionCountInput;
        private KryptonLabel replicateLabel;
        private KryptonPage summaryPage;
        private KryptonGroup summaryGroup;
        private KryptonButton cancelButton;
        private talvania.xnyz.ctr.ucReportInfo reportInfo;
        private KryptonButton printButton;
        private KryptonNumericUpDown detectionLimitInput;
        private KryptonLabel sampleCountLabel;
        private KryptonLabel unitLabel;
        private KryptonNumericUpDown maxDilutionInput;
        private KryptonLabel timeLabel;
        private HelpTip unitTip;
        private HelpTip manualResultTip;
        private HelpTip limitTip;
        private KryptonNumericUpDown amrUpperInput;
        private KryptonLabel amrUpperLabel;
        private qRichTextBoxEx remarkBox;
        private KryptonGroup remarkGroup;
        private HelpTip remarkTip;
        private KryptonNumericUpDown holdTimeInput;
        private KryptonLabel holdTimeLabel;
        private KryptonButton browseButton;
        private KryptonTextBox descriptionBox;
        private KryptonLabel unitCaptionLabel;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn dateColumn;
        private DataGridViewTextBoxColumn resultColumn;
        private DataGridViewTextBoxColumn unitColumn;
        private DataGridViewTextBoxColumn statusColumn;
        private DataGridViewTextBoxColumn operatorColumn;
        private DataGridViewTextBoxColumn typeColumn;
        private DataGridViewTextBoxColumn noteColumn;
        private qCSharpBox codeBox;
        private qRichTextBoxEx logBox;
        private KryptonLabel summaryLabel;
        private qLabel statusLabel;


        /// <summary>
        /// Shows the waiting indicator and loads the configuration and user before storing mr,
        /// which may be null; LoadReport handles the null case. Config is assigned through the
        /// jBase type name, so the value loaded here is shared rather than held per form.
        /// </summary>
        public DilutionRecoveryForm(talvania.xnyz.model.mReport mr)
        {
            InitializeComponent();
            //初始化
            talvania.lib.winformctr.qWaiting.Start(null);
            SetWaitingMessage("验证方案加载中，请稍后...");
            jBase.Config = (talvania.xnyz.model.config.configmodel)GetConfig();
            _user = (talvania.xnyz.model.User)GetConfigModelU(jBase.Config);
            // The window title joins the reportable-range caption with jBase.myversion.
            SetControlText(this, ConcatStrings("可报告范围", jBase.myversion));
            SetRichTextRtf(logBox, GetFormResource());
            mReport = mr;
        }
        //数据保存
        private void SaveReport()
        {
            try
            {
                DilutionReport mdata = mReport.mReportKBGFW;
                // Control names do not match the stored fields: recoveryRateInput feeds i回收率l and
                // linearLimitInput feeds i回收率h. LoadReport reads them back into the same controls,
                // so any change here must be made there too.
                mdata.i回收率l = GetNumericValue(recoveryRateInput);
                mdata.i回收率h = GetNumericValue(linearLimitInput);
                // secondValueInput holds the dilution sample count and startValueInput the
                // dilution count. These are the same two values FillResultGrid takes to build the
                // result grid.
                SetDilutionSampleCount(mdata, GetNumericValue(secondValueInput));
                SetDilutionCount(mdata, GetNumericValue(startValueInput));
                SetMaxDilutionCount(mdata, GetNumericValue(dilutionCountInput));
                // detectionLimitInput and holdTimeInput pass their raw Value, unlike the other
                // inputs, which go through GetNumericValue.
                SetDilutionConcLowerLimit(mdata, detectionLimitInput.Value);
                SetMaxDilutionFactor(mdata, GetNumericValue(maxDilutionInput));
                mdata.i线性验证得出的AMR上限 = GetNumericValue(amrUpperInput);
                SetFunctionSensitivity(mdata, holdTimeInput.Value);
                // Each grid is stored as the JSON text of its DataTable source, and LoadReport
                // deserializes it back into a DataTable with the same column names.
                mdata.InputsDataA = (string)(JsonConvert.SerializeObject(GetDgvSourceAsDataTable(inputDataGrid)));
                SetInputsDataB(mdata, JsonConvert.SerializeObject(GetDgvSourceAsDataTable(dilutionGrid)));
                // The sub-record is saved before the parent so that the id it returns can be
                // linked through mReportKBGFWID when the parent is saved below.
                mdata = (DilutionReport)(SaveReportKbgfw(talvania.xnyz.model.mReportKBGFWopt.GetInstance(), mdata));
                mReport.mReportKBGFWID = mdata.id;
                SetInstrumentId(mReport, ToInt(GetComboSelectedValue(reportInfo.txtInstrument)));
                mReport.mName = reportInfo.ItemNameComboBox.Text;
                mReport.method = (string)(GetControlText(reportInfo.txtmethod));
                mReport.mUnit = (string)(GetControlText(reportInfo.txtunit));
                mReport.reagent_lot = (string)(GetControlText(reportInfo.txtreagent_lot));
                mReport.reagent_exp = (string)(GetControlText(reportInfo.txtreagent_exp));
                mReport.cal_lot = (string)(GetControlText(reportInfo.txtcal_lot));
                mReport.cal_exp = (string)(GetControlText(reportInfo.txtcal_exp));
                mReport.mOperator = (string)(GetControlText(reportInfo.txtvoperator));
                mReport.plantime = reportInfo.txtplantime.Value;
                mReport.planstatus = (string)(reportInfo.txtPlsnSatatus.Text);
                // The report type is always set to the reportable-range value here, whatever type
                // was loaded.
                SetReportType(mReport, talvania.xnyz.model.mReport.emType.可报告范围);
                SetConclusion(mReport, descriptionBox.Text);
                mReport.cal_manuf = (string)(GetControlText(reportInfo.txtCalManuf));
                mReport.reagent_manuf = (string)(GetControlText(reportInfo.txtReagManuF));
                mReport.mName_From = reportInfo.txtmName_From.Text;
                mReport.MoKuai = reportInfo.txtMoKuai.Text;
                mReport.mNameEnglish = (string)(GetControlText(reportInfo.txtxmEnglish));
                // The parent is replaced by the saved object. SaveBasicReportInfo runs only if
                // this save returns normally, because any exception jumps to the catch.
                mReport = (model.mReport)(SaveReportInfo(GetReportOptInstance(), mReport));
                //保存主要信息
                {
                    SaveBasicReportInfo(reportInfo);
                }
            }
            catch (Exception r)
            {
                // Any failing step ends up here. Steps that already finished, such as the
                // sub-record save, are not undone in this method.
                ShowFatalError(r, "", true);
            }
        }

        /// <summary>
        /// 数据加载
        /// </summary>
        private void LoadReport()
        {
            try
            {
                SetWaitingMessage("数据加载中...");
                // A missing report gets a fresh instance so the header fields below have an object
                // to read from.
                if (mReport == null)
                {
                    mReport = new model.mReport();
                }
                //加载编辑信息数据内容
                {
                    SetComboSelectedValue(reportInfo.txtInstrument, GetInstrumentId(mReport));
                    SetControlText(reportInfo.ItemNameComboBox, mReport.mName);
                    reportInfo.txtmethod.Text = (mReport.method);
                    SetControlText(reportInfo.txtunit, mReport.mUnit);
                    SetControlText(reportInfo.txtreagent_lot, mReport.reagent_lot);
                    SetControlText(reportInfo.txtreagent_exp, mReport.reagent_exp);
                    SetControlText(reportInfo.txtcal_lot, mReport.cal_lot);
                    SetControlText(reportInfo.txtcal_exp, mReport.cal_exp);
                    reportInfo.txtvoperator.Text = (mReport.mOperator);
                    reportInfo.txtplantime.Value = (mReport.plantime);
                    reportInfo.txtPlsnSatatus.Text = (mReport.planstatus);
                    SetControlText(reportInfo.txtmName_From, mReport.mName_From);
                    SetControlText(reportInfo.txtReagManuF, mReport.reagent_manuf);
                    SetControlText(reportInfo.txtCalManuf, mReport.cal_manuf);
                    SetControlText(reportInfo.txtMoKuai, mReport.MoKuai);
                    reportInfo.txtxmEnglish.Text = mReport.mNameEnglish;
                }
                descriptionBox.Text = (string)GetConclusion(mReport);
                // Numeric settings are loaded into the inputs before the grids are built, because
                // FillResultGrid and BuildDilutionGrid read their sizes from these inputs and not
                // from the stored record.
                SetNumericValue(recoveryRateInput, GetRecoveryRateLow(mReport.mReportKBGFW));
                SetNumericValue(linearLimitInput, ((DilutionReport)GetReportKbgfw(mReport)).i回收率h);
                SetNumericValue(secondValueInput, GetDilutionSampleCount(mReport.mReportKBGFW));
                startValueInput.Value = GetDilutionCount(GetReportKbgfw(mReport));
                dilutionCountInput.Value = GetMaxDilutionCount(mReport.mReportKBGFW);
                SetNumericValue(detectionLimitInput, GetDilutionConcLowerLimit(GetReportKbgfw(mReport)));
                SetNumericValue(maxDilutionInput, GetMaxDilutionFactor(GetReportKbgfw(mReport)));
                amrUpperInput.Value = mReport.mReportKBGFW.i线性验证得出的AMR上限;
                SetNumericValue(holdTimeInput, GetFunctionSensitivity(GetReportKbgfw(mReport)));
                // Builds the result grid from the just-loaded sample and dilution counts. For
                // example, if the inputs hold 5 and 3, _toInt passes 5 and 3 to FillResultGrid.
                // The saved table for inputDataGrid is bound on the next line, after this call.
                FillResultGrid(talvania.lib.winformcls.converthelper._toInt(secondValueInput.Value), talvania.lib.winformcls.converthelper._toInt(startValueInput.Value));
                BindDataTableToGrid(inputDataGrid, JsonConvert.DeserializeObject<DataTable>((string)GetInputsDataA(GetReportKbgfw(mReport))));
                // The dilution grid is built from the loaded count first, and then the saved JSON
                // table is bound to it.
                BuildDilutionGrid(ToInt(dilutionCountInput.Value));
                BindDataTableToGrid(dilutionGrid, JsonConvert.DeserializeObject<DataTable>((string)GetInputsDataB(GetReportKbgfw(mReport))));
                // Column colouring is applied after binding, so it acts on the columns that the
                // bound table supplies.
                SetColumnBackColor(inputDataGrid, 0);
            }
            catch (Exception r)
            {
                ShowFatalError(r, "", true);
            }
        }

        /// <summary>
        /// Value-change handler that rebuilds the result grid from the current sample and dilution
        /// counts, using the same call and argument order as LoadReport.
        /// </summary>
        private void OnRecalcValueChanged(object sender, EventArgs e)
        {
            FillResultGrid(talvania.lib.winformcls.converthelper._toInt(secondValueInput.Value), talvania.lib.winformcls.converthelper._toInt(startValueInput.Value));
        }

        /// <summary>
        /// Passes the panel, navigator and section groups to TabSelectedPageChanged, then copies
        /// the unit text from the report-info control into three labels so each one shows the same
        /// unit.
        /// </summary>
        private void RefreshUnitLabel(object sender, EventArgs e)
        {
            TabSelectedPageChanged(mainPanel, dockNavigator, basicGroup, reagentGroup, sectionGroup, calibrationGroup, summaryGroup, parameterGroup, null, null);
            string unit = (string)GetControlText(reportInfo.txtunit);
            SetControlText(unitCaptionLabel, unit);
            unitLabel.Text = unit;
            SetControlText(summaryLabel, unit);
        }
        private void OnLoadRefresh(object sender, EventArgs e)
        {
            // Index 1 selects the second navigator page.
            dockNavigator.SelectedIndex = 1;
            RefreshUnitLabel(sender, e);
            // RunVerificationLoop is queued only after the navigator page and unit labels have
            // been set.
            new WorkQueue().Enqueue(new Action(RunVerificationLoop));
        }
    }
}
