/*
 * Edits one reference-range verification report. The constructor keeps the passed mReport, and
 * Form_Load fills the controls from it through loadInfo. AddToReportList adds one range definition
 * per row to rangeGrid, and aDataCheck rebuilds resultGrid to match, with one result column per
 * range row and twenty sample rows. VerifyData first saves everything through saveInfo, then
 * checks each result column against its range and writes a text summary. Closing the form offers
 * to save once an instrument and an item name are filled in.
 */
namespace talvania.xnyz.verifys
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using talvania.lib.winformcls;
    using talvania.lib.winformctr;
    using talvania.xnyz.cls;
    using talvania.xnyz.model;
    using Newtonsoft.Json;

    public partial class ReferenceRangeVerifyForm : jBase
    {
        /// <summary>
        /// Report being edited; it stays null until Form_Load when the caller passes none, and
        /// saveInfo replaces it with the object returned by the save call.
        /// </summary>
        mReport mReport = null;

        public ReferenceRangeVerifyForm(mReport mr)
        {
            InitializeComponent();
            // The waiting indicator started here is closed at the end of Form_Load.
            qWaiting.Start(null);
            qWaiting.Message = "验证方案加载中，请稍后...";
            Config = config.Load();
            _user = Config.CurrentUser;
            this.Text = "参考区间验证" + myversion;
            mReport = mr;
        }

        #region 方法集

        /// <summary>
        /// 加载信息
        /// </summary>
        private void loadInfo()
        {
            try
            {
                qWaiting.Message = "数据加载中...";
                // With no report passed in, a fresh default mReport is used, so every field below
                // reads its default values.
                if (mReport == null)
                {
                    //获取默认的设置数据
                    mReport = new mReport();
                }

                // Copies the report's basic fields into the shared report-info control; saveInfo
                // copies the same fields back in the opposite direction.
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
                this.conclusionTextBox.Text = mReport.mConclusion;
                /**************************上面的代码为基础信息数据的赋值*******************************/


                //更新是否需要计算
                ckOutlier.Checked = mReport.mReportCKQJ.IsChecked;

                // DataText holds the range definitions as a JSON DataTable with age, sex and range
                // columns.
                this.rangeGrid._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>(mReport.mReportCKQJ.DataText));

                // Builds the empty result layout from the loaded ranges; the next line then
                // replaces it with the saved results in Datas_A.
                aDataCheck();

                this.resultGrid._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>(mReport.mReportCKQJ.Datas_A));

                // Column 0 holds the row labels and sample numbers, so it gets a distinct
                // background colour.
                resultGrid._setColumBackColor(0);
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        private void saveInfo()
        {
            try
            {
                // The range sub-record is saved before the report so that its id can be stored in
                // mReport.mReportCKQJID.
                mReportCKQJ mCKQJinfo = mReport.mReportCKQJ;
                //保存一些指标
                mCKQJinfo.IsChecked = ckOutlier.Checked;
                //保存表格数据
                mCKQJinfo.DataText = JsonConvert.SerializeObject(this.rangeGrid._getDgvSourceAsDataTable());
                // Both grids are stored as JSON strings, the same form loadInfo deserializes.
                mCKQJinfo.Datas_A = JsonConvert.SerializeObject(this.resultGrid._getDgvSourceAsDataTable());

                //保存
                mCKQJinfo = mReportCKQJopt.GetInstance().save(mCKQJinfo);
                mReport.mReportCKQJID = mCKQJinfo.id;
                mReport.mType = mReport.emType.参考区间;
                mReport.mInstrumentID = converthelper._toInt(basicReportInfo.txtInstrument.SelectedValue);
                mReport.mName = basicReportInfo.ItemNameComboBox.Text;
                mReport.method = basicReportInfo.txtmethod.Text;
                mReport.mUnit = basicReportInfo.txtunit.Text;
                mReport.reagent_lot = basicReportInfo.txtreagent_lot.Text;
                mReport.reagent_exp = basicReportInfo.txtreagent_exp.Text;
                mReport.cal_lot = basicReportInfo.txtcal_lot.Text;
                mReport.cal_exp = basicReportInfo.txtcal_exp.Text;
                mReport.mOperator = basicReportInfo.txtvoperator.Text;
                mReport.plantime = basicReportInfo.txtplantime.Value;
                mReport.planstatus = basicReportInfo.txtPlsnSatatus.Text;
                mReport.mConclusion = conclusionTextBox.Text;
                mReport.cal_manuf = basicReportInfo.txtCalManuf.Text;
                mReport.reagent_manuf = basicReportInfo.txtReagManuF.Text;
                mReport.mName_From = basicReportInfo.txtmName_From.Text;
                mReport.MoKuai = basicReportInfo.txtMoKuai.Text;
                mReport.mNameEnglish = basicReportInfo.txtxmEnglish.Text;

                // The saved report is taken back from the save call, and later saves use this
                // returned object.
                mReport = (mReport)mReportOpt.GetInstance().savemReportInfo(mReport);
                SaveBasicReportInfo(basicReportInfo);
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts on the instrument page (index 1). The handler is called directly so the
                // header panel and the unit label are updated before loadInfo runs.
                navigator.SelectedIndex = 1;
                navigator_SelectedPageChanged(sender, e);
                descriptionTextBox.Rtf = UiResources.j08CKQJ;
                // loadInfo catches its own exceptions, so the waiting indicator below is still
                // closed when loading fails.
                loadInfo();
                qWaiting.Close();
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
        }

        /// <summary>
        /// 切换页面
        /// </summary>
        private void navigator_SelectedPageChanged(object sender, EventArgs e)
        {
            TabSelectedPageChanged(headerPanel, navigator, descriptionGroup, reportInfoGroup, settingsGroup, resultGroup, sourceCodeGroup, null, null, null);
            // The unit label on the settings page copies the unit typed on the instrument page
            // each time the page changes.
            unitLabel.Text = basicReportInfo.txtunit.Text;
        }

        /// <summary>
        /// 按参考区间设置重建结果表格
        /// </summary>
        private void aDataCheck()
        {
            try
            {
                // Clears any entered results. The grid gets one "样本号" column plus one result
                // column per range row, so two ranges give three columns.
                resultGrid.Columns.Clear();
                resultGrid.Columns.Add("样本号", "样本号");
                for (int i = 0; i < this.rangeGrid.Rows.Count; i++)
                {
                    resultGrid.Columns.Add("结果" + (i + 1), "结果" + (i + 1));
                }

                resultGrid.Rows.Clear();

                //年龄
                resultGrid.Rows.Add();
                // Rows 0 to 2 repeat each range row's age, sex and range text, read from rangeGrid
                // cells 0, 1 and 2, at the top of that range's column.
                for (int i = 0; i < this.rangeGrid.Rows.Count; i++)
                {
                    resultGrid.Rows[0].Cells[i + 1].Value = rangeGrid.Rows[i].Cells[0].Value;
                }

                //性别
                resultGrid.Rows.Add();
                for (int i = 0; i < this.rangeGrid.Rows.Count; i++)
                {
                    resultGrid.Rows[1].Cells[i + 1].Value = rangeGrid.Rows[i].Cells[1].Value;
                }

                //参考值
                resultGrid.Rows.Add();
                for (int i = 0; i < this.rangeGrid.Rows.Count; i++)
                {
                    resultGrid.Rows[2].Cells[i + 1].Value = rangeGrid.Rows[i].Cells[2].Value;
                }

                resultGrid.Rows[0].Cells[0].Value = "年龄";
                resultGrid.Rows[1].Cells[0].Value = "性别";
                resultGrid.Rows[2].Cells[0].Value = "参考值";

                // Adds rows 3 to 22 labelled with sample numbers 1 to 20, so VerifyData's
                // 20-sample messages match this layout.
                for (int i = 3; i < 23; i++)
                {
                    resultGrid.Rows.Add();
                    resultGrid.Rows[i].Cells[0].Value = (i - 2).ToString();
                }

                resultGrid._setColumBackColor(0);
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
        }

        /// <summary>
        /// 关闭时提示保存
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The save prompt only appears when both the instrument and the item name are
                // non-empty. Choosing Cancel skips saving but does not stop the form from closing.
                if (!externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text) && !externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                {
                    if (echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == DialogResult.OK)
                    {
                        saveInfo();
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
            // Runs even after an exception in the save path, so the close goes ahead.
            base.OnClosing(e);
        }

        /// <summary>
        /// 数据进行校验
        /// </summary>
        private void VerifyData(object sender, EventArgs e)
        {
            try
            {
                // saveInfo runs first, so mReport.mReportCKQJ.IsChecked, which is read below,
                // holds the current checkbox state.
                if (!externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text) && !externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                {
                    //保存信息的操作
                    this.saveInfo();

                    // Rebinds the grid to a DataTable taken from its own contents before the cells
                    // are read.
                    resultGrid._bindDatatableToDgv(resultGrid._getDgvSourceAsDataTable());
                    resultGrid._setColumBackColor(0);

                    string mSummry = "";
                    for (int col = 1; col < this.resultGrid.Columns.Count; col++)
                    {
                        int okXCcount = 0;
                        // Header rows 0 to 2 are read with ToString(). An empty header cell
                        // throws, and the exception ends in the catch block with no summary
                        // written.
                        string nld = this.resultGrid.Rows[0].Cells[col].Value.ToString();
                        string xbs = this.resultGrid.Rows[1].Cells[col].Value.ToString();

                        // The range text is "lower-upper", as built by AddToReportList. For
                        // example, "3.5-5.5" gives pxa = 3.5 and pxb = 5.5.
                        string[] range = this.resultGrid.Rows[2].Cells[col].Value.ToString().Split(new char[] { '-' });
                        double pxa = converthelper._toDouble(range[0], jBase.Config.DecimalDigits);
                        double pxb = converthelper._toDouble(range[1], jBase.Config.DecimalDigits);

                        List<double> sampleDig = new List<double>();
                        //遍历结果区域数据
                        for (int xuhao = 3; xuhao < this.resultGrid.Rows.Count; xuhao++)
                        {
                            // Every row from 3 down is read as a sample result; both bounds count
                            // as inside the range.
                            double pyb = converthelper._toDouble(this.resultGrid.Rows[xuhao].Cells[col].Value, jBase.Config.DecimalDigits);
                            sampleDig.Add(pyb);
                            if (pyb >= pxa && pyb <= pxb)
                            {
                                okXCcount = okXCcount + 1;
                            }
                        }

                        // The Dixon result is reported as an outlier only when it is positive and
                        // outlier checking is enabled.
                        double eddspz = excelHelper.Dixon(sampleDig.ToArray());
                        if (eddspz > 0 && mReport.mReportCKQJ.IsChecked)
                        {
                            mSummry += string.Format("验证的性别：{0}，年龄段：{1}，发现离群值：{2}，建议剔除后，再次进行参考区间验证。", xbs, nld, eddspz)
                                + Environment.NewLine + Environment.NewLine;
                        }

                        // The measured range is the minimum and maximum of all sample values in
                        // this column.
                        mSummry += string.Format("{0}的参考区间验证（性别：{1}，年龄段：{2}，参考区间：{3}-{4}{5}，实测范围：{6}-{7}{8}），"
                                          , mReport.mName, xbs, nld, pxa, pxb, mReport.mUnit, sampleDig.Min(), sampleDig.Max(), mReport.mUnit);

                        // The column passes with at least 18 in-range results. For example, 17
                        // inside gives 20 - 17 = 3 outside, so it fails, while 18 inside passes.
                        // The outside count assumes 20 sample rows.
                        if (okXCcount < 18)
                        {
                            mSummry += string.Format("本次验证共{0}个结果落在参考区间外（超过2个），参考区间验证不通过。", 20 - okXCcount)
                               + Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            mSummry += string.Format("本项目设定的参考区间符合要求（共{0}个结果落在参考区间内），可接受。", okXCcount)
                               + Environment.NewLine + Environment.NewLine;
                        }
                    }

                    // The summary has one paragraph per range column, plus an outlier paragraph
                    // before it when one is found.
                    conclusionTextBox.Text = mSummry;
                }
                else
                {
                    echohelper.ShowDialogOK("仪器或项目名称不能为空。", echohelper.MessageType.警告);
                    // Switches to the instrument page, where the missing fields are entered.
                    navigator.SelectedIndex = 1;
                }
            }
            catch (Exception ex) { echohelper.cmdFatal(ex, "", true); }
        }

        /// <summary>
        /// 把检验信息加入到验证方案
        /// </summary>
        private void AddToReportList(object sender, EventArgs e)
        {
            // Confirmation is needed because aDataCheck, called below, clears every entered
            // result.
            if (echohelper.ShowDialogOKCancel("确认?", "录入的结果数据会被清空.是否继续?") == DialogResult.OK)
            {
                //获取设置数据
                RangeCriteria<string, string, string, string> cCanshu = new RangeCriteria<string, string, string, string>(this.txtAge.Text, this.ageUnitComboBox.Text, this.sexComboBox.Text, rangeLowerUpDown.Value.ToString() + "-" + rangeUpperUpDown.Value.ToString());

                rangeGrid.Rows.Add();
                int lastRow = rangeGrid.Rows.Count - 1;
                // The age cell joins the age text and its unit. For example, "0-100" and "岁" give
                // "0-100岁".
                rangeGrid.Rows[lastRow].Cells[0].Value = cCanshu.年龄 + cCanshu.年龄单位;
                rangeGrid.Rows[lastRow].Cells[1].Value = cCanshu.性别;
                // The range is stored as "lower-upper" text, which VerifyData splits on '-'.
                rangeGrid.Rows[lastRow].Cells[2].Value = cCanshu.参考区间;

                aDataCheck();
            }
        }

        /// <summary>
        /// 参照WST 402-2012临床实验室检验项目参考区间的制定[S].2012.pdf
        /// </summary>
        private void OpenStandardDocument(object sender, EventArgs e)
        {
            // Opens the standard's PDF from the files folder under the application's resources
            // path.
            processhelper.openUrl(pathhelper.ResourcesPath + @"\files\WST系列文件\WST 402-2012 临床实验室检验项目参考区间的制定.pdf");
        }
        #endregion
    }
}
