namespace talvania.xnyz.verifys
{
    partial class LoqVerificationForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoqVerificationForm));
            this.headerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.navigator = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.introPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.introGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.introTextBox = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.instrumentPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.instrumentGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.reportInfo = new talvania.xnyz.ctr.ucReportInfo();
            this.dataEntryPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.dataEntryGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.claimTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.claimInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.unitLabel = new talvania.lib.winformctr.qLabel(this.components);
            this.claimLabel = new talvania.lib.winformctr.qLabel(this.components);
            this.loqGrid = new talvania.lib.winformctr.qGridDataView(this.components);
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sample1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sample2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sample3Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sample4Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sample5Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verifyPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.verifyGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.resultTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.verifyButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.sourceCodePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.sourceCodeGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.codeBox = new talvania.lib.winformctr.qCSharpBox(this.components);
            this.standardLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigator)).BeginInit();
            this.navigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.introPage)).BeginInit();
            this.introPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.introGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introGroup.Panel)).BeginInit();
            this.introGroup.Panel.SuspendLayout();
            this.introGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instrumentPage)).BeginInit();
            this.instrumentPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instrumentGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instrumentGroup.Panel)).BeginInit();
            this.instrumentGroup.Panel.SuspendLayout();
            this.instrumentGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryPage)).BeginInit();
            this.dataEntryPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryGroup.Panel)).BeginInit();
            this.dataEntryGroup.Panel.SuspendLayout();
            this.dataEntryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.claimTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loqGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verifyPage)).BeginInit();
            this.verifyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.verifyGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verifyGroup.Panel)).BeginInit();
            this.verifyGroup.Panel.SuspendLayout();
            this.verifyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodePage)).BeginInit();
            this.sourceCodePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodeGroup.Panel)).BeginInit();
            this.sourceCodeGroup.Panel.SuspendLayout();
            this.sourceCodeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.standardLinkLabel);
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "phead";
            this.headerPanel.Size = new System.Drawing.Size(869, 101);
            this.headerPanel.StateNormal.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.headerPanel.TabIndex = 4;
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(12, 12);
            this.titleLabel.Name = "kryptonLabel9";
            this.titleLabel.Size = new System.Drawing.Size(215, 26);
            this.titleLabel.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.titleLabel.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Values.Text = "性能验证解决方案 LoQ验证";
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
            this.introPage,
            this.instrumentPage,
            this.dataEntryPage,
            this.verifyPage,
            this.sourceCodePage});
            this.navigator.SelectedIndex = 2;
            this.navigator.Size = new System.Drawing.Size(869, 555);
            this.navigator.TabIndex = 7;
            this.navigator.Text = "kryptonDockableNavigator1";
            this.navigator.SelectedPageChanged += new System.EventHandler(this.UpdateSummaryTabControl);
            // 
            // introPage
            // 
            this.introPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.introPage.Controls.Add(this.introGroup);
            this.introPage.Flags = 65534;
            this.introPage.LastVisibleSet = true;
            this.introPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.introPage.Name = "kryptonPage1";
            this.introPage.Padding = new System.Windows.Forms.Padding(3);
            this.introPage.Size = new System.Drawing.Size(867, 524);
            this.introPage.Text = "LoQ说明";
            this.introPage.ToolTipTitle = "Page ToolTip";
            this.introPage.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // introGroup
            // 
            this.introGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.introGroup.Location = new System.Drawing.Point(3, 3);
            this.introGroup.Name = "gp1";
            // 
            // introGroup.Panel
            // 
            this.introGroup.Panel.Controls.Add(this.introTextBox);
            this.introGroup.Size = new System.Drawing.Size(861, 520);
            this.introGroup.TabIndex = 1;
            // 
            // introTextBox
            // 
            this.introTextBox.AllowBullets = true;
            this.introTextBox.AllowDefaultInsertText = true;
            this.introTextBox.AllowDefaultSmartText = true;
            this.introTextBox.AllowHyphenation = true;
            this.introTextBox.AllowPictures = true;
            this.introTextBox.AllowSpellCheck = true;
            this.introTextBox.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.introTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.introTextBox.FilePath = "";
            this.introTextBox.Location = new System.Drawing.Point(0, 0);
            this.introTextBox.Name = "txtLoBLoD说明";
            this.introTextBox.Rtf = resources.GetString("txtLoBLoD说明.Rtf");
            this.introTextBox.SetColorWithFont = true;
            this.introTextBox.ShowToolStrip = false;
            this.introTextBox.Size = new System.Drawing.Size(859, 518);
            this.introTextBox.TabIndex = 0;
            // 
            // instrumentPage
            // 
            this.instrumentPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.instrumentPage.Controls.Add(this.instrumentGroup);
            this.instrumentPage.Flags = 65534;
            this.instrumentPage.LastVisibleSet = true;
            this.instrumentPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.instrumentPage.Name = "kryptonPage4";
            this.instrumentPage.Padding = new System.Windows.Forms.Padding(3);
            this.instrumentPage.Size = new System.Drawing.Size(867, 524);
            this.instrumentPage.Text = "选择仪器";
            this.instrumentPage.ToolTipTitle = "Page ToolTip";
            this.instrumentPage.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // instrumentGroup
            // 
            this.instrumentGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.instrumentGroup.Location = new System.Drawing.Point(3, 3);
            this.instrumentGroup.Name = "gp2";
            // 
            // instrumentGroup.Panel
            // 
            this.instrumentGroup.Panel.Controls.Add(this.reportInfo);
            this.instrumentGroup.Size = new System.Drawing.Size(861, 335);
            this.instrumentGroup.TabIndex = 1;
            // 
            // reportInfo
            // 
            this.reportInfo.BackColor = System.Drawing.Color.Transparent;
            this.reportInfo.Location = new System.Drawing.Point(100, 30);
            this.reportInfo.Name = "basicReportInfo";
            this.reportInfo.Size = new System.Drawing.Size(609, 282);
            this.reportInfo.TabIndex = 0;
            // 
            // dataEntryPage
            // 
            this.dataEntryPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.dataEntryPage.Controls.Add(this.dataEntryGroup);
            this.dataEntryPage.Flags = 65534;
            this.dataEntryPage.LastVisibleSet = true;
            this.dataEntryPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.dataEntryPage.Name = "kryptonPage2";
            this.dataEntryPage.Padding = new System.Windows.Forms.Padding(3);
            this.dataEntryPage.Size = new System.Drawing.Size(867, 524);
            this.dataEntryPage.Text = "LoQ数据录入";
            this.dataEntryPage.ToolTipTitle = "Page ToolTip";
            this.dataEntryPage.UniqueName = "96957073A7C84DE7529AF0D774634AC3";
            // 
            // dataEntryGroup
            // 
            this.dataEntryGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataEntryGroup.Location = new System.Drawing.Point(3, 3);
            this.dataEntryGroup.Name = "gp3";
            // 
            // dataEntryGroup.Panel
            // 
            this.dataEntryGroup.Panel.Controls.Add(this.claimTip);
            this.dataEntryGroup.Panel.Controls.Add(this.claimInput);
            this.dataEntryGroup.Panel.Controls.Add(this.unitLabel);
            this.dataEntryGroup.Panel.Controls.Add(this.claimLabel);
            this.dataEntryGroup.Panel.Controls.Add(this.loqGrid);
            this.dataEntryGroup.Size = new System.Drawing.Size(861, 405);
            this.dataEntryGroup.TabIndex = 0;
            // 
            // claimTip
            // 
            this.claimTip._tipstring = "准确度目标的来源包括基于临床用途的（如心肌肌钙蛋白的10%实验室内变异）、基于TE的质量目标及基于生物学变异的质量目标。";
            this.claimTip.Location = new System.Drawing.Point(273, 19);
            this.claimTip.Name = "qTip1";
            this.claimTip.Size = new System.Drawing.Size(16, 16);
            this.claimTip.TabIndex = 5;
            this.claimTip.TabStop = false;
            // 
            // claimInput
            // 
            this.claimInput.Location = new System.Drawing.Point(113, 16);
            this.claimInput.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.claimInput.Name = "txtClaim";
            this.claimInput.Size = new System.Drawing.Size(120, 22);
            this.claimInput.TabIndex = 4;
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(239, 17);
            this.unitLabel.Name = "txt单位";
            this.unitLabel.Size = new System.Drawing.Size(21, 20);
            this.unitLabel.TabIndex = 3;
            this.unitLabel.Values.Text = "%";
            // 
            // claimLabel
            // 
            this.claimLabel.Location = new System.Drawing.Point(19, 17);
            this.claimLabel.Name = "qLabel1";
            this.claimLabel.Size = new System.Drawing.Size(88, 20);
            this.claimLabel.TabIndex = 3;
            this.claimLabel.Values.Text = "准确度目标：";
            // 
            // loqGrid
            // 
            this.loqGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.loqGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateColumn,
            this.sample1Column,
            this.sample2Column,
            this.sample3Column,
            this.sample4Column,
            this.sample5Column});
            this.loqGrid.Location = new System.Drawing.Point(7, 57);
            this.loqGrid.Name = "dgvLoQ";
            this.loqGrid.RowTemplate.Height = 23;
            this.loqGrid.Size = new System.Drawing.Size(845, 333);
            this.loqGrid.TabIndex = 0;
            // 
            // dateColumn
            // 
            this.dateColumn.HeaderText = "检测日期";
            this.dateColumn.Name = "Column4";
            // 
            // sample1Column
            // 
            this.sample1Column.HeaderText = "标本1";
            this.sample1Column.Name = "Column2";
            // 
            // sample2Column
            // 
            this.sample2Column.HeaderText = "标本2";
            this.sample2Column.Name = "Column3";
            // 
            // sample3Column
            // 
            this.sample3Column.HeaderText = "标本3";
            this.sample3Column.Name = "Column1";
            // 
            // sample4Column
            // 
            this.sample4Column.HeaderText = "标本4";
            this.sample4Column.Name = "Column7";
            // 
            // sample5Column
            // 
            this.sample5Column.HeaderText = "标本5";
            this.sample5Column.Name = "Column8";
            // 
            // verifyPage
            // 
            this.verifyPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.verifyPage.Controls.Add(this.verifyGroup);
            this.verifyPage.Flags = 65534;
            this.verifyPage.LastVisibleSet = true;
            this.verifyPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.verifyPage.Name = "kryptonPage7";
            this.verifyPage.Padding = new System.Windows.Forms.Padding(3);
            this.verifyPage.Size = new System.Drawing.Size(867, 524);
            this.verifyPage.Text = "LoQ验证";
            this.verifyPage.ToolTipTitle = "Page ToolTip";
            this.verifyPage.UniqueName = "2140050CB3EF4BA02E94563F5ADC1460";
            // 
            // verifyGroup
            // 
            this.verifyGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.verifyGroup.Location = new System.Drawing.Point(3, 3);
            this.verifyGroup.Name = "gp7";
            // 
            // verifyGroup.Panel
            // 
            this.verifyGroup.Panel.Controls.Add(this.resultTextBox);
            this.verifyGroup.Panel.Controls.Add(this.verifyButton);
            this.verifyGroup.Size = new System.Drawing.Size(861, 302);
            this.verifyGroup.TabIndex = 0;
            // 
            // resultTextBox
            // 
            this.resultTextBox.Location = new System.Drawing.Point(19, 19);
            this.resultTextBox.Multiline = true;
            this.resultTextBox.Name = "kryptonTextBox2";
            this.resultTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.resultTextBox.Size = new System.Drawing.Size(807, 97);
            this.resultTextBox.TabIndex = 11;
            // 
            // verifyButton
            // 
            this.verifyButton.Location = new System.Drawing.Point(19, 122);
            this.verifyButton.Name = "kryptonButton2";
            this.verifyButton.Size = new System.Drawing.Size(163, 33);
            this.verifyButton.TabIndex = 10;
            this.verifyButton.Values.Text = "LoQ数据验证";
            this.verifyButton.Click += new System.EventHandler(this.qCalculatebtn8_Click);
            // 
            // sourceCodePage
            // 
            this.sourceCodePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.sourceCodePage.Controls.Add(this.sourceCodeGroup);
            this.sourceCodePage.Flags = 65534;
            this.sourceCodePage.LastVisibleSet = true;
            this.sourceCodePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.sourceCodePage.Name = "kryptonPage6";
            this.sourceCodePage.Padding = new System.Windows.Forms.Padding(3);
            this.sourceCodePage.Size = new System.Drawing.Size(867, 524);
            this.sourceCodePage.Text = "源代码";
            this.sourceCodePage.ToolTipTitle = "Page ToolTip";
            this.sourceCodePage.UniqueName = "5AD4D0681D7D43FDB3A8D59AD178B965";
            // 
            // sourceCodeGroup
            // 
            this.sourceCodeGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.sourceCodeGroup.Location = new System.Drawing.Point(3, 3);
            this.sourceCodeGroup.Name = "gp6";
            // 
            // sourceCodeGroup.Panel
            // 
            this.sourceCodeGroup.Panel.Controls.Add(this.codeBox);
            this.sourceCodeGroup.Size = new System.Drawing.Size(861, 520);
            this.sourceCodeGroup.TabIndex = 0;
            // 
            // codeBox
            // 
            this.codeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeBox.IsReadOnly = false;
            this.codeBox.Location = new System.Drawing.Point(0, 0);
            this.codeBox.Name = "qCalculateCode1";
            this.codeBox.Size = new System.Drawing.Size(859, 518);
            this.codeBox.TabIndex = 0;
            this.codeBox.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // standardLinkLabel
            // 
            this.standardLinkLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.standardLinkLabel.Location = new System.Drawing.Point(12, 44);
            this.standardLinkLabel.Name = "kryptonLinkLabel1";
            this.standardLinkLabel.Size = new System.Drawing.Size(493, 20);
            this.standardLinkLabel.TabIndex = 18;
            this.standardLinkLabel.Values.Text = "中华人民共和国卫生行业标准WS/T514-2017《临床检验方法检出能力的确立和验证》\r\n";
            // 
            // LoqVerificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 657);
            this.Controls.Add(this.navigator);
            this.Controls.Add(this.headerPanel);
            this.Name = "j11LoQ";
            this.Text = "jJMD";
            this.Load += new System.EventHandler(this.LoqVerificationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigator)).EndInit();
            this.navigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.introPage)).EndInit();
            this.introPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.introGroup.Panel)).EndInit();
            this.introGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.introGroup)).EndInit();
            this.introGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.instrumentPage)).EndInit();
            this.instrumentPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.instrumentGroup.Panel)).EndInit();
            this.instrumentGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.instrumentGroup)).EndInit();
            this.instrumentGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryPage)).EndInit();
            this.dataEntryPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryGroup.Panel)).EndInit();
            this.dataEntryGroup.Panel.ResumeLayout(false);
            this.dataEntryGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryGroup)).EndInit();
            this.dataEntryGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.claimTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loqGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verifyPage)).EndInit();
            this.verifyPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.verifyGroup.Panel)).EndInit();
            this.verifyGroup.Panel.ResumeLayout(false);
            this.verifyGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.verifyGroup)).EndInit();
            this.verifyGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodePage)).EndInit();
            this.sourceCodePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodeGroup.Panel)).EndInit();
            this.sourceCodeGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodeGroup)).EndInit();
            this.sourceCodeGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel headerPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel titleLabel;
        private ComponentFactory.Krypton.Docking.KryptonDockableNavigator navigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage introPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage instrumentPage;
        private talvania.xnyz.ctr.ucReportInfo reportInfo;
        private ComponentFactory.Krypton.Navigator.KryptonPage dataEntryPage;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup dataEntryGroup;
        private ComponentFactory.Krypton.Navigator.KryptonPage sourceCodePage;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup sourceCodeGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup instrumentGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup introGroup;
        private talvania.lib.winformctr.qCSharpBox codeBox;
        private ComponentFactory.Krypton.Navigator.KryptonPage verifyPage;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup verifyGroup;
        private talvania.lib.winformctr.qRichTextBoxEx introTextBox;
        private talvania.lib.winformctr.qGridDataView loqGrid;
        private talvania.lib.winformctr.qLabel claimLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown claimInput;
        private talvania.lib.winformctr.qLabel unitLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox resultTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton verifyButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sample1Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn sample2Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn sample3Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn sample4Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn sample5Column;
        private talvania.lib.winformctr.HelpTip claimTip;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel standardLinkLabel;
    }
}
