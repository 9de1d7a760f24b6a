using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;

namespace talvania.xnyz
{
  public  partial  class VerificationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerificationForm));
            this.headerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.wstLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.epLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.navigator = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.descriptionPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.descriptionGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.descriptionRichText = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.instrumentPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.instrumentGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.basicReportInfo = new talvania.xnyz.ctr.ucReportInfo();
            this.dataEntryPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.dataEntryGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.inputGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.dgvA = new talvania.lib.winformctr.qGridDataView(this.components);
            this.runBatchColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.concentration1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.concentration2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.valueTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.refValueLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sdTip = new talvania.lib.winformctr.HelpTip(this.components);
            this.sdLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labname = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.refreshButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.sourceLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.repeatsPerDayInput = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.refSourceTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.repeatsLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lotLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.refSd2Input = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.refLotTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.refSd1Input = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.expiryLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.refValue2Input = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.refExpiryTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.refValue1Input = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.methodDetailGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.methodDetailRichText = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.reportPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.reportGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.verifyButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.conclusionLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.noteLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.conclusionTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.sourceCodePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.sourceCodeGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.calculateCodeBox = new talvania.lib.winformctr.qCSharpBox(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.inputGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputGroup.Panel)).BeginInit();
            this.inputGroup.Panel.SuspendLayout();
            this.inputGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodDetailGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodDetailGroup.Panel)).BeginInit();
            this.methodDetailGroup.Panel.SuspendLayout();
            this.methodDetailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportPage)).BeginInit();
            this.reportPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGroup.Panel)).BeginInit();
            this.reportGroup.Panel.SuspendLayout();
            this.reportGroup.SuspendLayout();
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
            this.headerPanel.Controls.Add(this.wstLinkLabel);
            this.headerPanel.Controls.Add(this.epLinkLabel);
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "phead";
            this.headerPanel.Size = new System.Drawing.Size(869, 101);
            this.headerPanel.StateNormal.Color1 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.headerPanel.TabIndex = 4;
            // 
            // wstLinkLabel
            // 
            this.wstLinkLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.wstLinkLabel.Location = new System.Drawing.Point(12, 70);
            this.wstLinkLabel.Name = "kryptonLinkLabel2";
            this.wstLinkLabel.Size = new System.Drawing.Size(557, 20);
            this.wstLinkLabel.TabIndex = 5;
            this.wstLinkLabel.Values.Text = "中华人民共和国卫生行业标准WS/T492-2016《临床检验定量测定项目精密度与正确度性能验证》\r\n";
            this.wstLinkLabel.LinkClicked += new System.EventHandler(this.kryptonLinkLabel2_LinkClicked);
            // 
            // epLinkLabel
            // 
            this.epLinkLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.epLinkLabel.Location = new System.Drawing.Point(12, 44);
            this.epLinkLabel.Name = "kryptonLinkLabel1";
            this.epLinkLabel.Size = new System.Drawing.Size(581, 20);
            this.epLinkLabel.TabIndex = 4;
            this.epLinkLabel.Values.Text = "EP15-A2 User Verification of Performance for Precision and Trueness;Approved Guid" + "eline-Second Edition";
            this.epLinkLabel.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(12, 12);
            this.titleLabel.Name = "kryptonLabel9";
            this.titleLabel.Size = new System.Drawing.Size(330, 26);
            this.titleLabel.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.titleLabel.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Values.Text = "性能验证解决方案 正确度验证（参考物质）";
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
            this.dataEntryPage,
            this.reportPage,
            this.sourceCodePage});
            this.navigator.SelectedIndex = 2;
            this.navigator.Size = new System.Drawing.Size(869, 717);
            this.navigator.TabIndex = 7;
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
            this.descriptionPage.Size = new System.Drawing.Size(867, 686);
            this.descriptionPage.Text = "正确度（参考物质）";
            this.descriptionPage.ToolTipTitle = "Page ToolTip";
            this.descriptionPage.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // descriptionGroup
            // 
            this.descriptionGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionGroup.Location = new System.Drawing.Point(3, 3);
            this.descriptionGroup.Name = "kgp1";
            // 
            // descriptionGroup.Panel
            // 
            this.descriptionGroup.Panel.Controls.Add(this.descriptionRichText);
            this.descriptionGroup.Size = new System.Drawing.Size(861, 520);
            this.descriptionGroup.TabIndex = 0;
            // 
            // descriptionRichText
            // 
            this.descriptionRichText.AllowBullets = true;
            this.descriptionRichText.AllowDefaultInsertText = true;
            this.descriptionRichText.AllowDefaultSmartText = true;
            this.descriptionRichText.AllowHyphenation = true;
            this.descriptionRichText.AllowPictures = true;
            this.descriptionRichText.AllowSpellCheck = true;
            this.descriptionRichText.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.descriptionRichText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionRichText.FilePath = "";
            this.descriptionRichText.Location = new System.Drawing.Point(0, 0);
            this.descriptionRichText.Name = "q正确度_说明";
            this.descriptionRichText.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\nouicompat\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset" +
    "0 Arial;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\fs20\\lang2052\\par\r\n}\r\n" +
    "";
            this.descriptionRichText.SetColorWithFont = true;
            this.descriptionRichText.ShowToolStrip = false;
            this.descriptionRichText.Size = new System.Drawing.Size(859, 518);
            this.descriptionRichText.TabIndex = 0;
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
            this.instrumentPage.Size = new System.Drawing.Size(867, 686);
            this.instrumentPage.Text = "选择仪器";
            this.instrumentPage.ToolTipTitle = "Page ToolTip";
            this.instrumentPage.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // instrumentGroup
            // 
            this.instrumentGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.instrumentGroup.Location = new System.Drawing.Point(3, 3);
            this.instrumentGroup.Name = "kgp2";
            // 
            // instrumentGroup.Panel
            // 
            this.instrumentGroup.Panel.Controls.Add(this.basicReportInfo);
            this.instrumentGroup.Size = new System.Drawing.Size(861, 318);
            this.instrumentGroup.TabIndex = 8;
            // 
            // basicReportInfo
            // 
            this.basicReportInfo.BackColor = System.Drawing.Color.Transparent;
            this.basicReportInfo.Location = new System.Drawing.Point(88, 19);
            this.basicReportInfo.Name = "basicReportInfo";
            this.basicReportInfo.Size = new System.Drawing.Size(673, 285);
            this.basicReportInfo.TabIndex = 0;
            // 
            // dataEntryPage
            // 
            this.dataEntryPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.dataEntryPage.Controls.Add(this.dataEntryGroup);
            this.dataEntryPage.Flags = 65534;
            this.dataEntryPage.LastVisibleSet = true;
            this.dataEntryPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.dataEntryPage.Name = "kryptonPageA";
            this.dataEntryPage.Padding = new System.Windows.Forms.Padding(3);
            this.dataEntryPage.Size = new System.Drawing.Size(867, 686);
            this.dataEntryPage.Text = "方法选择与数据录入";
            this.dataEntryPage.ToolTipTitle = "Page ToolTip";
            this.dataEntryPage.UniqueName = "065920F08296409F7DAD62FC45EA3425";
            // 
            // dataEntryGroup
            // 
            this.dataEntryGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataEntryGroup.Location = new System.Drawing.Point(3, 3);
            this.dataEntryGroup.Name = "kgp3";
            // 
            // dataEntryGroup.Panel
            // 
            this.dataEntryGroup.Panel.Controls.Add(this.inputGroup);
            this.dataEntryGroup.Panel.Controls.Add(this.methodDetailGroup);
            this.dataEntryGroup.Size = new System.Drawing.Size(861, 548);
            this.dataEntryGroup.TabIndex = 0;
            // 
            // inputGroup
            // 
            this.inputGroup.Location = new System.Drawing.Point(7, 23);
            this.inputGroup.Name = "kryptonGroup2";
            // 
            // inputGroup.Panel
            // 
            this.inputGroup.Panel.Controls.Add(this.dgvA);
            this.inputGroup.Panel.Controls.Add(this.itemLabel);
            this.inputGroup.Panel.Controls.Add(this.valueTip);
            this.inputGroup.Panel.Controls.Add(this.refValueLabel);
            this.inputGroup.Panel.Controls.Add(this.sdTip);
            this.inputGroup.Panel.Controls.Add(this.sdLabel);
            this.inputGroup.Panel.Controls.Add(this.labname);
            this.inputGroup.Panel.Controls.Add(this.refreshButton);
            this.inputGroup.Panel.Controls.Add(this.sourceLabel);
            this.inputGroup.Panel.Controls.Add(this.repeatsPerDayInput);
            this.inputGroup.Panel.Controls.Add(this.refSourceTextBox);
            this.inputGroup.Panel.Controls.Add(this.repeatsLabel);
            this.inputGroup.Panel.Controls.Add(this.lotLabel);
            this.inputGroup.Panel.Controls.Add(this.refSd2Input);
            this.inputGroup.Panel.Controls.Add(this.refLotTextBox);
            this.inputGroup.Panel.Controls.Add(this.refSd1Input);
            this.inputGroup.Panel.Controls.Add(this.expiryLabel);
            this.inputGroup.Panel.Controls.Add(this.refValue2Input);
            this.inputGroup.Panel.Controls.Add(this.refExpiryTextBox);
            this.inputGroup.Panel.Controls.Add(this.refValue1Input);
            this.inputGroup.Size = new System.Drawing.Size(464, 514);
            this.inputGroup.TabIndex = 57;
            // 
            // dgvA
            // 
            this.dgvA.AllowUserToAddRows = false;
            this.dgvA.AllowUserToDeleteRows = false;
            this.dgvA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.runBatchColumn,
            this.concentration1Column,
            this.concentration2Column});
            this.dgvA.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvA.Location = new System.Drawing.Point(0, 179);
            this.dgvA.Name = "dgvA";
            this.dgvA.RowTemplate.Height = 23;
            this.dgvA.Size = new System.Drawing.Size(462, 333);
            this.dgvA.TabIndex = 49;
            // 
            // runBatchColumn
            // 
            this.runBatchColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.runBatchColumn.HeaderText = "运行批次";
            this.runBatchColumn.Name = "dataGridViewTextBoxColumn2";
            this.runBatchColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.runBatchColumn.Width = 80;
            // 
            // concentration1Column
            // 
            this.concentration1Column.HeaderText = "浓度1";
            this.concentration1Column.Name = "dataGridViewTextBoxColumn3";
            this.concentration1Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // concentration2Column
            // 
            this.concentration2Column.HeaderText = "浓度2";
            this.concentration2Column.Name = "dataGridViewTextBoxColumn4";
            this.concentration2Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // itemLabel
            // 
            this.itemLabel.Location = new System.Drawing.Point(34, 16);
            this.itemLabel.Name = "kryptonLabel7";
            this.itemLabel.Size = new System.Drawing.Size(101, 20);
            this.itemLabel.TabIndex = 50;
            this.itemLabel.Values.Text = "参考物质项目：";
            // 
            // valueTip
            // 
            this.valueTip._tipstring = "分别填入浓度1和浓度2的定值";
            this.valueTip.Location = new System.Drawing.Point(279, 44);
            this.valueTip.Name = "qTip3";
            this.valueTip.Size = new System.Drawing.Size(16, 16);
            this.valueTip.TabIndex = 71;
            this.valueTip.TabStop = false;
            // 
            // refValueLabel
            // 
            this.refValueLabel.Location = new System.Drawing.Point(8, 42);
            this.refValueLabel.Name = "kryptonLabel10";
            this.refValueLabel.Size = new System.Drawing.Size(127, 20);
            this.refValueLabel.TabIndex = 50;
            this.refValueLabel.Values.Text = "参考物质定值1和2：";
            // 
            // sdTip
            // 
            this.sdTip._tipstring = "参考物质的标准差,不清楚可以填入0,0就按置信区间来计算,指定数字则会计算验证区间";
            this.sdTip.Location = new System.Drawing.Point(279, 72);
            this.sdTip.Name = "qTip1";
            this.sdTip.Size = new System.Drawing.Size(16, 16);
            this.sdTip.TabIndex = 71;
            this.sdTip.TabStop = false;
            // 
            // sdLabel
            // 
            this.sdLabel.Location = new System.Drawing.Point(8, 70);
            this.sdLabel.Name = "kryptonLabel16";
            this.sdLabel.Size = new System.Drawing.Size(127, 20);
            this.sdLabel.TabIndex = 50;
            this.sdLabel.Values.Text = "参考物标准差1和2：";
            // 
            // labname
            // 
            this.labname.Location = new System.Drawing.Point(136, 16);
            this.labname.Name = "labname";
            this.labname.Size = new System.Drawing.Size(86, 20);
            this.labname.TabIndex = 50;
            this.labname.Values.Text = "HCV参考物质";
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(248, 148);
            this.refreshButton.Name = "btn刷新方案";
            this.refreshButton.Size = new System.Drawing.Size(90, 25);
            this.refreshButton.TabIndex = 9;
            this.refreshButton.Values.Text = "刷新方案";
            this.refreshButton.Click += new System.EventHandler(this.clicked);
            // 
            // sourceLabel
            // 
            this.sourceLabel.Location = new System.Drawing.Point(34, 97);
            this.sourceLabel.Name = "kryptonLabel1";
            this.sourceLabel.Size = new System.Drawing.Size(101, 20);
            this.sourceLabel.TabIndex = 50;
            this.sourceLabel.Values.Text = "参考物质来源：";
            // 
            // repeatsPerDayInput
            // 
            this.repeatsPerDayInput.Location = new System.Drawing.Point(141, 149);
            this.repeatsPerDayInput.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.repeatsPerDayInput.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.repeatsPerDayInput.Name = "txt每天重复次数";
            this.repeatsPerDayInput.Size = new System.Drawing.Size(95, 22);
            this.repeatsPerDayInput.TabIndex = 8;
            this.repeatsPerDayInput.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // refSourceTextBox
            // 
            this.refSourceTextBox.Location = new System.Drawing.Point(141, 97);
            this.refSourceTextBox.Name = "txt参考物质来源";
            this.refSourceTextBox.Size = new System.Drawing.Size(197, 23);
            this.refSourceTextBox.TabIndex = 5;
            // 
            // repeatsLabel
            // 
            this.repeatsLabel.Location = new System.Drawing.Point(34, 150);
            this.repeatsLabel.Name = "kryptonLabel13";
            this.repeatsLabel.Size = new System.Drawing.Size(101, 20);
            this.repeatsLabel.TabIndex = 54;
            this.repeatsLabel.Values.Text = "每天重复次数：";
            // 
            // lotLabel
            // 
            this.lotLabel.Location = new System.Drawing.Point(86, 123);
            this.lotLabel.Name = "kryptonLabel3";
            this.lotLabel.Size = new System.Drawing.Size(49, 20);
            this.lotLabel.TabIndex = 6;
            this.lotLabel.Values.Text = "批号：";
            // 
            // refSd2Input
            // 
            this.refSd2Input.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.refSd2Input.DecimalPlaces = 3;
            this.refSd2Input.Location = new System.Drawing.Point(210, 69);
            this.refSd2Input.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.refSd2Input.Name = "txt参考物质标准差2";
            this.refSd2Input.Size = new System.Drawing.Size(63, 22);
            this.refSd2Input.TabIndex = 4;
            // 
            // refLotTextBox
            // 
            this.refLotTextBox.Location = new System.Drawing.Point(141, 123);
            this.refLotTextBox.Name = "txt参考物质批号";
            this.refLotTextBox.Size = new System.Drawing.Size(95, 23);
            this.refLotTextBox.TabIndex = 6;
            // 
            // refSd1Input
            // 
            this.refSd1Input.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.refSd1Input.DecimalPlaces = 3;
            this.refSd1Input.Location = new System.Drawing.Point(141, 69);
            this.refSd1Input.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.refSd1Input.Name = "txt参考物质标准差1";
            this.refSd1Input.Size = new System.Drawing.Size(63, 22);
            this.refSd1Input.TabIndex = 3;
            // 
            // expiryLabel
            // 
            this.expiryLabel.Location = new System.Drawing.Point(248, 123);
            this.expiryLabel.Name = "kryptonLabel5";
            this.expiryLabel.Size = new System.Drawing.Size(62, 20);
            this.expiryLabel.TabIndex = 8;
            this.expiryLabel.Values.Text = "有效期：";
            // 
            // refValue2Input
            // 
            this.refValue2Input.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.refValue2Input.DecimalPlaces = 3;
            this.refValue2Input.Location = new System.Drawing.Point(210, 41);
            this.refValue2Input.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.refValue2Input.Name = "txt参考物质定值2";
            this.refValue2Input.Size = new System.Drawing.Size(63, 22);
            this.refValue2Input.TabIndex = 1;
            this.refValue2Input.Value = new decimal(new int[] {
            15123,
            0,
            0,
            196608});
            // 
            // refExpiryTextBox
            // 
            this.refExpiryTextBox.Location = new System.Drawing.Point(316, 123);
            this.refExpiryTextBox.Name = "txt参考物质效期";
            this.refExpiryTextBox.Size = new System.Drawing.Size(95, 23);
            this.refExpiryTextBox.TabIndex = 7;
            // 
            // refValue1Input
            // 
            this.refValue1Input.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.refValue1Input.DecimalPlaces = 3;
            this.refValue1Input.Location = new System.Drawing.Point(141, 41);
            this.refValue1Input.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.refValue1Input.Name = "txt参考物质定值1";
            this.refValue1Input.Size = new System.Drawing.Size(63, 22);
            this.refValue1Input.TabIndex = 0;
            this.refValue1Input.Value = new decimal(new int[] {
            2123,
            0,
            0,
            196608});
            // 
            // methodDetailGroup
            // 
            this.methodDetailGroup.Location = new System.Drawing.Point(487, 22);
            this.methodDetailGroup.Name = "kryptonGroup1";
            // 
            // methodDetailGroup.Panel
            // 
            this.methodDetailGroup.Panel.Controls.Add(this.methodDetailRichText);
            this.methodDetailGroup.Size = new System.Drawing.Size(344, 515);
            this.methodDetailGroup.TabIndex = 56;
            // 
            // methodDetailRichText
            // 
            this.methodDetailRichText.AllowBullets = true;
            this.methodDetailRichText.AllowDefaultInsertText = true;
            this.methodDetailRichText.AllowDefaultSmartText = true;
            this.methodDetailRichText.AllowHyphenation = true;
            this.methodDetailRichText.AllowPictures = true;
            this.methodDetailRichText.AllowSpellCheck = true;
            this.methodDetailRichText.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.methodDetailRichText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.methodDetailRichText.FilePath = "";
            this.methodDetailRichText.Location = new System.Drawing.Point(0, 0);
            this.methodDetailRichText.Name = "q正确度_方法选择与数据录入";
            this.methodDetailRichText.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\nouicompat\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset" +
    "0 Arial;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\fs20\\lang2052\\par\r\n}\r\n" +
    "";
            this.methodDetailRichText.SetColorWithFont = true;
            this.methodDetailRichText.ShowToolStrip = false;
            this.methodDetailRichText.Size = new System.Drawing.Size(342, 513);
            this.methodDetailRichText.TabIndex = 0;
            // 
            // reportPage
            // 
            this.reportPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.reportPage.Controls.Add(this.reportGroup);
            this.reportPage.Flags = 65534;
            this.reportPage.LastVisibleSet = true;
            this.reportPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.reportPage.Name = "kryptonPage2";
            this.reportPage.Padding = new System.Windows.Forms.Padding(3);
            this.reportPage.Size = new System.Drawing.Size(867, 686);
            this.reportPage.Text = "验证报告";
            this.reportPage.ToolTipTitle = "Page ToolTip";
            this.reportPage.UniqueName = "E6A069ECFFAB4BA8A4948185A469A289";
            // 
            // reportGroup
            // 
            this.reportGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportGroup.Location = new System.Drawing.Point(3, 3);
            this.reportGroup.Name = "kgp4";
            // 
            // reportGroup.Panel
            // 
            this.reportGroup.Panel.Controls.Add(this.verifyButton);
            this.reportGroup.Panel.Controls.Add(this.conclusionLabel);
            this.reportGroup.Panel.Controls.Add(this.noteLabel);
            this.reportGroup.Panel.Controls.Add(this.conclusionTextBox);
            this.reportGroup.Size = new System.Drawing.Size(861, 255);
            this.reportGroup.TabIndex = 0;
            // 
            // verifyButton
            // 
            this.verifyButton.Location = new System.Drawing.Point(161, 150);
            this.verifyButton.Name = "btn数据验证";
            this.verifyButton.Size = new System.Drawing.Size(90, 25);
            this.verifyButton.TabIndex = 56;
            this.verifyButton.Values.Text = "数据验证";
            this.verifyButton.Click += new System.EventHandler(this.verifyButton_Click);
            // 
            // conclusionLabel
            // 
            this.conclusionLabel.Location = new System.Drawing.Point(161, 19);
            this.conclusionLabel.Name = "kryptonLabel15";
            this.conclusionLabel.Size = new System.Drawing.Size(140, 20);
            this.conclusionLabel.TabIndex = 55;
            this.conclusionLabel.Values.Text = "置信区间与验证结论：";
            // 
            // noteLabel
            // 
            this.noteLabel.Location = new System.Drawing.Point(161, 197);
            this.noteLabel.Name = "kryptonLabel14";
            this.noteLabel.Size = new System.Drawing.Size(387, 20);
            this.noteLabel.TabIndex = 54;
            this.noteLabel.Values.Text = "上面的计算数据显示以CV%展示，与EP文件和WST的SD并无差异。";
            // 
            // conclusionTextBox
            // 
            this.conclusionTextBox.Location = new System.Drawing.Point(161, 45);
            this.conclusionTextBox.Multiline = true;
            this.conclusionTextBox.Name = "txt验证结论";
            this.conclusionTextBox.Size = new System.Drawing.Size(600, 99);
            this.conclusionTextBox.TabIndex = 52;
            // 
            // sourceCodePage
            // 
            this.sourceCodePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.sourceCodePage.Controls.Add(this.sourceCodeGroup);
            this.sourceCodePage.Flags = 65534;
            this.sourceCodePage.LastVisibleSet = true;
            this.sourceCodePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.sourceCodePage.Name = "kryptonPage5";
            this.sourceCodePage.Padding = new System.Windows.Forms.Padding(3);
            this.sourceCodePage.Size = new System.Drawing.Size(867, 686);
            this.sourceCodePage.Text = "源代码";
            this.sourceCodePage.ToolTipTitle = "Page ToolTip";
            this.sourceCodePage.UniqueName = "6514710BEC684140C28629C361BDE154";
            // 
            // sourceCodeGroup
            // 
            this.sourceCodeGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.sourceCodeGroup.Location = new System.Drawing.Point(3, 3);
            this.sourceCodeGroup.Name = "kgp5";
            // 
            // sourceCodeGroup.Panel
            // 
            this.sourceCodeGroup.Panel.Controls.Add(this.calculateCodeBox);
            this.sourceCodeGroup.Size = new System.Drawing.Size(861, 520);
            this.sourceCodeGroup.TabIndex = 1;
            // 
            // calculateCodeBox
            // 
            this.calculateCodeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calculateCodeBox.IsReadOnly = false;
            this.calculateCodeBox.Location = new System.Drawing.Point(0, 0);
            this.calculateCodeBox.Name = "qCalculateCode1";
            this.calculateCodeBox.Size = new System.Drawing.Size(859, 518);
            this.calculateCodeBox.TabIndex = 3;
            this.calculateCodeBox.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // VerificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 741);
            this.Controls.Add(this.navigator);
            this.Controls.Add(this.headerPanel);
            this.Name = "VerificationForm";
            this.Text = "jJMD";
            this.Load += new System.EventHandler(this.basicReportInfo_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.instrumentGroup.Panel)).EndInit();
            this.instrumentGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.instrumentGroup)).EndInit();
            this.instrumentGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryPage)).EndInit();
            this.dataEntryPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryGroup.Panel)).EndInit();
            this.dataEntryGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataEntryGroup)).EndInit();
            this.dataEntryGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inputGroup.Panel)).EndInit();
            this.inputGroup.Panel.ResumeLayout(false);
            this.inputGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputGroup)).EndInit();
            this.inputGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodDetailGroup.Panel)).EndInit();
            this.methodDetailGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.methodDetailGroup)).EndInit();
            this.methodDetailGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportPage)).EndInit();
            this.reportPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGroup.Panel)).EndInit();
            this.reportGroup.Panel.ResumeLayout(false);
            this.reportGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGroup)).EndInit();
            this.reportGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodePage)).EndInit();
            this.sourceCodePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodeGroup.Panel)).EndInit();
            this.sourceCodeGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceCodeGroup)).EndInit();
            this.sourceCodeGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private KryptonPanel headerPanel;
        private KryptonLabel titleLabel;
        private KryptonDockableNavigator navigator;
        private KryptonPage descriptionPage;
        private KryptonPage dataEntryPage;
        private KryptonPage instrumentPage;
        private KryptonPage sourceCodePage;
        private talvania.xnyz.ctr.ucReportInfo basicReportInfo;
        private KryptonGroup descriptionGroup;
        private KryptonGroup instrumentGroup;
        private KryptonGroup dataEntryGroup;
        private KryptonGroup sourceCodeGroup;
        private KryptonLabel refValueLabel;
        private talvania.lib.winformctr.qGridDataView dgvA;
        private KryptonTextBox refExpiryTextBox;
        private KryptonLabel expiryLabel;
        private KryptonTextBox refLotTextBox;
        private KryptonLabel lotLabel;
        private KryptonTextBox refSourceTextBox;
        private KryptonLabel sourceLabel;
        private KryptonLabel labname;
        private KryptonLabel itemLabel;
        private KryptonNumericUpDown refValue1Input;
        private System.Windows.Forms.DataGridViewTextBoxColumn runBatchColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn concentration1Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn concentration2Column;
        private KryptonNumericUpDown repeatsPerDayInput;
        private KryptonLabel repeatsLabel;
        private KryptonButton refreshButton;
        private KryptonPage reportPage;
        private KryptonGroup reportGroup;
        private KryptonTextBox conclusionTextBox;
        private KryptonLabel conclusionLabel;
        private KryptonLabel noteLabel;
        private KryptonButton verifyButton;
        private talvania.lib.winformctr.HelpTip sdTip;
        private KryptonNumericUpDown refSd1Input;
        private KryptonLabel sdLabel;
        private KryptonNumericUpDown refSd2Input;
        private KryptonNumericUpDown refValue2Input;
        private talvania.lib.winformctr.HelpTip valueTip;
        private KryptonGroup methodDetailGroup;
        private talvania.lib.winformctr.qRichTextBoxEx descriptionRichText;
        private talvania.lib.winformctr.qRichTextBoxEx methodDetailRichText;
        private KryptonGroup inputGroup;
        private talvania.lib.winformctr.qCSharpBox calculateCodeBox;
        private KryptonLinkLabel wstLinkLabel;
        private KryptonLinkLabel epLinkLabel;     
    }
}
