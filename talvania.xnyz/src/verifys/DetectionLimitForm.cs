/*
 * Edits one qualitative detection-limit verification report: on Load the report held in _mr fills
 * the instrument/item header control and two grids, a dilution plan and a batch-by-replicate
 * result table. Whenever a grid's S/CO cell changes, that row's verdict cell is set to positive or
 * negative. The conclusion button saves first and then counts positive result rows against a
 * 20-run or 5-run rule. save() writes the dilution settings and both grids (as JSON DataTables) to
 * the mReportJCX record, then copies that record's id and the header fields into the report and
 * saves it. On closing, the user is asked whether to save, but only when an instrument and an item
 * name are filled in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using talvania.lib.winformctr;
using talvania.lib.winformcls;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Docking;
using talvania.xnyz.ctr;
using talvania.xnyz.model;
using Newtonsoft.Json;

namespace talvania.xnyz.verifys
{
    /// <summary>
    /// Form with five tab pages: description, instrument/item info, dilution plan, result
    /// verification and source text; the tab indices are used by position in the code below.
    /// </summary>
    public class DetectionLimitForm : jBase
    {
        /// <summary>
        /// Report being edited; created empty in loadIsolationGrid if null, and replaced by the
        /// instance returned from savemReportInfo on each save.
        /// </summary>
        private model.mReport _mr;
        private IContainer components;
        private KryptonPanel phead;
        private KryptonLabel kryptonLabel9;
        private KryptonDockableNavigator tab;
        private KryptonPage kryptonPage1;
        private KryptonPage kryptonPage4;
        private KryptonPage kryptonPage7;
        private KryptonPage kryptonPage6;
        private KryptonPage kryptonPage2;
        private KryptonGroup gp3;
        private KryptonGroup gp1;
        private KryptonGroup gp2;
        private KryptonGroup gp4;
        private KryptonGroup gp5;
        private KryptonButton btn结果计算;
        private ucReportInfo basicReportInfo;
        private KryptonTextBox txt验证结论;
        /// <summary>
        /// Dilution grid; cell 0 is sample number, 1 dilution ratio, 2 verdict, 3 measured S/CO.
        /// </summary>
        private qGridDataView dgv1;
        private HelpTip qTip1;
        private KryptonNumericUpDown txt稀释数量;
        private KryptonLabel kryptonLabel19;
        /// <summary>
        /// Result grid; cell 0 is batch date, 1 replicate, 2 verdict, 3 measured value; cell 2 is
        /// what the conclusion counts.
        /// </summary>
        private qGridDataView dgvResult;
        private KryptonButton btn刷新方案;
        private KryptonLabel txtUnit1;
        private KryptonNumericUpDown txt声明检出限;
        private KryptonLabel kryptonLabel1;
        private KryptonCheckBox ck大于1阳性;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel4;
        private HelpTip qTip2;
        private qRichTextBoxEx qRichTextBoxEx1;
        private qCSharpBox qCalculateCode1;
        private KryptonLabel kryptonLabel5;
        private KryptonCheckButton kryptonCheckButton2;
        private KryptonCheckButton kryptonCheckButton1;
        /// <summary>
        /// Holds the "20次" button at index 0 (checked by default) and "5次" at index 1; its
        /// CheckedIndex picks the result-grid layout and is stored in ck验证次数.
        /// </summary>
        private KryptonCheckSet kryptonCheckSet1;
        private KryptonButton kryptonButton1;
        private DataGridViewTextBoxColumn 样本号;
        private DataGridViewTextBoxColumn 稀释倍数;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn 测定结果;
        private DataGridViewTextBoxColumn 批次;
        private DataGridViewTextBoxColumn 重复;
        private DataGridViewTextBoxColumn 判定结果;
        private DataGridViewTextBoxColumn 测试结果;
        private KryptonLabel txtUnit0;
        private KryptonNumericUpDown txt稀释后最低浓度;
        private KryptonLabel kryptonLabel6;
        private HelpTip qTip3;
        private KryptonLinkLabel kryptonLinkLabel2;
        private KryptonLinkLabel kryptonLinkLabel1;
        private qLabel qLabel1;

        /// <summary>
        /// The waiting indicator opened here stays up until DetectionLimitForm_Load closes it after
        /// the grids are filled.
        /// </summary>
        public DetectionLimitForm(model.mReport mr)
        {
            InitializeComponent();
            qWaiting.Start(null);
            qWaiting.Message = "验证方案加载中，请稍后...";
            Config = config.Load();
            _user = Config.CurrentUser;
            this.Text = "定性实验检出限" + myversion;
            _mr = mr;
        }

        /// <summary>
        /// Copies the unit typed on the instrument page into the two unit labels on every page
        /// change, so unit edits show on the dilution and verification pages.
        /// </summary>
        void tab_SelectedPageChanged(object sender, EventArgs e)
        {
            this.txtUnit0.Text = this.basicReportInfo.txtunit.Text;
            this.txtUnit1.Text = this.basicReportInfo.txtunit.Text;
            this.TabSelectedPageChanged(this.phead, this.tab, this.gp1, this.gp2, this.gp3, this.gp4, this.gp5, null, null, null);
        }

        //验证方案加载
        void DetectionLimitForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the instrument/item page; the handler is then called directly so the
                // unit labels are set even if no page-change event is raised.
                this.tab.SelectedIndex = 1;
                tab_SelectedPageChanged(sender, e);
                this.qRichTextBoxEx1.Rtf = UiResources.j07JCX;
                // Runs before qWaiting.Close because it changes the waiting message while filling
                // controls.
                loadIsolationGrid();
                qWaiting.Close();
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }
        }

        /// <summary>
        /// Saves the JCX record first because its returned id must be stored in the report before
        /// the report itself is saved. Errors are reported through cmdFatal and not rethrown, so
        /// callers carry on either way.
        /// </summary>
        private void save()
        {
            try
            {
                mReportJCX jcr = _mr.mReportJCX;
                jcr.稀释数量 = this.txt稀释数量.Value;
                jcr.声明检出限 = this.txt声明检出限.Value;
                jcr.ck大于1阳性 = this.ck大于1阳性.Checked;
                // 0 means the 20-run plan, 1 the 5-run plan, following the button order in
                // kryptonCheckSet1.
                jcr.ck验证次数 = this.kryptonCheckSet1.CheckedIndex;
                jcr.稀释后最低浓度 = this.txt稀释后最低浓度.Value;

                // Both grids are stored as serialized DataTables; loadIsolationGrid deserializes
                // the same two strings.
                jcr.InputsData1 = JsonConvert.SerializeObject(dgv1._getDgvSourceAsDataTable());
                jcr.InputsDataResult = JsonConvert.SerializeObject(dgvResult._getDgvSourceAsDataTable());
                jcr = mReportJCXopt.GetInstance().save(jcr);
                _mr.mReportJCXID = jcr.id;
                _mr.mType = mReport.emType.检出限;

                _mr.mInstrumentID = basicReportInfo.txtInstrument.SelectedValue._toInt();
                _mr.mName = this.basicReportInfo.ItemNameComboBox.Text;
                _mr.method = basicReportInfo.txtmethod.Text;
                _mr.mUnit = this.basicReportInfo.txtunit.Text;
                _mr.reagent_lot = basicReportInfo.txtreagent_lot.Text;
                _mr.reagent_exp = basicReportInfo.txtreagent_exp.Text;
                _mr.cal_lot = basicReportInfo.txtcal_lot.Text;
                _mr.cal_exp = basicReportInfo.txtcal_exp.Text;
                _mr.mOperator = this.basicReportInfo.txtvoperator.Text;
                _mr.plantime = this.basicReportInfo.txtplantime.Value;
                _mr.planstatus = this.basicReportInfo.txtPlsnSatatus.Text;
                _mr.mConclusion = this.txt验证结论.Text;
                _mr.cal_manuf = basicReportInfo.txtCalManuf.Text;
                _mr.reagent_manuf = basicReportInfo.txtReagManuF.Text;
                _mr.mName_From = this.basicReportInfo.txtmName_From.Text;
                _mr.MoKuai = basicReportInfo.txtMoKuai.Text;
                _mr.mNameEnglish = this.basicReportInfo.txtxmEnglish.Text;

                // Keeps the returned instance so later saves work on the stored report.
                _mr = mReportOpt.GetInstance().savemReportInfo(_mr);
                SaveBasicReportInfo(basicReportInfo);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }
        }

        /// <summary>
        /// The check set and plan date are set before the grids on purpose: initGridDataUse reads
        /// CheckedIndex and txtplantime when it rebuilds an empty result grid.
        /// </summary>
        private void loadIsolationGrid()
        {
            try
            {
                qWaiting.Message = "数据加载中...";

                if (this._mr == null) { this._mr = new mReport(); }

                mReport mr = this._mr;
                this.basicReportInfo.txtInstrument.SelectedValue = mr.mInstrumentID;
                this.basicReportInfo.ItemNameComboBox.Text = mr.mName;
                this.basicReportInfo.txtmethod.Text = mr.method;
                this.basicReportInfo.txtunit.Text = mr.mUnit;
                this.basicReportInfo.txtreagent_lot.Text = mr.reagent_lot;
                this.basicReportInfo.txtreagent_exp.Text = mr.reagent_exp;
                this.basicReportInfo.txtcal_lot.Text = mr.cal_lot;
                this.basicReportInfo.txtcal_exp.Text = mr.cal_exp;
                this.basicReportInfo.txtvoperator.Text = mr.mOperator;
                this.basicReportInfo.txtplantime.Value = mr.plantime;
                this.basicReportInfo.txtPlsnSatatus.Text = mr.planstatus;
                this.basicReportInfo.txtmName_From.Text = mr.mName_From;
                this.basicReportInfo.txtReagManuF.Text = mr.reagent_manuf;
                this.basicReportInfo.txtCalManuf.Text = mr.cal_manuf;
                this.basicReportInfo.txtMoKuai.Text = mr.MoKuai;
                this.basicReportInfo.txtxmEnglish.Text = mr.mNameEnglish;
                this.txt验证结论.Text = mr.mConclusion;
                this.txt稀释数量.Value = mr.mReportJCX.稀释数量;
                this.txt稀释后最低浓度.Value = mr.mReportJCX.稀释后最低浓度;
                this.txt声明检出限.Value = mr.mReportJCX.声明检出限;
                this.ck大于1阳性.Checked = mr.mReportJCX.ck大于1阳性;
                this.kryptonCheckSet1.CheckedIndex = mr.mReportJCX.ck验证次数;

                dgv1._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>(mr.mReportJCX.InputsData1));
                this.dgvResult._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>(mr.mReportJCX.InputsDataResult));

                // A report with no stored dilution rows gets a fresh plan sized by its saved
                // dilution count.
                if (dgv1.Rows.Count == 0)
                {
                    initjcxResult(mr.mReportJCX.稀释数量._toInt());
                }
                if (dgvResult.Rows.Count == 0)
                {
                    initGridDataUse();
                }
                this.dgv1._setColumBackColor(0);
                this.dgvResult._setColumBackColor(1);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }
        }

        /// <summary>
        /// 重置要稀释的次数
        /// </summary>
        /// <param name="value"></param>
        private void initjcxResult(int value)
        {
            try
            {
                // Builds one row per dilution step with ratio 1:2^k; for value 5 the ratios are
                // 1:1, 1:2, 1:4, 1:8, 1:16. Setting cell 2 raises dgv1_CellValueChanged, which
                // returns at once because cell 3 is still empty.
                dgv1.Rows.Clear();
                for (int k = 0; k < value; k++)
                {
                    dgv1.Rows.Add();
                    dgv1.Rows[k].Cells[0].Value = (k + 1).ToString();
                    dgv1.Rows[k].Cells[1].Value = string.Format("1:{0}", Math.Pow(2, k));

                    dgv1.Rows[k].Cells[2].Value = "";
                }
                dgv1._setColumBackColor(0);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }
        }

        /// <summary>
        ///初始化要验证的测试方案
        /// </summary>
        private void initGridDataUse()
        {
            // For the 20-run plan this makes 5 batches of 4 replicates at row j*4+i, e.g. j=2, i=3
            // gives row 11 dated plan date plus 2 days, replicate "4". The 5-run plan makes 5
            // replicates on the plan date. The resulting row count later picks the pass rule in
            // btn结果计算_Click.
            dgvResult.Rows.Clear();
            if (this.kryptonCheckSet1.CheckedIndex == 0)
            {
                for (int j = 0; j < 5; j++)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        dgvResult.Rows.Add();
                        dgvResult.Rows[j * 4 + i].Cells[0].Value = this.basicReportInfo.txtplantime.Value.AddDays(j).ToShortDateString();
                        dgvResult.Rows[j * 4 + i].Cells[1].Value = (i + 1).ToString();
                    }
                }
            }
            else
            {
                for (int j = 0; j < 5; j++)
                {
                    dgvResult.Rows.Add();
                    dgvResult.Rows[j].Cells[0].Value = this.basicReportInfo.txtplantime.Value.ToShortDateString();
                    dgvResult.Rows[j].Cells[1].Value = (j + 1).ToString();
                }
            }
            dgvResult._setColumBackColor(1);
        }

        /// <summary>
        /// e.Cancel is never set, so the form closes whichever answer is given; DialogResult OK
        /// tells the caller a save ran.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                if (!this.basicReportInfo.txtInstrument.Text._isNullOrEmpty())
                {
                    if (!this.basicReportInfo.ItemNameComboBox.Text._isNullOrEmpty())
                    {
                        if (echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == DialogResult.OK)
                        {
                            save();
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// 验证结论
        /// </summary>
        private void btn结果计算_Click(object sender, EventArgs e)
        {
            string jclss = "";

            try
            {
                // Both fields are needed before saving; the user is sent to the instrument page to
                // fill them.
                if (this.basicReportInfo.txtInstrument.Text._isNullOrEmpty() || this.basicReportInfo.ItemNameComboBox.Text._isNullOrEmpty())
                {
                    echohelper.ShowDialogOK("仪器或项目名称不能为空。", echohelper.MessageType.警告);
                    tab.SelectedIndex = 1;
                    return;
                }

                // Must run before the checks below, which read the limit and lowest concentration
                // from _mr.mReportJCX as just written from the controls.
                save();

                jclss = "";
                // Counts rows whose verdict text contains "阳", so "阳性(+)" counts and "阴性(-)" does
                // not; verdicts typed by hand are counted the same way.
                int n = 0;
                for (int j = 0; j < dgvResult.Rows.Count; j++)
                {
                    if (Convert.ToString(dgvResult.Rows[j].Cells[2].Value).Contains("阳"))
                    {
                        n++;
                    }
                }

                // A lowest positive concentration above the claimed limit fails whatever the count.
                // Else 20 rows means the 20-run plan, which passes at 90%, i.e. at least 18 of 20
                // positive. Any other row count is judged as the 5-run plan, which needs all 5
                // positive.
                if (_mr.mReportJCX.稀释后最低浓度 > _mr.mReportJCX.声明检出限)
                {
                    jclss = string.Format("经过稀释方案得出的最低阳性的样本浓度{0}{1}，大于厂家声明的检出限浓度{2}{3}，检出限验证不通过。", _mr.mReportJCX.稀释后最低浓度, _mr.mUnit, _mr.mReportJCX.声明检出限, _mr.mUnit);
                }
                else if (dgvResult.Rows.Count == 20)
                {
                    // For example, 20 rows with 17 positives fails even when the lowest positive
                    // concentration is under the claimed limit.
                    if (n >= 18)
                    {
                        jclss = string.Format("经过稀释方案得出的最低阳性的样本浓度{0}{1}，小于厂家声明的检出限浓度{2}{3}，本次验证共有{4}个阳性，满足90%的检出要求，检出限验证通过。", _mr.mReportJCX.稀释后最低浓度, _mr.mUnit, _mr.mReportJCX.声明检出限, _mr.mUnit, n);
                    }
                    else
                    {
                        jclss = string.Format("本次检查共有{0}个阳性，不满足20次验证90%阳性的检出要求，检出限验证不通过。", n);
                    }
                }
                else if (n == 5)
                {
                    jclss = string.Format("经过稀释方案得出的最低阳性的样本浓度{0}{1}，小于厂家声明的检出限浓度{2}{3}，验证浓度共有{4}个阳性，满足100%的检出要求，检出限验证通过。", _mr.mReportJCX.稀释后最低浓度, _mr.mUnit, _mr.mReportJCX.声明检出限, _mr.mUnit, n);
                }
                else
                {
                    jclss = string.Format("本次检查共有{0}个阳性，不满足5次验证100%阳性的检出要求，检出限验证不通过。", n);
                }

                // The conclusion is only shown here; it reaches the report on the next save, such
                // as the one offered on closing.
                txt验证结论.Text = jclss;
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }
        }

        /// <summary>
        /// 生成验证浓度
        /// </summary>
        private void btn刷新方案_Click(object sender, EventArgs e)
        {
            // Rebuilds the dilution plan from the current spinner value (3 to 20); any S/CO values
            // already entered are discarded and nothing is saved.
            try
            {
                if (echohelper.ShowDialogOKCancel("确认？", "录入的稀释数据会被清空。是否继续？") == DialogResult.OK)
                {
                    initjcxResult(txt稀释数量.Value._toInt());
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }
        }

        /// <summary>
        /// Reacts to a change in any column of the row but only reads cell 3. An empty cell leaves
        /// the verdict as it is.
        /// </summary>
        void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // Guards against an index past the last row.
                    if (dgv1.Rows.Count > e.RowIndex)
                    {
                        if (dgv1.Rows[e.RowIndex].Cells[3].Value._isNullOrEmpty())
                        {
                            return;
                        }

                        double _db = dgv1.Rows[e.RowIndex].Cells[3].Value._toDouble(Config.DecimalDigits);

                        // The checkbox picks the direction of the cutoff at 1: unchecked, below 1
                        // is positive; checked (the default), below 1 is negative. For example,
                        // S/CO 0.85 with the box checked gives 阴性(-), and exactly 1.0 gives 阳性(+).
                        // Toggling the box does not reclassify existing rows; a row changes only
                        // when one of its cells changes.
                        if (!this.ck大于1阳性.Checked)
                        {
                            if (_db < 1)
                            {
                                dgv1.Rows[e.RowIndex].Cells[2].Value = "阳性(+)";
                            }
                            else
                            {
                                dgv1.Rows[e.RowIndex].Cells[2].Value = "阴性(-)";
                            }
                        }
                        else
                        {
                            if (_db < 1)
                            {
                                dgv1.Rows[e.RowIndex].Cells[2].Value = "阴性(-)";
                            }
                            else
                            {
                                dgv1.Rows[e.RowIndex].Cells[2].Value = "阳性(+)";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }
        }

        /// <summary>
        /// Same cutoff rule as the dilution grid; these verdicts are the ones btn结果计算_Click counts.
        /// </summary>
        private void dgvResult_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    if (this.dgvResult.Rows[e.RowIndex].Cells[3].Value._isNullOrEmpty())
                        return;
                    double rst = this.dgvResult.Rows[e.RowIndex].Cells[3].Value._toDouble(Config.DecimalDigits);

                    if (!this.ck大于1阳性.Checked)
                    {
                        if (rst < 1)
                        {
                            this.dgvResult.Rows[e.RowIndex].Cells[2].Value = "阳性(+)";
                        }
                        else
                        {
                            this.dgvResult.Rows[e.RowIndex].Cells[2].Value = "阴性(-)";
                        }
                    }
                    else
                    {
                        if (rst < 1)
                        {
                            this.dgvResult.Rows[e.RowIndex].Cells[2].Value = "阴性(-)";
                        }
                        else
                        {
                            this.dgvResult.Rows[e.RowIndex].Cells[2].Value = "阳性(+)";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }
        }

        /// <summary>
        /// 生成检验检出限数据
        /// </summary>
        private void btnRefreshScheme2_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the result grid from the current 20/5 choice and plan date, discarding
                // entered results without saving.
                if (echohelper.ShowDialogOKCancel("确认？", "录入的结果验证数据会被清空。是否继续？") == DialogResult.OK)
                {
                    initGridDataUse();
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }
        }

        /// <summary>
        /// Opens a guidance PDF stored under the resources folder.
        /// </summary>
        void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            processhelper.openUrl(pathhelper.ResourcesPath + @"\files\CNAS-G系列实验室认可指南\CNAS-GL038：2019《免疫定性检验程序性能验证指南》(2020年9月1日第一次修订）.pdf");
        }

        private void kryptonLinkLabel2_LinkClicked(object sender, EventArgs e)
        {
            processhelper.openUrl(pathhelper.ResourcesPath + @"\files\WST系列文件\wst494-2017临床定性免疫检验质量要求.pdf");
        }

        /// <summary>
        /// Disposes the container that owns the components created with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the dilution-count spinner is limited to 3–20 with default 5, the
        /// 20-run button starts checked, and only the two grids, two refresh buttons, the
        /// conclusion button, the link labels, the tab control and Load have handlers. The form
        /// Text set here is overwritten in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DetectionLimitForm));
            this.phead = new KryptonPanel();
            this.kryptonLinkLabel2 = new KryptonLinkLabel();
            this.kryptonLinkLabel1 = new KryptonLinkLabel();
            this.kryptonLabel9 = new KryptonLabel();
            this.tab = new KryptonDockableNavigator();
            this.kryptonPage1 = new KryptonPage();
            this.gp1 = new KryptonGroup();
            this.qRichTextBoxEx1 = new qRichTextBoxEx(this.components);
            this.kryptonPage4 = new KryptonPage();
            this.gp2 = new KryptonGroup();
            this.basicReportInfo = new ucReportInfo();
            this.kryptonPage7 = new KryptonPage();
            this.gp3 = new KryptonGroup();
            this.qLabel1 = new qLabel(this.components);
            this.txtUnit0 = new KryptonLabel();
            this.txt稀释后最低浓度 = new KryptonNumericUpDown();
            this.btn刷新方案 = new KryptonButton();
            this.ck大于1阳性 = new KryptonCheckBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.qTip3 = new HelpTip(this.components);
            this.qTip1 = new HelpTip(this.components);
            this.txt稀释数量 = new KryptonNumericUpDown();
            this.kryptonLabel6 = new KryptonLabel();
            this.kryptonLabel19 = new KryptonLabel();
            this.dgv1 = new qGridDataView(this.components);
            this.样本号 = new DataGridViewTextBoxColumn();
            this.稀释倍数 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.测定结果 = new DataGridViewTextBoxColumn();
            this.kryptonPage6 = new KryptonPage();
            this.gp4 = new KryptonGroup();
            this.kryptonCheckButton2 = new KryptonCheckButton();
            this.kryptonCheckButton1 = new KryptonCheckButton();
            this.qTip2 = new HelpTip(this.components);
            this.txtUnit1 = new KryptonLabel();
            this.txt声明检出限 = new KryptonNumericUpDown();
            this.kryptonLabel4 = new KryptonLabel();
            this.kryptonLabel5 = new KryptonLabel();
            this.kryptonLabel3 = new KryptonLabel();
            this.kryptonLabel1 = new KryptonLabel();
            this.dgvResult = new qGridDataView(this.components);
            this.批次 = new DataGridViewTextBoxColumn();
            this.重复 = new DataGridViewTextBoxColumn();
            this.判定结果 = new DataGridViewTextBoxColumn();
            this.测试结果 = new DataGridViewTextBoxColumn();
            this.txt验证结论 = new KryptonTextBox();
            this.kryptonButton1 = new KryptonButton();
            this.btn结果计算 = new KryptonButton();
            this.kryptonPage2 = new KryptonPage();
            this.gp5 = new KryptonGroup();
            this.qCalculateCode1 = new qCSharpBox(this.components);
            this.kryptonCheckSet1 = new KryptonCheckSet(this.components);
            ((ISupportInitialize)(this.phead)).BeginInit();
            this.phead.SuspendLayout();
            ((ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            ((ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((ISupportInitialize)(this.gp1)).BeginInit();
            ((ISupportInitialize)(this.gp1.Panel)).BeginInit();
            this.gp1.Panel.SuspendLayout();
            this.gp1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonPage4)).BeginInit();
            this.kryptonPage4.SuspendLayout();
            ((ISupportInitialize)(this.gp2)).BeginInit();
            ((ISupportInitialize)(this.gp2.Panel)).BeginInit();
            this.gp2.Panel.SuspendLayout();
            this.gp2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonPage7)).BeginInit();
            this.kryptonPage7.SuspendLayout();
            ((ISupportInitialize)(this.gp3)).BeginInit();
            ((ISupportInitialize)(this.gp3.Panel)).BeginInit();
            this.gp3.Panel.SuspendLayout();
            this.gp3.SuspendLayout();
            ((ISupportInitialize)(this.qTip3)).BeginInit();
            ((ISupportInitialize)(this.qTip1)).BeginInit();
            ((ISupportInitialize)(this.dgv1)).BeginInit();
            ((ISupportInitialize)(this.kryptonPage6)).BeginInit();
            this.kryptonPage6.SuspendLayout();
            ((ISupportInitialize)(this.gp4)).BeginInit();
            ((ISupportInitialize)(this.gp4.Panel)).BeginInit();
            this.gp4.Panel.SuspendLayout();
            this.gp4.SuspendLayout();
            ((ISupportInitialize)(this.qTip2)).BeginInit();
            ((ISupportInitialize)(this.dgvResult)).BeginInit();
            ((ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((ISupportInitialize)(this.gp5)).BeginInit();
            ((ISupportInitialize)(this.gp5.Panel)).BeginInit();
            this.gp5.Panel.SuspendLayout();
            this.gp5.SuspendLayout();
            ((ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // phead
            // 
            this.phead.Controls.Add(this.kryptonLinkLabel2);
            this.phead.Controls.Add(this.kryptonLinkLabel1);
            this.phead.Controls.Add(this.kryptonLabel9);
            this.phead.Dock = DockStyle.Top;
            this.phead.Location = new Point(0, 0);
            this.phead.Name = "phead";
            this.phead.Size = new Size(869, 101);
            this.phead.StateNormal.Color1 = Color.FromArgb(64, 64, 64);
            this.phead.TabIndex = 5;
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.LabelStyle = LabelStyle.AlternateControl;
            this.kryptonLinkLabel2.Location = new Point(12, 70);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new Size(364, 20);
            this.kryptonLinkLabel2.TabIndex = 15;
            this.kryptonLinkLabel2.Values.Text = "WS/T 494 - 2017 临床定性免疫检验重要常规项目分析质量要求";
            this.kryptonLinkLabel2.LinkClicked += new EventHandler(this.kryptonLinkLabel2_LinkClicked);
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.LabelStyle = LabelStyle.AlternateControl;
            this.kryptonLinkLabel1.Location = new Point(12, 44);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new Size(488, 20);
            this.kryptonLinkLabel1.TabIndex = 14;
            this.kryptonLinkLabel1.Values.Text = "CNAS-GL038：2019《免疫定性检验程序性能验证指南》(2020年9月1日第一次修订）";
            this.kryptonLinkLabel1.LinkClicked += new EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new Point(12, 12);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new Size(231, 26);
            this.kryptonLabel9.StateNormal.ShortText.Color1 = Color.White;
            this.kryptonLabel9.StateNormal.ShortText.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel9.TabIndex = 0;
            this.kryptonLabel9.Values.Text = "性能验证解决方案 定性检出限";
            // 
            // tab
            // 
            this.tab.AllowPageReorder = false;
            this.tab.Bar.TabBorderStyle = TabBorderStyle.OneNote;
            this.tab.Bar.TabStyle = TabStyle.OneNote;
            this.tab.Button.CloseButtonDisplay = ButtonDisplay.Hide;
            this.tab.Button.ContextButtonDisplay = ButtonDisplay.Hide;
            this.tab.Dock = DockStyle.Top;
            this.tab.Location = new Point(0, 101);
            this.tab.Name = "tab";
            this.tab.Pages.AddRange(new KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage4,
            this.kryptonPage7,
            this.kryptonPage6,
            this.kryptonPage2});
            this.tab.SelectedIndex = 3;
            this.tab.Size = new Size(869, 630);
            this.tab.TabIndex = 8;
            this.tab.Text = "kryptonDockableNavigator1";
            this.tab.SelectedPageChanged += new EventHandler(this.tab_SelectedPageChanged);
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage1.Controls.Add(this.gp1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Padding = new Padding(3);
            this.kryptonPage1.Size = new Size(867, 599);
            this.kryptonPage1.Text = "定性实验检出限说明";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // gp1
            // 
            this.gp1.Dock = DockStyle.Top;
            this.gp1.Location = new Point(3, 3);
            this.gp1.Name = "gp1";
            this.gp1.Panel.Controls.Add(this.qRichTextBoxEx1);
            this.gp1.Size = new Size(861, 520);
            this.gp1.TabIndex = 0;
            // 
            // qRichTextBoxEx1
            // 
            this.qRichTextBoxEx1.AllowBullets = true;
            this.qRichTextBoxEx1.AllowDefaultInsertText = true;
            this.qRichTextBoxEx1.AllowDefaultSmartText = true;
            this.qRichTextBoxEx1.AllowHyphenation = true;
            this.qRichTextBoxEx1.AllowPictures = true;
            this.qRichTextBoxEx1.AllowSpellCheck = true;
            this.qRichTextBoxEx1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.qRichTextBoxEx1.Dock = DockStyle.Fill;
            this.qRichTextBoxEx1.FilePath = "";
            this.qRichTextBoxEx1.Location = new Point(0, 0);
            this.qRichTextBoxEx1.Name = "qRichTextBoxEx1";
            this.qRichTextBoxEx1.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat{\\fonttbl{\\f0\\fnil\\fcharset134 Arial;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\lang2052 qRichTextBoxEx1\\par\r\n}\r\n";
            this.qRichTextBoxEx1.SetColorWithFont = true;
            this.qRichTextBoxEx1.ShowToolStrip = false;
            this.qRichTextBoxEx1.Size = new Size(859, 518);
            this.qRichTextBoxEx1.TabIndex = 0;
            // 
            // kryptonPage4
            // 
            this.kryptonPage4.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage4.Controls.Add(this.gp2);
            this.kryptonPage4.Flags = 65534;
            this.kryptonPage4.LastVisibleSet = true;
            this.kryptonPage4.MinimumSize = new Size(50, 50);
            this.kryptonPage4.Name = "kryptonPage4";
            this.kryptonPage4.Padding = new Padding(3);
            this.kryptonPage4.Size = new Size(867, 599);
            this.kryptonPage4.Text = "选择仪器";
            this.kryptonPage4.ToolTipTitle = "Page ToolTip";
            this.kryptonPage4.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // gp2
            // 
            this.gp2.Dock = DockStyle.Top;
            this.gp2.Location = new Point(3, 3);
            this.gp2.Name = "gp2";
            this.gp2.Panel.Controls.Add(this.basicReportInfo);
            this.gp2.Size = new Size(861, 338);
            this.gp2.TabIndex = 0;
            // 
            // basicReportInfo
            // 
            this.basicReportInfo.BackColor = Color.Transparent;
            this.basicReportInfo.Location = new Point(103, 31);
            this.basicReportInfo.Name = "basicReportInfo";
            this.basicReportInfo.Size = new Size(615, 283);
            this.basicReportInfo.TabIndex = 0;
            // 
            // kryptonPage7
            // 
            this.kryptonPage7.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage7.Controls.Add(this.gp3);
            this.kryptonPage7.Flags = 65534;
            this.kryptonPage7.LastVisibleSet = true;
            this.kryptonPage7.MinimumSize = new Size(50, 50);
            this.kryptonPage7.Name = "kryptonPage7";
            this.kryptonPage7.Padding = new Padding(3);
            this.kryptonPage7.Size = new Size(867, 599);
            this.kryptonPage7.Text = "标准物质稀释方案";
            this.kryptonPage7.ToolTipTitle = "Page ToolTip";
            this.kryptonPage7.UniqueName = "1A10A3D18A8D446CB89ECD209134616F";
            // 
            // gp3
            // 
            this.gp3.Dock = DockStyle.Top;
            this.gp3.Location = new Point(3, 3);
            this.gp3.Name = "gp3";
            this.gp3.Panel.Controls.Add(this.qLabel1);
            this.gp3.Panel.Controls.Add(this.txtUnit0);
            this.gp3.Panel.Controls.Add(this.txt稀释后最低浓度);
            this.gp3.Panel.Controls.Add(this.btn刷新方案);
            this.gp3.Panel.Controls.Add(this.ck大于1阳性);
            this.gp3.Panel.Controls.Add(this.kryptonLabel2);
            this.gp3.Panel.Controls.Add(this.qTip3);
            this.gp3.Panel.Controls.Add(this.qTip1);
            this.gp3.Panel.Controls.Add(this.txt稀释数量);
            this.gp3.Panel.Controls.Add(this.kryptonLabel6);
            this.gp3.Panel.Controls.Add(this.kryptonLabel19);
            this.gp3.Panel.Controls.Add(this.dgv1);
            this.gp3.Size = new Size(861, 315);
            this.gp3.TabIndex = 0;
            // 
            // qLabel1
            // 
            this.qLabel1.Location = new Point(540, 275);
            this.qLabel1.Name = "qLabel1";
            this.qLabel1.Size = new Size(269, 20);
            this.qLabel1.TabIndex = 81;
            this.qLabel1.Values.Text = "具体的稀释倍数，请根据实际情况进行输入。";
            // 
            // txtUnit0
            // 
            this.txtUnit0.Location = new Point(791, 61);
            this.txtUnit0.Name = "txtUnit0";
            this.txtUnit0.Size = new Size(36, 20);
            this.txtUnit0.TabIndex = 72;
            this.txtUnit0.Values.Text = "单位";
            // 
            // txt稀释后最低浓度
            // 
            this.txt稀释后最低浓度.DecimalPlaces = 2;
            this.txt稀释后最低浓度.Location = new Point(669, 60);
            this.txt稀释后最低浓度.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt稀释后最低浓度.Name = "txt稀释后最低浓度";
            this.txt稀释后最低浓度.Size = new Size(95, 22);
            this.txt稀释后最低浓度.TabIndex = 71;
            this.txt稀释后最低浓度.TextAlign = HorizontalAlignment.Center;
            this.txt稀释后最低浓度.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // btn刷新方案
            // 
            this.btn刷新方案.Location = new Point(633, 125);
            this.btn刷新方案.Name = "btn刷新方案";
            this.btn刷新方案.Size = new Size(131, 36);
            this.btn刷新方案.TabIndex = 50;
            this.btn刷新方案.Values.Text = "刷新方案";
            this.btn刷新方案.Click += new EventHandler(this.btn刷新方案_Click);
            // 
            // ck大于1阳性
            // 
            this.ck大于1阳性.Checked = true;
            this.ck大于1阳性.CheckState = CheckState.Checked;
            this.ck大于1阳性.Location = new Point(669, 88);
            this.ck大于1阳性.Name = "ck大于1阳性";
            this.ck大于1阳性.Size = new Size(123, 20);
            this.ck大于1阳性.TabIndex = 80;
            this.ck大于1阳性.Values.Text = "S/CO大于1为阳性";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(588, 88);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(75, 20);
            this.kryptonLabel2.TabIndex = 68;
            this.kryptonLabel2.Values.Text = "阳性判断：";
            // 
            // qTip3
            // 
            this.qTip3._tipstring = "标准物质浓度，经过稀释后，满足最低的阳性的检测浓度";
            this.qTip3.Location = new Point(771, 63);
            this.qTip3.Name = "qTip3";
            this.qTip3.Size = new Size(16, 16);
            this.qTip3.TabIndex = 49;
            this.qTip3.TabStop = false;
            // 
            // qTip1
            // 
            this.qTip1._tipstring = "梯度稀释至厂商声明的检出限浓度，此处填写稀释梯度数量";
            this.qTip1.Location = new Point(771, 35);
            this.qTip1.Name = "qTip1";
            this.qTip1.Size = new Size(16, 16);
            this.qTip1.TabIndex = 49;
            this.qTip1.TabStop = false;
            // 
            // txt稀释数量
            // 
            this.txt稀释数量.Location = new Point(669, 32);
            this.txt稀释数量.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txt稀释数量.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.txt稀释数量.Name = "txt稀释数量";
            this.txt稀释数量.Size = new Size(95, 22);
            this.txt稀释数量.TabIndex = 48;
            this.txt稀释数量.TextAlign = HorizontalAlignment.Center;
            this.txt稀释数量.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new Point(549, 61);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new Size(114, 20);
            this.kryptonLabel6.TabIndex = 47;
            this.kryptonLabel6.Values.Text = "稀释的验证浓度：";
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new Point(536, 33);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new Size(127, 20);
            this.kryptonLabel19.TabIndex = 47;
            this.kryptonLabel19.Values.Text = "标准物质稀释方案：";
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new DataGridViewColumn[] {
            this.样本号,
            this.稀释倍数,
            this.dataGridViewTextBoxColumn1,
            this.测定结果});
            this.dgv1.Location = new Point(7, 14);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new Size(509, 288);
            this.dgv1.TabIndex = 0;
            this.dgv1.CellValueChanged += new DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
            // 
            // 样本号
            // 
            this.样本号.HeaderText = "样本号";
            this.样本号.Name = "样本号";
            // 
            // 稀释倍数
            // 
            this.稀释倍数.HeaderText = "稀释倍数";
            this.稀释倍数.Name = "稀释倍数";
            this.稀释倍数.Width = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "判定结果";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // 测定结果
            // 
            this.测定结果.HeaderText = "测定值(S/CO)";
            this.测定结果.Name = "测定结果";
            // 
            // kryptonPage6
            // 
            this.kryptonPage6.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage6.Controls.Add(this.gp4);
            this.kryptonPage6.Flags = 65534;
            this.kryptonPage6.LastVisibleSet = true;
            this.kryptonPage6.MinimumSize = new Size(50, 50);
            this.kryptonPage6.Name = "kryptonPage6";
            this.kryptonPage6.Padding = new Padding(3);
            this.kryptonPage6.Size = new Size(867, 599);
            this.kryptonPage6.Text = "检出限数据验证";
            this.kryptonPage6.ToolTipTitle = "Page ToolTip";
            this.kryptonPage6.UniqueName = "11514E9B9F814B6FFDBAE7D6750A4E58";
            // 
            // gp4
            // 
            this.gp4.Dock = DockStyle.Top;
            this.gp4.Location = new Point(3, 3);
            this.gp4.Name = "gp4";
            this.gp4.Panel.Controls.Add(this.kryptonCheckButton2);
            this.gp4.Panel.Controls.Add(this.kryptonCheckButton1);
            this.gp4.Panel.Controls.Add(this.qTip2);
            this.gp4.Panel.Controls.Add(this.txtUnit1);
            this.gp4.Panel.Controls.Add(this.txt声明检出限);
            this.gp4.Panel.Controls.Add(this.kryptonLabel4);
            this.gp4.Panel.Controls.Add(this.kryptonLabel5);
            this.gp4.Panel.Controls.Add(this.kryptonLabel3);
            this.gp4.Panel.Controls.Add(this.kryptonLabel1);
            this.gp4.Panel.Controls.Add(this.dgvResult);
            this.gp4.Panel.Controls.Add(this.txt验证结论);
            this.gp4.Panel.Controls.Add(this.kryptonButton1);
            this.gp4.Panel.Controls.Add(this.btn结果计算);
            this.gp4.Size = new Size(861, 492);
            this.gp4.TabIndex = 0;
            // 
            // kryptonCheckButton2
            // 
            this.kryptonCheckButton2.Location = new Point(707, 57);
            this.kryptonCheckButton2.Name = "kryptonCheckButton2";
            this.kryptonCheckButton2.Size = new Size(59, 25);
            this.kryptonCheckButton2.TabIndex = 84;
            this.kryptonCheckButton2.Values.Text = "5次";
            // 
            // kryptonCheckButton1
            // 
            this.kryptonCheckButton1.Checked = true;
            this.kryptonCheckButton1.Location = new Point(642, 57);
            this.kryptonCheckButton1.Name = "kryptonCheckButton1";
            this.kryptonCheckButton1.Size = new Size(59, 25);
            this.kryptonCheckButton1.TabIndex = 84;
            this.kryptonCheckButton1.Values.Text = "20次";
            // 
            // qTip2
            // 
            this.qTip2._tipstring = "定值的标准物质的单位";
            this.qTip2.Location = new Point(793, 32);
            this.qTip2.Name = "qTip2";
            this.qTip2.Size = new Size(16, 16);
            this.qTip2.TabIndex = 81;
            this.qTip2.TabStop = false;
            // 
            // txtUnit1
            // 
            this.txtUnit1.Location = new Point(743, 31);
            this.txtUnit1.Name = "txtUnit1";
            this.txtUnit1.Size = new Size(36, 20);
            this.txtUnit1.TabIndex = 70;
            this.txtUnit1.Values.Text = "单位";
            // 
            // txt声明检出限
            // 
            this.txt声明检出限.DecimalPlaces = 2;
            this.txt声明检出限.Location = new Point(642, 29);
            this.txt声明检出限.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt声明检出限.Name = "txt声明检出限";
            this.txt声明检出限.Size = new Size(95, 22);
            this.txt声明检出限.TabIndex = 69;
            this.txt声明检出限.TextAlign = HorizontalAlignment.Center;
            this.txt声明检出限.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new Point(495, 275);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(75, 20);
            this.kryptonLabel4.TabIndex = 68;
            this.kryptonLabel4.Values.Text = "验证结论：";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new Point(560, 59);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new Size(75, 20);
            this.kryptonLabel5.TabIndex = 68;
            this.kryptonLabel5.Values.Text = "验证次数：";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new Point(495, 141);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(336, 36);
            this.kryptonLabel3.TabIndex = 68;
            this.kryptonLabel3.Values.Text = "前面稀释方案得出的样本，分批重复测试。\r\n测试值单位S/CO也可以为其他，判定结果可以手工输入。";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(496, 31);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(140, 20);
            this.kryptonLabel1.TabIndex = 68;
            this.kryptonLabel1.Values.Text = "厂家声明的检出限为：";
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new DataGridViewColumn[] {
            this.批次,
            this.重复,
            this.判定结果,
            this.测试结果});
            this.dgvResult.Location = new Point(7, 14);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.Size = new Size(455, 456);
            this.dgvResult.TabIndex = 1;
            this.dgvResult.CellValueChanged += new DataGridViewCellEventHandler(this.dgvResult_CellValueChanged);
            // 
            // 批次
            // 
            this.批次.HeaderText = "批次";
            this.批次.Name = "批次";
            this.批次.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 重复
            // 
            this.重复.HeaderText = "重复";
            this.重复.Name = "重复";
            this.重复.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.重复.Width = 80;
            // 
            // 判定结果
            // 
            this.判定结果.HeaderText = "判定结果";
            this.判定结果.Name = "判定结果";
            // 
            // 测试结果
            // 
            this.测试结果.HeaderText = "测定结果";
            this.测试结果.Name = "测试结果";
            this.测试结果.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // txt验证结论
            // 
            this.txt验证结论.Location = new Point(495, 301);
            this.txt验证结论.Multiline = true;
            this.txt验证结论.Name = "txt验证结论";
            this.txt验证结论.Size = new Size(332, 169);
            this.txt验证结论.TabIndex = 53;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new Point(642, 88);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new Size(124, 31);
            this.kryptonButton1.TabIndex = 67;
            this.kryptonButton1.Values.Text = "刷新方案";
            this.kryptonButton1.Click += new EventHandler(this.btnRefreshScheme2_Click);
            // 
            // btn结果计算
            // 
            this.btn结果计算.Location = new Point(569, 228);
            this.btn结果计算.Name = "btn结果计算";
            this.btn结果计算.Size = new Size(167, 41);
            this.btn结果计算.TabIndex = 67;
            this.btn结果计算.Values.Text = "数据验证";
            this.btn结果计算.Click += new EventHandler(this.btn结果计算_Click);
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage2.Controls.Add(this.gp5);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Padding = new Padding(3);
            this.kryptonPage2.Size = new Size(867, 599);
            this.kryptonPage2.Text = "源代码";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "4AB9D01A6A6448A232AEC385CB938EEB";
            // 
            // gp5
            // 
            this.gp5.Dock = DockStyle.Top;
            this.gp5.Location = new Point(3, 3);
            this.gp5.Name = "gp5";
            this.gp5.Panel.Controls.Add(this.qCalculateCode1);
            this.gp5.Size = new Size(861, 520);
            this.gp5.TabIndex = 0;
            // 
            // qCalculateCode1
            // 
            this.qCalculateCode1.Dock = DockStyle.Fill;
            this.qCalculateCode1.IsReadOnly = false;
            this.qCalculateCode1.Location = new Point(0, 0);
            this.qCalculateCode1.Name = "qCalculateCode1";
            this.qCalculateCode1.Size = new Size(859, 518);
            this.qCalculateCode1.TabIndex = 2;
            this.qCalculateCode1.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton1);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton2);
            this.kryptonCheckSet1.CheckedButton = this.kryptonCheckButton1;
            // 
            // DetectionLimitForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(869, 741);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.phead);
            this.Name = "j07JCX";
            this.Text = "j03KBGFW";
            this.Load += new EventHandler(this.DetectionLimitForm_Load);
            ((ISupportInitialize)(this.phead)).EndInit();
            this.phead.ResumeLayout(false);
            this.phead.PerformLayout();
            ((ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.gp1.Panel)).EndInit();
            this.gp1.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.gp1)).EndInit();
            this.gp1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonPage4)).EndInit();
            this.kryptonPage4.ResumeLayout(false);
            ((ISupportInitialize)(this.gp2.Panel)).EndInit();
            this.gp2.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.gp2)).EndInit();
            this.gp2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonPage7)).EndInit();
            this.kryptonPage7.ResumeLayout(false);
            ((ISupportInitialize)(this.gp3.Panel)).EndInit();
            this.gp3.Panel.ResumeLayout(false);
            this.gp3.Panel.PerformLayout();
            ((ISupportInitialize)(this.gp3)).EndInit();
            this.gp3.ResumeLayout(false);
            ((ISupportInitialize)(this.qTip3)).EndInit();
            ((ISupportInitialize)(this.qTip1)).EndInit();
            ((ISupportInitialize)(this.dgv1)).EndInit();
            ((ISupportInitialize)(this.kryptonPage6)).EndInit();
            this.kryptonPage6.ResumeLayout(false);
            ((ISupportInitialize)(this.gp4.Panel)).EndInit();
            this.gp4.Panel.ResumeLayout(false);
            this.gp4.Panel.PerformLayout();
            ((ISupportInitialize)(this.gp4)).EndInit();
            this.gp4.ResumeLayout(false);
            ((ISupportInitialize)(this.qTip2)).EndInit();
            ((ISupportInitialize)(this.dgvResult)).EndInit();
            ((ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.gp5.Panel)).EndInit();
            this.gp5.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.gp5)).EndInit();
            this.gp5.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
