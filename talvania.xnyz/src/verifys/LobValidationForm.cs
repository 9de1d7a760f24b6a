/*
 * Lets the user check a manufacturer's claimed limit of blank against 24 blank-sample results and
 * store the outcome on a report record. On load it builds three 12-row date templates, then fills
 * the instrument fields and the verification grid from the report given to the constructor,
 * creating an empty report when none is given. The verification button counts the entered results
 * that fall below the claim and writes a pass or fail conclusion. Closing with an instrument and
 * item name filled asks whether to save. Saving writes the blank-limit record first, then the
 * report, which keeps that record's id.
 */
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz;
using talvania.xnyz.ctr;
using talvania.xnyz.model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace talvania.xnyz.verifys
{
    public class LobValidationForm : jBase
    {

        /// <summary>
        /// Report being edited. It may be null from the caller, in which case InitShowData replaces
        /// it with a new one. SaveDate replaces it with the instance the save call returns.
        /// </summary>
        private mReport mReport = null;

        /// <summary>
        /// Builds the controls before anything else touches them, then loads configuration so the
        /// current user and title are set. The report is only stored here; copying it into the
        /// controls waits for the Load event.
        /// </summary>
        public LobValidationForm(mReport mr)
        {
            InitializeComponent();
            Config = config.Load();
            _user = Config.CurrentUser;
            this.Text = "检出能力LoB LoD验证" + myversion;
            mReport = mr;
        }

        private void frmVerify01_Load(object sender, EventArgs e)
        {
            try
            {
                qWaiting.Start(this);
                // Index 1 is the instrument selection page in the navigator's page order. The
                // handler is then called directly so the per-page layout runs for that page.
                kryptonDockableNavigator1.SelectedIndex = 1;
                kryptonDockableNavigator1_SelectedPageChanged(sender, e);
                // The templates are built before InitShowData, so their dates come from the
                // plan-time picker's value before the report's plantime is copied into it.
                // InitShowData then loads the saved table into the verification grid.
                CreateSheetDayTimeData(false);
                InitShowData();
                qWaiting.Close();
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        private void kryptonDockableNavigator1_SelectedPageChanged(object sender, EventArgs e)
        {
            // Inherited helper, given the header panel, the navigator and the page groups. It runs
            // on every page switch and once from the Load handler.
            TabSelectedPageChanged(phead, kryptonDockableNavigator1, gp1, gp2, gp3, gp4, gp7, gp6, null, null);
            if (kryptonDockableNavigator1.SelectedIndex == 0)
            {
                // Index 0 is the explanation page. Its rich text is reset from the resources each
                // time that page is shown, which replaces any edits.
                txtLoBLoD说明.Rtf = UiResources.j10LoBLoD;
            }
        }

        #region 初始化

        /// <summary> 展示仪器的方法信息 </summary>
        private void InitShowData()
        {
            try
            {
                qWaiting.Message = "数据加载中...";
                if (mReport == null)
                {
                    mReport = new mReport();
                }
                //展示信息
                basicReportInfo.txtInstrument.SelectedValue = mReport.mInstrumentID;
                basicReportInfo.ItemNameComboBox.Text = mReport.mName;
                basicReportInfo.txtmethod.Text = mReport.method;
                basicReportInfo.txtunit.Text = mReport.mUnit;
                basicReportInfo.txtreagent_lot.Text = mReport.reagent_lot;
                basicReportInfo.txtreagent_exp.Text = mReport.reagent_exp;
                basicReportInfo.txtcal_lot.Text = mReport.cal_lot;
                basicReportInfo.txtcal_exp.Text = mReport.cal_exp;
                basicReportInfo.txtvoperator.Text = mReport.mOperator;
                basicReportInfo.txtplantime.Value = mReport.plantime;
                basicReportInfo.txtPlsnSatatus.Text = mReport.planstatus;
                basicReportInfo.txtmName_From.Text = mReport.mName_From;
                basicReportInfo.txtReagManuF.Text = mReport.reagent_manuf;
                basicReportInfo.txtCalManuf.Text = mReport.cal_manuf;
                basicReportInfo.txtMoKuai.Text = mReport.MoKuai;
                basicReportInfo.txtxmEnglish.Text = mReport.mNameEnglish;

                //LoB验证数据
                numLOB厂家声明.Value = mReport.mReportLOBLOD.LOB厂家声明;
                // The saved grid is kept as a JSON string, turned back into a DataTable and handed
                // to the grid. Its column layout decides what the verification button reads in
                // columns 2 and 3. If this throws, cmdFatal reports it and the conclusion text
                // below stays unset.
                dgvLob验证._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>(mReport.mReportLOBLOD.Datas_LOB0));
                txtLOB验证结论.Text = mReport.mReportLOBLOD.LOB验证结论;
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        ///<summary>生成验证模板数据</summary>
        private void CreateSheetDayTimeData(bool clear = false)
        {
            try
            {
                qWaiting.Message = "生成数据阵列...";
                // Only the verification grid is cleared. The loops below write by index starting
                // from row 0.
                if (clear)
                {
                    dgvLob验证.Rows.Clear();
                }
                // Each grid keeps its own date cursor starting at the plan time, so all three get
                // the same schedule.
                DateTime lobDate = basicReportInfo.txtplantime.Value;
                DateTime firstLotDate = basicReportInfo.txtplantime.Value;
                DateTime secondLotDate = basicReportInfo.txtplantime.Value;

                for (int i = 0; i < 12; i++)
                {
                    dgvLob验证.Rows.Add();
                    dgvLob验证.Rows[i].Cells[0].Value = lobDate.ToShortDateString();
                    // The date is written before the cursor moves, so four rows share a day. With
                    // a plan time of day D, rows 0-3 get D, rows 4-7 get D+1 and rows 8-11 get
                    // D+2.
                    if ((i + 1) % 4 == 0)
                    {
                        lobDate = lobDate.AddDays(1d);
                    }
                    // The repeat number cycles 1, 2, 3, 4 within each day.
                    dgvLob验证.Rows[i].Cells[1].Value = i % 4 + 1;
                }
                dgvLob验证._setColumBackColor(0);

                for (int i = 0; i < 12; i++)
                {
                    dgvLob建立1.Rows.Add();
                    dgvLob建立1.Rows[i].Cells[0].Value = firstLotDate.ToShortDateString();
                    if ((i + 1) % 4 == 0)
                    {
                        firstLotDate = firstLotDate.AddDays(1d);
                    }
                    dgvLob建立1.Rows[i].Cells[1].Value = i % 4 + 1;
                }
                dgvLob建立1._setColumBackColor(0);

                for (int i = 0; i < 12; i++)
                {
                    dgvLob建立2.Rows.Add();
                    dgvLob建立2.Rows[i].Cells[0].Value = secondLotDate.ToShortDateString();
                    if ((i + 1) % 4 == 0)
                    {
                        secondLotDate = secondLotDate.AddDays(1d);
                    }
                    dgvLob建立2.Rows[i].Cells[1].Value = i % 4 + 1;
                }
                dgvLob建立2._setColumBackColor(0);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }
        #endregion 初始化

        #region LoB建立

        private void btnLoB建立计算值_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region LOB验证

        /// <summary> 计算LOB验证结论 </summary>
        private void btnLobValidate_Click(object sender, EventArgs e)
        {
            try
            {
                qWaiting.Start(this);
                qWaiting.Message = "数据计算中...";
                Double dblCount = 0;
                // Each row gives two blank results, in columns 2 and 3. A result counts only when
                // it is strictly below the claim, so a value equal to the claim does not count.
                // Both sides are converted to double with 4 decimals.
                for (int i = 0; i < dgvLob验证.Rows.Count; i++)
                {
                    if (converthelper._toDouble(dgvLob验证.Rows[i].Cells[2].Value, 4) < converthelper._toDouble(numLOB厂家声明.Value, 4))
                    {
                        dblCount += 1;
                    }
                    if (converthelper._toDouble(dgvLob验证.Rows[i].Cells[3].Value, 4) < converthelper._toDouble(numLOB厂家声明.Value, 4))
                    {
                        dblCount += 1;
                    }
                }
                // The denominator is fixed at 24, matching the 12 template rows times two samples.
                // Example: 21 results below the claim give 0.875, which passes; 20 give 0.8333,
                // which fails.
                var dblResult = converthelper._toDouble(dblCount / 24d, 4);
                // The cutoff is strict, so a ratio of exactly 0.87 would fail. With 24 results,
                // the smallest passing count is 21.
                if (dblResult > 0.87)
                {
                    // The passing text reports the count, the ratio as a percent and the claimed
                    // value. The failing text reports only the ratio.
                    txtLOB验证结论.Text = string.Format(
@"24个标本共有个{0}标本小于声明LoB，比率为{1}%，满足95%可信区间87%，即厂家LoB声明（{2}）得到验证。", dblCount, dblResult * 100, numLOB厂家声明.Value);
                }
                else
                {
                    txtLOB验证结论.Text = string.Format(
@"24个标本比率为{0}%，不满足95%可信区间87%，厂家LoB声明无法验证，建议进行建立LoB。", dblResult * 100);
                }
                qWaiting.Stop();
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }
        #endregion

        #region 页面关闭

        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // The save prompt appears only when both the instrument and the item name have
                // text. Otherwise the form closes without saving.
                if (!externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text)
                    && !externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                {
                    if (echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == DialogResult.OK)
                    {
                        SaveDate();
                        // Marks the form's result as OK so the caller can tell that a save ran.
                        // Cancelling the prompt leaves the result unchanged.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
            // Runs whether or not saving succeeded. Nothing here sets Cancel, so the close always
            // goes ahead.
            base.OnClosing(e);
        }

        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            // Opens a PDF from the files folder under the application's resource path through
            // processhelper.
            processhelper.openUrl(pathhelper.ResourcesPath + @"\files\WST系列文件\WST 514-2017 临床检验方法检出能力的确立和验证.pdf");
        }
        #endregion

        #region 保存方案以及温习

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveDate()
        {
            try
            {
                // The blank-limit record is saved first because the id that save returns must be
                // stored on the report before the report itself is saved.
                mReportLOBLOD mReportLOBLOD = mReport.mReportLOBLOD;
                mReportLOBLOD.Datas_LOB0 = JsonConvert.SerializeObject(dgvLob验证._getDgvSourceAsDataTable());
                mReportLOBLOD.LOB厂家声明 = numLOB厂家声明.Value;
                mReportLOBLOD.LOB验证结论 = txtLOB验证结论.Text;
                // The returned instance replaces the local one, so the id copied next is the
                // stored one.
                mReportLOBLOD = mReportLOBLODopt.GetInstance().save(mReportLOBLOD);
                mReport.mReportLOBLODID = mReportLOBLOD.id;
                //保存当前仪器ID
                mReport.mInstrumentID = converthelper._toInt(basicReportInfo.txtInstrument.SelectedValue);
                //不同仪器名称不一样
                mReport.mName = basicReportInfo.ItemNameComboBox.Text;
                mReport.method = basicReportInfo.txtmethod.Text;
                mReport.mUnit = basicReportInfo.txtunit.Text;
                /**********************************************************************************/
                //保存设备相关信息
                mReport.reagent_lot = basicReportInfo.txtreagent_lot.Text;
                mReport.reagent_exp = basicReportInfo.txtreagent_exp.Text;
                mReport.cal_lot = basicReportInfo.txtcal_lot.Text;
                mReport.cal_exp = basicReportInfo.txtcal_exp.Text;
                mReport.mOperator = basicReportInfo.txtvoperator.Text;
                mReport.plantime = basicReportInfo.txtplantime.Value;
                mReport.planstatus = basicReportInfo.txtPlsnSatatus.Text;
                // The report list shows and outputs the report's conclusion: the LoB one.
                mReport.mConclusion = txtLOB验证结论.Text;
                // Tags the report with this form's report kind, alongside the conclusion set
                // above.
                mReport.mType = mReport.emType.检出能力LOBLOD;
                mReport.cal_manuf = basicReportInfo.txtCalManuf.Text;
                mReport.reagent_manuf = basicReportInfo.txtReagManuF.Text;
                mReport.mName_From = basicReportInfo.txtmName_From.Text;
                mReport.MoKuai = basicReportInfo.txtMoKuai.Text;
                mReport.mNameEnglish = basicReportInfo.txtxmEnglish.Text;
                // The report is replaced by what the save returns, so any later save from this
                // form uses that instance.
                mReport = mReportOpt.GetInstance().savemReportInfo(mReport);
                // Inherited helper, called with the info control after the report has been saved.
                SaveBasicReportInfo(basicReportInfo);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }
        #endregion

        #region 窗体设计

        private IContainer components;
        private KryptonPanel phead;
        private KryptonLabel kryptonLabel9;
        /// <summary>
        /// The page order set in InitializeComponent fixes the indices the handlers use: 0
        /// explanation, 1 instrument, 2 LoB verification, 3 LoB establishment, 4 LoD verification,
        /// 5 source code.
        /// </summary>
        private KryptonDockableNavigator kryptonDockableNavigator1;
        private KryptonPage kryptonPage1;
        private KryptonPage kryptonPage3;
        private KryptonPage kryptonPage4;
        private ucReportInfo basicReportInfo;
        private KryptonPage kryptonPage2;
        private KryptonGroup gp3;
        private KryptonPage kryptonPage6;
        private KryptonGroup gp4;
        private KryptonGroup gp6;
        private KryptonGroup gp2;
        private KryptonGroup gp1;
        private qCSharpBox qCalculateCode1;
        private KryptonPage kryptonPage7;
        private KryptonGroup gp7;
        private qRichTextBoxEx txtLoBLoD说明;
        /// <summary>
        /// Verification grid with columns for date, repeat number and two blank samples. The
        /// validate button reads columns 2 and 3.
        /// </summary>
        private qGridDataView dgvLob验证;
        private qRichTextBoxEx qRichTextBoxEx1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private qLabel qLabel1;
        /// <summary>
        /// Claimed limit, entered with two decimals up to 10000. It is saved to and loaded from the
        /// blank-limit record.
        /// </summary>
        private KryptonNumericUpDown numLOB厂家声明;
        private qLabel txt单位;
        private KryptonNumericUpDown kryptonNumericUpDown1;
        private qLabel qLabel2;
        private qLabel qLabel3;
        private qRichTextBoxEx qRichTextBoxEx2;
        private qGridDataView qGridDataView1;
        private KryptonTextBox txtLOB验证结论;
        private KryptonButton btnlobValidate;
        private qTab qTab1;
        private KryptonPage kryptonPage5;
        private qGridDataView dgvLob建立1;
        private KryptonPage kryptonPage9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn 空白标本3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private qGridDataView dgvLob建立2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private KryptonButton btnLoB建立计算值;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private KryptonTextBox kryptonTextBox2;
        private KryptonButton btnlodValidate;
        private KryptonNumericUpDown kryptonNumericUpDown2;
        private qLabel qLabel4;
        private KryptonLinkLabel kryptonLinkLabel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the pages, groups, grids and buttons, then wires the page-change, load and link
        /// handlers and two button click handlers. It sets the navigator's starting index to 3,
        /// which the Load handler then changes to 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LobValidationForm));
            this.phead = new KryptonPanel();
            this.kryptonLabel9 = new KryptonLabel();
            this.kryptonDockableNavigator1 = new KryptonDockableNavigator();
            this.kryptonPage1 = new KryptonPage();
            this.gp1 = new KryptonGroup();
            this.txtLoBLoD说明 = new qRichTextBoxEx(this.components);
            this.kryptonPage4 = new KryptonPage();
            this.gp2 = new KryptonGroup();
            this.basicReportInfo = new ucReportInfo();
            this.kryptonPage2 = new KryptonPage();
            this.gp3 = new KryptonGroup();
            this.txtLOB验证结论 = new KryptonTextBox();
            this.btnlobValidate = new KryptonButton();
            this.numLOB厂家声明 = new KryptonNumericUpDown();
            this.txt单位 = new qLabel(this.components);
            this.qLabel1 = new qLabel(this.components);
            this.qRichTextBoxEx1 = new qRichTextBoxEx(this.components);
            this.dgvLob验证 = new qGridDataView(this.components);
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.kryptonPage3 = new KryptonPage();
            this.gp4 = new KryptonGroup();
            this.kryptonNumericUpDown2 = new KryptonNumericUpDown();
            this.qTab1 = new qTab(this.components);
            this.kryptonPage5 = new KryptonPage();
            this.dgvLob建立1 = new qGridDataView(this.components);
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.空白标本3 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.kryptonPage9 = new KryptonPage();
            this.dgvLob建立2 = new qGridDataView(this.components);
            this.dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new DataGridViewTextBoxColumn();
            this.btnLoB建立计算值 = new KryptonButton();
            this.qLabel4 = new qLabel(this.components);
            this.kryptonPage7 = new KryptonPage();
            this.gp7 = new KryptonGroup();
            this.kryptonTextBox2 = new KryptonTextBox();
            this.btnlodValidate = new KryptonButton();
            this.kryptonNumericUpDown1 = new KryptonNumericUpDown();
            this.qLabel2 = new qLabel(this.components);
            this.qLabel3 = new qLabel(this.components);
            this.qRichTextBoxEx2 = new qRichTextBoxEx(this.components);
            this.qGridDataView1 = new qGridDataView(this.components);
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.kryptonPage6 = new KryptonPage();
            this.gp6 = new KryptonGroup();
            this.qCalculateCode1 = new qCSharpBox(this.components);
            this.kryptonLinkLabel1 = new KryptonLinkLabel();
            ((ISupportInitialize)(this.phead)).BeginInit();
            this.phead.SuspendLayout();
            ((ISupportInitialize)(this.kryptonDockableNavigator1)).BeginInit();
            this.kryptonDockableNavigator1.SuspendLayout();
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
            ((ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((ISupportInitialize)(this.gp3)).BeginInit();
            ((ISupportInitialize)(this.gp3.Panel)).BeginInit();
            this.gp3.Panel.SuspendLayout();
            this.gp3.SuspendLayout();
            ((ISupportInitialize)(this.dgvLob验证)).BeginInit();
            ((ISupportInitialize)(this.kryptonPage3)).BeginInit();
            this.kryptonPage3.SuspendLayout();
            ((ISupportInitialize)(this.gp4)).BeginInit();
            ((ISupportInitialize)(this.gp4.Panel)).BeginInit();
            this.gp4.Panel.SuspendLayout();
            this.gp4.SuspendLayout();
            ((ISupportInitialize)(this.qTab1)).BeginInit();
            this.qTab1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonPage5)).BeginInit();
            this.kryptonPage5.SuspendLayout();
            ((ISupportInitialize)(this.dgvLob建立1)).BeginInit();
            ((ISupportInitialize)(this.kryptonPage9)).BeginInit();
            this.kryptonPage9.SuspendLayout();
            ((ISupportInitialize)(this.dgvLob建立2)).BeginInit();
            ((ISupportInitialize)(this.kryptonPage7)).BeginInit();
            this.kryptonPage7.SuspendLayout();
            ((ISupportInitialize)(this.gp7)).BeginInit();
            ((ISupportInitialize)(this.gp7.Panel)).BeginInit();
            this.gp7.Panel.SuspendLayout();
            this.gp7.SuspendLayout();
            ((ISupportInitialize)(this.qGridDataView1)).BeginInit();
            ((ISupportInitialize)(this.kryptonPage6)).BeginInit();
            this.kryptonPage6.SuspendLayout();
            ((ISupportInitialize)(this.gp6)).BeginInit();
            ((ISupportInitialize)(this.gp6.Panel)).BeginInit();
            this.gp6.Panel.SuspendLayout();
            this.gp6.SuspendLayout();
            this.SuspendLayout();
            // 
            // phead
            // 
            this.phead.Controls.Add(this.kryptonLinkLabel1);
            this.phead.Controls.Add(this.kryptonLabel9);
            this.phead.Dock = DockStyle.Top;
            this.phead.Location = new Point(0, 0);
            this.phead.Name = "phead";
            this.phead.Size = new Size(869, 101);
            this.phead.StateNormal.Color1 = Color.FromArgb(64, 64, 64);
            this.phead.TabIndex = 4;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new Point(12, 12);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new Size(321, 26);
            this.kryptonLabel9.StateNormal.ShortText.Color1 = Color.White;
            this.kryptonLabel9.StateNormal.ShortText.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel9.TabIndex = 0;
            this.kryptonLabel9.Values.Text = "性能验证解决方案 检出能力 LoB LoD验证";
            // 
            // kryptonDockableNavigator1
            // 
            this.kryptonDockableNavigator1.AllowPageReorder = false;
            this.kryptonDockableNavigator1.Bar.TabBorderStyle = TabBorderStyle.OneNote;
            this.kryptonDockableNavigator1.Bar.TabStyle = TabStyle.OneNote;
            this.kryptonDockableNavigator1.Button.CloseButtonDisplay = ButtonDisplay.Hide;
            this.kryptonDockableNavigator1.Button.ContextButtonDisplay = ButtonDisplay.Hide;
            this.kryptonDockableNavigator1.Dock = DockStyle.Top;
            this.kryptonDockableNavigator1.Location = new Point(0, 101);
            this.kryptonDockableNavigator1.Name = "tab";
            this.kryptonDockableNavigator1.Pages.AddRange(new KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage4,
            this.kryptonPage2,
            this.kryptonPage3,
            this.kryptonPage7,
            this.kryptonPage6});
            this.kryptonDockableNavigator1.SelectedIndex = 3;
            this.kryptonDockableNavigator1.Size = new Size(869, 555);
            this.kryptonDockableNavigator1.TabIndex = 7;
            this.kryptonDockableNavigator1.Text = "kryptonDockableNavigator1";
            this.kryptonDockableNavigator1.SelectedPageChanged += new EventHandler(this.kryptonDockableNavigator1_SelectedPageChanged);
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
            this.kryptonPage1.Size = new Size(867, 524);
            this.kryptonPage1.Text = "检出能力说明";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // gp1
            // 
            this.gp1.Dock = DockStyle.Top;
            this.gp1.Location = new Point(3, 3);
            this.gp1.Name = "gp1";
            this.gp1.Panel.Controls.Add(this.txtLoBLoD说明);
            this.gp1.Size = new Size(861, 520);
            this.gp1.TabIndex = 1;
            // 
            // txtLoBLoD说明
            // 
            this.txtLoBLoD说明.AllowBullets = true;
            this.txtLoBLoD说明.AllowDefaultInsertText = true;
            this.txtLoBLoD说明.AllowDefaultSmartText = true;
            this.txtLoBLoD说明.AllowHyphenation = true;
            this.txtLoBLoD说明.AllowPictures = true;
            this.txtLoBLoD说明.AllowSpellCheck = true;
            this.txtLoBLoD说明.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.txtLoBLoD说明.Dock = DockStyle.Fill;
            this.txtLoBLoD说明.FilePath = "";
            this.txtLoBLoD说明.Location = new Point(0, 0);
            this.txtLoBLoD说明.Name = "txtLoBLoD说明";
            this.txtLoBLoD说明.Rtf = resources.GetString("txtLoBLoD说明.Rtf");
            this.txtLoBLoD说明.SetColorWithFont = true;
            this.txtLoBLoD说明.ShowToolStrip = false;
            this.txtLoBLoD说明.Size = new Size(859, 518);
            this.txtLoBLoD说明.TabIndex = 0;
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
            this.kryptonPage4.Size = new Size(867, 524);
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
            this.gp2.Size = new Size(861, 335);
            this.gp2.TabIndex = 1;
            // 
            // basicReportInfo
            // 
            this.basicReportInfo.BackColor = Color.Transparent;
            this.basicReportInfo.Location = new Point(100, 30);
            this.basicReportInfo.Name = "basicReportInfo";
            this.basicReportInfo.Size = new Size(609, 282);
            this.basicReportInfo.TabIndex = 0;
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage2.Controls.Add(this.gp3);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Padding = new Padding(3);
            this.kryptonPage2.Size = new Size(867, 524);
            this.kryptonPage2.Text = "LoB验证";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "96957073A7C84DE7529AF0D774634AC3";
            // 
            // gp3
            // 
            this.gp3.Dock = DockStyle.Top;
            this.gp3.Location = new Point(3, 3);
            this.gp3.Name = "gp3";
            this.gp3.Panel.Controls.Add(this.txtLOB验证结论);
            this.gp3.Panel.Controls.Add(this.btnlobValidate);
            this.gp3.Panel.Controls.Add(this.numLOB厂家声明);
            this.gp3.Panel.Controls.Add(this.txt单位);
            this.gp3.Panel.Controls.Add(this.qLabel1);
            this.gp3.Panel.Controls.Add(this.qRichTextBoxEx1);
            this.gp3.Panel.Controls.Add(this.dgvLob验证);
            this.gp3.Size = new Size(861, 346);
            this.gp3.TabIndex = 0;
            // 
            // txtLOB验证结论
            // 
            this.txtLOB验证结论.Location = new Point(24, 138);
            this.txtLOB验证结论.Multiline = true;
            this.txtLOB验证结论.Name = "txtLOB验证结论";
            this.txtLOB验证结论.ScrollBars = ScrollBars.Vertical;
            this.txtLOB验证结论.Size = new Size(330, 97);
            this.txtLOB验证结论.TabIndex = 6;
            // 
            // btnlobValidate
            // 
            this.btnlobValidate.Location = new Point(24, 241);
            this.btnlobValidate.Name = "btnlobValidate";
            this.btnlobValidate.Size = new Size(163, 33);
            this.btnlobValidate.TabIndex = 5;
            this.btnlobValidate.Values.Text = "LoB数据验证";
            this.btnlobValidate.Click += new EventHandler(this.btnLobValidate_Click);
            // 
            // numLOB厂家声明
            // 
            this.numLOB厂家声明.DecimalPlaces = 2;
            this.numLOB厂家声明.Location = new Point(135, 29);
            this.numLOB厂家声明.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numLOB厂家声明.Name = "txtLOB厂家声明";
            this.numLOB厂家声明.Size = new Size(120, 22);
            this.numLOB厂家声明.TabIndex = 4;
            // 
            // txt单位
            // 
            this.txt单位.Location = new Point(261, 30);
            this.txt单位.Name = "txt单位";
            this.txt单位.Size = new Size(36, 20);
            this.txt单位.TabIndex = 3;
            this.txt单位.Values.Text = "单位";
            // 
            // qLabel1
            // 
            this.qLabel1.Location = new Point(24, 30);
            this.qLabel1.Name = "qLabel1";
            this.qLabel1.Size = new Size(108, 20);
            this.qLabel1.TabIndex = 3;
            this.qLabel1.Values.Text = "厂家声明的LoB：";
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
            this.qRichTextBoxEx1.BorderStyle = BorderStyle.FixedSingle;
            this.qRichTextBoxEx1.FilePath = "";
            this.qRichTextBoxEx1.Location = new Point(24, 57);
            this.qRichTextBoxEx1.Name = "qRichTextBoxEx1";
            this.qRichTextBoxEx1.Rtf = resources.GetString("qRichTextBoxEx1.Rtf");
            this.qRichTextBoxEx1.SetColorWithFont = true;
            this.qRichTextBoxEx1.ShowToolStrip = false;
            this.qRichTextBoxEx1.Size = new Size(330, 75);
            this.qRichTextBoxEx1.TabIndex = 1;
            // 
            // dgvLob验证
            // 
            this.dgvLob验证.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The 12 rows are made by CreateSheetDayTimeData; an empty new row would count twice
            // as below the claim in the 24 results.
            this.dgvLob验证.AllowUserToAddRows = false;
            this.dgvLob验证.Columns.AddRange(new DataGridViewColumn[] {
            this.Column4,
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgvLob验证.Location = new Point(368, 16);
            this.dgvLob验证.Name = "dgvLOB验证";
            this.dgvLob验证.RowTemplate.Height = 23;
            this.dgvLob验证.Size = new Size(484, 314);
            this.dgvLob验证.TabIndex = 0;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "检测日期";
            this.Column4.Name = "Column4";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "重复次数";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "空白标本1";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "空白标本2";
            this.Column3.Name = "Column3";
            // 
            // kryptonPage3
            // 
            this.kryptonPage3.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage3.Controls.Add(this.gp4);
            this.kryptonPage3.Flags = 65534;
            this.kryptonPage3.LastVisibleSet = true;
            this.kryptonPage3.MinimumSize = new Size(50, 50);
            this.kryptonPage3.Name = "kryptonPage3";
            this.kryptonPage3.Padding = new Padding(3);
            this.kryptonPage3.Size = new Size(867, 524);
            this.kryptonPage3.Text = "LoB建立";
            this.kryptonPage3.ToolTipTitle = "Page ToolTip";
            this.kryptonPage3.UniqueName = "9DB3C6728D2149926DA01A53340EBF2C";
            // 
            // gp4
            // 
            this.gp4.Dock = DockStyle.Top;
            this.gp4.Location = new Point(3, 3);
            this.gp4.Name = "gp4";
            this.gp4.Panel.Controls.Add(this.kryptonNumericUpDown2);
            this.gp4.Panel.Controls.Add(this.qTab1);
            this.gp4.Panel.Controls.Add(this.btnLoB建立计算值);
            this.gp4.Panel.Controls.Add(this.qLabel4);
            this.gp4.Size = new Size(861, 437);
            this.gp4.TabIndex = 0;
            // 
            // kryptonNumericUpDown2
            // 
            this.kryptonNumericUpDown2.Location = new Point(185, 371);
            this.kryptonNumericUpDown2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.kryptonNumericUpDown2.Name = "kryptonNumericUpDown2";
            this.kryptonNumericUpDown2.Size = new Size(120, 22);
            this.kryptonNumericUpDown2.TabIndex = 9;
            // 
            // qTab1
            // 
            this.qTab1.Location = new Point(16, 16);
            this.qTab1.Name = "qTab1";
            this.qTab1.NavigatorMode = NavigatorMode.BarRibbonTabGroup;
            this.qTab1.Pages.AddRange(new KryptonPage[] {
            this.kryptonPage5,
            this.kryptonPage9});
            this.qTab1.SelectedIndex = 0;
            this.qTab1.Size = new Size(828, 344);
            this.qTab1.TabIndex = 0;
            this.qTab1.Text = "qTab1";
            // 
            // kryptonPage5
            // 
            this.kryptonPage5.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage5.Controls.Add(this.dgvLob建立1);
            this.kryptonPage5.Flags = 65534;
            this.kryptonPage5.LastVisibleSet = true;
            this.kryptonPage5.MinimumSize = new Size(50, 50);
            this.kryptonPage5.Name = "kryptonPage5";
            this.kryptonPage5.Size = new Size(826, 315);
            this.kryptonPage5.Text = "试剂批号1空白标本";
            this.kryptonPage5.ToolTipTitle = "Page ToolTip";
            this.kryptonPage5.UniqueName = "C9B0E2F89A3D4061E196624568CD3E22";
            // 
            // dgvLob建立1
            // 
            this.dgvLob建立1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLob建立1.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.空白标本3,
            this.Column5,
            this.Column6});
            this.dgvLob建立1.Dock = DockStyle.Fill;
            this.dgvLob建立1.Location = new Point(0, 0);
            this.dgvLob建立1.Name = "dgvLob建立1";
            this.dgvLob建立1.RowTemplate.Height = 23;
            this.dgvLob建立1.Size = new Size(826, 315);
            this.dgvLob建立1.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "检测日期";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "重复次数";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "空白标本1";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "空白标本2";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // 空白标本3
            // 
            this.空白标本3.HeaderText = "空白标本3";
            this.空白标本3.Name = "空白标本3";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "空白标本4";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "空白标本5";
            this.Column6.Name = "Column6";
            // 
            // kryptonPage9
            // 
            this.kryptonPage9.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage9.Controls.Add(this.dgvLob建立2);
            this.kryptonPage9.Flags = 65534;
            this.kryptonPage9.LastVisibleSet = true;
            this.kryptonPage9.MinimumSize = new Size(50, 50);
            this.kryptonPage9.Name = "kryptonPage9";
            this.kryptonPage9.Size = new Size(826, 333);
            this.kryptonPage9.Text = "试剂批号2空白标本";
            this.kryptonPage9.ToolTipTitle = "Page ToolTip";
            this.kryptonPage9.UniqueName = "240FCCBE98D946DE28A144FCE06A130B";
            // 
            // dgvLob建立2
            // 
            this.dgvLob建立2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLob建立2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22});
            this.dgvLob建立2.Dock = DockStyle.Fill;
            this.dgvLob建立2.Location = new Point(0, 0);
            this.dgvLob建立2.Name = "dgvLob建立2";
            this.dgvLob建立2.RowTemplate.Height = 23;
            this.dgvLob建立2.Size = new Size(826, 333);
            this.dgvLob建立2.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "检测日期";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "重复次数";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "空白标本1";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "空白标本2";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "空白标本3";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "空白标本4";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "空白标本5";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            // 
            // btnLoB建立计算值
            // 
            this.btnLoB建立计算值.Location = new Point(16, 366);
            this.btnLoB建立计算值.Name = "btnLoB建立计算值";
            this.btnLoB建立计算值.Size = new Size(163, 33);
            this.btnLoB建立计算值.TabIndex = 7;
            this.btnLoB建立计算值.Values.Text = "LoB建立计算值";
            this.btnLoB建立计算值.Click += new EventHandler(this.btnLoB建立计算值_Click);
            // 
            // qLabel4
            // 
            this.qLabel4.Location = new Point(311, 372);
            this.qLabel4.Name = "qLabel4";
            this.qLabel4.Size = new Size(36, 20);
            this.qLabel4.TabIndex = 8;
            this.qLabel4.Values.Text = "单位";
            // 
            // kryptonPage7
            // 
            this.kryptonPage7.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage7.Controls.Add(this.gp7);
            this.kryptonPage7.Flags = 65534;
            this.kryptonPage7.LastVisibleSet = true;
            this.kryptonPage7.MinimumSize = new Size(50, 50);
            this.kryptonPage7.Name = "kryptonPage7";
            this.kryptonPage7.Padding = new Padding(3);
            this.kryptonPage7.Size = new Size(867, 524);
            this.kryptonPage7.Text = "LoD验证";
            this.kryptonPage7.ToolTipTitle = "Page ToolTip";
            this.kryptonPage7.UniqueName = "2140050CB3EF4BA02E94563F5ADC1460";
            // 
            // gp7
            // 
            this.gp7.Dock = DockStyle.Top;
            this.gp7.Location = new Point(3, 3);
            this.gp7.Name = "gp7";
            this.gp7.Panel.Controls.Add(this.kryptonTextBox2);
            this.gp7.Panel.Controls.Add(this.btnlodValidate);
            this.gp7.Panel.Controls.Add(this.kryptonNumericUpDown1);
            this.gp7.Panel.Controls.Add(this.qLabel2);
            this.gp7.Panel.Controls.Add(this.qLabel3);
            this.gp7.Panel.Controls.Add(this.qRichTextBoxEx2);
            this.gp7.Panel.Controls.Add(this.qGridDataView1);
            this.gp7.Size = new Size(861, 302);
            this.gp7.TabIndex = 0;
            // 
            // kryptonTextBox2
            // 
            this.kryptonTextBox2.Location = new Point(16, 138);
            this.kryptonTextBox2.Multiline = true;
            this.kryptonTextBox2.Name = "kryptonTextBox2";
            this.kryptonTextBox2.ScrollBars = ScrollBars.Vertical;
            this.kryptonTextBox2.Size = new Size(330, 97);
            this.kryptonTextBox2.TabIndex = 11;
            // 
            // btnlodValidate
            // 
            this.btnlodValidate.Location = new Point(16, 241);
            this.btnlodValidate.Name = "btnlodValidate";
            this.btnlodValidate.Size = new Size(163, 33);
            this.btnlodValidate.TabIndex = 10;
            this.btnlodValidate.Values.Text = "LoD数据验证";
            // 
            // kryptonNumericUpDown1
            // 
            this.kryptonNumericUpDown1.Location = new Point(127, 29);
            this.kryptonNumericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.kryptonNumericUpDown1.Name = "kryptonNumericUpDown1";
            this.kryptonNumericUpDown1.Size = new Size(93, 22);
            this.kryptonNumericUpDown1.TabIndex = 9;
            // 
            // qLabel2
            // 
            this.qLabel2.Location = new Point(226, 30);
            this.qLabel2.Name = "qLabel2";
            this.qLabel2.Size = new Size(36, 20);
            this.qLabel2.TabIndex = 7;
            this.qLabel2.Values.Text = "单位";
            // 
            // qLabel3
            // 
            this.qLabel3.Location = new Point(16, 30);
            this.qLabel3.Name = "qLabel3";
            this.qLabel3.Size = new Size(108, 20);
            this.qLabel3.TabIndex = 8;
            this.qLabel3.Values.Text = "前面得出LoB为：";
            // 
            // qRichTextBoxEx2
            // 
            this.qRichTextBoxEx2.AllowBullets = true;
            this.qRichTextBoxEx2.AllowDefaultInsertText = true;
            this.qRichTextBoxEx2.AllowDefaultSmartText = true;
            this.qRichTextBoxEx2.AllowHyphenation = true;
            this.qRichTextBoxEx2.AllowPictures = true;
            this.qRichTextBoxEx2.AllowSpellCheck = true;
            this.qRichTextBoxEx2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.qRichTextBoxEx2.BorderStyle = BorderStyle.FixedSingle;
            this.qRichTextBoxEx2.FilePath = "";
            this.qRichTextBoxEx2.Location = new Point(16, 67);
            this.qRichTextBoxEx2.Name = "qRichTextBoxEx2";
            this.qRichTextBoxEx2.Rtf = resources.GetString("qRichTextBoxEx2.Rtf");
            this.qRichTextBoxEx2.SetColorWithFont = true;
            this.qRichTextBoxEx2.ShowToolStrip = false;
            this.qRichTextBoxEx2.Size = new Size(330, 65);
            this.qRichTextBoxEx2.TabIndex = 6;
            // 
            // qGridDataView1
            // 
            this.qGridDataView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.qGridDataView1.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.qGridDataView1.Location = new Point(360, 16);
            this.qGridDataView1.Name = "qGridDataView1";
            this.qGridDataView1.RowTemplate.Height = 23;
            this.qGridDataView1.Size = new Size(484, 264);
            this.qGridDataView1.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "检测日期";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "重复次数";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "低值标本1";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "低值标本2";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // kryptonPage6
            // 
            this.kryptonPage6.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage6.Controls.Add(this.gp6);
            this.kryptonPage6.Flags = 65534;
            this.kryptonPage6.LastVisibleSet = true;
            this.kryptonPage6.MinimumSize = new Size(50, 50);
            this.kryptonPage6.Name = "kryptonPage6";
            this.kryptonPage6.Padding = new Padding(3);
            this.kryptonPage6.Size = new Size(867, 524);
            this.kryptonPage6.Text = "源代码";
            this.kryptonPage6.ToolTipTitle = "Page ToolTip";
            this.kryptonPage6.UniqueName = "5AD4D0681D7D43FDB3A8D59AD178B965";
            // 
            // gp6
            // 
            this.gp6.Dock = DockStyle.Top;
            this.gp6.Location = new Point(3, 3);
            this.gp6.Name = "gp6";
            this.gp6.Panel.Controls.Add(this.qCalculateCode1);
            this.gp6.Size = new Size(861, 520);
            this.gp6.TabIndex = 0;
            // 
            // qCalculateCode1
            // 
            this.qCalculateCode1.Dock = DockStyle.Fill;
            this.qCalculateCode1.IsReadOnly = false;
            this.qCalculateCode1.Location = new Point(0, 0);
            this.qCalculateCode1.Name = "qCalculateCode1";
            this.qCalculateCode1.Size = new Size(859, 518);
            this.qCalculateCode1.TabIndex = 0;
            this.qCalculateCode1.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.LabelStyle = LabelStyle.NormalPanel;
            this.kryptonLinkLabel1.Location = new Point(12, 44);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new Size(493, 20);
            this.kryptonLinkLabel1.TabIndex = 17;
            this.kryptonLinkLabel1.Values.Text = "中华人民共和国卫生行业标准WS/T514-2017《临床检验方法检出能力的确立和验证》\r\n";
            this.kryptonLinkLabel1.LinkClicked += new EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // LobValidationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(869, 657);
            this.Controls.Add(this.kryptonDockableNavigator1);
            this.Controls.Add(this.phead);
            this.Name = "j10LoBLoD";
            this.Text = "j10LoBLoD";
            this.Load += new EventHandler(this.frmVerify01_Load);
            ((ISupportInitialize)(this.phead)).EndInit();
            this.phead.ResumeLayout(false);
            this.phead.PerformLayout();
            ((ISupportInitialize)(this.kryptonDockableNavigator1)).EndInit();
            this.kryptonDockableNavigator1.ResumeLayout(false);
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
            ((ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.gp3.Panel)).EndInit();
            this.gp3.Panel.ResumeLayout(false);
            this.gp3.Panel.PerformLayout();
            ((ISupportInitialize)(this.gp3)).EndInit();
            this.gp3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvLob验证)).EndInit();
            ((ISupportInitialize)(this.kryptonPage3)).EndInit();
            this.kryptonPage3.ResumeLayout(false);
            ((ISupportInitialize)(this.gp4.Panel)).EndInit();
            this.gp4.Panel.ResumeLayout(false);
            this.gp4.Panel.PerformLayout();
            ((ISupportInitialize)(this.gp4)).EndInit();
            this.gp4.ResumeLayout(false);
            ((ISupportInitialize)(this.qTab1)).EndInit();
            this.qTab1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonPage5)).EndInit();
            this.kryptonPage5.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvLob建立1)).EndInit();
            ((ISupportInitialize)(this.kryptonPage9)).EndInit();
            this.kryptonPage9.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvLob建立2)).EndInit();
            ((ISupportInitialize)(this.kryptonPage7)).EndInit();
            this.kryptonPage7.ResumeLayout(false);
            ((ISupportInitialize)(this.gp7.Panel)).EndInit();
            this.gp7.Panel.ResumeLayout(false);
            this.gp7.Panel.PerformLayout();
            ((ISupportInitialize)(this.gp7)).EndInit();
            this.gp7.ResumeLayout(false);
            ((ISupportInitialize)(this.qGridDataView1)).EndInit();
            ((ISupportInitialize)(this.kryptonPage6)).EndInit();
            this.kryptonPage6.ResumeLayout(false);
            ((ISupportInitialize)(this.gp6.Panel)).EndInit();
            this.gp6.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.gp6)).EndInit();
            this.gp6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
