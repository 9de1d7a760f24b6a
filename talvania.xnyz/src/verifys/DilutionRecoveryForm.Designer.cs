#pragma warning disable
namespace talvania.xnyz.verifys
{
    partial class DilutionRecoveryForm
    {
        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DilutionRecoveryForm));
            this.components = new System.ComponentModel.Container();
            this.mainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.subtitleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.noteLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dockNavigator = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.basicInfoPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.basicGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.logBox = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.reagentPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.reagentGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.reportInfo = new talvania.xnyz.ctr.ucReportInfo();
            this.calibrationPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.sectionGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.refreshButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.confirmButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.inputTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.helpTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.startValueInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.startValueLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.linearLimitInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.recoveryRateInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.recoveryLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.linearLimitLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.secondValueInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.secondValueLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.inputDataGrid = new talvania.lib.winformctr.qGridDataView(this.components);
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parameterPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.calibrationGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.gridTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.browseButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cancelButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dilutionGrid = new talvania.lib.winformctr.qGridDataView(this.components);
            this.statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dilutionCountInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.replicateLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.summaryPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.summaryGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.summaryLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.unitCaptionLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.descriptionBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.remarkGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.remarkBox = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.remarkTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.limitTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.unitTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.manualResultTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.holdTimeInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.amrUpperInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.maxDilutionInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.detectionLimitInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.holdTimeLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.unitLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.amrUpperLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.timeLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sampleCountLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.printButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.resultPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.parameterGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.codeBox = new talvania.lib.winformctr.qCSharpBox(this.components);
            this.statusLabel = new talvania.lib.winformctr.qLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockNavigator)).BeginInit();
            this.dockNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basicInfoPage)).BeginInit();
            this.basicInfoPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basicGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicGroup.Panel)).BeginInit();
            this.basicGroup.Panel.SuspendLayout();
            this.basicGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reagentPage)).BeginInit();
            this.reagentPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reagentGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reagentGroup.Panel)).BeginInit();
            this.reagentGroup.Panel.SuspendLayout();
            this.reagentGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calibrationPage)).BeginInit();
            this.calibrationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGroup.Panel)).BeginInit();
            this.sectionGroup.Panel.SuspendLayout();
            this.sectionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterPage)).BeginInit();
            this.parameterPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calibrationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibrationGroup.Panel)).BeginInit();
            this.calibrationGroup.Panel.SuspendLayout();
            this.calibrationGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dilutionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryPage)).BeginInit();
            this.summaryPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGroup.Panel)).BeginInit();
            this.summaryGroup.Panel.SuspendLayout();
            this.summaryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remarkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkGroup.Panel)).BeginInit();
            this.remarkGroup.Panel.SuspendLayout();
            this.remarkGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remarkTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.limitTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manualResultTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultPage)).BeginInit();
            this.resultPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameterGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterGroup.Panel)).BeginInit();
            this.parameterGroup.Panel.SuspendLayout();
            this.parameterGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.titleLabel);
            this.mainPanel.Controls.Add(this.subtitleLabel);
            this.mainPanel.Controls.Add(this.noteLabel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "phead";
            this.mainPanel.Size = new System.Drawing.Size(869, 101);
            this.mainPanel.StateNormal.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mainPanel.TabIndex = 5;
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(12, 70);
            this.titleLabel.Name = "kryptonLabel26";
            this.titleLabel.Size = new System.Drawing.Size(448, 20);
            this.titleLabel.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Values.Text = "人民卫生出版社《临床生化检验诊断学》主编：张秀明 黄宪章 曾方银 刘忠民";
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.Location = new System.Drawing.Point(12, 44);
            this.subtitleLabel.Name = "kryptonLabel10";
            this.subtitleLabel.Size = new System.Drawing.Size(363, 20);
            this.subtitleLabel.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.subtitleLabel.TabIndex = 1;
            this.subtitleLabel.Values.Text = "人民卫生出版社《临床检验方法学评价》主编：杨有业 张秀明 ";
            // 
            // noteLabel
            // 
            this.noteLabel.Location = new System.Drawing.Point(12, 12);
            this.noteLabel.Name = "kryptonLabel9";
            this.noteLabel.Size = new System.Drawing.Size(231, 26);
            this.noteLabel.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.noteLabel.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.noteLabel.TabIndex = 0;
            this.noteLabel.Values.Text = "性能验证解决方案 可报告范围";
            // 
            // dockNavigator
            // 
            this.dockNavigator.AllowPageReorder = false;
            this.dockNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.dockNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.dockNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.dockNavigator.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.dockNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockNavigator.Location = new System.Drawing.Point(0, 101);
            this.dockNavigator.Name = "tab";
            this.dockNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.basicInfoPage,
            this.reagentPage,
            this.calibrationPage,
            this.parameterPage,
            this.summaryPage,
            this.resultPage});
            this.dockNavigator.SelectedIndex = 2;
            this.dockNavigator.Size = new System.Drawing.Size(869, 567);
            this.dockNavigator.TabIndex = 8;
            this.dockNavigator.Text = "kryptonDockableNavigator1";
            this.dockNavigator.SelectedPageChanged += new System.EventHandler(this.RefreshUnitLabel);
            // 
            // basicInfoPage
            // 
            this.basicInfoPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.basicInfoPage.Controls.Add(this.basicGroup);
            this.basicInfoPage.Flags = 65534;
            this.basicInfoPage.LastVisibleSet = true;
            this.basicInfoPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.basicInfoPage.Name = "kryptonPage1";
            this.basicInfoPage.Padding = new System.Windows.Forms.Padding(3);
            this.basicInfoPage.Size = new System.Drawing.Size(867, 536);
            this.basicInfoPage.Text = "临床可报告范围说明";
            this.basicInfoPage.ToolTipTitle = "Page ToolTip";
            this.basicInfoPage.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // basicGroup
            // 
            this.basicGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicGroup.Location = new System.Drawing.Point(3, 3);
            this.basicGroup.Name = "gp1";
            // 
            // basicGroup.Panel
            // 
            this.basicGroup.Panel.Controls.Add(this.logBox);
            this.basicGroup.Size = new System.Drawing.Size(861, 520);
            this.basicGroup.TabIndex = 0;
            // 
            // logBox
            // 
            this.logBox.AllowBullets = true;
            this.logBox.AllowDefaultInsertText = true;
            this.logBox.AllowDefaultSmartText = true;
            this.logBox.AllowHyphenation = true;
            this.logBox.AllowPictures = true;
            this.logBox.AllowSpellCheck = true;
            this.logBox.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.logBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logBox.FilePath = "";
            this.logBox.Location = new System.Drawing.Point(0, 0);
            this.logBox.Name = "q临床可报告范围";
            this.logBox.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\nouicompat\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil" +
                "\\fcharset0 Arial;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f" +
                "s20\\lang2052\\par\r\n}\r\n";
            this.logBox.SetColorWithFont = true;
            this.logBox.ShowToolStrip = false;
            this.logBox.Size = new System.Drawing.Size(859, 518);
            this.logBox.TabIndex = 3;
            // 
            // reagentPage
            // 
            this.reagentPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.reagentPage.Controls.Add(this.reagentGroup);
            this.reagentPage.Flags = 65534;
            this.reagentPage.LastVisibleSet = true;
            this.reagentPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.reagentPage.Name = "kryptonPage4";
            this.reagentPage.Padding = new System.Windows.Forms.Padding(3);
            this.reagentPage.Size = new System.Drawing.Size(867, 536);
            this.reagentPage.Text = "选择仪器";
            this.reagentPage.ToolTipTitle = "Page ToolTip";
            this.reagentPage.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // reagentGroup
            // 
            this.reagentGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.reagentGroup.Location = new System.Drawing.Point(3, 3);
            this.reagentGroup.Name = "gp2";
            // 
            // reagentGroup.Panel
            // 
            this.reagentGroup.Panel.Controls.Add(this.reportInfo);
            this.reagentGroup.Size = new System.Drawing.Size(861, 338);
            this.reagentGroup.TabIndex = 0;
            // 
            // reportInfo
            // 
            this.reportInfo.BackColor = System.Drawing.Color.Transparent;
            this.reportInfo.Location = new System.Drawing.Point(103, 31);
            this.reportInfo.Name = "basicReportInfo";
            this.reportInfo.Size = new System.Drawing.Size(632, 283);
            this.reportInfo.TabIndex = 0;
            // 
            // calibrationPage
            // 
            this.calibrationPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.calibrationPage.Controls.Add(this.sectionGroup);
            this.calibrationPage.Flags = 65534;
            this.calibrationPage.LastVisibleSet = true;
            this.calibrationPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.calibrationPage.Name = "kryptonPage7";
            this.calibrationPage.Padding = new System.Windows.Forms.Padding(3);
            this.calibrationPage.Size = new System.Drawing.Size(867, 536);
            this.calibrationPage.Text = "稀释回收试验";
            this.calibrationPage.ToolTipTitle = "Page ToolTip";
            this.calibrationPage.UniqueName = "1A10A3D18A8D446CB89ECD209134616F";
            // 
            // sectionGroup
            // 
            this.sectionGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.sectionGroup.Location = new System.Drawing.Point(3, 3);
            this.sectionGroup.Name = "gp3";
            // 
            // sectionGroup.Panel
            // 
            this.sectionGroup.Panel.Controls.Add(this.statusLabel);
            this.sectionGroup.Panel.Controls.Add(this.refreshButton);
            this.sectionGroup.Panel.Controls.Add(this.confirmButton);
            this.sectionGroup.Panel.Controls.Add(this.inputTip);
            this.sectionGroup.Panel.Controls.Add(this.helpTip);
            this.sectionGroup.Panel.Controls.Add(this.startValueInput);
            this.sectionGroup.Panel.Controls.Add(this.startValueLabel);
            this.sectionGroup.Panel.Controls.Add(this.linearLimitInput);
            this.sectionGroup.Panel.Controls.Add(this.recoveryRateInput);
            this.sectionGroup.Panel.Controls.Add(this.recoveryLabel);
            this.sectionGroup.Panel.Controls.Add(this.linearLimitLabel);
            this.sectionGroup.Panel.Controls.Add(this.secondValueInput);
            this.sectionGroup.Panel.Controls.Add(this.secondValueLabel);
            this.sectionGroup.Panel.Controls.Add(this.inputDataGrid);
            this.sectionGroup.Size = new System.Drawing.Size(861, 492);
            this.sectionGroup.TabIndex = 0;
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(566, 177);
            this.refreshButton.Name = "btnCalulate";
            this.refreshButton.Size = new System.Drawing.Size(180, 39);
            this.refreshButton.TabIndex = 78;
            this.refreshButton.Values.Text = "计算回收率";
            this.refreshButton.Click += new System.EventHandler(this.HighlightOutOfRangeResults);
            // 
            // confirmButton
            // 
            this.confirmButton.Location = new System.Drawing.Point(566, 132);
            this.confirmButton.Name = "btn刷新方案1";
            this.confirmButton.Size = new System.Drawing.Size(180, 39);
            this.confirmButton.TabIndex = 78;
            this.confirmButton.Values.Text = "刷新方案";
            this.confirmButton.Click += new System.EventHandler(this.OnRecalcValueChanged);
            // 
            // inputTip
            // 
            this.inputTip._tipstring = "回收率请查阅试剂说明书,一般情况下";
            this.inputTip.Location = new System.Drawing.Point(806, 34);
            this.inputTip.Name = "qTip1";
            this.inputTip.Size = new System.Drawing.Size(16, 16);
            this.inputTip.TabIndex = 77;
            this.inputTip.TabStop = false;
            // 
            // helpTip
            // 
            this.helpTip._tipstring = null;
            this.helpTip.Location = new System.Drawing.Point(730, 62);
            this.helpTip.Name = "qTip3";
            this.helpTip.Size = new System.Drawing.Size(16, 16);
            this.helpTip.TabIndex = 77;
            this.helpTip.TabStop = false;
            // 
            // startValueInput
            // 
            this.startValueInput.Location = new System.Drawing.Point(656, 87);
            this.startValueInput.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.startValueInput.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.startValueInput.Name = "txt稀释次数";
            this.startValueInput.Size = new System.Drawing.Size(67, 22);
            this.startValueInput.TabIndex = 71;
            this.startValueInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.startValueInput.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // startValueLabel
            // 
            this.startValueLabel.Location = new System.Drawing.Point(566, 88);
            this.startValueLabel.Name = "kryptonLabel7";
            this.startValueLabel.Size = new System.Drawing.Size(75, 20);
            this.startValueLabel.TabIndex = 68;
            this.startValueLabel.Values.Text = "稀释次数：";
            // 
            // linearLimitInput
            // 
            this.linearLimitInput.Location = new System.Drawing.Point(741, 31);
            this.linearLimitInput.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.linearLimitInput.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.linearLimitInput.Name = "txt回收率h";
            this.linearLimitInput.Size = new System.Drawing.Size(58, 22);
            this.linearLimitInput.TabIndex = 72;
            this.linearLimitInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.linearLimitInput.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // recoveryRateInput
            // 
            this.recoveryRateInput.Location = new System.Drawing.Point(656, 31);
            this.recoveryRateInput.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.recoveryRateInput.Name = "txt回收率l";
            this.recoveryRateInput.Size = new System.Drawing.Size(58, 22);
            this.recoveryRateInput.TabIndex = 72;
            this.recoveryRateInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.recoveryRateInput.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // recoveryLabel
            // 
            this.recoveryLabel.Location = new System.Drawing.Point(720, 32);
            this.recoveryLabel.Name = "kryptonLabel2";
            this.recoveryLabel.Size = new System.Drawing.Size(15, 20);
            this.recoveryLabel.TabIndex = 69;
            this.recoveryLabel.Values.Text = "-";
            // 
            // linearLimitLabel
            // 
            this.linearLimitLabel.Location = new System.Drawing.Point(553, 32);
            this.linearLimitLabel.Name = "kryptonLabel1";
            this.linearLimitLabel.Size = new System.Drawing.Size(88, 20);
            this.linearLimitLabel.TabIndex = 69;
            this.linearLimitLabel.Values.Text = "回收率要求：";
            // 
            // secondValueInput
            // 
            this.secondValueInput.Location = new System.Drawing.Point(656, 59);
            this.secondValueInput.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.secondValueInput.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.secondValueInput.Name = "txt稀释样本数量";
            this.secondValueInput.Size = new System.Drawing.Size(67, 22);
            this.secondValueInput.TabIndex = 72;
            this.secondValueInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.secondValueInput.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // secondValueLabel
            // 
            this.secondValueLabel.Location = new System.Drawing.Point(540, 60);
            this.secondValueLabel.Name = "kryptonLabel6";
            this.secondValueLabel.Size = new System.Drawing.Size(101, 20);
            this.secondValueLabel.TabIndex = 69;
            this.secondValueLabel.Values.Text = "稀释样本数量：";
            // 
            // inputDataGrid
            // 
            this.inputDataGrid.AllowUserToAddRows = false;
            this.inputDataGrid.AllowUserToDeleteRows = false;
            this.inputDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.inputDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.codeColumn,
            this.dateColumn,
            this.resultColumn,
            this.unitColumn});
            this.inputDataGrid.Location = new System.Drawing.Point(22, 17);
            this.inputDataGrid.Name = "dgvA";
            this.inputDataGrid.RowTemplate.Height = 23;
            this.inputDataGrid.Size = new System.Drawing.Size(501, 453);
            this.inputDataGrid.TabIndex = 65;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nameColumn.HeaderText = "样本";
            this.nameColumn.Name = "dataGridViewTextBoxColumn6";
            this.nameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameColumn.Width = 80;
            // 
            // codeColumn
            // 
            this.codeColumn.HeaderText = "稀释倍数";
            this.codeColumn.Name = "dataGridViewTextBoxColumn7";
            this.codeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.codeColumn.Width = 80;
            // 
            // dateColumn
            // 
            this.dateColumn.HeaderText = "实测值";
            this.dateColumn.Name = "dataGridViewTextBoxColumn8";
            this.dateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dateColumn.Width = 80;
            // 
            // resultColumn
            // 
            this.resultColumn.HeaderText = "预期值";
            this.resultColumn.Name = "dataGridViewTextBoxColumn9";
            this.resultColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.resultColumn.Width = 80;
            // 
            // unitColumn
            // 
            this.unitColumn.HeaderText = "回收率(%)";
            this.unitColumn.Name = "dataGridViewTextBoxColumn10";
            this.unitColumn.Width = 80;
            // 
            // parameterPage
            // 
            this.parameterPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.parameterPage.Controls.Add(this.calibrationGroup);
            this.parameterPage.Flags = 65534;
            this.parameterPage.LastVisibleSet = true;
            this.parameterPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.parameterPage.Name = "kryptonPage6";
            this.parameterPage.Padding = new System.Windows.Forms.Padding(3);
            this.parameterPage.Size = new System.Drawing.Size(867, 536);
            this.parameterPage.Text = "最大稀释倍数";
            this.parameterPage.ToolTipTitle = "Page ToolTip";
            this.parameterPage.UniqueName = "11514E9B9F814B6FFDBAE7D6750A4E58";
            // 
            // calibrationGroup
            // 
            this.calibrationGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.calibrationGroup.Location = new System.Drawing.Point(3, 3);
            this.calibrationGroup.Name = "gp4";
            // 
            // calibrationGroup.Panel
            // 
            this.calibrationGroup.Panel.Controls.Add(this.gridTip);
            this.calibrationGroup.Panel.Controls.Add(this.browseButton);
            this.calibrationGroup.Panel.Controls.Add(this.cancelButton);
            this.calibrationGroup.Panel.Controls.Add(this.dilutionGrid);
            this.calibrationGroup.Panel.Controls.Add(this.dilutionCountInput);
            this.calibrationGroup.Panel.Controls.Add(this.replicateLabel);
            this.calibrationGroup.Size = new System.Drawing.Size(861, 303);
            this.calibrationGroup.TabIndex = 0;
            // 
            // gridTip
            // 
            this.gridTip._tipstring = null;
            this.gridTip.Location = new System.Drawing.Point(743, 36);
            this.gridTip.Name = "qTip4";
            this.gridTip.Size = new System.Drawing.Size(16, 16);
            this.gridTip.TabIndex = 80;
            this.gridTip.TabStop = false;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(553, 108);
            this.browseButton.Name = "btnCalculate2";
            this.browseButton.Size = new System.Drawing.Size(196, 41);
            this.browseButton.TabIndex = 67;
            this.browseButton.Values.Text = "计算回收率";
            this.browseButton.Click += new System.EventHandler(this.CalculateRecoveryRates);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(553, 61);
            this.cancelButton.Name = "btnInitB";
            this.cancelButton.Size = new System.Drawing.Size(196, 41);
            this.cancelButton.TabIndex = 67;
            this.cancelButton.Values.Text = "刷新方案";
            this.cancelButton.Click += new System.EventHandler(this.OnDilutionCountChanged);
            // 
            // dilutionGrid
            // 
            this.dilutionGrid.AllowUserToAddRows = false;
            this.dilutionGrid.AllowUserToDeleteRows = false;
            this.dilutionGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dilutionGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusColumn,
            this.operatorColumn,
            this.typeColumn,
            this.noteColumn});
            this.dilutionGrid.Location = new System.Drawing.Point(22, 17);
            this.dilutionGrid.Name = "dgvB";
            this.dilutionGrid.RowTemplate.Height = 23;
            this.dilutionGrid.Size = new System.Drawing.Size(501, 261);
            this.dilutionGrid.TabIndex = 79;
            // 
            // statusColumn
            // 
            this.statusColumn.HeaderText = "稀释倍数";
            this.statusColumn.Name = "dataGridViewTextBoxColumn12";
            this.statusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.statusColumn.Width = 80;
            // 
            // operatorColumn
            // 
            this.operatorColumn.HeaderText = "实测值";
            this.operatorColumn.Name = "dataGridViewTextBoxColumn13";
            this.operatorColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.operatorColumn.Width = 80;
            // 
            // typeColumn
            // 
            this.typeColumn.HeaderText = "预期值";
            this.typeColumn.Name = "dataGridViewTextBoxColumn14";
            this.typeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.typeColumn.Width = 80;
            // 
            // noteColumn
            // 
            this.noteColumn.HeaderText = "回收率(%)";
            this.noteColumn.Name = "dataGridViewTextBoxColumn15";
            this.noteColumn.Width = 80;
            // 
            // dilutionCountInput
            // 
            this.dilutionCountInput.Location = new System.Drawing.Point(669, 33);
            this.dilutionCountInput.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.dilutionCountInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dilutionCountInput.Name = "txt最大稀释次数";
            this.dilutionCountInput.Size = new System.Drawing.Size(67, 22);
            this.dilutionCountInput.TabIndex = 78;
            this.dilutionCountInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dilutionCountInput.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // replicateLabel
            // 
            this.replicateLabel.Location = new System.Drawing.Point(540, 34);
            this.replicateLabel.Name = "kryptonLabel8";
            this.replicateLabel.Size = new System.Drawing.Size(114, 20);
            this.replicateLabel.TabIndex = 77;
            this.replicateLabel.Values.Text = "最大稀释度次数：";
            // 
            // summaryPage
            // 
            this.summaryPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.summaryPage.Controls.Add(this.summaryGroup);
            this.summaryPage.Flags = 65534;
            this.summaryPage.LastVisibleSet = true;
            this.summaryPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.summaryPage.Name = "kryptonPage3";
            this.summaryPage.Padding = new System.Windows.Forms.Padding(3);
            this.summaryPage.Size = new System.Drawing.Size(867, 536);
            this.summaryPage.Text = "数据验证";
            this.summaryPage.ToolTipTitle = "Page ToolTip";
            this.summaryPage.UniqueName = "3CCD333FA340457D1D91B83920374FC2";
            // 
            // summaryGroup
            // 
            this.summaryGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryGroup.Location = new System.Drawing.Point(3, 3);
            this.summaryGroup.Name = "gp5";
            // 
            // summaryGroup.Panel
            // 
            this.summaryGroup.Panel.Controls.Add(this.summaryLabel);
            this.summaryGroup.Panel.Controls.Add(this.unitCaptionLabel);
            this.summaryGroup.Panel.Controls.Add(this.descriptionBox);
            this.summaryGroup.Panel.Controls.Add(this.remarkGroup);
            this.summaryGroup.Panel.Controls.Add(this.remarkTip);
            this.summaryGroup.Panel.Controls.Add(this.limitTip);
            this.summaryGroup.Panel.Controls.Add(this.unitTip);
            this.summaryGroup.Panel.Controls.Add(this.manualResultTip);
            this.summaryGroup.Panel.Controls.Add(this.holdTimeInput);
            this.summaryGroup.Panel.Controls.Add(this.amrUpperInput);
            this.summaryGroup.Panel.Controls.Add(this.maxDilutionInput);
            this.summaryGroup.Panel.Controls.Add(this.detectionLimitInput);
            this.summaryGroup.Panel.Controls.Add(this.holdTimeLabel);
            this.summaryGroup.Panel.Controls.Add(this.unitLabel);
            this.summaryGroup.Panel.Controls.Add(this.amrUpperLabel);
            this.summaryGroup.Panel.Controls.Add(this.timeLabel);
            this.summaryGroup.Panel.Controls.Add(this.sampleCountLabel);
            this.summaryGroup.Panel.Controls.Add(this.printButton);
            this.summaryGroup.Size = new System.Drawing.Size(861, 411);
            this.summaryGroup.TabIndex = 1;
            // 
            // summaryLabel
            // 
            this.summaryLabel.Location = new System.Drawing.Point(367, 93);
            this.summaryLabel.Name = "txtUnit4";
            this.summaryLabel.Size = new System.Drawing.Size(53, 20);
            this.summaryLabel.TabIndex = 85;
            this.summaryLabel.Values.Text = "mmol/L";
            // 
            // unitCaptionLabel
            // 
            this.unitCaptionLabel.Location = new System.Drawing.Point(367, 121);
            this.unitCaptionLabel.Name = "txtUnit3";
            this.unitCaptionLabel.Size = new System.Drawing.Size(53, 20);
            this.unitCaptionLabel.TabIndex = 84;
            this.unitCaptionLabel.Values.Text = "mmol/L";
            // 
            // descriptionBox
            // 
            this.descriptionBox.Location = new System.Drawing.Point(22, 148);
            this.descriptionBox.Multiline = true;
            this.descriptionBox.Name = "txt验证结果";
            this.descriptionBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.descriptionBox.Size = new System.Drawing.Size(478, 154);
            this.descriptionBox.TabIndex = 83;
            // 
            // remarkGroup
            // 
            this.remarkGroup.Location = new System.Drawing.Point(529, 17);
            this.remarkGroup.Name = "kryptonGroup1";
            // 
            // remarkGroup.Panel
            // 
            this.remarkGroup.Panel.Controls.Add(this.remarkBox);
            this.remarkGroup.Size = new System.Drawing.Size(320, 370);
            this.remarkGroup.TabIndex = 82;
            // 
            // remarkBox
            // 
            this.remarkBox.AllowBullets = true;
            this.remarkBox.AllowDefaultInsertText = true;
            this.remarkBox.AllowDefaultSmartText = true;
            this.remarkBox.AllowHyphenation = true;
            this.remarkBox.AllowPictures = true;
            this.remarkBox.AllowSpellCheck = true;
            this.remarkBox.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.remarkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remarkBox.FilePath = "";
            this.remarkBox.Location = new System.Drawing.Point(0, 0);
            this.remarkBox.Name = "qRichTextBoxEx1";
            this.remarkBox.Rtf = resources.GetString("qRichTextBoxEx1.Rtf");
            this.remarkBox.SetColorWithFont = true;
            this.remarkBox.ShowToolStrip = false;
            this.remarkBox.Size = new System.Drawing.Size(318, 368);
            this.remarkBox.TabIndex = 81;
            // 
            // remarkTip
            // 
            this.remarkTip._tipstring = "分析灵敏度和功能灵敏度的区别,请看右侧的解释";
            this.remarkTip.Location = new System.Drawing.Point(448, 123);
            this.remarkTip.Name = "qTip7";
            this.remarkTip.Size = new System.Drawing.Size(16, 16);
            this.remarkTip.TabIndex = 80;
            this.remarkTip.TabStop = false;
            // 
            // limitTip
            // 
            this.limitTip._tipstring = "从线性验证获取的AMR最大值";
            this.limitTip.Location = new System.Drawing.Point(448, 95);
            this.limitTip.Name = "qTip6";
            this.limitTip.Size = new System.Drawing.Size(16, 16);
            this.limitTip.TabIndex = 80;
            this.limitTip.TabStop = false;
            // 
            // unitTip
            // 
            this.unitTip._tipstring = "本结果系统不做判断,请根据前面的试验结果自行输入.";
            this.unitTip.Location = new System.Drawing.Point(448, 67);
            this.unitTip.Name = "qTip5";
            this.unitTip.Size = new System.Drawing.Size(16, 16);
            this.unitTip.TabIndex = 80;
            this.unitTip.TabStop = false;
            // 
            // manualResultTip
            // 
            this.manualResultTip._tipstring = "本结果系统未做判断,请根据前面的试验结果自行输入.";
            this.manualResultTip.Location = new System.Drawing.Point(448, 39);
            this.manualResultTip.Name = "qTip2";
            this.manualResultTip.Size = new System.Drawing.Size(16, 16);
            this.manualResultTip.TabIndex = 80;
            this.manualResultTip.TabStop = false;
            // 
            // holdTimeInput
            // 
            this.holdTimeInput.DecimalPlaces = 2;
            this.holdTimeInput.Location = new System.Drawing.Point(292, 120);
            this.holdTimeInput.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.holdTimeInput.Name = "txt功能灵敏度";
            this.holdTimeInput.Size = new System.Drawing.Size(67, 22);
            this.holdTimeInput.TabIndex = 79;
            this.holdTimeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // amrUpperInput
            // 
            this.amrUpperInput.DecimalPlaces = 2;
            this.amrUpperInput.Location = new System.Drawing.Point(292, 92);
            this.amrUpperInput.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.amrUpperInput.Name = "txtAMRH";
            this.amrUpperInput.Size = new System.Drawing.Size(67, 22);
            this.amrUpperInput.TabIndex = 79;
            this.amrUpperInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // maxDilutionInput
            // 
            this.maxDilutionInput.Location = new System.Drawing.Point(292, 64);
            this.maxDilutionInput.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.maxDilutionInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxDilutionInput.Name = "txt最大稀释倍数";
            this.maxDilutionInput.Size = new System.Drawing.Size(67, 22);
            this.maxDilutionInput.TabIndex = 79;
            this.maxDilutionInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maxDilutionInput.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // detectionLimitInput
            // 
            this.detectionLimitInput.DecimalPlaces = 2;
            this.detectionLimitInput.Location = new System.Drawing.Point(292, 36);
            this.detectionLimitInput.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.detectionLimitInput.Name = "txt稀释最低检出限";
            this.detectionLimitInput.Size = new System.Drawing.Size(67, 22);
            this.detectionLimitInput.TabIndex = 79;
            this.detectionLimitInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // holdTimeLabel
            // 
            this.holdTimeLabel.Location = new System.Drawing.Point(198, 121);
            this.holdTimeLabel.Name = "kryptonLabel11";
            this.holdTimeLabel.Size = new System.Drawing.Size(88, 20);
            this.holdTimeLabel.TabIndex = 78;
            this.holdTimeLabel.Values.Text = "功能灵敏度：";
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(367, 37);
            this.unitLabel.Name = "txtUnit2";
            this.unitLabel.Size = new System.Drawing.Size(53, 20);
            this.unitLabel.TabIndex = 78;
            this.unitLabel.Values.Text = "mmol/L";
            // 
            // amrUpperLabel
            // 
            this.amrUpperLabel.Location = new System.Drawing.Point(120, 93);
            this.amrUpperLabel.Name = "kryptonLabel5";
            this.amrUpperLabel.Size = new System.Drawing.Size(166, 20);
            this.amrUpperLabel.TabIndex = 78;
            this.amrUpperLabel.Values.Text = "线性验证得出的AMR上限：";
            // 
            // timeLabel
            // 
            this.timeLabel.Location = new System.Drawing.Point(68, 65);
            this.timeLabel.Name = "kryptonLabel4";
            this.timeLabel.Size = new System.Drawing.Size(218, 20);
            this.timeLabel.TabIndex = 78;
            this.timeLabel.Values.Text = "最大稀释试验得出的最大稀释倍数：";
            // 
            // sampleCountLabel
            // 
            this.sampleCountLabel.Location = new System.Drawing.Point(52, 37);
            this.sampleCountLabel.Name = "kryptonLabel3";
            this.sampleCountLabel.Size = new System.Drawing.Size(234, 20);
            this.sampleCountLabel.TabIndex = 78;
            this.sampleCountLabel.Values.Text = "稀释回收试验得出的 稀释浓度低限为：";
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(22, 308);
            this.printButton.Name = "btnVerify";
            this.printButton.Size = new System.Drawing.Size(196, 41);
            this.printButton.TabIndex = 68;
            this.printButton.Values.Text = "数据验证";
            this.printButton.Click += new System.EventHandler(this.ValidateDilutionParameters);
            // 
            // resultPage
            // 
            this.resultPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.resultPage.Controls.Add(this.parameterGroup);
            this.resultPage.Flags = 65534;
            this.resultPage.LastVisibleSet = true;
            this.resultPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.resultPage.Name = "kryptonPage2";
            this.resultPage.Padding = new System.Windows.Forms.Padding(3);
            this.resultPage.Size = new System.Drawing.Size(867, 536);
            this.resultPage.Text = "源代码";
            this.resultPage.ToolTipTitle = "Page ToolTip";
            this.resultPage.UniqueName = "4AB9D01A6A6448A232AEC385CB938EEB";
            // 
            // parameterGroup
            // 
            this.parameterGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterGroup.Location = new System.Drawing.Point(3, 3);
            this.parameterGroup.Name = "gp6";
            // 
            // parameterGroup.Panel
            // 
            this.parameterGroup.Panel.Controls.Add(this.codeBox);
            this.parameterGroup.Size = new System.Drawing.Size(861, 520);
            this.parameterGroup.TabIndex = 0;
            // 
            // codeBox
            // 
            this.codeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeBox.IsReadOnly = false;
            this.codeBox.Location = new System.Drawing.Point(0, 0);
            this.codeBox.Name = "qCalculateCode1";
            this.codeBox.Size = new System.Drawing.Size(859, 518);
            this.codeBox.TabIndex = 3;
            this.codeBox.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(566, 245);
            this.statusLabel.Name = "qLabel1";
            this.statusLabel.Size = new System.Drawing.Size(269, 20);
            this.statusLabel.TabIndex = 79;
            this.statusLabel.Values.Text = "具体的稀释倍数，请根据实际情况进行输入。";
            // 
            // DilutionRecoveryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 741);
            this.Controls.Add(this.dockNavigator);
            this.Controls.Add(this.mainPanel);
            this.Name = "j04KBGFW";
            this.Text = "j03KBGFW";
            this.Load += new System.EventHandler(this.OnLoadRefresh);
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockNavigator)).EndInit();
            this.dockNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basicInfoPage)).EndInit();
            this.basicInfoPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basicGroup.Panel)).EndInit();
            this.basicGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basicGroup)).EndInit();
            this.basicGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reagentPage)).EndInit();
            this.reagentPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reagentGroup.Panel)).EndInit();
            this.reagentGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reagentGroup)).EndInit();
            this.reagentGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calibrationPage)).EndInit();
            this.calibrationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sectionGroup.Panel)).EndInit();
            this.sectionGroup.Panel.ResumeLayout(false);
            this.sectionGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGroup)).EndInit();
            this.sectionGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inputTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterPage)).EndInit();
            this.parameterPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calibrationGroup.Panel)).EndInit();
            this.calibrationGroup.Panel.ResumeLayout(false);
            this.calibrationGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calibrationGroup)).EndInit();
            this.calibrationGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dilutionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryPage)).EndInit();
            this.summaryPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.summaryGroup.Panel)).EndInit();
            this.summaryGroup.Panel.ResumeLayout(false);
            this.summaryGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGroup)).EndInit();
            this.summaryGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.remarkGroup.Panel)).EndInit();
            this.remarkGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.remarkGroup)).EndInit();
            this.remarkGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.remarkTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.limitTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manualResultTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultPage)).EndInit();
            this.resultPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parameterGroup.Panel)).EndInit();
            this.parameterGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parameterGroup)).EndInit();
            this.parameterGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
