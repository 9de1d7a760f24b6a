/*
 * Edits and evaluates a qualitative agreement verification for one report. The constructor takes
 * the mReport, Load copies its fields into the controls, and Save copies them back and saves both
 * the mReportFHL detail and the report itself. Users fill one grid of negative-reference samples
 * and one of positive-reference samples, and typing an S/CO value sets that row's measured result.
 * The calculate button saves, reads the saved grid JSON back, builds a 2×2 count table and writes
 * pass/fail text. The state these steps share is _report, whose three grids are stored as JSON
 * strings.
 */
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.model;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace talvania.xnyz.verifys
{
    public partial class QualitativeVerificationForm : jBase
    {
        /// <summary>
        /// The report being edited. Each Save replaces it with the object returned by
        /// savemReportInfo, so later reads see the saved copy.
        /// </summary>
        private mReport _report;

        /// <summary>
        /// Shows the waiting indicator and loads Config and the current user before Load runs. Load
        /// later calls RefreshMethod, which reads _report and closes the indicator.
        /// </summary>
        public QualitativeVerificationForm(mReport mr)
        {
            InitializeComponent();
            qWaiting.Start(null);
            qWaiting.Message = "验证方案加载中，请稍后...";
            Config = config.Load();
            _user = Config.CurrentUser;
            this.Text = "定性实验符合率" + myversion;
            _report = mr;
        }

        private void tab_SelectedPageChanged(object sender, EventArgs e)
        {
            // Passes the header panel, the navigator and the five group panels to the jBase
            // helper. The three trailing arguments are null.
            TabSelectedPageChanged(phead, tab, gp1, gp2, gp3, gp4, gp6, null, null, null);
        }

        private void QualitativeVerificationForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the "选择仪器" page, where instrument and item name are entered.
                tab.SelectedIndex = 1;
                // Called directly, so the page-change helper runs on load even if setting the
                // index raised no event.
                tab_SelectedPageChanged(sender, e);
                RefreshMethod();
                qWaiting.Close();
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
        }

        #region 保存
        /// <summary>
        /// 保存方案
        /// </summary>
        private void Save()
        {
            try
            {
                // Holds the detail record. It is reassigned below with whatever the save call
                // returns.
                mReportFHL mrFHL = _report.mReportFHL;
                _report.reagent_exp = basicReportInfo.txtreagent_exp.Text;
                _report.method = basicReportInfo.txtmethod.Text;
                _report.mName_From = basicReportInfo.txtmName_From.Text;
                _report.mInstrumentID = converthelper._toInt(basicReportInfo.txtInstrument.SelectedValue);

                _report.mNameEnglish = basicReportInfo.txtxmEnglish.Text;
                _report.mName = basicReportInfo.ItemNameComboBox.Text;
                _report.mType = mReport.emType.符合率;
                _report.mConclusion = txt验证结论.Text;
                mrFHL.i样本数量 = txt样本数量.Value;
                mrFHL.大于1为阳性 = ck大于1阳性.Checked;
                // Each grid's rows are turned into a DataTable and stored as JSON. RefreshMethod
                // and the calculator deserialize these strings again.
                mrFHL.InputsData0 = JsonConvert.SerializeObject(dgv0._getDgvSourceAsDataTable());
                mrFHL.InputsData1 = JsonConvert.SerializeObject(dgv1._getDgvSourceAsDataTable());
                mrFHL.InputsDataResult = JsonConvert.SerializeObject(dgvResult._getDgvSourceAsDataTable());

                _report.mOperator = basicReportInfo.txtvoperator.Text;
                _report.plantime = basicReportInfo.txtplantime.Value;
                _report.planstatus = basicReportInfo.txtPlsnSatatus.Text;

                _report.reagent_manuf = basicReportInfo.txtReagManuF.Text;
                _report.reagent_lot = basicReportInfo.txtreagent_lot.Text;
                _report.cal_manuf = basicReportInfo.txtCalManuf.Text;
                _report.cal_lot = basicReportInfo.txtcal_lot.Text;
                _report.cal_exp = basicReportInfo.txtcal_exp.Text;

                _report.mUnit = basicReportInfo.txtunit.Text;
                _report.MoKuai = basicReportInfo.txtMoKuai.Text;

                // The detail record is saved first, so its id can be stored on the report before
                // the report itself is saved.
                mrFHL = mReportFHLopt.GetInstance().save(mrFHL);
                _report.mReportFHLID = mrFHL.id;
                _report = mReportOpt.GetInstance().savemReportInfo(_report);
                // The basic-info control is handed to the jBase helper only after both records are
                // saved.
                this.SaveBasicReportInfo(basicReportInfo);
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
        }
        #endregion
        #region 读取

        /// <summary>
        /// 刷新内容
        /// </summary>
        private void RefreshMethod()
        {
            try
            {
                qWaiting.Message = "数据加载中...";
                // A null report is replaced by a new one, so the reads below do not dereference
                // null.
                if (_report == null) { _report = new mReport(); }
                basicReportInfo.txtInstrument.SelectedValue = _report.mInstrumentID;
                basicReportInfo.txtreagent_exp.Text = _report.reagent_exp;

                basicReportInfo.ItemNameComboBox.Text = _report.mName;
                basicReportInfo.txtxmEnglish.Text = _report.mNameEnglish;
                txt验证结论.Text = _report.mConclusion;
                // The designer limits this control to 10–40 in steps of 10, with 20 as the
                // default.
                txt样本数量.Value = _report.mReportFHL.i样本数量;
                ck大于1阳性.Checked = _report.mReportFHL.大于1为阳性;
                // Each grid is rebuilt from its stored JSON, which restores the rows that were
                // last saved.
                dgv0._bindDatatableToDgv(Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(_report.mReportFHL.InputsData0));
                dgv1._bindDatatableToDgv(Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(_report.mReportFHL.InputsData1));
                dgvResult._bindDatatableToDgv(Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(_report.mReportFHL.InputsDataResult));

                basicReportInfo.txtmethod.Text = _report.method;
                basicReportInfo.txtmName_From.Text = _report.mName_From;
                basicReportInfo.txtvoperator.Text = _report.mOperator;

                basicReportInfo.txtplantime.Value = _report.plantime;
                basicReportInfo.txtPlsnSatatus.Text = _report.planstatus;

                basicReportInfo.txtReagManuF.Text = _report.reagent_manuf;
                basicReportInfo.txtreagent_lot.Text = _report.reagent_lot;
                basicReportInfo.txtCalManuf.Text = _report.cal_manuf;
                basicReportInfo.txtcal_lot.Text = _report.cal_lot;
                basicReportInfo.txtcal_exp.Text = _report.cal_exp;

                basicReportInfo.txtunit.Text = _report.mUnit;
                basicReportInfo.txtMoKuai.Text = _report.MoKuai;

                // Blank rows are generated only when the stored negative table gave no rows. Rows
                // already saved are never overwritten here.
                if (dgv0.Rows.Count == 0)
                {
                    countPositivedgv(converthelper._toInt(_report.mReportFHL.i样本数量));
                }
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
        }
        #endregion

        #region 根据样本数量生成表格
        /// <summary>
        /// 按样本数量生成阴性、阳性样本表格
        /// </summary>
        private void countPositivedgv(int row)
        {
            try
            {
                // Each grid is cleared before rows are added, so index i always refers to the row
                // just added. For row = 20, each grid gets samples "1"…"20". A row of 0 or less
                // leaves both grids empty.
                dgv0.Rows.Clear();
                for (int i = 0; i < row; i++)
                {
                    dgv0.Rows.Add();
                    dgv0.Rows[i].Cells[0].Value = (i + 1).ToString();
                    dgv0.Rows[i].Cells[1].Value = "阴性(-)";
                    dgv0.Rows[i].Cells[2].Value = "";
                    dgv0.Rows[i].Cells[3].Value = "";
                }
                dgv1.Rows.Clear();

                for (int i = 0; i < row; i++)
                {
                    dgv1.Rows.Add();
                    dgv1.Rows[i].Cells[0].Value = (i + 1).ToString();
                    dgv1.Rows[i].Cells[1].Value = "阳性(+)";
                    dgv1.Rows[i].Cells[2].Value = "";
                    dgv1.Rows[i].Cells[3].Value = "";
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }
        #endregion

        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // The save prompt appears only when both instrument and item name are filled in.
                // Otherwise the form closes without asking.
                if (!externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text)
                    && !externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                {
                    // Choosing Cancel only skips the save. The close itself still goes ahead,
                    // because e.Cancel is never set.
                    if (echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == DialogResult.OK)
                    {
                        Save();
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
            base.OnClosing(e);
        }

        #region  分析结果计算器
        private void btn结果计算_Click(object sender, EventArgs e)
        {
            try
            {
                // Both fields are required before Save runs. If either is empty, the user is sent
                // back to the instrument page.
                if (externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text)
                    || externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                {
                    echohelper.ShowDialogOK("仪器或项目名称不能为空。", echohelper.MessageType.警告);
                    tab.SelectedIndex = 1;
                    return;
                }

                // The counts below are read from the JSON that Save writes, not from the grids, so
                // this save must come first.
                Save();
                // Builds three fixed rows: test positive, test negative and totals.
                dgvResult.Rows.Clear();
                dgvResult.Rows.Add();
                dgvResult.Rows.Add();
                dgvResult.Rows.Add();

                int truePositive = 0;
                int falsePositive = 0;
                int falseNegative = 0;
                int trueNegative = 0;
                // Column 2 is the measured-result column ("测定结果"). A blank result counts as a
                // miss: a false positive in the negative table and a false negative in the
                // positive table.
                DataTable dt0 = JsonConvert.DeserializeObject<DataTable>(_report.mReportFHL.InputsData0);
                DataTable dt1 = JsonConvert.DeserializeObject<DataTable>(_report.mReportFHL.InputsData1);
                // Each negative-reference row reads either negative (a true negative) or something
                // else (a false positive).
                for (int i = 0; i < dt0.Rows.Count; i++)
                {
                    if (dt0.Rows[i][2].ToString().Contains("阴性")) trueNegative++;
                    else falsePositive++;
                }
                // Each positive-reference row reads either positive (a true positive) or something
                // else (a false negative).
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    if (dt1.Rows[i][2].ToString().Contains("阳性")) truePositive++;
                    else falseNegative++;
                }

                // Example: the negative table has 19 of 20 rows read negative, and the positive
                // table has 18 of 20 read positive. The rows are then 18/1/19, 2/19/21 and
                // 20/20/40.
                dgvResult.Rows[0].Cells[0].Value = "测试阳性(n)";
                dgvResult.Rows[0].Cells[1].Value = truePositive;
                dgvResult.Rows[0].Cells[2].Value = falsePositive;
                dgvResult.Rows[0].Cells[3].Value = truePositive + falsePositive;
                dgvResult.Rows[1].Cells[0].Value = "测试阴性(n)";
                dgvResult.Rows[1].Cells[1].Value = falseNegative;
                dgvResult.Rows[1].Cells[2].Value = trueNegative;
                dgvResult.Rows[1].Cells[3].Value = falseNegative + trueNegative;
                dgvResult.Rows[2].Cells[0].Value = "合计";
                dgvResult.Rows[2].Cells[1].Value = truePositive + falseNegative;
                dgvResult.Rows[2].Cells[2].Value = falsePositive + trueNegative;
                dgvResult.Rows[2].Cells[3].Value = truePositive + falsePositive + falseNegative + trueNegative;

                int digits = Config.DecimalDigits;
                // The arguments are overall agreement, (TP+TN)/total, then negative agreement,
                // TN/(FP+TN), then positive agreement, TP/(TP+FN), each times 100. For the example
                // above they are 92.5, 95 and 90.
                var rate = new RateResult<double, double, double>(
                    converthelper._toDouble(truePositive + trueNegative, digits) / converthelper._toDouble(truePositive + falsePositive + falseNegative + trueNegative, digits) * 100d,
                    converthelper._toDouble(trueNegative, digits) / converthelper._toDouble(falsePositive + trueNegative, digits) * 100d,
                    converthelper._toDouble(truePositive, digits) / converthelper._toDouble(truePositive + falseNegative, digits) * 100d);

                // Built as three lines, one each for negative, positive and overall agreement,
                // each ending in a newline.
                string conclusion = "";
                // Acceptance thresholds are 90% for negative and positive agreement and 80% for
                // overall agreement. A value exactly at the threshold passes.
                if (rate.阴性符合率 >= 90d)
                {
                    conclusion = conclusion + string.Format("阴性符合率为{0}%，大于等于90%，验证通过。", rate.阴性符合率) + Environment.NewLine;
                }
                else
                {
                    conclusion = conclusion + string.Format("阴性符合率为{0}%，小于90%，验证不通过。", rate.阴性符合率) + Environment.NewLine;
                }

                if (rate.阳性符合率 >= 90d)
                {
                    conclusion = conclusion + string.Format("阳性符合率为{0}%，大于等于90%，验证通过。", rate.阳性符合率) + Environment.NewLine;
                }
                else
                {
                    conclusion = conclusion + string.Format("阳性符合率为{0}%，小于90%，验证不通过。", rate.阳性符合率) + Environment.NewLine;
                }

                if (rate.总符合率 >= 80d)
                {
                    conclusion = conclusion + string.Format("总符合率为{0}%，大于等于80%，验证通过。", rate.总符合率) + Environment.NewLine;
                }
                else
                {
                    conclusion = conclusion + string.Format("总符合率为{0}%，小于80%，验证不通过。", rate.总符合率) + Environment.NewLine;
                }

                // Overwrites any conclusion typed earlier. The new text is not saved until the
                // next Save.
                txt验证结论.Text = conclusion;
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
        }

        private void btn刷新方案_Click(object sender, EventArgs e)
        {
            if (echohelper.ShowDialogOKCancel("确认？", "录入的数据会被清空。是否继续？") != DialogResult.OK) return;
            // Regenerates both sample grids from the current sample count, discarding their
            // entries. The result grid is left as it is.
            countPositivedgv(converthelper._toInt(txt样本数量.Value));
        }
        #endregion

        #region 根据测定值判断阴阳性
        /// <summary>
        /// 阴性样本表：根据测定值(S/CO)判断测定结果
        /// </summary>
        private void dgv0_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header-row events (RowIndex −1) are ignored. Any change in a data row re-reads
                // that row's S/CO cell, column 3.
                if (e.RowIndex > -1)
                {
                    // The handler stops here while the S/CO cell is empty, as it is for rows that
                    // countPositivedgv has just generated.
                    if (externhelper._isNullOrEmpty(dgv0.Rows[e.RowIndex].Cells[3].Value)) return;
                    double luxEscValue = converthelper._toDouble(dgv0.Rows[e.RowIndex].Cells[3].Value, Config.DecimalDigits);
                    // When checked, S/CO below 1 is negative and 1 or more is positive: 0.8 gives
                    // "阴性(-)" and 1.0 gives "阳性(+)". Unchecked, the mapping is inverted. Rows are
                    // only reclassified when edited, so toggling the box does not change existing
                    // results.
                    if (ck大于1阳性.Checked)
                    {
                        dgv0.Rows[e.RowIndex].Cells[2].Value = luxEscValue < 1 ? "阴性(-)" : "阳性(+)";
                    }
                    else
                    {
                        dgv0.Rows[e.RowIndex].Cells[2].Value = luxEscValue < 1 ? "阳性(+)" : "阴性(-)";
                    }
                }
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
        }
        /// <summary>
        /// 阳性样本表：根据测定值(S/CO)判断测定结果
        /// </summary>
        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    if (externhelper._isNullOrEmpty(dgv1.Rows[e.RowIndex].Cells[3].Value)) return;
                    double luxEscValue = converthelper._toDouble(dgv1.Rows[e.RowIndex].Cells[3].Value, Config.DecimalDigits);
                    // The same rule as the negative grid, applied to the positive-reference grid.
                    if (ck大于1阳性.Checked)
                    {
                        dgv1.Rows[e.RowIndex].Cells[2].Value = luxEscValue < 1 ? "阴性(-)" : "阳性(+)";
                    }
                    else
                    {
                        dgv1.Rows[e.RowIndex].Cells[2].Value = luxEscValue < 1 ? "阳性(+)" : "阴性(-)";
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }
        #endregion

        #region  网址
        private void qLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            // Opens a bundled PDF from the files folder under the application's resources path.
            processhelper.openUrl(pathhelper.ResourcesPath + "\\files\\CNAS-G系列实验室认可指南\\CNAS-GL038：2019《免疫定性检验程序性能验证指南》(2020年9月1日第一次修订）.pdf");
        }
        private void qLinkLabel2_LinkClicked(object sender, EventArgs e)
        {
            processhelper.openUrl(pathhelper.ResourcesPath + "\\files\\WST系列文件\\wst494-2017临床定性免疫检验质量要求.pdf");
        }
        #endregion


        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the grids and the code box created with this.components, so they
            // are disposed of with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码生成

        /// <summary>
        /// Builds the control tree. The header holds the title and two document links. The
        /// navigator holds five pages in this order: description, instrument, sample data,
        /// statistics table and source code. Each sample grid has four columns: sample number,
        /// reference result, measured result and S/CO. The grids do not allow users to add or
        /// delete rows, so row counts come only from countPositivedgv or the bound JSON.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QualitativeVerificationForm));
            this.phead = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tab = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.gp1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonPage4 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.gp2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.basicReportInfo = new talvania.xnyz.ctr.ucReportInfo();
            this.kryptonPage7 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.gp3 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ck大于1阳性 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn刷新方案 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txt样本数量 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dgv1 = new talvania.lib.winformctr.qGridDataView(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv0 = new talvania.lib.winformctr.qGridDataView(this.components);
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPage6 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.gp4 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.txt验证结论 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn结果计算 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dgvResult = new talvania.lib.winformctr.qGridDataView(this.components);
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.gp6 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.qCalculateCode1 = new talvania.lib.winformctr.qCSharpBox(this.components);
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.phead)).BeginInit();
            this.phead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp1.Panel)).BeginInit();
            this.gp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).BeginInit();
            this.kryptonPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp2.Panel)).BeginInit();
            this.gp2.Panel.SuspendLayout();
            this.gp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage7)).BeginInit();
            this.kryptonPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp3.Panel)).BeginInit();
            this.gp3.Panel.SuspendLayout();
            this.gp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage6)).BeginInit();
            this.kryptonPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp4.Panel)).BeginInit();
            this.gp4.Panel.SuspendLayout();
            this.gp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp6.Panel)).BeginInit();
            this.gp6.Panel.SuspendLayout();
            this.gp6.SuspendLayout();
            this.SuspendLayout();
            // 
            // phead
            // 
            this.phead.Controls.Add(this.kryptonLinkLabel2);
            this.phead.Controls.Add(this.kryptonLinkLabel1);
            this.phead.Controls.Add(this.kryptonLabel9);
            this.phead.Dock = System.Windows.Forms.DockStyle.Top;
            this.phead.Location = new System.Drawing.Point(0, 0);
            this.phead.Name = "phead";
            this.phead.Size = new System.Drawing.Size(869, 101);
            this.phead.StateNormal.Color1 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.phead.TabIndex = 5;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(264, 26);
            this.kryptonLabel9.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel9.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel9.TabIndex = 0;
            this.kryptonLabel9.Values.Text = "性能验证解决方案 定性实验符合率";
            // 
            // tab
            // 
            this.tab.AllowPageReorder = false;
            this.tab.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.tab.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.tab.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.tab.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.tab.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab.Location = new System.Drawing.Point(0, 101);
            this.tab.Name = "tab";
            this.tab.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage4,
            this.kryptonPage7,
            this.kryptonPage6,
            this.kryptonPage2});
            this.tab.SelectedIndex = 2;
            this.tab.Size = new System.Drawing.Size(869, 630);
            this.tab.TabIndex = 8;
            this.tab.Text = "kryptonDockableNavigator1";
            this.tab.SelectedPageChanged += new System.EventHandler(this.tab_SelectedPageChanged);
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.gp1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage1.Size = new System.Drawing.Size(867, 599);
            this.kryptonPage1.Text = "定性实验符合率说明";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // gp1
            // 
            this.gp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp1.Location = new System.Drawing.Point(3, 3);
            this.gp1.Name = "gp1";
            this.gp1.Size = new System.Drawing.Size(861, 520);
            this.gp1.TabIndex = 0;
            // 
            // kryptonPage4
            // 
            this.kryptonPage4.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage4.Controls.Add(this.gp2);
            this.kryptonPage4.Flags = 65534;
            this.kryptonPage4.LastVisibleSet = true;
            this.kryptonPage4.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage4.Name = "kryptonPage4";
            this.kryptonPage4.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage4.Size = new System.Drawing.Size(867, 599);
            this.kryptonPage4.Text = "选择仪器";
            this.kryptonPage4.ToolTipTitle = "Page ToolTip";
            this.kryptonPage4.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // gp2
            // 
            this.gp2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp2.Location = new System.Drawing.Point(3, 3);
            this.gp2.Name = "gp2";
            // 
            // gp2.Panel
            // 
            this.gp2.Panel.Controls.Add(this.basicReportInfo);
            this.gp2.Size = new System.Drawing.Size(861, 338);
            this.gp2.TabIndex = 0;
            // 
            // basicReportInfo
            // 
            this.basicReportInfo.BackColor = System.Drawing.Color.Transparent;
            this.basicReportInfo.Location = new System.Drawing.Point(103, 31);
            this.basicReportInfo.Name = "basicReportInfo";
            this.basicReportInfo.Size = new System.Drawing.Size(642, 283);
            this.basicReportInfo.TabIndex = 0;
            // 
            // kryptonPage7
            // 
            this.kryptonPage7.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage7.Controls.Add(this.gp3);
            this.kryptonPage7.Flags = 65534;
            this.kryptonPage7.LastVisibleSet = true;
            this.kryptonPage7.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage7.Name = "kryptonPage7";
            this.kryptonPage7.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage7.Size = new System.Drawing.Size(867, 599);
            this.kryptonPage7.Text = "阴阳性符合率数据";
            this.kryptonPage7.ToolTipTitle = "Page ToolTip";
            this.kryptonPage7.UniqueName = "1A10A3D18A8D446CB89ECD209134616F";
            // 
            // gp3
            // 
            this.gp3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp3.Location = new System.Drawing.Point(3, 3);
            this.gp3.Name = "gp3";
            // 
            // gp3.Panel
            // 
            this.gp3.Panel.Controls.Add(this.kryptonTextBox1);
            this.gp3.Panel.Controls.Add(this.ck大于1阳性);
            this.gp3.Panel.Controls.Add(this.btn刷新方案);
            this.gp3.Panel.Controls.Add(this.txt样本数量);
            this.gp3.Panel.Controls.Add(this.kryptonLabel6);
            this.gp3.Panel.Controls.Add(this.dgv1);
            this.gp3.Panel.Controls.Add(this.dgv0);
            this.gp3.Size = new System.Drawing.Size(861, 527);
            this.gp3.TabIndex = 0;
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(703, 169);
            this.kryptonTextBox1.Multiline = true;
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(148, 216);
            this.kryptonTextBox1.TabIndex = 80;
            this.kryptonTextBox1.Text = "第三列的S/CO，当您填入的时候，会自动进行计算阴阳性。\r\n\r\n结果判断：当阴、阳性符合率大于90%为验证通过。\r\n总符合率大于80%为验证通过。\r\n当然您可以自定义判断规则，生成报告后，可以自行修改。";
            // 
            // ck大于1阳性
            // 
            this.ck大于1阳性.Location = new System.Drawing.Point(703, 36);
            this.ck大于1阳性.Name = "ck大于1阳性";
            this.ck大于1阳性.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ck大于1阳性.Size = new System.Drawing.Size(123, 20);
            this.ck大于1阳性.TabIndex = 79;
            this.ck大于1阳性.Values.Text = "S/CO大于1为阳性";
            // 
            // btn刷新方案
            // 
            this.btn刷新方案.Location = new System.Drawing.Point(703, 89);
            this.btn刷新方案.Name = "btn刷新方案";
            this.btn刷新方案.Size = new System.Drawing.Size(132, 39);
            this.btn刷新方案.TabIndex = 78;
            this.btn刷新方案.Values.Text = "刷新方案";
            this.btn刷新方案.Click += new System.EventHandler(this.btn刷新方案_Click);
            // 
            // txt样本数量
            // 
            this.txt样本数量.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txt样本数量.Location = new System.Drawing.Point(784, 62);
            this.txt样本数量.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.txt样本数量.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txt样本数量.Name = "txt样本数量";
            this.txt样本数量.Size = new System.Drawing.Size(67, 22);
            this.txt样本数量.TabIndex = 72;
            this.txt样本数量.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt样本数量.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(703, 63);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel6.TabIndex = 69;
            this.kryptonLabel6.Values.Text = "样本数量：";
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgv1.Location = new System.Drawing.Point(352, 3);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(339, 519);
            this.dgv1.TabIndex = 65;
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.HeaderText = "样本";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "参比结果";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "测定结果";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "测定值(S/CO)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 90;
            // 
            // dgv0
            // 
            this.dgv0.AllowUserToAddRows = false;
            this.dgv0.AllowUserToDeleteRows = false;
            this.dgv0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            this.dgv0.Location = new System.Drawing.Point(7, 3);
            this.dgv0.Name = "dgv0";
            this.dgv0.RowTemplate.Height = 23;
            this.dgv0.Size = new System.Drawing.Size(339, 519);
            this.dgv0.TabIndex = 65;
            this.dgv0.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv0_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.HeaderText = "样本";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 50;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "参比结果";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 70;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "测定结果";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 70;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "测定值(S/CO)";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 90;
            // 
            // kryptonPage6
            // 
            this.kryptonPage6.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage6.Controls.Add(this.gp4);
            this.kryptonPage6.Flags = 65534;
            this.kryptonPage6.LastVisibleSet = true;
            this.kryptonPage6.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage6.Name = "kryptonPage6";
            this.kryptonPage6.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage6.Size = new System.Drawing.Size(867, 599);
            this.kryptonPage6.Text = "符合率统计表";
            this.kryptonPage6.ToolTipTitle = "Page ToolTip";
            this.kryptonPage6.UniqueName = "11514E9B9F814B6FFDBAE7D6750A4E58";
            // 
            // gp4
            // 
            this.gp4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp4.Location = new System.Drawing.Point(3, 3);
            this.gp4.Name = "gp4";
            // 
            // gp4.Panel
            // 
            this.gp4.Panel.Controls.Add(this.txt验证结论);
            this.gp4.Panel.Controls.Add(this.btn结果计算);
            this.gp4.Panel.Controls.Add(this.dgvResult);
            this.gp4.Size = new System.Drawing.Size(861, 303);
            this.gp4.TabIndex = 0;
            // 
            // txt验证结论
            // 
            this.txt验证结论.Location = new System.Drawing.Point(536, 90);
            this.txt验证结论.Multiline = true;
            this.txt验证结论.Name = "txt验证结论";
            this.txt验证结论.Size = new System.Drawing.Size(316, 169);
            this.txt验证结论.TabIndex = 53;
            // 
            // btn结果计算
            // 
            this.btn结果计算.Location = new System.Drawing.Point(602, 40);
            this.btn结果计算.Name = "btn结果计算";
            this.btn结果计算.Size = new System.Drawing.Size(196, 41);
            this.btn结果计算.TabIndex = 67;
            this.btn结果计算.Values.Text = "结果计算";
            this.btn结果计算.Click += new System.EventHandler(this.btn结果计算_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});
            this.dgvResult.Location = new System.Drawing.Point(7, 16);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.Size = new System.Drawing.Size(523, 261);
            this.dgvResult.TabIndex = 79;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Width = 130;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "参考结果（阳性）";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Width = 130;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "参考结果（阴性）";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Width = 130;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "合计";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Width = 80;
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.gp6);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage2.Size = new System.Drawing.Size(867, 599);
            this.kryptonPage2.Text = "源代码";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "4AB9D01A6A6448A232AEC385CB938EEB";
            // 
            // gp6
            // 
            this.gp6.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp6.Location = new System.Drawing.Point(3, 3);
            this.gp6.Name = "gp6";
            // 
            // gp6.Panel
            // 
            this.gp6.Panel.Controls.Add(this.qCalculateCode1);
            this.gp6.Size = new System.Drawing.Size(861, 520);
            this.gp6.TabIndex = 0;
            // 
            // qCalculateCode1
            // 
            this.qCalculateCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qCalculateCode1.IsReadOnly = false;
            this.qCalculateCode1.Location = new System.Drawing.Point(0, 0);
            this.qCalculateCode1.Name = "qCalculateCode1";
            this.qCalculateCode1.Size = new System.Drawing.Size(859, 518);
            this.qCalculateCode1.TabIndex = 3;
            this.qCalculateCode1.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(12, 70);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(364, 20);
            this.kryptonLinkLabel2.TabIndex = 13;
            this.kryptonLinkLabel2.Values.Text = "WS/T 494 - 2017 临床定性免疫检验重要常规项目分析质量要求";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.qLinkLabel2_LinkClicked);
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(12, 44);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(488, 20);
            this.kryptonLinkLabel1.TabIndex = 12;
            this.kryptonLinkLabel1.Values.Text = "CNAS-GL038：2019《免疫定性检验程序性能验证指南》(2020年9月1日第一次修订）";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.qLinkLabel1_LinkClicked);
            // 
            // QualitativeVerificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 741);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.phead);
            this.Name = "QualitativeVerificationForm";
            this.Text = "j03KBGFW";
            this.Load += new System.EventHandler(this.QualitativeVerificationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.phead)).EndInit();
            this.phead.ResumeLayout(false);
            this.phead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp1.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp1)).EndInit();
            this.gp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).EndInit();
            this.kryptonPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp2.Panel)).EndInit();
            this.gp2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp2)).EndInit();
            this.gp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage7)).EndInit();
            this.kryptonPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp3.Panel)).EndInit();
            this.gp3.Panel.ResumeLayout(false);
            this.gp3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp3)).EndInit();
            this.gp3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage6)).EndInit();
            this.kryptonPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp4.Panel)).EndInit();
            this.gp4.Panel.ResumeLayout(false);
            this.gp4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp4)).EndInit();
            this.gp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp6.Panel)).EndInit();
            this.gp6.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp6)).EndInit();
            this.gp6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
