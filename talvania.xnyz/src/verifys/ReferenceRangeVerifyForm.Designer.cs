namespace talvania.xnyz.verifys
{
    partial class ReferenceRangeVerifyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReferenceRangeVerifyForm));
            this.headerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.navigator = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.descriptionPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.descriptionGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.descriptionTextBox = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.instrumentPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.reportInfoGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.basicReportInfo = new talvania.xnyz.ctr.ucReportInfo();
            this.settingsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.settingsGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.rangeGrid = new talvania.lib.winformctr.qGridDataView(this.components);
            this.ageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rangeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddVerifyList = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ageUnitComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.sexComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtAge = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.rangeUpperUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.rangeLowerUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.unitLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rangeDashLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sexLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ageLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rangeLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.deleteHintLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rangeHintLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sampleHintLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.resultPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.resultGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.outlierTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.ckOutlier = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnVerify = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.resultGrid = new talvania.lib.winformctr.qGridDataView(this.components);
            this.sampleNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conclusionTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.conclusionLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sourceCodePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.sourceCodeGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.sourceCodeBox = new talvania.lib.winformctr.qCSharpBox(this.components);
            this.standardLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigator)).BeginInit();
            this.navigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionPage)).BeginInit();
            this.descriptionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionGroup.Panel)).BeginInit();
            this.descriptionGroup.Panel.SuspendLayout();
            this.descriptionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instrumentPage)).BeginInit();
            this.instrumentPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoGroup.Panel)).BeginInit();
            this.reportInfoGroup.Panel.SuspendLayout();
            this.reportInfoGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPage)).BeginInit();
            this.settingsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGroup.Panel)).BeginInit();
            this.settingsGroup.Panel.SuspendLayout();
            this.settingsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ageUnitComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sexComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultPage)).BeginInit();
            this.resultPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGroup.Panel)).BeginInit();
            this.resultGroup.Panel.SuspendLayout();
            this.resultGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outlierTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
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
            this.headerPanel.TabIndex = 5;
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(12, 12);
            this.titleLabel.Name = "kryptonLabel9";
            this.titleLabel.Size = new System.Drawing.Size(247, 26);
            this.titleLabel.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.titleLabel.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Values.Text = "性能验证解决方案 参考区间验证";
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
            this.descriptionPage,
            this.instrumentPage,
            this.settingsPage,
            this.resultPage,
            this.sourceCodePage});
            this.navigator.SelectedIndex = 3;
            this.navigator.Size = new System.Drawing.Size(869, 648);
            this.navigator.TabIndex = 8;
            this.navigator.Text = "kryptonDockableNavigator1";
            this.navigator.SelectedPageChanged += new System.EventHandler(this.navigator_SelectedPageChanged);
            // 
            // descriptionPage
            // 
            this.descriptionPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.descriptionPage.Controls.Add(this.descriptionGroup);
            this.descriptionPage.Flags = 65534;
            this.descriptionPage.LastVisibleSet = true;
            this.descriptionPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.descriptionPage.Name = "kryptonPage1";
            this.descriptionPage.Padding = new System.Windows.Forms.Padding(3);
            this.descriptionPage.Size = new System.Drawing.Size(867, 617);
            this.descriptionPage.Text = "参考区间验证的说明";
            this.descriptionPage.ToolTipTitle = "Page ToolTip";
            this.descriptionPage.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // descriptionGroup
            // 
            this.descriptionGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionGroup.Location = new System.Drawing.Point(3, 3);
            this.descriptionGroup.Name = "gp1";
            // 
            // descriptionGroup.Panel
            // 
            this.descriptionGroup.Panel.Controls.Add(this.descriptionTextBox);
            this.descriptionGroup.Size = new System.Drawing.Size(861, 520);
            this.descriptionGroup.TabIndex = 0;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.AllowBullets = true;
            this.descriptionTextBox.AllowDefaultInsertText = true;
            this.descriptionTextBox.AllowDefaultSmartText = true;
            this.descriptionTextBox.AllowHyphenation = true;
            this.descriptionTextBox.AllowPictures = true;
            this.descriptionTextBox.AllowSpellCheck = true;
            this.descriptionTextBox.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.descriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionTextBox.FilePath = "";
            this.descriptionTextBox.Location = new System.Drawing.Point(0, 0);
            this.descriptionTextBox.Name = "qRichTextBoxEx1";
            this.descriptionTextBox.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat{\\fonttbl{\\f0\\fnil\\fcharset134 Arial;}}\r\n{" +
    "\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\lang2052 qRichTextBoxEx1" +
    "\\par\r\n}\r\n";
            this.descriptionTextBox.SetColorWithFont = true;
            this.descriptionTextBox.ShowToolStrip = false;
            this.descriptionTextBox.Size = new System.Drawing.Size(859, 518);
            this.descriptionTextBox.TabIndex = 0;
            // 
            // instrumentPage
            // 
            this.instrumentPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.instrumentPage.Controls.Add(this.reportInfoGroup);
            this.instrumentPage.Flags = 65534;
            this.instrumentPage.LastVisibleSet = true;
            this.instrumentPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.instrumentPage.Name = "kryptonPage4";
            this.instrumentPage.Padding = new System.Windows.Forms.Padding(3);
            this.instrumentPage.Size = new System.Drawing.Size(867, 617);
            this.instrumentPage.Text = "选择仪器";
            this.instrumentPage.ToolTipTitle = "Page ToolTip";
            this.instrumentPage.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // reportInfoGroup
            // 
            this.reportInfoGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportInfoGroup.Location = new System.Drawing.Point(3, 3);
            this.reportInfoGroup.Name = "gp2";
            // 
            // reportInfoGroup.Panel
            // 
            this.reportInfoGroup.Panel.Controls.Add(this.basicReportInfo);
            this.reportInfoGroup.Size = new System.Drawing.Size(861, 338);
            this.reportInfoGroup.TabIndex = 0;
            // 
            // basicReportInfo
            // 
            this.basicReportInfo.BackColor = System.Drawing.Color.Transparent;
            this.basicReportInfo.Location = new System.Drawing.Point(103, 31);
            this.basicReportInfo.Name = "basicReportInfo";
            this.basicReportInfo.Size = new System.Drawing.Size(630, 283);
            this.basicReportInfo.TabIndex = 0;
            // 
            // settingsPage
            // 
            this.settingsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.settingsPage.Controls.Add(this.settingsGroup);
            this.settingsPage.Flags = 65534;
            this.settingsPage.LastVisibleSet = true;
            this.settingsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.settingsPage.Name = "kryptonPage7";
            this.settingsPage.Padding = new System.Windows.Forms.Padding(3);
            this.settingsPage.Size = new System.Drawing.Size(867, 617);
            this.settingsPage.Text = "参考区间验证设置";
            this.settingsPage.ToolTipTitle = "Page ToolTip";
            this.settingsPage.UniqueName = "1A10A3D18A8D446CB89ECD209134616F";
            // 
            // settingsGroup
            // 
            this.settingsGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.settingsGroup.Location = new System.Drawing.Point(3, 3);
            this.settingsGroup.Name = "gp3";
            // 
            // settingsGroup.Panel
            // 
            this.settingsGroup.Panel.Controls.Add(this.rangeGrid);
            this.settingsGroup.Panel.Controls.Add(this.btnAddVerifyList);
            this.settingsGroup.Panel.Controls.Add(this.ageUnitComboBox);
            this.settingsGroup.Panel.Controls.Add(this.sexComboBox);
            this.settingsGroup.Panel.Controls.Add(this.txtAge);
            this.settingsGroup.Panel.Controls.Add(this.rangeUpperUpDown);
            this.settingsGroup.Panel.Controls.Add(this.rangeLowerUpDown);
            this.settingsGroup.Panel.Controls.Add(this.unitLabel);
            this.settingsGroup.Panel.Controls.Add(this.rangeDashLabel);
            this.settingsGroup.Panel.Controls.Add(this.sexLabel);
            this.settingsGroup.Panel.Controls.Add(this.ageLabel);
            this.settingsGroup.Panel.Controls.Add(this.rangeLabel);
            this.settingsGroup.Panel.Controls.Add(this.deleteHintLabel);
            this.settingsGroup.Panel.Controls.Add(this.rangeHintLabel);
            this.settingsGroup.Panel.Controls.Add(this.sampleHintLabel);
            this.settingsGroup.Size = new System.Drawing.Size(861, 295);
            this.settingsGroup.TabIndex = 0;
            // 
            // rangeGrid
            // 
            this.rangeGrid.AllowUserToAddRows = false;
            this.rangeGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rangeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ageColumn,
            this.sexColumn,
            this.rangeColumn});
            this.rangeGrid.Location = new System.Drawing.Point(343, 17);
            this.rangeGrid.Name = "dgv0";
            this.rangeGrid.RowTemplate.Height = 23;
            this.rangeGrid.Size = new System.Drawing.Size(509, 261);
            this.rangeGrid.TabIndex = 78;
            // 
            // ageColumn
            // 
            this.ageColumn.HeaderText = "年龄段";
            this.ageColumn.Name = "年龄段";
            // 
            // sexColumn
            // 
            this.sexColumn.HeaderText = "性别";
            this.sexColumn.Name = "性别";
            // 
            // rangeColumn
            // 
            this.rangeColumn.HeaderText = "参考区间";
            this.rangeColumn.Name = "参考区间";
            this.rangeColumn.Width = 150;
            // 
            // btnAddVerifyList
            // 
            this.btnAddVerifyList.Location = new System.Drawing.Point(103, 210);
            this.btnAddVerifyList.Name = "btnAddVerifyList";
            this.btnAddVerifyList.Size = new System.Drawing.Size(137, 39);
            this.btnAddVerifyList.TabIndex = 77;
            this.btnAddVerifyList.Values.Text = "加入方案";
            this.btnAddVerifyList.Click += new System.EventHandler(this.AddToReportList);
            // 
            // ageUnitComboBox
            // 
            this.ageUnitComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "年",
            "月",
            "天"});
            this.ageUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ageUnitComboBox.DropDownWidth = 57;
            this.ageUnitComboBox.Items.AddRange(new object[] {
            "岁",
            "月",
            "天"});
            this.ageUnitComboBox.Location = new System.Drawing.Point(197, 129);
            this.ageUnitComboBox.Name = "txt年龄单位";
            this.ageUnitComboBox.Size = new System.Drawing.Size(57, 21);
            this.ageUnitComboBox.TabIndex = 75;
            this.ageUnitComboBox.Text = "岁";
            // 
            // sexComboBox
            // 
            this.sexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sexComboBox.DropDownWidth = 57;
            this.sexComboBox.Items.AddRange(new object[] {
            "男",
            "女",
            "不区分"});
            this.sexComboBox.Location = new System.Drawing.Point(103, 155);
            this.sexComboBox.Name = "txt性别";
            this.sexComboBox.Size = new System.Drawing.Size(86, 21);
            this.sexComboBox.TabIndex = 75;
            this.sexComboBox.Text = "不区分";
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(103, 129);
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(86, 23);
            this.txtAge.TabIndex = 74;
            this.txtAge.Text = "0-100";
            // 
            // rangeUpperUpDown
            // 
            this.rangeUpperUpDown.DecimalPlaces = 2;
            this.rangeUpperUpDown.Location = new System.Drawing.Point(187, 182);
            this.rangeUpperUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.rangeUpperUpDown.Name = "txt参考区间2";
            this.rangeUpperUpDown.Size = new System.Drawing.Size(57, 22);
            this.rangeUpperUpDown.TabIndex = 72;
            this.rangeUpperUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rangeUpperUpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // rangeLowerUpDown
            // 
            this.rangeLowerUpDown.DecimalPlaces = 2;
            this.rangeLowerUpDown.Location = new System.Drawing.Point(103, 182);
            this.rangeLowerUpDown.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.rangeLowerUpDown.Name = "txt参考区间1";
            this.rangeLowerUpDown.Size = new System.Drawing.Size(57, 22);
            this.rangeLowerUpDown.TabIndex = 72;
            this.rangeLowerUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(258, 183);
            this.unitLabel.Name = "kryptonLabel4";
            this.unitLabel.Size = new System.Drawing.Size(53, 20);
            this.unitLabel.TabIndex = 47;
            this.unitLabel.Values.Text = "mmol/L";
            // 
            // rangeDashLabel
            // 
            this.rangeDashLabel.Location = new System.Drawing.Point(166, 183);
            this.rangeDashLabel.Name = "kryptonLabel3";
            this.rangeDashLabel.Size = new System.Drawing.Size(15, 20);
            this.rangeDashLabel.TabIndex = 47;
            this.rangeDashLabel.Values.Text = "-";
            // 
            // sexLabel
            // 
            this.sexLabel.Location = new System.Drawing.Point(23, 155);
            this.sexLabel.Name = "kryptonLabel7";
            this.sexLabel.Size = new System.Drawing.Size(75, 20);
            this.sexLabel.TabIndex = 47;
            this.sexLabel.Values.Text = "区分性别：";
            // 
            // ageLabel
            // 
            this.ageLabel.Location = new System.Drawing.Point(23, 129);
            this.ageLabel.Name = "kryptonLabel6";
            this.ageLabel.Size = new System.Drawing.Size(75, 20);
            this.ageLabel.TabIndex = 47;
            this.ageLabel.Values.Text = "区分年龄：";
            // 
            // rangeLabel
            // 
            this.rangeLabel.Location = new System.Drawing.Point(22, 183);
            this.rangeLabel.Name = "kryptonLabel2";
            this.rangeLabel.Size = new System.Drawing.Size(75, 20);
            this.rangeLabel.TabIndex = 47;
            this.rangeLabel.Values.Text = "参考区间：";
            // 
            // deleteHintLabel
            // 
            this.deleteHintLabel.Location = new System.Drawing.Point(23, 84);
            this.deleteHintLabel.Name = "kryptonLabel8";
            this.deleteHintLabel.Size = new System.Drawing.Size(251, 20);
            this.deleteHintLabel.TabIndex = 47;
            this.deleteHintLabel.Values.Text = "删除：选中一行，按delete可以删除一行。";
            // 
            // rangeHintLabel
            // 
            this.rangeHintLabel.Location = new System.Drawing.Point(23, 58);
            this.rangeHintLabel.Name = "kryptonLabel5";
            this.rangeHintLabel.Size = new System.Drawing.Size(282, 20);
            this.rangeHintLabel.TabIndex = 47;
            this.rangeHintLabel.Values.Text = "如果参考区间大于1，那么请输入1-99999即可。";
            // 
            // sampleHintLabel
            // 
            this.sampleHintLabel.Location = new System.Drawing.Point(23, 32);
            this.sampleHintLabel.Name = "kryptonLabel19";
            this.sampleHintLabel.Size = new System.Drawing.Size(231, 20);
            this.sampleHintLabel.TabIndex = 47;
            this.sampleHintLabel.Values.Text = "样本随机排列，测定结果记录入表中。";
            // 
            // resultPage
            // 
            this.resultPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.resultPage.Controls.Add(this.resultGroup);
            this.resultPage.Flags = 65534;
            this.resultPage.LastVisibleSet = true;
            this.resultPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.resultPage.Name = "kryptonPage3";
            this.resultPage.Padding = new System.Windows.Forms.Padding(3);
            this.resultPage.Size = new System.Drawing.Size(867, 617);
            this.resultPage.Text = "数据结果验证";
            this.resultPage.ToolTipTitle = "Page ToolTip";
            this.resultPage.UniqueName = "22A2A819F8DE4D5D2FAE504FADE5FC78";
            // 
            // resultGroup
            // 
            this.resultGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultGroup.Location = new System.Drawing.Point(3, 3);
            this.resultGroup.Name = "gp4";
            // 
            // resultGroup.Panel
            // 
            this.resultGroup.Panel.Controls.Add(this.outlierTip);
            this.resultGroup.Panel.Controls.Add(this.ckOutlier);
            this.resultGroup.Panel.Controls.Add(this.btnVerify);
            this.resultGroup.Panel.Controls.Add(this.resultGrid);
            this.resultGroup.Panel.Controls.Add(this.conclusionTextBox);
            this.resultGroup.Panel.Controls.Add(this.conclusionLabel);
            this.resultGroup.Size = new System.Drawing.Size(861, 550);
            this.resultGroup.TabIndex = 72;
            // 
            // outlierTip
            // 
            this.outlierTip._tipstring = "离群值判断，来源于WS/T780《儿童临床常用生化检验项目参考区间》5.2.3.c，具体的计算说明，可以参考工具菜单-工具计算器";
            this.outlierTip.Location = new System.Drawing.Point(206, 68);
            this.outlierTip.Name = "qTip1";
            this.outlierTip.Size = new System.Drawing.Size(16, 16);
            this.outlierTip.TabIndex = 73;
            this.outlierTip.TabStop = false;
            // 
            // ckOutlier
            // 
            this.ckOutlier.Location = new System.Drawing.Point(15, 66);
            this.ckOutlier.Name = "ckLQZ";
            this.ckOutlier.Size = new System.Drawing.Size(184, 20);
            this.ckOutlier.TabIndex = 72;
            this.ckOutlier.Values.Text = "是否判断离群值（Dixon法）";
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(15, 25);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(145, 35);
            this.btnVerify.TabIndex = 71;
            this.btnVerify.Values.Text = "数据验证";
            this.btnVerify.Click += new System.EventHandler(this.VerifyData);
            // 
            // resultGrid
            // 
            this.resultGrid.AllowUserToAddRows = false;
            this.resultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.resultGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sampleNoColumn,
            this.resultColumn});
            this.resultGrid.Location = new System.Drawing.Point(260, 14);
            this.resultGrid.Name = "dgvA";
            this.resultGrid.RowTemplate.Height = 23;
            this.resultGrid.Size = new System.Drawing.Size(591, 520);
            this.resultGrid.TabIndex = 0;
            // 
            // sampleNoColumn
            // 
            this.sampleNoColumn.HeaderText = "样本号";
            this.sampleNoColumn.Name = "样本号";
            this.sampleNoColumn.Width = 80;
            // 
            // resultColumn
            // 
            this.resultColumn.HeaderText = "测定结果";
            this.resultColumn.Name = "测定结果";
            this.resultColumn.Width = 80;
            // 
            // conclusionTextBox
            // 
            this.conclusionTextBox.Location = new System.Drawing.Point(15, 118);
            this.conclusionTextBox.Multiline = true;
            this.conclusionTextBox.Name = "txt验证结论";
            this.conclusionTextBox.Size = new System.Drawing.Size(229, 416);
            this.conclusionTextBox.TabIndex = 69;
            // 
            // conclusionLabel
            // 
            this.conclusionLabel.Location = new System.Drawing.Point(15, 92);
            this.conclusionLabel.Name = "kryptonLabel1";
            this.conclusionLabel.Size = new System.Drawing.Size(75, 20);
            this.conclusionLabel.TabIndex = 70;
            this.conclusionLabel.Values.Text = "验证结论：";
            // 
            // sourceCodePage
            // 
            this.sourceCodePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.sourceCodePage.Controls.Add(this.sourceCodeGroup);
            this.sourceCodePage.Flags = 65534;
            this.sourceCodePage.LastVisibleSet = true;
            this.sourceCodePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.sourceCodePage.Name = "kryptonPage2";
            this.sourceCodePage.Padding = new System.Windows.Forms.Padding(3);
            this.sourceCodePage.Size = new System.Drawing.Size(867, 617);
            this.sourceCodePage.Text = "源代码";
            this.sourceCodePage.ToolTipTitle = "Page ToolTip";
            this.sourceCodePage.UniqueName = "4AB9D01A6A6448A232AEC385CB938EEB";
            // 
            // sourceCodeGroup
            // 
            this.sourceCodeGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.sourceCodeGroup.Location = new System.Drawing.Point(3, 3);
            this.sourceCodeGroup.Name = "gp5";
            // 
            // sourceCodeGroup.Panel
            // 
            this.sourceCodeGroup.Panel.Controls.Add(this.sourceCodeBox);
            this.sourceCodeGroup.Size = new System.Drawing.Size(861, 520);
            this.sourceCodeGroup.TabIndex = 0;
            // 
            // sourceCodeBox
            // 
            this.sourceCodeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourceCodeBox.IsReadOnly = false;
            this.sourceCodeBox.Location = new System.Drawing.Point(0, 0);
            this.sourceCodeBox.Name = "qCalculateCode1";
            this.sourceCodeBox.Size = new System.Drawing.Size(859, 518);
            this.sourceCodeBox.TabIndex = 2;
            this.sourceCodeBox.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // standardLinkLabel
            // 
            this.standardLinkLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.standardLinkLabel.Location = new System.Drawing.Point(12, 44);
            this.standardLinkLabel.Name = "kryptonLinkLabel1";
            this.standardLinkLabel.Size = new System.Drawing.Size(301, 20);
            this.standardLinkLabel.TabIndex = 15;
            this.standardLinkLabel.Values.Text = "WST 402-2012 临床实验室检验项目参考区间的制定";
            this.standardLinkLabel.LinkClicked += new System.EventHandler(this.OpenStandardDocument);
            // 
            // ReferenceRangeVerifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 741);
            this.Controls.Add(this.navigator);
            this.Controls.Add(this.headerPanel);
            this.Name = "j08CKQJ";
            this.Text = "j03KBGFW";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigator)).EndInit();
            this.navigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.descriptionPage)).EndInit();
            this.descriptionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.descriptionGroup.Panel)).EndInit();
            this.descriptionGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.descriptionGroup)).EndInit();
            this.descriptionGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.instrumentPage)).EndInit();
            this.instrumentPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoGroup.Panel)).EndInit();
            this.reportInfoGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoGroup)).EndInit();
            this.reportInfoGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsPage)).EndInit();
            this.settingsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsGroup.Panel)).EndInit();
            this.settingsGroup.Panel.ResumeLayout(false);
            this.settingsGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGroup)).EndInit();
            this.settingsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rangeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ageUnitComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sexComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultPage)).EndInit();
            this.resultPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultGroup.Panel)).EndInit();
            this.resultGroup.Panel.ResumeLayout(false);
            this.resultGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGroup)).EndInit();
            this.resultGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outlierTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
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

        private ComponentFactory.Krypton.Navigator.KryptonPage descriptionPage;

        private ComponentFactory.Krypton.Navigator.KryptonPage instrumentPage;

        private ComponentFactory.Krypton.Navigator.KryptonPage settingsPage;

        private ComponentFactory.Krypton.Navigator.KryptonPage sourceCodePage;

        private ComponentFactory.Krypton.Toolkit.KryptonGroup settingsGroup;

        private ComponentFactory.Krypton.Toolkit.KryptonGroup descriptionGroup;

        private ComponentFactory.Krypton.Toolkit.KryptonGroup reportInfoGroup;

        private ComponentFactory.Krypton.Toolkit.KryptonGroup sourceCodeGroup;

        private ctr.ucReportInfo basicReportInfo;

        private lib.winformctr.qGridDataView resultGrid;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel sampleHintLabel;

        private lib.winformctr.qRichTextBoxEx descriptionTextBox;

        private lib.winformctr.qCSharpBox sourceCodeBox;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel conclusionLabel;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox conclusionTextBox;

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnVerify;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel rangeLabel;

        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown rangeUpperUpDown;

        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown rangeLowerUpDown;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel rangeDashLabel;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel unitLabel;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel rangeHintLabel;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAge;

        private ComponentFactory.Krypton.Toolkit.KryptonComboBox sexComboBox;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel sexLabel;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel ageLabel;

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddVerifyList;

        private lib.winformctr.qGridDataView rangeGrid;

        private ComponentFactory.Krypton.Navigator.KryptonPage resultPage;

        private System.Windows.Forms.DataGridViewTextBoxColumn ageColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn sexColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn rangeColumn;

        private ComponentFactory.Krypton.Toolkit.KryptonGroup resultGroup;

        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ageUnitComboBox;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel deleteHintLabel;

        private System.Windows.Forms.DataGridViewTextBoxColumn sampleNoColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn resultColumn;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ckOutlier;

        private lib.winformctr.HelpTip outlierTip;

        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel standardLinkLabel;
    }
}
