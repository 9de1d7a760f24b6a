/*
 * Moves a comparability report between the form and storage. On load, the report's general fields
 * go into the controls, along with the detail record's sample count, quality requirement and
 * reference source. Both result grids are filled from JSON-serialized DataTables. mReportStruct
 * goes the other way: it writes the controls into the detail record, saves it, links its id into
 * the report, then saves the report. Each step reports exceptions through the shared fatal-error
 * helper instead of letting them escape.
 */
using System;
using System.Windows.Forms;
using talvania.lib.winformctr;

namespace talvania.xnyz
{
    public partial class ComparabilityVerificationForm : jBase
    {
        //加载：------------------------------------------------------------------------------------------------
        private void ComparabilityVerificationForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                qWaiting.Start(this);
                SetWaitingMessage("可比性数据加载中...");
                descriptionRichText.Rtf = (string)GetEmbeddedRtf();//CNAS-GL047：2021《医学实验室定量检验程序结果可比性验证指南》批量精密度评价试验方案解析
                // Opens the instrument page (index 1) instead of the verification page the
                // designer preselects.
                SetNavigatorIndex(tabNavigator, 1);
                // Called directly so the page-change handling runs once for the page selected just
                // above.
                NavigatorSelectedPageChanged(sender, e);
                // LoadReport catches its own exceptions, but if an earlier step here throws,
                // CloseWaiting is skipped.
                LoadReport();
                CloseWaiting();
            }
            catch (Exception ex) { talvania.lib.winformcls.echohelper.cmdFatal(ex, "", true); }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Only OK clears the grid; cancelling leaves the entered data untouched.
                if (DialogResult.OK == talvania.lib.winformcls.echohelper.ShowDialogOKCancel("确认？", "录入的数据会被清空。是否继续？"))
                {
                    ResetInputRows();//自动添加行
                }
            }catch(Exception ex) { 
                talvania.lib.winformcls.echohelper.cmdFatal(ex, "", true); }
        }

        /// <summary>
        /// Rebuilds the entry grid as blank rows, one per sample in txtSampleNum, with the 1-based
        /// sample number in the first cell; for example, a value of 5 gives rows numbered 1 to 5.
        /// Any results already entered are discarded.
        /// </summary>
        private void ResetInputRows()
        {
            try
            {
                dgvInput1.Rows.Clear();

                // txtSampleNum is limited to 5 through 20, so this adds between 5 and 20 rows.
                for (int i = 0; i < txtSampleNum.Value; i++)
                {
                    dgvInput1.Rows.Add();
                    // Row i exists because Add has just appended it to a collection that was
                    // cleared above.
                    dgvInput1.Rows[i].Cells[0].Value = (i + 1);
                }
                dgvInput1._setColumBackColor(0);
            }
            catch (Exception ex) { talvania.lib.winformcls.echohelper.cmdFatal(ex, "", true); }
        }
        /// <summary>
        /// Copies form state into the report and persists it. The detail record is saved first
        /// because its returned id must be in mReport.mReportKBX2ID before the report itself is
        /// saved. The field is then replaced by the instance that savemReportInfo returns.
        /// </summary>
        void mReportStruct()
        {
            try
            {
                // The detail record is treated as a SecondaryAssayReport; any other type throws
                // InvalidCastException here and nothing is saved.
                var mReportKBX2 = ((talvania.xnyz.model.SecondaryAssayReport)mReport.mReportKBX2);//转

                mReportKBX2.样本数量 = txtSampleNum.Value;
                mReportKBX2.分析质量要求 = txtQualityRequirement.Value;
                mReportKBX2.参比来源 = txtReferenceSource.Text;
                // Both grids are stored as JSON text of their DataTables, the same form that
                // LoadReport deserializes.
                mReportKBX2.InputsData1 = Newtonsoft.Json.JsonConvert.SerializeObject(dgvInput1._getDgvSourceAsDataTable());
                mReportKBX2.InputsData2 = Newtonsoft.Json.JsonConvert.SerializeObject(dgvInput2._getDgvSourceAsDataTable());
                mReportKBX2 = talvania.xnyz.model.mReportKBX2opt.GetInstance().save(mReportKBX2);
                mReport.mReportKBX2ID = mReportKBX2.id;
                // The instrument id comes from the combo box's selected value, not its displayed
                // text.
                mReport.mInstrumentID = talvania.lib.winformcls.converthelper._toInt(basicReportInfo.txtInstrument.SelectedValue);

                mReport.mName = (basicReportInfo.ItemNameComboBox.Text);
                mReport.method = (basicReportInfo.txtmethod.Text);
                mReport.mUnit = (basicReportInfo.txtunit.Text);
                mReport.reagent_lot = (basicReportInfo.txtreagent_lot.Text);
                mReport.reagent_exp = (basicReportInfo.txtreagent_exp.Text);
                mReport.cal_lot = basicReportInfo.txtcal_lot.Text;
                mReport.cal_exp = (basicReportInfo.txtcal_exp.Text);
                mReport.mOperator = (basicReportInfo.txtvoperator.Text);
                mReport.plantime = (basicReportInfo.txtplantime.Value);
                mReport.planstatus = (basicReportInfo.txtPlsnSatatus.Text);
                // The type is set on every save, marking the report as the reference-system
                // comparability kind.
                mReport.mType = (talvania.xnyz.model.mReport.emType.可比性_参比);
                mReport.mConclusion = (txtConclusion.Text);
                mReport.cal_manuf = basicReportInfo.txtCalManuf.Text;
                mReport.reagent_manuf = basicReportInfo.txtReagManuF.Text;
                mReport.mName_From = basicReportInfo.txtmName_From.Text;
                mReport.MoKuai = basicReportInfo.txtMoKuai.Text;
                mReport.mNameEnglish = basicReportInfo.txtxmEnglish.Text;

                mReport = (talvania.xnyz.model.mReport)talvania.xnyz.model.mReportOpt.GetInstance().savemReportInfo(mReport);  //---开始保存

                SaveBasicReportInfo(basicReportInfo);

            }
            catch (Exception ex) { talvania.lib.winformcls.echohelper.cmdFatal(ex, "", true); }
        }//构造验证方案

        /// <summary>
        /// Fills every control from mReport, creating an empty report first when the constructor
        /// received none.
        /// </summary>
        void LoadReport() {
            try
            {
                SetWaitingMessage("数据加载中...");
                if (mReport == null)                               
                {
                    mReport = new talvania.xnyz.model.mReport();
                }
                #region 初始化数据表格 
                SetSelectedInstrument(basicReportInfo.txtInstrument, GetInstrumentId(mReport));//仪器
                ((System.Windows.Forms.Control)basicReportInfo.ItemNameComboBox).Text = ((string)GetReportName(mReport));//项目名称
                SetControlText(basicReportInfo.txtmethod, GetMethod(mReport));
                SetControlText(basicReportInfo.txtunit, GetUnit(mReport));
                SetControlText(basicReportInfo.txtreagent_lot, GetReagentLot(mReport));
                SetControlText(basicReportInfo.txtreagent_exp, GetReagentExpiry(mReport));
                ((System.Windows.Forms.Control)basicReportInfo.txtcal_lot).Text = (String)GetCalLot(mReport); //校准品批号
                SetControlText(basicReportInfo.txtcal_exp, mReport.cal_exp);//校准品效期
                ((System.Windows.Forms.Control)basicReportInfo.txtvoperator).Text = (string)GetOperator(mReport);//实验人员
                SetPickerTime(basicReportInfo.txtplantime, GetPlanTime(mReport));
                ((System.Windows.Forms.Control)basicReportInfo.txtPlsnSatatus).Text = (string)GetPlanStatus(mReport);
                SetControlText(basicReportInfo.txtmName_From, GetSourceName(mReport));//项目来源
                ((System.Windows.Forms.Control)basicReportInfo.txtReagManuF).Text = mReport.reagent_manuf;
                SetControlText(basicReportInfo.txtCalManuf, mReport.cal_manuf);
                SetControlText(basicReportInfo.txtMoKuai, GetModule(mReport));
                SetControlText(basicReportInfo.txtxmEnglish, GetEnglishName(mReport));
                SetControlText(txtConclusion, GetConclusion(mReport));

                // The sample count is set before ResetInputRows, which reads it to decide how many
                // blank rows to create.
                txtSampleNum.Value = GetSampleCount(GetReportDetail(mReport));//实验数量
                SetNumericValue(txtQualityRequirement, GetQualityRequirement(mReport.mReportKBX2));
                SetControlText(txtReferenceSource, GetReferenceSource(GetReportDetail(mReport)));

                ResetInputRows();//自动添加行
                #endregion
                // After the blank rows exist, the stored JSON tables are deserialized and bound to
                // the two grids.
                BindTable(dgvInput1,
                    Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(
                        (string)GetInputsData1(GetReportDetail(mReport))));
                BindTable(dgvInput2,
                    Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(
                        (string)GetInputsData2(GetReportDetail(mReport))));
                SetColumnBackColor(dgvInput1, 0);
                dgvInput2._setColumBackColor(0);
            }
            catch (Exception ex) { talvania.lib.winformcls.echohelper.cmdFatal(ex, "", true); }
        }//方案加载

    }
}
