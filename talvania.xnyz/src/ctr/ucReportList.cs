using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz.model;
using talvania.xnyz.verifys;
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using static talvania.xnyz.model.mReport;

namespace talvania.xnyz.ctr
{
    public partial class ucReportList : UserControl
    {
        /// <summary>
        /// Instrument whose reports are listed; every refresh, new report, cover page and catalog
        /// uses this id. It starts at 0.
        /// </summary>
        private int _mInstrumentID = 0;
        public ucReportList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 刷新报告
        /// </summary>
        private void refreshReport(int instrument)
        {
            //仪器显示
            this.txtCurrent.Text = $"当前仪器：{mInstrumentopt.GetInstance().getInstrument(instrument).Instrument_name}";
            //报告
            this.dglist.DataSource = mReportOpt.GetInstance().getReportInfoDataTable(instrument);
        }

        /// <summary>
        /// 显示仪器的报告
        /// </summary>
        public void showInstrument(int instrument)
        {
            this._mInstrumentID = instrument;
            this.refreshReport(instrument);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.refreshReport(this._mInstrumentID);
        }

        /// <summary>
        /// Double-clicking a row opens it the same way as the edit menu item.
        /// </summary>
        private void dglist_DoubleClick(object sender, EventArgs e)
        {
            this.修改报告ToolStripMenuItem_Click(sender, e);
        }

        #region 右键
        private void dglist_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The right-clicked cell becomes the current cell before the menu opens, so menu
                // actions apply to the row under the mouse rather than the previously selected
                // one. Header cells, whose indexes are negative, are ignored.
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    {
                        this.dglist.CurrentCell = this.dglist.Rows[e.RowIndex]
                            .Cells[e.ColumnIndex];
                        // The menu is shown at the screen cursor position, so it appears where the
                        // click happened.
                        contextMenuStrip1.Show(
                            System.Windows.Forms.Control.MousePosition.X,
                            System.Windows.Forms.Control.MousePosition.Y
                        );
                    }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        #endregion

        #region 右键事件
        /// <summary>
        /// 修改报告
        /// </summary>
        private void 修改报告ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dglist.SelectedRows.Count <= 0) return;
                if (this.dglist.SelectedRows[0].Cells[0].Value == null) return;
                qWaiting.Start();
                qWaiting.Message = "修改报告,加载中...";
                // Only the first selected row is opened, even when several rows are selected.
                var mReport = mReportOpt.GetInstance()
                    .getmReport(converthelper._toInt(this.dglist.SelectedRows[0].Cells[0].Value));
                // The report type picks which editor opens; two different classes share the name
                // VerificationForm, so the namespace decides which one handles precision and which
                // handles reference-material trueness. A type with no case opens nothing but still
                // refreshes the list.
                switch (mReport.mType)
                {
                    case emType.精密度:
                        new talvania.xnyz.verifys.VerificationForm(mReport).ShowDialog();
                        break;
                    case emType.正确度_参考物质:
                        new talvania.xnyz.VerificationForm(mReport).ShowDialog();
                        break;
                    case emType.正确度_比对:
                        new TruenessVerifyForm(mReport).ShowDialog();
                        break;
                    case emType.正确度_PTP:
                        new AccuracyVerifyForm(mReport).ShowDialog();
                        break;
                    case emType.线性:
                        new ReportForm(mReport).ShowDialog();
                        break;
                    case emType.可报告范围:
                        new DilutionRecoveryForm(mReport).ShowDialog();
                        break;
                    case emType.可比性_均值:
                        new ComparabilityForm(mReport).ShowDialog();
                        break;
                    case emType.符合率:
                        new QualitativeVerificationForm(mReport).ShowDialog();
                        break;
                    case emType.检出限:
                        new DetectionLimitForm(mReport).ShowDialog();
                        break;
                    case emType.参考区间:
                        new ReferenceRangeVerifyForm(mReport).ShowDialog();
                        break;
                    case emType.可比性_参比:
                        new ComparabilityVerificationForm(mReport).ShowDialog();
                        break;
                    case emType.可比性_POCT:
                        new j09POCT(mReport).ShowDialog();
                        break;
                    case emType.检出能力LOBLOD:
                        new LobValidationForm(mReport).ShowDialog();
                        break;
                }
                // The list is reloaded whatever the dialog result, and the edited report is
                // reselected by id so the user keeps their place.
                this.刷新ToolStripMenuItem_Click(sender, e);
                this.dglist.rowSelect(mReport.id);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// 删除报告
        /// </summary>
        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dglist.SelectedRows.Count <= 0) return;
                if (echohelper.ShowDialogOKCancel("请确认", "是否真的删除报告?") != DialogResult.OK) return;
                // All selected rows are deleted after a single confirmation; rows whose id cell is
                // empty are skipped.
                for (int i = 0; i < this.dglist.SelectedRows.Count; i++)
                {
                    if (this.dglist.SelectedRows[i].Cells[0].Value == null) continue;
                    var mReport = mReportOpt.GetInstance()
                        .getmReport(converthelper._toInt(this.dglist.SelectedRows[i].Cells[0].Value));
                    //基本的报告信息
                    mReportOpt.GetInstance().delmReportInfo(
                        converthelper._toInt(this.dglist.SelectedRows[i].Cells[0].Value));
                    var mType = mReport.mType;
                    //项目
                    #region 根据类型的分发
                    switch (mType)
                    {
                        case emType.可报告范围:
                            mReportKBGFWopt.GetInstance()
                                .delmReport(mReport.mReportKBGFWID);
                            break;
                        case emType.检出限:
                            mReportJCXopt.GetInstance()
                                .delmReport(mReport.mReportJCXID);
                            break;
                        case emType.检出能力LOBLOD:
                            mReportLOBLODopt.GetInstance()
                                .delmReport(mReport.mReportLOBLODID);
                            break;
                        case emType.可比性_参比:
                            mReportKBX2opt.GetInstance()
                                .delmReport(mReport.mReportKBX2ID);
                            break;
                        case emType.可比性_均值:
                            mReportKBXopt.GetInstance()
                                .delmReport(mReport.mReportKBXID);
                            break;
                        case emType.符合率:
                            mReportFHLopt.GetInstance()
                                .delmReport(mReport.mReportFHLID);
                            break;
                        #region 定量分析
                        case emType.精密度:
                            mReportJMDopt.GetInstance()
                                .delmReport(mReport.mReportJMDID);
                            break;
                        case emType.线性:
                            mReportXXopt.GetInstance()
                                .delmReport(mReport.mReportXXID);
                            break;
                        case emType.正确度_参考物质:
                            ReportZqdaRepository.GetInstance()
                                .delmReport(mReport.mReportZQDAID);
                            break;
                        case emType.正确度_比对:
                            mReportZQDBopt.GetInstance()
                                .delmReport(mReport.mReportZQDBID);
                            break;
                        case emType.正确度_PTP:
                            mReportZQDCopt.GetInstance()
                                .delmReport(mReport.mReportZQDCID);
                            break;
                        case emType.可比性_POCT:
                            mReportPOCTopt.GetInstance()
                                .delmReport(mReport.mReportPOCTID);
                            break;
                        case emType.参考区间:
                            mReportCKQJopt.GetInstance()
                                .delmReport(mReport.mReportCKQJID);
                            break;
                        #endregion
                    }
                    #endregion
                }
                // The grid is reloaded once after the whole batch instead of after each deletion.
                this.refreshReport(this._mInstrumentID);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// 输出报告
        /// </summary>
        private void 报告打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                qWaiting.Start();
                for (var i = 0; i < this.dglist.SelectedRows.Count; i++)
                {
                    if (this.dglist.SelectedRows[i].Cells[0].Value == null) continue;
                    // A 200 ms pause is taken before each selected report, so a batch of 5 reports
                    // adds about one second before any output work.
                    Thread.Sleep(200);
                    try
                    {
                        try
                        {
                            var mReport = mReportOpt.GetInstance()
                                .getmReport(converthelper._toInt(this.dglist.SelectedRows[i].Cells[0].Value));
                            // A missing report row is skipped without a message, so a stale grid
                            // entry does not stop the batch.
                            if (mReport == null) continue;
                            //验证结论输出
                            if (mReport.mConclusion.Length < 10)
                            {
                                echohelper.ShowDialogOK("暂无验证结论，无法生成，请先输入数据，并进行验证。", echohelper.MessageType.警告);
                                return;
                            }
                            var mType = mReport.mType;
                            #region 区分输出
                            switch (mType)
                            {
                                case emType.可报告范围:
                                    qWaiting.Message = "可报告范围,报告生成中...";
                                    j04KBGFWverify.Instance8.outPut(mReport);
                                    break;
                                case emType.检出限:
                                    qWaiting.Message = "检出限,报告生成中...";
                                    j07JCXverify.Instance12.outPut(mReport);
                                    break;
                                case emType.检出能力LOBLOD:
                                    qWaiting.Message = "检出能力LOBLOD,报告生成中...";
                                    PrecisionVerify.Instance15.outPut(mReport);
                                    break;
                                case emType.可比性_参比:
                                    qWaiting.Message = "可比性,报告生成中...";
                                    j05KBX2verify.Instance10.outPut(mReport);
                                    break;
                                case emType.可比性_均值:
                                    qWaiting.Message = "可比性,报告生成中...";
                                    j05KBX1verify.Instance9.outPut(mReport);
                                    break;
                                case emType.符合率:
                                    qWaiting.Message = "符合率,报告生成中...";
                                    j06FHLverify.Instance11.outPut(mReport);
                                    break;
                                #region 定量项目
                                case emType.精密度:
                                    qWaiting.Message = "精密度,报告生成中...";
                                    j01JMDverify.Instance3.outPut(mReport);
                                    break;
                                case emType.线性:
                                    qWaiting.Message = "线性,报告生成中...";
                                    j03XXYZverify.Instance7.outPut(mReport);
                                    break;
                                case emType.正确度_参考物质:
                                    qWaiting.Message = "正确度_参考物质,报告生成中...";
                                    j02ZQDAverify.Instance4.outPut(mReport);
                                    break;
                                case emType.正确度_比对:
                                    qWaiting.Message = "正确度_比对,报告生成中...";
                                    ZqdbReportVerifier.Instance5.outPut(mReport);
                                    break;
                                case emType.正确度_PTP:
                                    qWaiting.Message = "正确度_比对,报告生成中...";
                                    PrecisionVerifier.Instance6.outPut(mReport);
                                    break;
                                case emType.可比性_POCT:
                                    qWaiting.Message = "可比性_POCT,报告生成中...";
                                    j09POCTverify.Instance14.outPut(mReport);
                                    break;
                                case emType.参考区间:
                                    qWaiting.Message = "参考区间,报告生成中...";
                                    j08CKQJverify.Instance13.outPut(mReport);
                                    break;
                                #endregion
                            }
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            echohelper.cmdFatal(ex, "", true);
                        }
                    }
                    finally
                    {
                        // This finally sits inside the loop, so the waiting indicator is closed
                        // after the first selected report is processed; later reports in the same
                        // batch run without it unless it reopens itself.
                        qWaiting.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// 仪器封皮
        /// </summary>
        private void 仪器封皮ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var instrument = mInstrumentopt.GetInstance().getInstrument(this._mInstrumentID);
            j00verify.Instance2.OutputFM(instrument);
        }

        /// <summary>
        /// 仪器目录
        /// </summary>
        private void 仪器目录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string instrumentName = mInstrumentopt.GetInstance().getInstrument(this._mInstrumentID).Instrument_name;
            // The catalog is built from the rows currently bound to the grid, so it reflects the
            // last refresh rather than a fresh read.
            DataTable table = this.dglist._getDgvSourceAsDataTable();
            j00verify.Instance2.OutputCatalog(instrumentName, table);
        }
        #endregion

        #region 添加验证
        /// <summary>
        /// Each add handler starts a blank report tied to the current instrument and refreshes the
        /// list only when the editor returns OK, so a cancelled editor leaves the grid unchanged.
        /// </summary>
        private void tsm精密度_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new talvania.xnyz.verifys.VerificationForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void 正确度参考物质ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new talvania.xnyz.VerificationForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void 正确度方法比对ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new TruenessVerifyForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void 正确度PTP比对ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new AccuracyVerifyForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void 线性ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new ReportForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void tsm可报告范围_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new DilutionRecoveryForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void tsm可比性_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new ComparabilityForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void 可比性参比ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new ComparabilityVerificationForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void 可比性POCTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new j09POCT(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void 参考区间ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new ReferenceRangeVerifyForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        /// <summary>
        /// Reports of this type are output through PrecisionVerify.Instance15 when generated.
        /// </summary>
        private void 检出能力LoBLoDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new LobValidationForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        /// <summary>
        /// This opens a form for a type that has no case in the edit, delete or output switches, so
        /// a report saved here can be listed but not reopened, cleaned up or generated from this
        /// list.
        /// </summary>
        private void 检出能力LoQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new LoqVerificationForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void 符合率ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new QualitativeVerificationForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }

        private void 检出限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            qWaiting.Start();
            qWaiting.Message = "验证方案加载中...";
            var report = new mReport() { mInstrumentID = this._mInstrumentID };
            if (new DetectionLimitForm(report).ShowDialog() == DialogResult.OK)
                this.refreshReport(this._mInstrumentID);
        }
        #endregion

    }
}
