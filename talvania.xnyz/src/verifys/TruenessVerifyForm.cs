/*
 * Hosts a WinForms dialog for a trueness check by method comparison. The user enters instrument
 * and item details and paired results for a test method (Y) and a comparison method (X), then gets
 * a pass/fail conclusion and a chart. The report passed to the constructor is the shared state:
 * _showData copies it into the controls on load, and _savedata copies the controls back and
 * persists it. _calculate reads only the stored record, never the controls, so it has to run after
 * a save to see fresh input. Closing the form can also prompt a save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.ctr;
using talvania.xnyz.model;
using Newtonsoft.Json;

namespace talvania.xnyz.verifys
{
    public class TruenessVerifyForm : jBase
    {
        #region 变量

        /// <summary>
        /// Report being edited; it comes from the constructor, is created empty by _showData when
        /// null, and is replaced by the object returned from savemReportInfo on each save.
        /// </summary>
        mReport _report;

        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel headerPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel titleLabel;
        private ComponentFactory.Krypton.Docking.KryptonDockableNavigator navigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage descriptionPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage instrumentPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage dataEntryPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage reportPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage sourceCodePage;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup dataEntryGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonButton refreshButton;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown sampleCountUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel sampleCountLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel percentLabel;
        private HelpTip biasTip;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel declaredBiasLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup methodTextGroup;
        private qRichTextBoxEx methodTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup inputGroup;
        /// <summary>
        /// Grid columns are run number, Y and X; users cannot add or delete rows, so rows come only
        /// from _init or from binding saved JSON.
        /// </summary>
        private qGridDataView dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn runColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testMethodColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compareMethodColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup descriptionGroup;
        private qRichTextBoxEx descriptionTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup reportInfoGroup;
        private ucReportInfo reportInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup resultGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonButton validateButton;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel conclusionLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel noteLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox conclusionTextBox;
        private qChart chart;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup sourceCodeGroup;
        /// <summary>
        /// Spin boxes for the declared bias take two decimals with a maximum of 50; only the one
        /// matching the checked mode is enabled.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown declaredBiasPercentUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox referenceSourceTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel referenceSourceLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown declaredBiasAbsUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel declaredDiffLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton absoluteCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton percentCheckButton;
        /// <summary>
        /// CheckedIndex follows the order buttons are added in InitializeComponent: 0 is the
        /// percent button, 1 the absolute-difference button.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet modeCheckSet;
        private qCSharpBox calculateCodeBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel wstLinkLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel epLinkLabel;
        private HelpTip diffTip;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel unitLabel;

        #endregion

        #region 事件

        /// <summary>
        /// Starts the waiting indicator, which _load closes after the data is shown; also loads
        /// config and the current user and stores the report without touching controls.
        /// </summary>
        public TruenessVerifyForm(mReport mr)
        {
            InitializeComponent();
            qWaiting.Start(null);
            qWaiting.Message = "验证方案加载中，请稍后...";

            Config = config.Load();
            _user = (User)Config.CurrentUser;

            Text = "正确度验证" + jBase.myversion;

            _report = mr;
        }

        void _load(object sender, EventArgs e)
        {
            // Page 1 is the instrument page. The handler is called directly so header layout and
            // the unit label are applied at load time.
            navigator.SelectedIndex = 1;
            navigator_SelectedPageChanged(sender, e);

            try
            {
                // Order matters: rows are built from the sample count first, then saved values and
                // grid data overwrite them, then a conclusion is computed from the stored record,
                // then the spin-box enabled states follow the restored mode.
                new WorkQueue().Enqueue(LoadHelpText);
                _init(false);
                _showData();
                _calculate();
                _initDataLab();
                qWaiting.Close();
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        void _showData()
        {
            try
            {
                // A null report is replaced so a new, unsaved plan can be edited; the casts below
                // still expect mReportZQDB to hold a ReportZqdbRecord.
                if (_report == null)
                {
                    _report = new mReport();
                }

                reportInfo.txtInstrument.SelectedValue = _report.mInstrumentID;
                reportInfo.ItemNameComboBox.Text = _report.mName;
                reportInfo.txtmethod.Text = _report.method;
                reportInfo.txtunit.Text = _report.mUnit;
                reportInfo.txtreagent_lot.Text = _report.reagent_lot;
                ((Control)reportInfo.txtreagent_exp).Text = _report.reagent_exp;
                ((Control)reportInfo.txtcal_lot).Text = _report.cal_lot;
                reportInfo.txtcal_exp.Text = _report.cal_exp;
                ((Control)reportInfo.txtvoperator).Text = _report.mOperator;
                reportInfo.txtplantime.Value = _report.plantime;
                ((Control)reportInfo.txtPlsnSatatus).Text = _report.planstatus;
                reportInfo.txtmName_From.Text = _report.mName_From;
                reportInfo.txtReagManuF.Text = _report.reagent_manuf;
                reportInfo.txtCalManuf.Text = _report.cal_manuf;
                reportInfo.txtMoKuai.Text = _report.MoKuai;
                reportInfo.txtxmEnglish.Text = _report.mNameEnglish;
                conclusionTextBox.Text = _report.mConclusion;
                referenceSourceTextBox.Text = ((ReportZqdbRecord)_report.mReportZQDB).BJhospital;
                modeCheckSet.CheckedIndex = ((ReportZqdbRecord)_report.mReportZQDB).CheckedIndex;
                declaredBiasPercentUpDown.Value = ((ReportZqdbRecord)_report.mReportZQDB).m厂家声明的偏倚百分比;
                declaredBiasAbsUpDown.Value = ((ReportZqdbRecord)_report.mReportZQDB).m厂家声明的偏倚绝对值;
                sampleCountUpDown.Value = ((ReportZqdbRecord)_report.mReportZQDB).m验证样本份数;
                // Rows are rebuilt from the JSON in Datas_B, the same format _savedata writes with
                // SerializeObject.
                dataGrid._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>(((ReportZqdbRecord)_report.mReportZQDB).Datas_B));
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        void _savedata()
        {
            try
            {
                // The sub-record is filled and saved first so its returned id can be stored in
                // mReportZQDBID before the report itself is saved.
                ReportZqdbRecord mrz = (ReportZqdbRecord)_report.mReportZQDB;

                mrz.BJhospital = referenceSourceTextBox.Text;
                mrz.CheckedIndex = modeCheckSet.CheckedIndex;
                mrz.m厂家声明的偏倚百分比 = declaredBiasPercentUpDown.Value;
                mrz.m厂家声明的偏倚绝对值 = declaredBiasAbsUpDown.Value;
                mrz.m验证样本份数 = sampleCountUpDown.Value;
                mrz.Datas_B = JsonConvert.SerializeObject(dataGrid._getDgvSourceAsDataTable());
                mrz = (ReportZqdbRecord)mReportZQDBopt.GetInstance().save(mrz);
                _report.mReportZQDBID = mrz.id;

                _report.mInstrumentID = converthelper._toInt(reportInfo.txtInstrument.SelectedValue);
                _report.mName = reportInfo.ItemNameComboBox.Text;
                _report.method = reportInfo.txtmethod.Text;
                _report.mUnit = reportInfo.txtunit.Text;
                _report.reagent_lot = ((Control)reportInfo.txtreagent_lot).Text;
                _report.reagent_exp = ((Control)reportInfo.txtreagent_exp).Text;
                _report.cal_lot = reportInfo.txtcal_lot.Text;
                _report.cal_exp = reportInfo.txtcal_exp.Text;
                _report.mOperator = reportInfo.txtvoperator.Text;
                _report.plantime = reportInfo.txtplantime.Value;
                _report.planstatus = ((Control)reportInfo.txtPlsnSatatus).Text;
                _report.mType = mReport.emType.正确度_比对;
                _report.mConclusion = conclusionTextBox.Text;
                _report.cal_manuf = reportInfo.txtCalManuf.Text;
                _report.reagent_manuf = reportInfo.txtReagManuF.Text;
                _report.mName_From = ((Control)reportInfo.txtmName_From).Text;
                _report.MoKuai = ((Control)reportInfo.txtMoKuai).Text;
                _report.mNameEnglish = reportInfo.txtxmEnglish.Text;
                // The saved report replaces the field, so later reads such as _calculate use
                // whatever the save call returns.
                _report = (mReport)mReportOpt.GetInstance().savemReportInfo(_report);

                SaveBasicReportInfo(reportInfo);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        void navigator_SelectedPageChanged(object sender, EventArgs e)
        {
            // Shows or hides the header and the groups for the selected page, and copies the unit
            // typed on the instrument page into the label beside the absolute-difference box.
            TabSelectedPageChanged(headerPanel, navigator, descriptionGroup, reportInfoGroup, dataEntryGroup, resultGroup, sourceCodeGroup, null, null, null);
            unitLabel.Text = reportInfo.txtunit.Text;
        }

        void refreshButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilding clears every entered value, hence the confirmation.
                if (echohelper.ShowDialogOKCancel("确认？", "录入的数据会被清空。是否继续？") == DialogResult.OK)
                    _init(true);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// Adds one row per sample and writes 1-based run numbers in column 0; with count 20, rows
        /// get "1" to "20". With loadData false, existing rows are not cleared first.
        /// </summary>
        void _init(bool loadData = false)
        {
            try
            {
                if (loadData)
                {
                    dataGrid.Rows.Clear();
                }

                // The count comes from sampleCountUpDown, limited by the designer to 10–40 in
                // steps of 5.
                for (int i = 0; i < sampleCountUpDown.Value; i++)
                {
                    dataGrid.Rows.Add();
                    dataGrid.Rows[i].Cells[0].Value = (i + 1).ToString();
                }

                dataGrid._setColumBackColor(0);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // No instrument means nothing to save, so the form just closes; an empty item name
                // also closes without asking.
                if (!externhelper._isNullOrEmpty(reportInfo.txtInstrument.Text))
                {
                    if (externhelper._isNullOrEmpty(reportInfo.ItemNameComboBox.Text))
                    {
                        return;
                    }

                    if (echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") != DialogResult.OK)
                    {
                        return;
                    }

                    // A zero declared percent cancels the close and opens the data-entry page
                    // (index 2) so it can be set; this check runs whichever mode is selected.
                    if (declaredBiasPercentUpDown.Value == 0)
                    {
                        echohelper.ShowDialogOK("请设定允许的偏倚%", echohelper.MessageType.错误);
                        navigator.SelectedIndex = 2;
                        e.Cancel = true;
                        return;
                    }

                    _savedata();

                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
            finally
            {
                // Runs on every path, including the early returns and the cancelled case, because
                // it is in finally.
                base.OnClosing(e);
            }
        }

        void validateButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (externhelper._isNullOrEmpty(reportInfo.txtInstrument.Text) || externhelper._isNullOrEmpty(reportInfo.ItemNameComboBox.Text))
                {
                    echohelper.ShowDialogOK("仪器或项目名称不能为空。", echohelper.MessageType.警告);
                    navigator.SelectedIndex = 1;
                    return;
                }

                // Saving first matters: _calculate reads the stored record, not the controls.
                _savedata();
                _calculate();
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// Builds the conclusion text and chart from the stored record. A null deserialized table
        /// leaves both unchanged. Mode 0 compares percent bias against the declared percent; any
        /// other mode checks the absolute difference against the interval returned by calculateB.
        /// </summary>
        void _calculate()
        {
            string v = "";

            DataTable dat = JsonConvert.DeserializeObject<DataTable>(((ReportZqdbRecord)_report.mReportZQDB).Datas_B);
            if (dat == null)
                return;

            // calculateB always receives the declared absolute value and the mode index, and may
            // change the table through ref; the chart below reads that changed table.
            ZqdbReportVerifier.BiasResult zv = ZqdbReportVerifier.Instance5.calculateB(((ReportZqdbRecord)_report.mReportZQDB).m厂家声明的偏倚绝对值, ref dat, _report.mReportZQDB.CheckedIndex);

            decimal declaredPercent = ((ReportZqdbRecord)_report.mReportZQDB).m厂家声明的偏倚百分比;

            if (_report.mReportZQDB.CheckedIndex == 0)
            {
                // Strictly less than: a computed 3.2% against a declared 5.00 passes, while
                // exactly 5.00 fails.
                if (zv.差值B百分比 < converthelper._toDouble(declaredPercent, Config.DecimalDigits))
                {
                    v = string.Format("偏倚验证通过计算的偏倚{0}%小于声明的偏倚{1}%，正确度验证通过。", zv.差值B百分比, declaredPercent);
                }
                else
                {
                    v = string.Format("偏倚验证通过计算的偏倚{0}%大于声明的偏倚{1}%，正确度验证不通过。", zv.差值B百分比, declaredPercent);
                }
            }
            else
            {
                // Both bounds are exclusive, so a difference equal to either limit fails.
                if (zv.差值B绝对值 < zv.验证上限 && zv.差值B绝对值 > zv.验证下限)
                {
                    v = string.Format("偏倚验证区间[{0}-{1}]的包含了实验室的差值（偏倚）[{2}]，正确度验证通过。", zv.验证下限, zv.验证上限, zv.差值B绝对值);
                }
                else
                {
                    v = string.Format("偏倚验证区间[{0}-{1}]的不包含实验室的差值（偏倚）[{2}]，正确度验证不通过。", zv.验证下限, zv.验证上限, zv.差值B绝对值);
                }
            }

            conclusionTextBox.Text = v;

            List<double> X = new List<double>();

            List<double> Y = new List<double>();

            // Offset drawn on the chart: Y mean minus X mean, rounded to Config.DecimalDigits;
            // means of 5.3 and 5.1 give 0.2.
            double F = converthelper._toDouble(zv.Y均值 - zv.X均值, Config.DecimalDigits);

            // 开始绘图

            for (int i = 0; i < dat.Rows.Count; i++)
            {
                // Reads columns at index 2 and 3 of the table as X and Y.
                X.Add(converthelper._toDouble((dat.Rows[i])[2], Config.DecimalDigits));

                Y.Add(converthelper._toDouble((dat.Rows[i])[3], Config.DecimalDigits));
            }

            chart.DrawZQDBias(X, F, Y);

            // The exported chart is keyed by the report id.
            chart.ExportChart(_report.id.ToString());
        }

        /// <summary>
        /// Wired to the button's Click event in InitializeComponent rather than to CheckedChanged.
        /// </summary>
        void kryptonCheckButton1_CheckedChanged(object sender, EventArgs e)
        {
            _initDataLab();
        }

        void kryptonCheckButton2_CheckedChanged(object sender, EventArgs e)
        {
            _initDataLab();
        }

        /// <summary>
        /// Enables only the declared-value box for the checked mode; the check set keeps one button
        /// checked.
        /// </summary>
        void _initDataLab()
        {
            declaredBiasAbsUpDown.Enabled = absoluteCheckButton.Checked;
            declaredBiasPercentUpDown.Enabled = percentCheckButton.Checked;
        }

        void epLinkLabel_LinkClicked(object sender, EventArgs e)
        {
            // Opens a guideline PDF shipped under the resources folder.
            processhelper.openUrl(pathhelper.ResourcesPath + @"\files\EP文件\EP15-A2 User Verification of Performance for Precision and Trueness Approved Guideline.pdf");
        }

        void wstLinkLabel_LinkClicked(object sender, EventArgs e)
        {
            processhelper.openUrl(pathhelper.ResourcesPath + @"\files\WST系列文件\wst492-2016精密度正确度验证.pdf");
        }

        void LoadHelpText()
        {
            // Queued on a WorkQueue from _load; replaces the empty RTF set in InitializeComponent
            // with help text from resources.
            descriptionTextBox.Rtf = UiResources.j02ZQD;
            methodTextBox.Rtf = UiResources.j02ZQD_Detail;
        }

        /// <summary>
        /// 清理资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container and the components added to it, such as the grid,
            // tips and chart.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 布局

        /// <summary>
        /// Designer layout. It builds a header with two document links and a five-page navigator in
        /// this order: description, instrument, data entry, report, source code. It also wires Load
        /// to _load and groups the two mode buttons in modeCheckSet with percent checked.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TruenessVerifyForm));
            this.headerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.wstLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.epLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.navigator = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.descriptionPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.descriptionGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.descriptionTextBox = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.instrumentPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.reportInfoGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.reportInfo = new talvania.xnyz.ctr.ucReportInfo();
            this.dataEntryPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.dataEntryGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.inputGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.absoluteCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.percentCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.referenceSourceTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.referenceSourceLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.declaredBiasAbsUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.declaredBiasPercentUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.declaredDiffLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dataGrid = new talvania.lib.winformctr.qGridDataView(this.components);
            this.runColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testMethodColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compareMethodColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declaredBiasLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.biasTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.refreshButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.percentLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sampleCountUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.sampleCountLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.methodTextGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.methodTextBox = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.reportPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.resultGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.validateButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chart = new talvania.lib.winformctr.qChart(this.components);
            this.conclusionLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.noteLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.conclusionTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.sourceCodePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.sourceCodeGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.calculateCodeBox = new talvania.lib.winformctr.qCSharpBox(this.components);
            this.modeCheckSet = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.diffTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.unitLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigator)).BeginInit();
            this.navigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionPage)).BeginInit();
            this.descriptionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionGroup.Panel)).BeginInit();
            this.descriptionGroup.Panel.SuspendLayout();
            this.descriptionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instrumentPage)).BeginInit();
            this.instrumentPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoGroup.Panel)).BeginInit();
            this.reportInfoGroup.Panel.SuspendLayout();
            this.reportInfoGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryPage)).BeginInit();
            this.dataEntryPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryGroup.Panel)).BeginInit();
            this.dataEntryGroup.Panel.SuspendLayout();
            this.dataEntryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputGroup.Panel)).BeginInit();
            this.inputGroup.Panel.SuspendLayout();
            this.inputGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.biasTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodTextGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodTextGroup.Panel)).BeginInit();
            this.methodTextGroup.Panel.SuspendLayout();
            this.methodTextGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportPage)).BeginInit();
            this.reportPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGroup.Panel)).BeginInit();
            this.resultGroup.Panel.SuspendLayout();
            this.resultGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodePage)).BeginInit();
            this.sourceCodePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodeGroup.Panel)).BeginInit();
            this.sourceCodeGroup.Panel.SuspendLayout();
            this.sourceCodeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modeCheckSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diffTip)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.wstLinkLabel);
            this.headerPanel.Controls.Add(this.epLinkLabel);
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "phead";
            this.headerPanel.Size = new System.Drawing.Size(800, 101);
            this.headerPanel.StateNormal.Color1 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.headerPanel.TabIndex = 5;
            // 
            // wstLinkLabel
            // 
            this.wstLinkLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.wstLinkLabel.Location = new System.Drawing.Point(12, 70);
            this.wstLinkLabel.Name = "kryptonLinkLabel2";
            this.wstLinkLabel.Size = new System.Drawing.Size(557, 20);
            this.wstLinkLabel.TabIndex = 7;
            this.wstLinkLabel.Values.Text = "中华人民共和国卫生行业标准WS/T492-2016《临床检验定量测定项目精密度与正确度性能验证》\r\n";
            this.wstLinkLabel.LinkClicked += new System.EventHandler(this.wstLinkLabel_LinkClicked);
            // 
            // epLinkLabel
            // 
            this.epLinkLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.epLinkLabel.Location = new System.Drawing.Point(12, 44);
            this.epLinkLabel.Name = "kryptonLinkLabel1";
            this.epLinkLabel.Size = new System.Drawing.Size(581, 20);
            this.epLinkLabel.TabIndex = 6;
            this.epLinkLabel.Values.Text = "EP15-A2 User Verification of Performance for Precision and Trueness;Approved Guideline-Second Edition";
            this.epLinkLabel.LinkClicked += new System.EventHandler(this.epLinkLabel_LinkClicked);
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(12, 12);
            this.titleLabel.Name = "kryptonLabel9";
            this.titleLabel.Size = new System.Drawing.Size(346, 26);
            this.titleLabel.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.titleLabel.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Values.Text = "性能验证解决方案 正确度验证（方法学比对）";
            // 
            // navigator
            // 
            this.navigator.AllowPageReorder = false;
            this.navigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.navigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.navigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navigator.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigator.Location = new System.Drawing.Point(0, 101);
            this.navigator.Name = "tab";
            this.navigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.descriptionPage,
            this.instrumentPage,
            this.dataEntryPage,
            this.reportPage,
            this.sourceCodePage});
            this.navigator.SelectedIndex = 2;
            this.navigator.Size = new System.Drawing.Size(800, 717);
            this.navigator.TabIndex = 8;
            this.navigator.Text = "kryptonDockableNavigator1";
            this.navigator.SelectedPageChanged += new System.EventHandler(this.navigator_SelectedPageChanged);
            // 
            // descriptionPage
            // 
            this.descriptionPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.descriptionPage.Controls.Add(this.descriptionGroup);
            this.descriptionPage.Flags = 65534;
            this.descriptionPage.LastVisibleSet = true;
            this.descriptionPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.descriptionPage.Name = "kryptonPage1";
            this.descriptionPage.Padding = new System.Windows.Forms.Padding(3);
            this.descriptionPage.Size = new System.Drawing.Size(798, 686);
            this.descriptionPage.Text = "正确度（方法学比对）";
            this.descriptionPage.ToolTipTitle = "Page ToolTip";
            this.descriptionPage.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // descriptionGroup
            // 
            this.descriptionGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionGroup.Location = new System.Drawing.Point(3, 3);
            this.descriptionGroup.Name = "gp1";
            this.descriptionGroup.Panel.Controls.Add(this.descriptionTextBox);
            this.descriptionGroup.Size = new System.Drawing.Size(792, 520);
            this.descriptionGroup.TabIndex = 0;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.AllowBullets = true;
            this.descriptionTextBox.AllowDefaultInsertText = true;
            this.descriptionTextBox.AllowDefaultSmartText = true;
            this.descriptionTextBox.AllowHyphenation = true;
            this.descriptionTextBox.AllowPictures = true;
            this.descriptionTextBox.AllowSpellCheck = true;
            this.descriptionTextBox.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.descriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionTextBox.FilePath = "";
            this.descriptionTextBox.Location = new System.Drawing.Point(0, 0);
            this.descriptionTextBox.Name = "q正确度_说明";
            this.descriptionTextBox.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\nouicompat\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\fs20\\lang2052\\par\r\n}\r\n";
            this.descriptionTextBox.SetColorWithFont = true;
            this.descriptionTextBox.ShowToolStrip = false;
            this.descriptionTextBox.Size = new System.Drawing.Size(790, 518);
            this.descriptionTextBox.TabIndex = 1;
            // 
            // instrumentPage
            // 
            this.instrumentPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.instrumentPage.Controls.Add(this.reportInfoGroup);
            this.instrumentPage.Flags = 65534;
            this.instrumentPage.LastVisibleSet = true;
            this.instrumentPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.instrumentPage.Name = "kryptonPage4";
            this.instrumentPage.Padding = new System.Windows.Forms.Padding(3);
            this.instrumentPage.Size = new System.Drawing.Size(798, 686);
            this.instrumentPage.Text = "选择仪器";
            this.instrumentPage.ToolTipTitle = "Page ToolTip";
            this.instrumentPage.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // reportInfoGroup
            // 
            this.reportInfoGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportInfoGroup.Location = new System.Drawing.Point(3, 3);
            this.reportInfoGroup.Name = "gp2";
            this.reportInfoGroup.Panel.Controls.Add(this.reportInfo);
            this.reportInfoGroup.Size = new System.Drawing.Size(792, 327);
            this.reportInfoGroup.TabIndex = 0;
            // 
            // reportInfo
            // 
            this.reportInfo.BackColor = System.Drawing.Color.Transparent;
            this.reportInfo.Location = new System.Drawing.Point(79, 19);
            this.reportInfo.Name = "basicReportInfo";
            this.reportInfo.Size = new System.Drawing.Size(612, 283);
            this.reportInfo.TabIndex = 0;
            // 
            // dataEntryPage
            // 
            this.dataEntryPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.dataEntryPage.Controls.Add(this.dataEntryGroup);
            this.dataEntryPage.Flags = 65534;
            this.dataEntryPage.LastVisibleSet = true;
            this.dataEntryPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.dataEntryPage.Name = "kryptonPageA";
            this.dataEntryPage.Padding = new System.Windows.Forms.Padding(3);
            this.dataEntryPage.Size = new System.Drawing.Size(798, 686);
            this.dataEntryPage.Text = "数据录入";
            this.dataEntryPage.ToolTipTitle = "Page ToolTip";
            this.dataEntryPage.UniqueName = "065920F08296409F7DAD62FC45EA3425";
            // 
            // dataEntryGroup
            // 
            this.dataEntryGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataEntryGroup.Location = new System.Drawing.Point(3, 3);
            this.dataEntryGroup.Name = "gp3";
            this.dataEntryGroup.Panel.Controls.Add(this.inputGroup);
            this.dataEntryGroup.Panel.Controls.Add(this.methodTextGroup);
            this.dataEntryGroup.Size = new System.Drawing.Size(792, 532);
            this.dataEntryGroup.TabIndex = 0;
            // 
            // inputGroup
            // 
            this.inputGroup.Location = new System.Drawing.Point(7, 15);
            this.inputGroup.Name = "kryptonGroup3";
            this.inputGroup.Panel.Controls.Add(this.absoluteCheckButton);
            this.inputGroup.Panel.Controls.Add(this.percentCheckButton);
            this.inputGroup.Panel.Controls.Add(this.referenceSourceTextBox);
            this.inputGroup.Panel.Controls.Add(this.referenceSourceLabel);
            this.inputGroup.Panel.Controls.Add(this.declaredBiasAbsUpDown);
            this.inputGroup.Panel.Controls.Add(this.declaredBiasPercentUpDown);
            this.inputGroup.Panel.Controls.Add(this.declaredDiffLabel);
            this.inputGroup.Panel.Controls.Add(this.dataGrid);
            this.inputGroup.Panel.Controls.Add(this.declaredBiasLabel);
            this.inputGroup.Panel.Controls.Add(this.diffTip);
            this.inputGroup.Panel.Controls.Add(this.biasTip);
            this.inputGroup.Panel.Controls.Add(this.unitLabel);
            this.inputGroup.Panel.Controls.Add(this.refreshButton);
            this.inputGroup.Panel.Controls.Add(this.percentLabel);
            this.inputGroup.Panel.Controls.Add(this.sampleCountUpDown);
            this.inputGroup.Panel.Controls.Add(this.sampleCountLabel);
            this.inputGroup.Size = new System.Drawing.Size(413, 502);
            this.inputGroup.TabIndex = 79;
            // 
            // absoluteCheckButton
            // 
            this.absoluteCheckButton.Location = new System.Drawing.Point(296, 75);
            this.absoluteCheckButton.Name = "kryptonCheckButton2";
            this.absoluteCheckButton.Size = new System.Drawing.Size(90, 25);
            this.absoluteCheckButton.TabIndex = 83;
            this.absoluteCheckButton.Values.Text = "差值绝对值";
            this.absoluteCheckButton.Click += new System.EventHandler(this.kryptonCheckButton2_CheckedChanged);
            // 
            // percentCheckButton
            // 
            this.percentCheckButton.Checked = true;
            this.percentCheckButton.Location = new System.Drawing.Point(296, 44);
            this.percentCheckButton.Name = "kryptonCheckButton1";
            this.percentCheckButton.Size = new System.Drawing.Size(90, 25);
            this.percentCheckButton.TabIndex = 83;
            this.percentCheckButton.Values.Text = "偏倚%";
            this.percentCheckButton.Click += new System.EventHandler(this.kryptonCheckButton1_CheckedChanged);
            // 
            // referenceSourceTextBox
            // 
            this.referenceSourceTextBox.Location = new System.Drawing.Point(142, 17);
            this.referenceSourceTextBox.Name = "txtBJhospital";
            this.referenceSourceTextBox.Size = new System.Drawing.Size(197, 23);
            this.referenceSourceTextBox.TabIndex = 82;
            // 
            // referenceSourceLabel
            // 
            this.referenceSourceLabel.Location = new System.Drawing.Point(9, 18);
            this.referenceSourceLabel.Name = "kryptonLabel1";
            this.referenceSourceLabel.Size = new System.Drawing.Size(127, 20);
            this.referenceSourceLabel.TabIndex = 80;
            this.referenceSourceLabel.Values.Text = "比较方法来源名称：";
            // 
            // declaredBiasAbsUpDown
            // 
            this.declaredBiasAbsUpDown.DecimalPlaces = 2;
            this.declaredBiasAbsUpDown.Location = new System.Drawing.Point(142, 76);
            this.declaredBiasAbsUpDown.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.declaredBiasAbsUpDown.Name = "txt厂家声明B绝对值";
            this.declaredBiasAbsUpDown.Size = new System.Drawing.Size(95, 22);
            this.declaredBiasAbsUpDown.TabIndex = 79;
            this.declaredBiasAbsUpDown.Value = new decimal(new int[] { 500, 0, 0, 131072 });
            // 
            // declaredBiasPercentUpDown
            // 
            this.declaredBiasPercentUpDown.DecimalPlaces = 2;
            this.declaredBiasPercentUpDown.Location = new System.Drawing.Point(142, 45);
            this.declaredBiasPercentUpDown.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.declaredBiasPercentUpDown.Name = "txt厂家声明的B百分比";
            this.declaredBiasPercentUpDown.Size = new System.Drawing.Size(95, 22);
            this.declaredBiasPercentUpDown.TabIndex = 79;
            this.declaredBiasPercentUpDown.Value = new decimal(new int[] { 500, 0, 0, 131072 });
            // 
            // declaredDiffLabel
            // 
            this.declaredDiffLabel.Location = new System.Drawing.Point(48, 77);
            this.declaredDiffLabel.Name = "kryptonLabel4";
            this.declaredDiffLabel.Size = new System.Drawing.Size(88, 20);
            this.declaredDiffLabel.TabIndex = 69;
            this.declaredDiffLabel.Values.Text = "声明的差值：";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.runColumn,
            this.testMethodColumn,
            this.compareMethodColumn});
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGrid.Location = new System.Drawing.Point(0, 137);
            this.dataGrid.Name = "dgvB";
            this.dataGrid.RowTemplate.Height = 23;
            this.dataGrid.Size = new System.Drawing.Size(411, 363);
            this.dataGrid.TabIndex = 78;
            // 
            // runColumn
            // 
            this.runColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.runColumn.HeaderText = "运行批次";
            this.runColumn.Name = "dataGridViewTextBoxColumn5";
            this.runColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.runColumn.Width = 80;
            // 
            // testMethodColumn
            // 
            this.testMethodColumn.HeaderText = "试验方法Y";
            this.testMethodColumn.Name = "dataGridViewTextBoxColumn6";
            this.testMethodColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // compareMethodColumn
            // 
            this.compareMethodColumn.HeaderText = "比较方法X";
            this.compareMethodColumn.Name = "dataGridViewTextBoxColumn7";
            this.compareMethodColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // declaredBiasLabel
            // 
            this.declaredBiasLabel.Location = new System.Drawing.Point(48, 46);
            this.declaredBiasLabel.Name = "kryptonLabel12";
            this.declaredBiasLabel.Size = new System.Drawing.Size(88, 20);
            this.declaredBiasLabel.TabIndex = 69;
            this.declaredBiasLabel.Values.Text = "声明的偏倚：";
            // 
            // biasTip
            // 
            this.biasTip._tipstring = "可以是厂家声明的，也可以是实验室自定义的，一般认为应小于1/2TEa。";
            this.biasTip.Location = new System.Drawing.Point(26, 48);
            this.biasTip.Name = "qTip2";
            this.biasTip.Size = new System.Drawing.Size(16, 16);
            this.biasTip.TabIndex = 71;
            this.biasTip.TabStop = false;
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(296, 106);
            this.refreshButton.Name = "btn刷新方案";
            this.refreshButton.Size = new System.Drawing.Size(90, 25);
            this.refreshButton.TabIndex = 75;
            this.refreshButton.Values.Text = "刷新方案";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // percentLabel
            // 
            this.percentLabel.Location = new System.Drawing.Point(243, 46);
            this.percentLabel.Name = "kryptonLabel11";
            this.percentLabel.Size = new System.Drawing.Size(21, 20);
            this.percentLabel.TabIndex = 72;
            this.percentLabel.Values.Text = "%";
            // 
            // sampleCountUpDown
            // 
            this.sampleCountUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.sampleCountUpDown.Location = new System.Drawing.Point(142, 107);
            this.sampleCountUpDown.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            this.sampleCountUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.sampleCountUpDown.Name = "txt验证样本份数";
            this.sampleCountUpDown.Size = new System.Drawing.Size(95, 22);
            this.sampleCountUpDown.TabIndex = 74;
            this.sampleCountUpDown.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // sampleCountLabel
            // 
            this.sampleCountLabel.Location = new System.Drawing.Point(35, 108);
            this.sampleCountLabel.Name = "kryptonLabel8";
            this.sampleCountLabel.Size = new System.Drawing.Size(101, 20);
            this.sampleCountLabel.TabIndex = 73;
            this.sampleCountLabel.Values.Text = "验证样本份数：";
            // 
            // methodTextGroup
            // 
            this.methodTextGroup.Location = new System.Drawing.Point(437, 15);
            this.methodTextGroup.Margin = new System.Windows.Forms.Padding(15);
            this.methodTextGroup.Name = "gptmp";
            this.methodTextGroup.Panel.Controls.Add(this.methodTextBox);
            this.methodTextGroup.Size = new System.Drawing.Size(343, 500);
            this.methodTextGroup.TabIndex = 76;
            // 
            // methodTextBox
            // 
            this.methodTextBox.AllowBullets = true;
            this.methodTextBox.AllowDefaultInsertText = true;
            this.methodTextBox.AllowDefaultSmartText = true;
            this.methodTextBox.AllowHyphenation = true;
            this.methodTextBox.AllowPictures = true;
            this.methodTextBox.AllowSpellCheck = true;
            this.methodTextBox.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.methodTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.methodTextBox.FilePath = "";
            this.methodTextBox.Location = new System.Drawing.Point(0, 0);
            this.methodTextBox.Name = "q正确度_方法选择与数据录入";
            this.methodTextBox.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\nouicompat\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\fs20\\lang2052\\par\r\n}\r\n";
            this.methodTextBox.SetColorWithFont = true;
            this.methodTextBox.ShowToolStrip = false;
            this.methodTextBox.Size = new System.Drawing.Size(341, 498);
            this.methodTextBox.TabIndex = 0;
            // 
            // reportPage
            // 
            this.reportPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.reportPage.Controls.Add(this.resultGroup);
            this.reportPage.Flags = 65534;
            this.reportPage.LastVisibleSet = true;
            this.reportPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.reportPage.Name = "kryptonPage2";
            this.reportPage.Padding = new System.Windows.Forms.Padding(3);
            this.reportPage.Size = new System.Drawing.Size(798, 686);
            this.reportPage.Text = "验证报告";
            this.reportPage.ToolTipTitle = "Page ToolTip";
            this.reportPage.UniqueName = "E6A069ECFFAB4BA8A4948185A469A289";
            // 
            // resultGroup
            // 
            this.resultGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultGroup.Location = new System.Drawing.Point(3, 3);
            this.resultGroup.Name = "gp4";
            this.resultGroup.Panel.Controls.Add(this.validateButton);
            this.resultGroup.Panel.Controls.Add(this.chart);
            this.resultGroup.Panel.Controls.Add(this.conclusionLabel);
            this.resultGroup.Panel.Controls.Add(this.noteLabel);
            this.resultGroup.Panel.Controls.Add(this.conclusionTextBox);
            this.resultGroup.Size = new System.Drawing.Size(792, 479);
            this.resultGroup.TabIndex = 0;
            // 
            // validateButton
            // 
            this.validateButton.Location = new System.Drawing.Point(109, 150);
            this.validateButton.Name = "btn数据验证";
            this.validateButton.Size = new System.Drawing.Size(90, 25);
            this.validateButton.TabIndex = 62;
            this.validateButton.Values.Text = "数据验证";
            this.validateButton.Click += new System.EventHandler(this.validateButton_Click);
            // 
            // chart
            // 
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart.Legends.Add(legend1);
            this.chart.Location = new System.Drawing.Point(109, 181);
            this.chart.Name = "q";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart.Series.Add(series1);
            this.chart.Size = new System.Drawing.Size(650, 280);
            this.chart.TabIndex = 57;
            this.chart.Text = "qChart1";
            // 
            // conclusionLabel
            // 
            this.conclusionLabel.Location = new System.Drawing.Point(109, 19);
            this.conclusionLabel.Name = "kryptonLabel15";
            this.conclusionLabel.Size = new System.Drawing.Size(140, 20);
            this.conclusionLabel.TabIndex = 61;
            this.conclusionLabel.Values.Text = "置信区间与验证结论：";
            // 
            // noteLabel
            // 
            this.noteLabel.Location = new System.Drawing.Point(322, 153);
            this.noteLabel.Name = "kryptonLabel14";
            this.noteLabel.Size = new System.Drawing.Size(387, 20);
            this.noteLabel.TabIndex = 60;
            this.noteLabel.Values.Text = "上面的计算数据显示以CV%展示，与EP文件和WST的SD并无差异。";
            // 
            // conclusionTextBox
            // 
            this.conclusionTextBox.Location = new System.Drawing.Point(109, 45);
            this.conclusionTextBox.Multiline = true;
            this.conclusionTextBox.Name = "txt验证结论";
            this.conclusionTextBox.Size = new System.Drawing.Size(600, 99);
            this.conclusionTextBox.TabIndex = 58;
            // 
            // sourceCodePage
            // 
            this.sourceCodePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.sourceCodePage.Controls.Add(this.sourceCodeGroup);
            this.sourceCodePage.Flags = 65534;
            this.sourceCodePage.LastVisibleSet = true;
            this.sourceCodePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.sourceCodePage.Name = "kryptonPage5";
            this.sourceCodePage.Padding = new System.Windows.Forms.Padding(3);
            this.sourceCodePage.Size = new System.Drawing.Size(798, 686);
            this.sourceCodePage.Text = "源代码";
            this.sourceCodePage.ToolTipTitle = "Page ToolTip";
            this.sourceCodePage.UniqueName = "6514710BEC684140C28629C361BDE154";
            // 
            // sourceCodeGroup
            // 
            this.sourceCodeGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.sourceCodeGroup.Location = new System.Drawing.Point(3, 3);
            this.sourceCodeGroup.Name = "gp5";
            this.sourceCodeGroup.Panel.Controls.Add(this.calculateCodeBox);
            this.sourceCodeGroup.Size = new System.Drawing.Size(792, 520);
            this.sourceCodeGroup.TabIndex = 0;
            // 
            // calculateCodeBox
            // 
            this.calculateCodeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calculateCodeBox.IsReadOnly = false;
            this.calculateCodeBox.Location = new System.Drawing.Point(0, 0);
            this.calculateCodeBox.Name = "qCalculateCode1";
            this.calculateCodeBox.Size = new System.Drawing.Size(790, 518);
            this.calculateCodeBox.TabIndex = 3;
            this.calculateCodeBox.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // modeCheckSet
            // 
            this.modeCheckSet.CheckButtons.Add(this.percentCheckButton);
            this.modeCheckSet.CheckButtons.Add(this.absoluteCheckButton);
            this.modeCheckSet.CheckedButton = this.percentCheckButton;
            // 
            // diffTip
            // 
            this.diffTip._tipstring = "根据此差值绝对数值，计算置信区间范围，如果数据差值在此范围内，则验证通过。";
            this.diffTip.Location = new System.Drawing.Point(26, 79);
            this.diffTip.Name = "qTip1";
            this.diffTip.Size = new System.Drawing.Size(16, 16);
            this.diffTip.TabIndex = 71;
            this.diffTip.TabStop = false;
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(243, 77);
            this.unitLabel.Name = "txtUnit";
            this.unitLabel.Size = new System.Drawing.Size(36, 20);
            this.unitLabel.TabIndex = 72;
            this.unitLabel.Values.Text = "单位";
            // 
            // TruenessVerifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 741);
            this.Controls.Add(this.navigator);
            this.Controls.Add(this.headerPanel);
            this.Name = "j02ZQDB";
            this.Text = "j02ZQDB";
            this.Load += new System.EventHandler(this._load);
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigator)).EndInit();
            this.navigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.descriptionPage)).EndInit();
            this.descriptionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.descriptionGroup.Panel)).EndInit();
            this.descriptionGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.descriptionGroup)).EndInit();
            this.descriptionGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.instrumentPage)).EndInit();
            this.instrumentPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoGroup.Panel)).EndInit();
            this.reportInfoGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoGroup)).EndInit();
            this.reportInfoGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryPage)).EndInit();
            this.dataEntryPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryGroup.Panel)).EndInit();
            this.dataEntryGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryGroup)).EndInit();
            this.dataEntryGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inputGroup.Panel)).EndInit();
            this.inputGroup.Panel.ResumeLayout(false);
            this.inputGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputGroup)).EndInit();
            this.inputGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.biasTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodTextGroup.Panel)).EndInit();
            this.methodTextGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.methodTextGroup)).EndInit();
            this.methodTextGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportPage)).EndInit();
            this.reportPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultGroup.Panel)).EndInit();
            this.resultGroup.Panel.ResumeLayout(false);
            this.resultGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGroup)).EndInit();
            this.resultGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodePage)).EndInit();
            this.sourceCodePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodeGroup.Panel)).EndInit();
            this.sourceCodeGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodeGroup)).EndInit();
            this.sourceCodeGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.modeCheckSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diffTip)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
