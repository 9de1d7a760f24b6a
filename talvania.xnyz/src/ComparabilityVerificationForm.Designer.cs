using System;
using System.Collections.Generic;
using System.Text;

using System.ComponentModel;
using System.Windows.Forms;


namespace talvania.xnyz
{
    public partial class ComparabilityVerificationForm
    {

        /// <summary>
        /// Disposes the designer components container. The base class handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComparabilityVerificationForm));
            this.pHead = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tabNavigator = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.pageDescription = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.groupDescription = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.descriptionRichText = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.pageInstrument = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.groupInput = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.basicReportInfo = new talvania.xnyz.ctr.ucReportInfo();
            this.pageDataEntry = new ComponentFactory.Krypton.Navigator.KryptonPage();//数据录入
            this.groupAnalysis = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.txtReferenceSource = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tipQuality = new talvania.lib.winformctr.HelpTip(this.components);
            this.btnRefresh = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dgvInput1 = new talvania.lib.winformctr.qGridDataView(this.components);
            this.colSampleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTestResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferenceResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipSampleNum = new talvania.lib.winformctr.HelpTip(this.components);
            this.txtQualityRequirement = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblQualityRequirement = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblReferenceSource = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSampleNum = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lblSampleNum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pageVerification = new ComponentFactory.Krypton.Navigator.KryptonPage();//可比性验证
            this.groupVerification = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.txtCriteriaNote = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dgvInput2 = new talvania.lib.winformctr.qGridDataView(this.components);
            this.colResultSampleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCriterion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblConclusion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtConclusion = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnVerify = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pageSourceCode = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.groupSourceCode = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.sourceCodeBox = new talvania.lib.winformctr.qCSharpBox(this.components);//C#源代码库
            this.lnkWstGuide = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkCnasGuide = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pHead)).BeginInit();
            this.pHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabNavigator)).BeginInit();
            this.tabNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageDescription)).BeginInit();
            this.pageDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription.Panel)).BeginInit();
            this.groupDescription.Panel.SuspendLayout();
            this.groupDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageInstrument)).BeginInit();
            this.pageInstrument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInput.Panel)).BeginInit();
            this.groupInput.Panel.SuspendLayout();
            this.groupInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageDataEntry)).BeginInit();
            this.pageDataEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAnalysis.Panel)).BeginInit();
            this.groupAnalysis.Panel.SuspendLayout();
            this.groupAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSampleNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageVerification)).BeginInit();
            this.pageVerification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupVerification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVerification.Panel)).BeginInit();
            this.groupVerification.Panel.SuspendLayout();
            this.groupVerification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSourceCode)).BeginInit();
            this.pageSourceCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSourceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSourceCode.Panel)).BeginInit();
            this.groupSourceCode.Panel.SuspendLayout();
            this.groupSourceCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // pHead
            // 
            this.pHead.Controls.Add(this.lnkWstGuide);
            this.pHead.Controls.Add(this.lnkCnasGuide);
            this.pHead.Controls.Add(this.lblTitle);
            this.pHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHead.Location = new System.Drawing.Point(0, 0);
            this.pHead.Name = "phead";
            this.pHead.Size = new System.Drawing.Size(869, 101);
            this.pHead.StateNormal.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pHead.TabIndex = 4;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "kryptonLabel9";
            this.lblTitle.Size = new System.Drawing.Size(501, 26);
            this.lblTitle.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.lblTitle.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Values.Text = "性能验证解决方案 可比性验证（参比系统比对方法，仪器数量≤4）";
            // 
            // tabNavigator
            // 
            this.tabNavigator.AllowPageReorder = false;
            this.tabNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.tabNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.tabNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.tabNavigator.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.tabNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabNavigator.Location = new System.Drawing.Point(0, 101);
            this.tabNavigator.Name = "tab";
            this.tabNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.pageDescription,
            this.pageInstrument,
            this.pageDataEntry,
            this.pageVerification,
            this.pageSourceCode});
            this.tabNavigator.SelectedIndex = 3;
            this.tabNavigator.Size = new System.Drawing.Size(869, 526);
            this.tabNavigator.TabIndex = 7;
            this.tabNavigator.Text = "kryptonDockableNavigator1";
            this.tabNavigator.SelectedPageChanged += new System.EventHandler(this.NavigatorSelectedPageChanged);
            // 
            // pageDescription
            // 
            this.pageDescription.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pageDescription.Controls.Add(this.groupDescription);
            this.pageDescription.Flags = 65534;
            this.pageDescription.LastVisibleSet = true;
            this.pageDescription.MinimumSize = new System.Drawing.Size(50, 50);
            this.pageDescription.Name = "kryptonPage1";
            this.pageDescription.Padding = new System.Windows.Forms.Padding(3);
            this.pageDescription.Size = new System.Drawing.Size(867, 495);
            this.pageDescription.Text = "可比性验证说明";
            this.pageDescription.ToolTipTitle = "Page ToolTip";
            this.pageDescription.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // groupDescription
            // 
            this.groupDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupDescription.Location = new System.Drawing.Point(3, 3);
            this.groupDescription.Name = "kryptonGroup1";
            this.groupDescription.Panel.Controls.Add(this.descriptionRichText);
            this.groupDescription.Size = new System.Drawing.Size(861, 520);
            this.groupDescription.TabIndex = 0;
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
            this.descriptionRichText.Name = "q可比性";
            this.descriptionRichText.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\nouicompat\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset0 " +
    "Arial;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\fs20\\lang2052\\par\r\n}\r\n";
            this.descriptionRichText.SetColorWithFont = true;
            this.descriptionRichText.ShowToolStrip = false;
            this.descriptionRichText.Size = new System.Drawing.Size(859, 518);
            this.descriptionRichText.TabIndex = 2;
            // 
            // pageInstrument
            // 
            this.pageInstrument.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pageInstrument.Controls.Add(this.groupInput);
            this.pageInstrument.Flags = 65534;
            this.pageInstrument.LastVisibleSet = true;
            this.pageInstrument.MinimumSize = new System.Drawing.Size(50, 50);
            this.pageInstrument.Name = "kryptonPage4";
            this.pageInstrument.Padding = new System.Windows.Forms.Padding(3);
            this.pageInstrument.Size = new System.Drawing.Size(867, 495);
            this.pageInstrument.Text = "选择仪器";
            this.pageInstrument.ToolTipTitle = "Page ToolTip";
            this.pageInstrument.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // groupInput
            // 
            this.groupInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupInput.Location = new System.Drawing.Point(3, 3);
            this.groupInput.Name = "kryptonGroup2";
            this.groupInput.Panel.Controls.Add(this.basicReportInfo);
            this.groupInput.Size = new System.Drawing.Size(861, 334);
            this.groupInput.TabIndex = 0;
            // 
            // basicReportInfo
            // 
            this.basicReportInfo.BackColor = System.Drawing.Color.Transparent;
            this.basicReportInfo.Location = new System.Drawing.Point(131, 25);
            this.basicReportInfo.Name = "basicReportInfo";
            this.basicReportInfo.Size = new System.Drawing.Size(612, 283);
            this.basicReportInfo.TabIndex = 0;
            // 
            // pageDataEntry
            // 
            this.pageDataEntry.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pageDataEntry.Controls.Add(this.groupAnalysis);
            this.pageDataEntry.Flags = 65534;
            this.pageDataEntry.LastVisibleSet = true;
            this.pageDataEntry.MinimumSize = new System.Drawing.Size(50, 50);
            this.pageDataEntry.Name = "kryptonPage2";
            this.pageDataEntry.Padding = new System.Windows.Forms.Padding(3);
            this.pageDataEntry.Size = new System.Drawing.Size(867, 495);
            this.pageDataEntry.Text = "数据录入";
            this.pageDataEntry.ToolTipTitle = "Page ToolTip";
            this.pageDataEntry.UniqueName = "065920F08296409F7DAD62FC45EA3425";
            // 
            // groupAnalysis
            // 
            this.groupAnalysis.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupAnalysis.Location = new System.Drawing.Point(3, 3);
            this.groupAnalysis.Name = "kryptonGroup3";
            this.groupAnalysis.Panel.Controls.Add(this.txtReferenceSource);
            this.groupAnalysis.Panel.Controls.Add(this.tipQuality);
            this.groupAnalysis.Panel.Controls.Add(this.btnRefresh);
            this.groupAnalysis.Panel.Controls.Add(this.dgvInput1);
            this.groupAnalysis.Panel.Controls.Add(this.tipSampleNum);
            this.groupAnalysis.Panel.Controls.Add(this.txtQualityRequirement);
            this.groupAnalysis.Panel.Controls.Add(this.lblQualityRequirement);
            this.groupAnalysis.Panel.Controls.Add(this.lblReferenceSource);
            this.groupAnalysis.Panel.Controls.Add(this.txtSampleNum);
            this.groupAnalysis.Panel.Controls.Add(this.lblSampleNum);
            this.groupAnalysis.Size = new System.Drawing.Size(861, 369);
            this.groupAnalysis.TabIndex = 0;
            // 
            // txtReferenceSource
            // 
            this.txtReferenceSource.Location = new System.Drawing.Point(98, 25);
            this.txtReferenceSource.Name = "txt参比来源";
            this.txtReferenceSource.Size = new System.Drawing.Size(154, 23);
            this.txtReferenceSource.TabIndex = 60;
            // 
            // tipQuality
            // 
            this.tipQuality._tipstring = "质量要求可以根据生物学变异或TEa来设定。";
            this.tipQuality.Location = new System.Drawing.Point(200, 83);
            this.tipQuality.Name = "qTip5";
            this.tipQuality.Size = new System.Drawing.Size(16, 16);
            this.tipQuality.TabIndex = 59;
            this.tipQuality.TabStop = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(45, 108);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(118, 37);
            this.btnRefresh.TabIndex = 58;
            this.btnRefresh.Values.Text = "刷新方案";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgvInput1
            // 
            this.dgvInput1.AllowUserToAddRows = false;
            this.dgvInput1.AllowUserToDeleteRows = false;
            this.dgvInput1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInput1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSampleNo,
            this.colTestResult,
            this.colReferenceResult});
            this.dgvInput1.Location = new System.Drawing.Point(275, 14);
            this.dgvInput1.Name = "dgvInput1";
            this.dgvInput1.RowTemplate.Height = 23;
            this.dgvInput1.Size = new System.Drawing.Size(563, 335);
            this.dgvInput1.TabIndex = 4;
            // 
            // colSampleNo
            // 
            this.colSampleNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSampleNo.HeaderText = "样本编号";
            this.colSampleNo.Name = "样本编号";
            this.colSampleNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTestResult
            // 
            this.colTestResult.HeaderText = "检测系统结果";
            this.colTestResult.Name = "检测系统结果";
            this.colTestResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTestResult.Width = 120;
            // 
            // colReferenceResult
            // 
            this.colReferenceResult.HeaderText = "参比系统结果";
            this.colReferenceResult.Name = "参比系统结果";
            this.colReferenceResult.Width = 120;
            // 
            // tipSampleNum
            // 
            this.tipSampleNum._tipstring = "对比选择的不同浓度样本，覆盖临床适宜区间，重点关注医学决定水平，不少于5例。";
            this.tipSampleNum.Location = new System.Drawing.Point(200, 55);
            this.tipSampleNum.Name = "qTip1";
            this.tipSampleNum.Size = new System.Drawing.Size(16, 16);
            this.tipSampleNum.TabIndex = 52;
            this.tipSampleNum.TabStop = false;
            // 
            // txtQualityRequirement
            // 
            this.txtQualityRequirement.DecimalPlaces = 2;
            this.txtQualityRequirement.Location = new System.Drawing.Point(98, 80);
            this.txtQualityRequirement.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.txtQualityRequirement.Name = "txt分析质量要求";
            this.txtQualityRequirement.Size = new System.Drawing.Size(95, 22);
            this.txtQualityRequirement.TabIndex = 5;
            this.txtQualityRequirement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQualityRequirement.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // lblQualityRequirement
            // 
            this.lblQualityRequirement.Location = new System.Drawing.Point(7, 81);
            this.lblQualityRequirement.Name = "kryptonLabel4";
            this.lblQualityRequirement.Size = new System.Drawing.Size(85, 20);
            this.lblQualityRequirement.TabIndex = 50;
            this.lblQualityRequirement.Values.Text = "%质量要求：";
            // 
            // lblReferenceSource
            // 
            this.lblReferenceSource.Location = new System.Drawing.Point(17, 25);
            this.lblReferenceSource.Name = "kryptonLabel1";
            this.lblReferenceSource.Size = new System.Drawing.Size(75, 20);
            this.lblReferenceSource.TabIndex = 50;
            this.lblReferenceSource.Values.Text = "参比来源：";
            // 
            // txtSampleNum
            // 
            this.txtSampleNum.Location = new System.Drawing.Point(98, 52);
            this.txtSampleNum.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtSampleNum.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSampleNum.Name = "txtSampleNum";
            this.txtSampleNum.Size = new System.Drawing.Size(95, 22);
            this.txtSampleNum.TabIndex = 0;
            this.txtSampleNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSampleNum.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblSampleNum
            // 
            this.lblSampleNum.Location = new System.Drawing.Point(17, 53);
            this.lblSampleNum.Name = "kryptonLabel19";
            this.lblSampleNum.Size = new System.Drawing.Size(75, 20);
            this.lblSampleNum.TabIndex = 50;
            this.lblSampleNum.Values.Text = "样本数量：";
            // 
            // pageVerification
            // 
            this.pageVerification.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pageVerification.Controls.Add(this.groupVerification);
            this.pageVerification.Flags = 65534;
            this.pageVerification.LastVisibleSet = true;
            this.pageVerification.MinimumSize = new System.Drawing.Size(50, 50);
            this.pageVerification.Name = "kryptonPage3";
            this.pageVerification.Padding = new System.Windows.Forms.Padding(3);
            this.pageVerification.Size = new System.Drawing.Size(867, 495);
            this.pageVerification.Text = "可比性验证";
            this.pageVerification.ToolTipTitle = "Page ToolTip";
            this.pageVerification.UniqueName = "9DB3C6728D2149926DA01A53340EBF2C";
            // 
            // groupVerification
            // 
            this.groupVerification.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupVerification.Location = new System.Drawing.Point(3, 3);
            this.groupVerification.Name = "kryptonGroup4";
            this.groupVerification.Panel.Controls.Add(this.txtCriteriaNote);
            this.groupVerification.Panel.Controls.Add(this.dgvInput2);
            this.groupVerification.Panel.Controls.Add(this.lblConclusion);
            this.groupVerification.Panel.Controls.Add(this.txtConclusion);
            this.groupVerification.Panel.Controls.Add(this.btnVerify);
            this.groupVerification.Size = new System.Drawing.Size(861, 350);
            this.groupVerification.TabIndex = 5;
            // 
            // txtCriteriaNote
            // 
            this.txtCriteriaNote.Location = new System.Drawing.Point(20, 25);
            this.txtCriteriaNote.Multiline = true;
            this.txtCriteriaNote.Name = "kryptonTextBox1";
            this.txtCriteriaNote.Size = new System.Drawing.Size(232, 136);
            this.txtCriteriaNote.TabIndex = 59;
            this.txtCriteriaNote.Text = "5份样本中有4份符合判断标准，则可比性验证通过。\r\n\r\n必要时，可适当增加检测样本量。\r\n\r\n如果90%以上的样本检测结果偏差符合实验室指定的判断标准，即可" +
    "比性验证通过。";
            // 
            // dgvInput2
            // 
            this.dgvInput2.AllowUserToAddRows = false;
            this.dgvInput2.AllowUserToDeleteRows = false;
            this.dgvInput2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInput2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colResultSampleNo,
            this.colBias,
            this.colCriterion,
            this.colPassed});
            this.dgvInput2.Location = new System.Drawing.Point(275, 14);
            this.dgvInput2.Name = "dgvInput2";
            this.dgvInput2.RowTemplate.Height = 23;
            this.dgvInput2.Size = new System.Drawing.Size(563, 211);
            this.dgvInput2.TabIndex = 58;
            // 
            // colResultSampleNo
            // 
            this.colResultSampleNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colResultSampleNo.HeaderText = "样本编号";
            this.colResultSampleNo.Name = "dataGridViewTextBoxColumn1";
            this.colResultSampleNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBias
            // 
            this.colBias.HeaderText = "%偏差";
            this.colBias.Name = "偏差";
            this.colBias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBias.Width = 120;
            // 
            // colCriterion
            // 
            this.colCriterion.HeaderText = "%判断标准";
            this.colCriterion.Name = "判断标准";
            // 
            // colPassed
            // 
            this.colPassed.HeaderText = "是否通过";
            this.colPassed.Name = "是否通过";
            this.colPassed.Width = 120;
            // 
            // lblConclusion
            // 
            this.lblConclusion.Location = new System.Drawing.Point(177, 234);
            this.lblConclusion.Name = "kryptonLabel15";
            this.lblConclusion.Size = new System.Drawing.Size(75, 20);
            this.lblConclusion.TabIndex = 57;
            this.lblConclusion.Values.Text = "验证结论：";
            // 
            // txtConclusion
            // 
            this.txtConclusion.Location = new System.Drawing.Point(275, 234);
            this.txtConclusion.Multiline = true;
            this.txtConclusion.Name = "txt验证结论";
            this.txtConclusion.Size = new System.Drawing.Size(563, 95);
            this.txtConclusion.TabIndex = 56;
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(97, 167);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(155, 58);
            this.btnVerify.TabIndex = 5;
            this.btnVerify.Values.Text = "数据验证";
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // pageSourceCode
            // 
            this.pageSourceCode.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pageSourceCode.Controls.Add(this.groupSourceCode);
            this.pageSourceCode.Flags = 65534;
            this.pageSourceCode.LastVisibleSet = true;
            this.pageSourceCode.MinimumSize = new System.Drawing.Size(50, 50);
            this.pageSourceCode.Name = "kryptonPage6";
            this.pageSourceCode.Padding = new System.Windows.Forms.Padding(3);
            this.pageSourceCode.Size = new System.Drawing.Size(867, 495);
            this.pageSourceCode.Text = "源代码";
            this.pageSourceCode.ToolTipTitle = "Page ToolTip";
            this.pageSourceCode.UniqueName = "5C1221A30704457B7CB3F1887956D120";
            // 
            // groupSourceCode
            // 
            this.groupSourceCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupSourceCode.Location = new System.Drawing.Point(3, 3);
            this.groupSourceCode.Name = "kryptonGroup6";
            this.groupSourceCode.Panel.Controls.Add(this.sourceCodeBox);
            this.groupSourceCode.Size = new System.Drawing.Size(861, 520);
            this.groupSourceCode.TabIndex = 0;
            // 
            // sourceCodeBox
            // 
            this.sourceCodeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourceCodeBox.IsReadOnly = false;
            this.sourceCodeBox.Location = new System.Drawing.Point(0, 0);
            this.sourceCodeBox.Name = "qCalculateCode1";
            this.sourceCodeBox.Size = new System.Drawing.Size(859, 518);
            this.sourceCodeBox.TabIndex = 3;
            this.sourceCodeBox.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // lnkWstGuide
            // 
            this.lnkWstGuide.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lnkWstGuide.Location = new System.Drawing.Point(12, 70);
            this.lnkWstGuide.Name = "kryptonLinkLabel2";
            this.lnkWstGuide.Size = new System.Drawing.Size(532, 20);
            this.lnkWstGuide.TabIndex = 13;
            this.lnkWstGuide.Values.Text = "中华人民共和国卫生行业标准WS/T407-2012《医疗机构内定量检验结果的可比性验证指南》\r\n";
            this.lnkWstGuide.LinkClicked += new System.EventHandler(this.lnkWstGuide_LinkClicked);
            // 
            // lnkCnasGuide
            // 
            this.lnkCnasGuide.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lnkCnasGuide.Location = new System.Drawing.Point(12, 44);
            this.lnkCnasGuide.Name = "kryptonLinkLabel1";
            this.lnkCnasGuide.Size = new System.Drawing.Size(406, 20);
            this.lnkCnasGuide.TabIndex = 12;
            this.lnkCnasGuide.Values.Text = "CNAS-GL047：2021《医学实验室定量检验程序结果可比性验证指南》";
            this.lnkCnasGuide.LinkClicked += new System.EventHandler(this.lnkCnasGuide_LinkClicked);
            // 
            // ComparabilityVerificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 615);
            this.Controls.Add(this.tabNavigator);
            this.Controls.Add(this.pHead);
            this.Name = "ComparabilityVerificationForm";
            this.Text = "jJMD";
            this.Load += new System.EventHandler(this.ComparabilityVerificationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pHead)).EndInit();
            this.pHead.ResumeLayout(false);
            this.pHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabNavigator)).EndInit();
            this.tabNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageDescription)).EndInit();
            this.pageDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription.Panel)).EndInit();
            this.groupDescription.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).EndInit();
            this.groupDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageInstrument)).EndInit();
            this.pageInstrument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupInput.Panel)).EndInit();
            this.groupInput.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupInput)).EndInit();
            this.groupInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageDataEntry)).EndInit();
            this.pageDataEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupAnalysis.Panel)).EndInit();
            this.groupAnalysis.Panel.ResumeLayout(false);
            this.groupAnalysis.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAnalysis)).EndInit();
            this.groupAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tipQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSampleNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageVerification)).EndInit();
            this.pageVerification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupVerification.Panel)).EndInit();
            this.groupVerification.Panel.ResumeLayout(false);
            this.groupVerification.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupVerification)).EndInit();
            this.groupVerification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSourceCode)).EndInit();
            this.pageSourceCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupSourceCode.Panel)).EndInit();
            this.groupSourceCode.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupSourceCode)).EndInit();
            this.groupSourceCode.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Page order in tabNavigator matters: description, instrument, data entry, verification
        /// and source code are indices 0 to 4. The code selects pages by index.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pHead;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTitle;
        private ComponentFactory.Krypton.Docking.KryptonDockableNavigator tabNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage pageDescription;
        private ComponentFactory.Krypton.Navigator.KryptonPage pageDataEntry;
        private ComponentFactory.Krypton.Navigator.KryptonPage pageVerification;
        private ComponentFactory.Krypton.Navigator.KryptonPage pageInstrument;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup groupDescription;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup groupInput;
        private talvania.xnyz.ctr.ucReportInfo basicReportInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup groupAnalysis;
        private ComponentFactory.Krypton.Navigator.KryptonPage pageSourceCode;
        private talvania.lib.winformctr.HelpTip tipSampleNum;
        /// <summary>
        /// The designer limits txtSampleNum to 5 through 20, with a default of 5. The pass rule
        /// treats a count of 5 specially.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txtSampleNum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSampleNum;
        private talvania.lib.winformctr.qGridDataView dgvInput1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup groupVerification;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup groupSourceCode;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRefresh;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnVerify;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblConclusion;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtConclusion;
        /// <summary>
        /// The designer caps the quality requirement, a percentage, at 25, with a default of 6.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txtQualityRequirement;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblQualityRequirement;
        private talvania.lib.winformctr.qCSharpBox sourceCodeBox;
        private talvania.lib.winformctr.qRichTextBoxEx descriptionRichText;

        /// <summary>
        /// These columns are read by position as 0, 1 and 2 during verification. Reordering them
        /// changes the bias calculation.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colSampleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTestResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferenceResult;
        /// <summary>
        /// The columns are sample number, bias, criterion and passed, written by position 0 to 3.
        /// </summary>
        private talvania.lib.winformctr.qGridDataView dgvInput2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResultSampleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBias;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCriterion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassed;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtCriteriaNote;
        private talvania.lib.winformctr.HelpTip tipQuality;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblReferenceSource;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtReferenceSource;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkWstGuide;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkCnasGuide;
    }
}
