/*
 * Loads a saved report into the form, lets the user enter reference-material trueness data, saves
 * it and judges both concentrations against computed intervals. The constructor starts a waiting
 * indicator. The Load handler then queues work that fills the rich-text panes, builds the grid,
 * loads the report into the controls and closes the indicator. `_mReport` is the state shared by
 * every method: `_LoadData` copies it into controls, and `_save` copies the controls back and
 * stores it. The verify button saves first, so the interval computation reads the values currently
 * entered.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.model;
using talvania.xnyz.verifys;
using Newtonsoft.Json;


namespace talvania.xnyz
{
  public partial class VerificationForm : jBase
    {
        /// <summary>
        /// Report being edited; it may arrive null, in which case `_LoadData` replaces it with a
        /// new instance, and `_save` reassigns it to the object returned by `savemReportInfo`.
        /// </summary>
        mReport _mReport;

        /// <summary>
        /// The waiting indicator opened here is closed only by the work queued in
        /// `basicReportInfo_Load`.
        /// </summary>
        public VerificationForm(mReport mr)
        {
            InitializeComponent();

            qWaiting.Start(null);
            qWaiting.Message = "验证方案加载中，请稍后...";

            Config = config.Load();

            _user = (User)Config.CurrentUser;

            this.Text = "正确度验证" + myversion;

            _mReport = mr;
        }

        void basicReportInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // Opens the instrument page and runs the page-change handler directly, so the item
                // label and header state are refreshed before the data loads.
                navigator.SelectedIndex = 1;
                navigator_SelectedPageChanged(sender, e);
                {
                    WorkQueue wq = new WorkQueue();

                    // Rich text, grid and data are set up in this order inside one queued action,
                    // and the waiting indicator is closed as its last step.
                    wq.Enqueue(
                          () =>
                          {
                              descriptionRichText.Rtf = UiResources.j02ZQD;
                              methodDetailRichText.Rtf = UiResources.j02ZQD_Detail;
                              _InitGrid(false);
                              _LoadData();
                              qWaiting.Close();
                          });
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// Runs on every page switch. It copies the item name into `labname` and blocks entry to
        /// the data page (index 2) while no item name is set, sending the user back to page 1.
        /// </summary>
        void navigator_SelectedPageChanged(object sender, EventArgs e)
        {

            try
            {
                labname.Text = basicReportInfo.ItemNameComboBox.Text;

                this.TabSelectedPageChanged(headerPanel, navigator, descriptionGroup, instrumentGroup, dataEntryGroup, reportGroup, sourceCodeGroup, null, null, null);

                if (navigator.SelectedIndex == 2)
                {
                    if (externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                    {
                        echohelper.ShowDialogOK("请输入验证的项目名称.", echohelper.MessageType.提示);
                        navigator.SelectedIndex = 1;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        //初始化数据表格
        void _InitGrid(bool clear = false)
        {
            try
            {
                qWaiting.Message = "DataGridview初始化中...";

                // With `clear` false, rows are appended to any already present rather than
                // replacing them.
                if (clear)
                {
                    dgvA.Rows.Clear();
                }

                // Rows are dated from the plan time currently shown in `basicReportInfo`, one date
                // per day.
                DateTime day = basicReportInfo.txtplantime.Value;
                // Five days times repeats per day. The designer limits repeats to 2..3, so the
                // grid gets 10 or 15 rows. With repeats 3, rows 0, 3, 6, 9 and 12 receive the
                // dates day, day+1, …, day+4, and the other rows leave the date cell empty.
                for (int i = 0; i < 5 * repeatsPerDayInput.Value; i++)
                {
                    dgvA.Rows.Add();
                    if (i % repeatsPerDayInput.Value == 0)
                    {
                        dgvA.Rows[i].Cells[0].Value = day.ToShortDateString();
                        day = day.AddDays(1);
                    }
                }

                dgvA._setColumBackColor(0);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        //加载数据
        void _LoadData()
        {
            qWaiting.Message = "数据加载中...";

            try
            {
                // A missing report becomes a fresh `mReport`, so the rest of the form can
                // dereference `_mReport` without null checks.
                if (_mReport == null)
                {
                    _mReport = new mReport();
                }

                basicReportInfo.txtInstrument.SelectedValue = _mReport.mInstrumentID;

                basicReportInfo.ItemNameComboBox.Text = _mReport.mName;
                basicReportInfo.txtmethod.Text = _mReport.method;
                basicReportInfo.txtunit.Text = _mReport.mUnit;

                //定标相关
                basicReportInfo.txtreagent_lot.Text = _mReport.reagent_lot;
                basicReportInfo.txtreagent_exp.Text = _mReport.reagent_exp;
                basicReportInfo.txtcal_lot.Text = _mReport.cal_lot;
                basicReportInfo.txtcal_exp.Text = _mReport.cal_exp;

                //计划相关
                basicReportInfo.txtvoperator.Text = _mReport.mOperator;
                basicReportInfo.txtplantime.Value = _mReport.plantime;
                basicReportInfo.txtPlsnSatatus.Text = _mReport.planstatus;

                //参考物质
                basicReportInfo.txtmName_From.Text = _mReport.mName_From;
                basicReportInfo.txtReagManuF.Text = _mReport.reagent_manuf;
                basicReportInfo.txtCalManuf.Text = _mReport.cal_manuf;
                basicReportInfo.txtMoKuai.Text = _mReport.MoKuai;
                basicReportInfo.txtxmEnglish.Text = _mReport.mNameEnglish;

                //重要验证参数
                refValue1Input.Value = _mReport.mReportZQDA.m参考物质定值1;
                refValue2Input.Value = _mReport.mReportZQDA.m参考物质定值2;
                refSd1Input.Value = _mReport.mReportZQDA.m参考物质标准差1;
                refSd2Input.Value = _mReport.mReportZQDA.m参考物质标准差2;

                refLotTextBox.Text = _mReport.mReportZQDA.m参考物质批号;
                refExpiryTextBox.Text = _mReport.mReportZQDA.m参考物质有效期;
                refSourceTextBox.Text = _mReport.mReportZQDA.m参考物质来源;
                repeatsPerDayInput.Value = _mReport.mReportZQDA.m每天重复次数;

                conclusionTextBox.Text = _mReport.mConclusion;

                // Grid contents are stored as a JSON-serialized DataTable in `Datas_A`, and
                // `_save` writes them back by the reverse route.
                dgvA._bindDatatableToDgv(
                    JsonConvert.DeserializeObject<DataTable>(_mReport.mReportZQDA.Datas_A)
                    );

            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

  

        //保存

        void _save()
        {
            try
            {
                // The trueness sub-record is filled and saved first, because its `id` is needed
                // for `mReportZQDAID` before the main report is saved.
                ReferenceMaterialReport mrz = _mReport.mReportZQDA;

                //重要验证参数
                mrz.m参考物质定值1 = refValue1Input.Value;
                mrz.m参考物质定值2 = refValue2Input.Value;
                mrz.m参考物质标准差1 = refSd1Input.Value;
                mrz.m参考物质标准差2 = refSd2Input.Value;

                mrz.m参考物质批号 = refLotTextBox.Text;
                mrz.m参考物质有效期 = refExpiryTextBox.Text;
                mrz.m参考物质来源 = refSourceTextBox.Text;
                mrz.m每天重复次数 = repeatsPerDayInput.Value;

                mrz.Datas_A = JsonConvert.SerializeObject(dgvA._getDgvSourceAsDataTable());

                // Later lines use the record returned by the repository, so `mrz.id` reflects the
                // saved state.
                mrz = ReportZqdaRepository.GetInstance().save(mrz);

                _mReport.mInstrumentID = converthelper._toInt(basicReportInfo.txtInstrument.SelectedValue);

                _mReport.mName = basicReportInfo.ItemNameComboBox.Text;
                _mReport.method = basicReportInfo.txtmethod.Text;
                _mReport.mUnit = basicReportInfo.txtunit.Text;

                //定标相关
                _mReport.reagent_lot = basicReportInfo.txtreagent_lot.Text;
                _mReport.reagent_exp = basicReportInfo.txtreagent_exp.Text;
                _mReport.cal_lot = basicReportInfo.txtcal_lot.Text;
                _mReport.cal_exp = basicReportInfo.txtcal_exp.Text;
                _mReport.mOperator = basicReportInfo.txtvoperator.Text;
               
                //计划相关
                _mReport.plantime = basicReportInfo.txtplantime.Value;
                _mReport.planstatus = basicReportInfo.txtPlsnSatatus.Text;

                // The type is set on every save, so any report saved from this form is marked as
                // reference-material trueness.
                _mReport.mType = mReport.emType.正确度_参考物质;

                _mReport.mConclusion = conclusionTextBox.Text;

                _mReport.mReportZQDAID = mrz.id;

                //参考物质
                _mReport.cal_manuf = basicReportInfo.txtCalManuf.Text;
                _mReport.reagent_manuf = basicReportInfo.txtReagManuF.Text;
                _mReport.mName_From = basicReportInfo.txtmName_From.Text;
                _mReport.MoKuai = basicReportInfo.txtMoKuai.Text;
                _mReport.mNameEnglish = basicReportInfo.txtxmEnglish.Text;

                // The report returned by the save replaces the field, and later saves and
                // verifications work on it.
                _mReport = mReportOpt.GetInstance().savemReportInfo(_mReport);

                SaveBasicReportInfo(basicReportInfo);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }


        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // Saving is offered only when both an instrument and an item name are present.
                // Choosing Cancel skips the save but does not stop the form from closing.
                if (!externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text))
                {
                    if (!externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                    {
                        if (echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？")  == DialogResult.OK)
                        {
                            _save();
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }

            // Runs even when the save prompt or `_save` failed, because the catch above does not
            // rethrow.
            base.OnClosing(e);
        }

        //刷新按钮点击事件
        void clicked(object sender, EventArgs e)
        {
            // After confirmation, the grid is rebuilt with `clear` set, using the current repeats
            // value and plan time, and all entered measurements are discarded.
            if (echohelper.ShowDialogOKCancel("确认？", "录入的数据会被清空。是否继续？") == DialogResult.OK)
            {
                _InitGrid(true);
            }
        }

        void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            // Opens a local PDF under the application's resources path, not a web address.
            processhelper.openUrl(pathhelper.ResourcesPath + @"\files\EP文件\EP15-A2 User Verification of Performance for Precision and Trueness Approved Guideline.pdf");
        }

        void kryptonLinkLabel2_LinkClicked(object sender, EventArgs e)
        {
            processhelper.openUrl(pathhelper.ResourcesPath + @"\files\WST系列文件\wst492-2016精密度正确度验证.pdf");
        }


        #region === 过程与试验 ===

        void verifyButton_Click(object sender, EventArgs ex)
        {
            try
            {
                // Verification needs an instrument and an item name, and without them it returns
                // to the instrument page.
                if (externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text) || externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                {
                    echohelper.ShowDialogOK("仪器或项目名称不能为空。", echohelper.MessageType.警告);
                    navigator.SelectedIndex = 1;
                    return;
                }

                // Saving first pushes the current inputs and grid into `_mReport.mReportZQDA`,
                // which the computation reads.
                _save();

                string conclusion = "";
                string line = "";

                //计算正确度结果
                j02ZQDAverify.VerificationResult pra = j02ZQDAverify.Instance4.ComputeColumnOne(_mReport.mReportZQDA);
                // Passes only when the assigned concentration lies strictly inside the interval; a
                // value equal to either bound fails. For example, with bounds 1.9 and 2.3, a value
                // of 2.123 passes and a value of 2.3 fails.
                if (pra.指定参考物质浓度 < pra.验证上限 & pra.指定参考物质浓度 > pra.验证下限)
                {
                    line = string.Format("浓度1，置信区间[{0}-{1}]的包含了[{2}]，正确度验证通过。", pra.验证下限, pra.验证上限, pra.指定参考物质浓度);
                }
                else { line = string.Format("浓度1，验证区间[{0}-{1}]的不包含[{2}]，正确度验证不通过。", pra.验证下限, pra.验证上限, pra.指定参考物质浓度); }
                conclusion = line;

                j02ZQDAverify.VerificationResult pra2 = j02ZQDAverify.Instance4.ComputeColumnTwo(_mReport.mReportZQDA);
                if (pra2.指定参考物质浓度 < pra2.验证上限 & pra2.指定参考物质浓度 > pra2.验证下限)
                {
                    line = string.Format("浓度2，置信区间[{0}-{1}]的包含了[{2}]，正确度验证通过。", pra2.验证下限, pra2.验证上限, pra2.指定参考物质浓度);
                }
                else { line = string.Format("浓度2，验证区间[{0}-{1}]的不包含[{2}]，正确度验证不通过。", pra2.验证下限, pra2.验证上限, pra2.指定参考物质浓度); }
                conclusion = conclusion + Environment.NewLine + line;

                // The conclusion is written after `_save` has already run, so it is stored only by
                // a later save, such as the one offered when the form closes.
                conclusionTextBox.Text = conclusion;
            }
            catch (Exception x)
            {
                echohelper.cmdFatal(x, "", true);
            }
        }

        #endregion

    }
}
