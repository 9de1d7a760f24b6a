/*
 * Drives a LoQ verification form whose controls are built by the designer part. The constructor
 * shows a wait indicator and stores the report; the Load handler selects the instrument page and
 * queues UpdateData, which copies the report fields into the reportInfo control, fills the grid's
 * row labels and then closes the indicator. The verify button reads grid cells against the
 * accuracy target, and closing the form offers to save once an instrument and item are filled in.
 */
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.model;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace talvania.xnyz.verifys
{
    public partial class LoqVerificationForm : jBase
    {
        /// <summary>
        /// May arrive null from the caller; UpdateData replaces null with a new mReport before
        /// reading any field.
        /// </summary>
        private mReport VarReport;

        public LoqVerificationForm(mReport mr)
        {
            InitializeComponent();
            // Started with no owner because the form is not shown yet; the queued work in the Load
            // handler closes it.
            qWaiting.Start((Form)null);
            qWaiting.Message = "验证方案加载中，请稍后...";

            VarReport = mr;
            jBase.Config = config.Load();
            _user = (User)jBase.Config.CurrentUser;
            Text = "LoQ验证" + jBase.myversion;
        }


        private void LoqVerificationForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Overrides the designer's starting index of 2, so the form opens on the
                // instrument page.
                this.navigator.SelectedIndex = 1;
                // Called directly so the page-dependent layout and text run once on load.
                UpdateSummaryTabControl(sender, e);
                WorkQueue workQueue = new WorkQueue();
                workQueue.Enqueue(delegate
                {
                    UpdateData();
                    // Runs after UpdateData even when it fails, because UpdateData catches and
                    // reports its own exceptions.
                    qWaiting.Close();
                });
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }


        /// <summary>
        /// 切换页面时更新显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateSummaryTabControl(object sender, EventArgs e)
        {
            TabSelectedPageChanged(headerPanel, navigator, introGroup, instrumentGroup, dataEntryGroup, verifyGroup, sourceCodeGroup, null, null, null);
            if (this.navigator.SelectedIndex == 0)
            {
                // Reloads the intro text from resources each time the first page is shown.
                this.introTextBox.Rtf = UiResources.j10LoBLoD;
            }
        }


        /// <summary>
        /// 更新报告基本信息
        /// </summary>
        private void UpdateData()
        {
            try
            {
                qWaiting.Message = "数据加载中...";

                if (VarReport == null)
                {
                    VarReport = new mReport();
                }
                // Every field below is read from VarReport, which is never null here after the
                // check above.
                this.reportInfo.txtInstrument.SelectedValue = VarReport.mInstrumentID;
                this.reportInfo.ItemNameComboBox.Text = VarReport.mName;
                this.reportInfo.txtmethod.Text = VarReport.method;
                this.reportInfo.txtunit.Text = VarReport.mUnit;
                this.reportInfo.txtreagent_lot.Text = VarReport.reagent_lot;
                this.reportInfo.txtreagent_exp.Text = VarReport.reagent_exp;
                this.reportInfo.txtcal_lot.Text = VarReport.cal_lot;
                this.reportInfo.txtcal_exp.Text = VarReport.cal_exp;
                this.reportInfo.txtvoperator.Text = VarReport.mOperator;
                this.reportInfo.txtplantime.Value = VarReport.plantime;
                this.reportInfo.txtPlsnSatatus.Text = VarReport.planstatus;
                this.reportInfo.txtmName_From.Text = VarReport.mName_From;
                this.reportInfo.txtReagManuF.Text = VarReport.reagent_manuf;
                this.reportInfo.txtCalManuf.Text = VarReport.cal_manuf;
                this.reportInfo.txtMoKuai.Text = VarReport.MoKuai;
                this.reportInfo.txtxmEnglish.Text = VarReport.mNameEnglish;
                UpdateTable();
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// 更新表格
        /// </summary>
        private void UpdateTable()
        {
            // Adds 13 rows, labelled below; a second call would append 13 more that keep no
            // labels.
            for (int i = 0; i < 13; i++)
            {
                //添加默认行
                this.loqGrid.Rows.Add();
            }
            // Labels rows 0 to 11: target, lower and upper limit, then three runs of days 1 to 3.
            for (int i = 0; i < 12; i++)
            {
                if (i == 0)
                {
                    this.loqGrid.Rows[i].Cells[0].Value = "靶值";
                }
                else if (i == 1)
                {
                    this.loqGrid.Rows[i].Cells[0].Value = "下限";
                }
                else if (i == 2)
                {
                    this.loqGrid.Rows[i].Cells[0].Value = "上限";
                }
                else if (i < 6)
                {
                    // Rows 3 to 5 become days 1 to 3, since i - 2 gives 1 for i = 3.
                    this.loqGrid.Rows[i].Cells[0].Value = string.Format("第{0}天", i - 2);
                }
                else if (i < 9)
                {
                    // For example i = 7 gives 7 - 5 = 2, so row 7 reads day 2.
                    this.loqGrid.Rows[i].Cells[0].Value = string.Format("第{0}天", i - 5);
                }
                else
                {
                    this.loqGrid.Rows[i].Cells[0].Value = string.Format("第{0}天", i - 8);
                }
            }
            // The last of the 13 rows holds the outlier label.
            this.loqGrid.Rows[12].Cells[0].Value = "#离群值";
        }

        /// <summary>
        /// 计算结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qCalculatebtn8_Click(object sender, EventArgs e)
        {
            try
            {
                qWaiting.Start(this);

                qWaiting.Message = "数据计算中...";

                double pSum = 0;
                // Walks every grid row, including the labelled target, limit and outlier rows.
                for (int i = 0; i < loqGrid.Rows.Count; i += 1)
                {
                    // Columns 2 and 3 are the sample 2 and sample 3 columns in the designer's
                    // column order; both sides go through the same conversion with 4 as its second
                    // argument.
                    if (converthelper._toDouble(loqGrid.Rows[i].Cells[2].Value, 4) > converthelper._toDouble(this.claimInput.Value, 4))
                    {
                        pSum += 1;
                    }
                    if (converthelper._toDouble(loqGrid.Rows[i].Cells[3].Value, 4) > converthelper._toDouble(this.claimInput.Value, 4))
                    {
                        pSum += 1;
                    }
                }

                qWaiting.Stop();
            }
            catch (Exception ex1)
            {
                echohelper.cmdFatal(ex1, "", true);
            }
        }


        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // The prompt only appears when both the instrument and the item name have text.
                if (!externhelper._isNullOrEmpty(reportInfo.txtInstrument.Text) && !externhelper._isNullOrEmpty(reportInfo.ItemNameComboBox.Text))
                {
                    if (echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == DialogResult.OK)
                    {
                        SavePlan();
                        // e.Cancel is never set, so the form closes whichever button the user
                        // picks.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
            finally
            {
                // In finally so the base closing logic runs even when saving throws.
                base.OnClosing(e);
            }
        }

        private void SavePlan()
        {
        }

        private void linkLabel5_LinkClicked(object sender, EventArgs e)
        {
            // Builds the PDF path from the resources folder and hands it to openUrl.
            processhelper.openUrl(pathhelper.ResourcesPath + "\\files\\WST系列文件\\WST 514-2017 临床检验方法检出能力的确立和验证.pdf");
        }
    }
}
