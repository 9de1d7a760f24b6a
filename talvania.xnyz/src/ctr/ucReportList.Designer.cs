using System;
using System.Windows.Forms;
using talvania.lib.winformctr;

namespace talvania.xnyz.ctr
{
    partial class ucReportList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucReportList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.添加验证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.定量项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm精密度 = new System.Windows.Forms.ToolStripMenuItem();
            this.正确度参考物质ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.正确度方法比对ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.正确度PTP比对ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.线性ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm可报告范围 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm可比性 = new System.Windows.Forms.ToolStripMenuItem();
            this.可比性参比ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.可比性POCTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参考区间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.检出能力LoBLoDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.检出能力LoQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.定性项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.符合率ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.精密度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.检出限ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.血液分析仪ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.本底ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.携带污染ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批内精密度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.日间精密度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.线性验证ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.正确度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改报告ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.仪器封皮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.仪器目录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.报告打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dglist = new qGridDataView(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mInstrument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mConclusion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.planstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plantime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dglist)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtCurrent,
            this.toolStripMenuItem3,
            this.添加验证ToolStripMenuItem,
            this.修改报告ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.删除ToolStripMenuItem1,
            this.toolStripMenuItem1,
            this.仪器封皮ToolStripMenuItem,
            this.仪器目录ToolStripMenuItem,
            this.报告打印ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(127, 192);
            // 
            // txtCurrent
            // 
            this.txtCurrent.Enabled = false;
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Size = new System.Drawing.Size(126, 22);
            this.txtCurrent.Text = "当前：";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(123, 6);
            // 
            // 添加验证ToolStripMenuItem
            // 
            this.添加验证ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.定量项目ToolStripMenuItem,
            this.定性项目ToolStripMenuItem,
            this.血液分析仪ToolStripMenuItem});
            this.添加验证ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("添加验证ToolStripMenuItem.Image")));
            this.添加验证ToolStripMenuItem.Name = "添加验证ToolStripMenuItem";
            this.添加验证ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.添加验证ToolStripMenuItem.Text = "添加验证";
            // 
            // 定量项目ToolStripMenuItem
            // 
            this.定量项目ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm精密度,
            this.正确度参考物质ToolStripMenuItem,
            this.正确度方法比对ToolStripMenuItem,
            this.正确度PTP比对ToolStripMenuItem,
            this.线性ToolStripMenuItem,
            this.tsm可报告范围,
            this.tsm可比性,
            this.可比性参比ToolStripMenuItem,
            this.可比性POCTToolStripMenuItem,
            this.参考区间ToolStripMenuItem,
            this.检出能力LoBLoDToolStripMenuItem,
            this.检出能力LoQToolStripMenuItem});
            this.定量项目ToolStripMenuItem.Name = "定量项目ToolStripMenuItem";
            this.定量项目ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.定量项目ToolStripMenuItem.Text = "定量项目";
            // 
            // tsm精密度
            // 
            this.tsm精密度.Name = "tsm精密度";
            this.tsm精密度.Size = new System.Drawing.Size(180, 22);
            this.tsm精密度.Text = "精密度";
            this.tsm精密度.Click += new System.EventHandler(this.tsm精密度_Click);
            // 
            // 正确度参考物质ToolStripMenuItem
            // 
            this.正确度参考物质ToolStripMenuItem.Name = "正确度参考物质ToolStripMenuItem";
            this.正确度参考物质ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.正确度参考物质ToolStripMenuItem.Text = "正确度(参考物质)";
            this.正确度参考物质ToolStripMenuItem.Click += new System.EventHandler(this.正确度参考物质ToolStripMenuItem_Click);
            // 
            // 正确度方法比对ToolStripMenuItem
            // 
            this.正确度方法比对ToolStripMenuItem.Name = "正确度方法比对ToolStripMenuItem";
            this.正确度方法比对ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.正确度方法比对ToolStripMenuItem.Text = "正确度(方法比对)";
            this.正确度方法比对ToolStripMenuItem.Click += new System.EventHandler(this.正确度方法比对ToolStripMenuItem_Click);
            // 
            // 正确度PTP比对ToolStripMenuItem
            // 
            this.正确度PTP比对ToolStripMenuItem.Name = "正确度PTP比对ToolStripMenuItem";
            this.正确度PTP比对ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.正确度PTP比对ToolStripMenuItem.Text = "正确度(PTP比对)";
            this.正确度PTP比对ToolStripMenuItem.Click += new System.EventHandler(this.正确度PTP比对ToolStripMenuItem_Click);
            // 
            // 线性ToolStripMenuItem
            // 
            this.线性ToolStripMenuItem.Name = "线性ToolStripMenuItem";
            this.线性ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.线性ToolStripMenuItem.Text = "线性";
            this.线性ToolStripMenuItem.Click += new System.EventHandler(this.线性ToolStripMenuItem_Click);
            // 
            // tsm可报告范围
            // 
            this.tsm可报告范围.Name = "tsm可报告范围";
            this.tsm可报告范围.Size = new System.Drawing.Size(180, 22);
            this.tsm可报告范围.Text = "可报告范围";
            this.tsm可报告范围.Click += new System.EventHandler(this.tsm可报告范围_Click);
            // 
            // tsm可比性
            // 
            this.tsm可比性.Name = "tsm可比性";
            this.tsm可比性.Size = new System.Drawing.Size(180, 22);
            this.tsm可比性.Text = "可比性(均值)";
            this.tsm可比性.Click += new System.EventHandler(this.tsm可比性_Click);
            // 
            // 可比性参比ToolStripMenuItem
            // 
            this.可比性参比ToolStripMenuItem.Name = "可比性参比ToolStripMenuItem";
            this.可比性参比ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.可比性参比ToolStripMenuItem.Text = "可比性(参比)";
            this.可比性参比ToolStripMenuItem.Click += new System.EventHandler(this.可比性参比ToolStripMenuItem_Click);
            // 
            // 可比性POCTToolStripMenuItem
            // 
            this.可比性POCTToolStripMenuItem.Name = "可比性POCTToolStripMenuItem";
            this.可比性POCTToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.可比性POCTToolStripMenuItem.Text = "可比性(POCT)";
            this.可比性POCTToolStripMenuItem.Click += new System.EventHandler(this.可比性POCTToolStripMenuItem_Click);
            // 
            // 参考区间ToolStripMenuItem
            // 
            this.参考区间ToolStripMenuItem.Name = "参考区间ToolStripMenuItem";
            this.参考区间ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.参考区间ToolStripMenuItem.Text = "参考区间";
            this.参考区间ToolStripMenuItem.Click += new System.EventHandler(this.参考区间ToolStripMenuItem_Click);
            // 
            // 检出能力LoBLoDToolStripMenuItem
            // 
            this.检出能力LoBLoDToolStripMenuItem.Enabled = true;
            this.检出能力LoBLoDToolStripMenuItem.Name = "检出能力LoBLoDToolStripMenuItem";
            this.检出能力LoBLoDToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.检出能力LoBLoDToolStripMenuItem.Text = "检出能力(LoB\\LoD)";
            this.检出能力LoBLoDToolStripMenuItem.Click += new System.EventHandler(this.检出能力LoBLoDToolStripMenuItem_Click);
            // 
            // 检出能力LoQToolStripMenuItem
            // 
            this.检出能力LoQToolStripMenuItem.Enabled = true;
            this.检出能力LoQToolStripMenuItem.Name = "检出能力LoQToolStripMenuItem";
            this.检出能力LoQToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.检出能力LoQToolStripMenuItem.Text = "检出能力(LoQ)";
            this.检出能力LoQToolStripMenuItem.Click += new System.EventHandler(this.检出能力LoQToolStripMenuItem_Click);
            // 
            // 定性项目ToolStripMenuItem
            // 
            this.定性项目ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.符合率ToolStripMenuItem,
            this.精密度ToolStripMenuItem,
            this.检出限ToolStripMenuItem});
            this.定性项目ToolStripMenuItem.Name = "定性项目ToolStripMenuItem";
            this.定性项目ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.定性项目ToolStripMenuItem.Text = "定性项目";
            // 
            // 符合率ToolStripMenuItem
            // 
            this.符合率ToolStripMenuItem.Name = "符合率ToolStripMenuItem";
            this.符合率ToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.符合率ToolStripMenuItem.Text = "符合率";
            this.符合率ToolStripMenuItem.Click += new System.EventHandler(this.符合率ToolStripMenuItem_Click);
            // 
            // 精密度ToolStripMenuItem
            // 
            this.精密度ToolStripMenuItem.Enabled = false;
            this.精密度ToolStripMenuItem.Name = "精密度ToolStripMenuItem";
            this.精密度ToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.精密度ToolStripMenuItem.Text = "精密度";
            // 
            // 检出限ToolStripMenuItem
            // 
            this.检出限ToolStripMenuItem.Name = "检出限ToolStripMenuItem";
            this.检出限ToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.检出限ToolStripMenuItem.Text = "检出限";
            this.检出限ToolStripMenuItem.Click += new System.EventHandler(this.检出限ToolStripMenuItem_Click);
            // 
            // 血液分析仪ToolStripMenuItem
            // 
            this.血液分析仪ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本底ToolStripMenuItem,
            this.携带污染ToolStripMenuItem,
            this.批内精密度ToolStripMenuItem,
            this.日间精密度ToolStripMenuItem,
            this.线性验证ToolStripMenuItem1,
            this.正确度ToolStripMenuItem});
            this.血液分析仪ToolStripMenuItem.Enabled = false;
            this.血液分析仪ToolStripMenuItem.Name = "血液分析仪ToolStripMenuItem";
            this.血液分析仪ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.血液分析仪ToolStripMenuItem.Text = "血液分析仪";
            // 
            // 本底ToolStripMenuItem
            // 
            this.本底ToolStripMenuItem.Name = "本底ToolStripMenuItem";
            this.本底ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.本底ToolStripMenuItem.Text = "本底计数";
            // 
            // 携带污染ToolStripMenuItem
            // 
            this.携带污染ToolStripMenuItem.Name = "携带污染ToolStripMenuItem";
            this.携带污染ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.携带污染ToolStripMenuItem.Text = "携带污染";
            // 
            // 批内精密度ToolStripMenuItem
            // 
            this.批内精密度ToolStripMenuItem.Name = "批内精密度ToolStripMenuItem";
            this.批内精密度ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.批内精密度ToolStripMenuItem.Text = "批内精密度";
            // 
            // 日间精密度ToolStripMenuItem
            // 
            this.日间精密度ToolStripMenuItem.Name = "日间精密度ToolStripMenuItem";
            this.日间精密度ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.日间精密度ToolStripMenuItem.Text = "日间精密度";
            // 
            // 线性验证ToolStripMenuItem1
            // 
            this.线性验证ToolStripMenuItem1.Name = "线性验证ToolStripMenuItem1";
            this.线性验证ToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
            this.线性验证ToolStripMenuItem1.Text = "线性验证";
            // 
            // 正确度ToolStripMenuItem
            // 
            this.正确度ToolStripMenuItem.Name = "正确度ToolStripMenuItem";
            this.正确度ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.正确度ToolStripMenuItem.Text = "正确度";
            // 
            // 修改报告ToolStripMenuItem
            // 
            this.修改报告ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("修改报告ToolStripMenuItem.Image")));
            this.修改报告ToolStripMenuItem.Name = "修改报告ToolStripMenuItem";
            this.修改报告ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.修改报告ToolStripMenuItem.Text = "修改报告";
            this.修改报告ToolStripMenuItem.Click += new System.EventHandler(this.修改报告ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("刷新ToolStripMenuItem.Image")));
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem1
            // 
            this.删除ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("删除ToolStripMenuItem1.Image")));
            this.删除ToolStripMenuItem1.Name = "删除ToolStripMenuItem1";
            this.删除ToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.删除ToolStripMenuItem1.Text = "删除";
            this.删除ToolStripMenuItem1.Click += new System.EventHandler(this.删除ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(123, 6);
            // 
            // 仪器封皮ToolStripMenuItem
            // 
            this.仪器封皮ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("仪器封皮ToolStripMenuItem.Image")));
            this.仪器封皮ToolStripMenuItem.Name = "仪器封皮ToolStripMenuItem";
            this.仪器封皮ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.仪器封皮ToolStripMenuItem.Text = "仪器封皮";
            this.仪器封皮ToolStripMenuItem.Click += new System.EventHandler(this.仪器封皮ToolStripMenuItem_Click);
            // 
            // 仪器目录ToolStripMenuItem
            // 
            this.仪器目录ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("仪器目录ToolStripMenuItem.Image")));
            this.仪器目录ToolStripMenuItem.Name = "仪器目录ToolStripMenuItem";
            this.仪器目录ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.仪器目录ToolStripMenuItem.Text = "仪器目录";
            this.仪器目录ToolStripMenuItem.Click += new System.EventHandler(this.仪器目录ToolStripMenuItem_Click);
            // 
            // 报告打印ToolStripMenuItem
            // 
            this.报告打印ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("报告打印ToolStripMenuItem.Image")));
            this.报告打印ToolStripMenuItem.Name = "报告打印ToolStripMenuItem";
            this.报告打印ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.报告打印ToolStripMenuItem.Text = "报告生成";
            this.报告打印ToolStripMenuItem.Click += new System.EventHandler(this.报告打印ToolStripMenuItem_Click);
            // 
            // dglist
            // 
            this.dglist.AllowUserToAddRows = false;
            this.dglist.AllowUserToDeleteRows = false;
            this.dglist.AllowUserToResizeColumns = false;
            this.dglist.AllowUserToResizeRows = false;
            this.dglist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dglist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.mInstrument,
            this.xmName,
            this.mType,
            this.mConclusion,
            this.mOperator,
            this.planstatus,
            this.plantime});
            this.dglist.ContextMenuStrip = this.contextMenuStrip1;
            this.dglist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dglist.Location = new System.Drawing.Point(0, 0);
            this.dglist.Name = "dglist";
            this.dglist.ReadOnly = true;
            this.dglist.RowHeadersWidth = 20;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dglist.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dglist.RowTemplate.Height = 23;
            this.dglist.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dglist.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dglist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dglist.Size = new System.Drawing.Size(970, 573);
            this.dglist.TabIndex = 3;
            this.dglist.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dglist_CellMouseDown);
            this.dglist.DoubleClick += new System.EventHandler(this.dglist_DoubleClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "id";
            this.Column1.HeaderText = "编号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.Width = 40;
            // 
            // mInstrument
            // 
            this.mInstrument.DataPropertyName = "mInstrument";
            this.mInstrument.HeaderText = "仪器名称";
            this.mInstrument.Name = "mInstrument";
            this.mInstrument.ReadOnly = true;
            this.mInstrument.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.mInstrument.Width = 120;
            // 
            // xmName
            // 
            this.xmName.DataPropertyName = "xmName";
            this.xmName.HeaderText = "项目名称";
            this.xmName.Name = "xmName";
            this.xmName.ReadOnly = true;
            this.xmName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.xmName.Width = 200;
            // 
            // mType
            // 
            this.mType.DataPropertyName = "mType";
            this.mType.HeaderText = "验证报告";
            this.mType.Name = "mType";
            this.mType.ReadOnly = true;
            this.mType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.mType.Width = 120;
            // 
            // mConclusion
            // 
            this.mConclusion.DataPropertyName = "mConclusion";
            this.mConclusion.HeaderText = "验证结论";
            this.mConclusion.Name = "mConclusion";
            this.mConclusion.ReadOnly = true;
            this.mConclusion.Width = 180;
            // 
            // mOperator
            // 
            this.mOperator.DataPropertyName = "mOperator";
            this.mOperator.HeaderText = "验证人";
            this.mOperator.Name = "mOperator";
            this.mOperator.ReadOnly = true;
            this.mOperator.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.mOperator.Width = 70;
            // 
            // planstatus
            // 
            this.planstatus.DataPropertyName = "planstatus";
            this.planstatus.HeaderText = "报告状态";
            this.planstatus.Name = "planstatus";
            this.planstatus.ReadOnly = true;
            this.planstatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.planstatus.Width = 85;
            // 
            // plantime
            // 
            this.plantime.DataPropertyName = "plantime";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd";
            this.plantime.DefaultCellStyle = dataGridViewCellStyle2;
            this.plantime.HeaderText = "计划日期";
            this.plantime.Name = "plantime";
            this.plantime.ReadOnly = true;
            // 
            // ucReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dglist);
            this.Name = "ucReportList";
            this.Size = new System.Drawing.Size(970, 573);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dglist)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private qGridDataView dglist;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 修改报告ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem1;
        private ToolStripMenuItem 添加验证ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 血液分析仪ToolStripMenuItem;
        private ToolStripMenuItem 本底ToolStripMenuItem;
        private ToolStripMenuItem 携带污染ToolStripMenuItem;
        private ToolStripMenuItem 批内精密度ToolStripMenuItem;
        private ToolStripMenuItem 日间精密度ToolStripMenuItem;
        private ToolStripMenuItem 线性验证ToolStripMenuItem1;
        private ToolStripMenuItem 正确度ToolStripMenuItem;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem txtCurrent;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem 报告打印ToolStripMenuItem;
        private ToolStripMenuItem 定量项目ToolStripMenuItem;
        private ToolStripMenuItem tsm精密度;
        private ToolStripMenuItem tsm可报告范围;
        private ToolStripMenuItem tsm可比性;
        private ToolStripMenuItem 定性项目ToolStripMenuItem;
        private ToolStripMenuItem 精密度ToolStripMenuItem;
        private ToolStripMenuItem 符合率ToolStripMenuItem;
        private ToolStripMenuItem 检出限ToolStripMenuItem;
        private ToolStripMenuItem 仪器封皮ToolStripMenuItem;
        private ToolStripMenuItem 仪器目录ToolStripMenuItem;
        private ToolStripMenuItem 正确度参考物质ToolStripMenuItem;
        private ToolStripMenuItem 正确度方法比对ToolStripMenuItem;
        private ToolStripMenuItem 线性ToolStripMenuItem;
        private ToolStripMenuItem 正确度PTP比对ToolStripMenuItem;
        private ToolStripMenuItem 参考区间ToolStripMenuItem;
        private ToolStripMenuItem 可比性参比ToolStripMenuItem;
        private ToolStripMenuItem 可比性POCTToolStripMenuItem;
        private ToolStripMenuItem 检出能力LoBLoDToolStripMenuItem;
        private ToolStripMenuItem 检出能力LoQToolStripMenuItem;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn mInstrument;
        private DataGridViewTextBoxColumn xmName;
        private DataGridViewTextBoxColumn mType;
        private DataGridViewTextBoxColumn mConclusion;
        private DataGridViewTextBoxColumn mOperator;
        private DataGridViewTextBoxColumn planstatus;
        private DataGridViewTextBoxColumn plantime;
    }
}
