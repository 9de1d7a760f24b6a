using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib;
using talvania.lib.winformctr;
using talvania.xnyz.ctr;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace talvania.xnyz.verifys
{
	public partial class VerificationForm : jBase
	{
		/// <summary>
		/// Builds the header and the seven tabs; every BeginInit and SuspendLayout here needs a
		/// matching EndInit and ResumeLayout.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(VerificationForm));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.mainPanel = new KryptonPanel();
			this.xlsxLink = new KryptonLinkLabel();
			this.pdfLink = new KryptonLinkLabel();
			this.titleLabel = new KryptonLabel();
			this.dockNavigator = new KryptonDockableNavigator();
			this.pageDataEntry = new KryptonPage();
			this.groupTabs = new KryptonGroup();
			this.resultText = new qRichTextBoxEx(this.components);
			this.pageReagents = new KryptonPage();
			this.groupTarget = new KryptonGroup();
			this.reportInfo = new ucReportInfo();
			this.pageSettings = new KryptonPage();
			this.groupMethod = new KryptonGroup();
			this.decimalsUpDown = new KryptonNumericUpDown();
			this.decimalsLabel = new KryptonLabel();
			this.selectionCombo = new KryptonComboBox();
			this.groupReagent = new KryptonGroup();
			this.declaredGrid = new qGridDataView(this.components);
			this.colChartX = new DataGridViewTextBoxColumn();
			this.colChartY = new DataGridViewTextBoxColumn();
			this.colChartMin = new DataGridViewTextBoxColumn();
			this.colChartMax = new DataGridViewTextBoxColumn();
			this.colChartLimit = new DataGridViewTextBoxColumn();
			this.colChartNote = new DataGridViewTextBoxColumn();
			this.exportButton = new KryptonButton();
			this.helpButton = new KryptonButton();
			this.refreshPlanButton = new KryptonButton();
			this.LevelsUpDown = new KryptonNumericUpDown();
			this.RepUpDown = new KryptonNumericUpDown();
			this.statusLabel = new KryptonLabel();
			this.calcRunLabel = new KryptonLabel();
			this.targetLabel = new KryptonLabel();
			this.runLabel = new KryptonLabel();
			this.pageCalculation = new KryptonPage();
			this.groupInstrument = new KryptonGroup();
			this.tipResult = new HelpTip(this.components);
			this.tipStandard = new HelpTip(this.components);
			this.ReportGrid = new qGridDataView(this.components);
			this.colRecordNo = new DataGridViewTextBoxColumn();
			this.colRecordValue = new DataGridViewTextBoxColumn();
			this.colRecordDate = new DataGridViewTextBoxColumn();
			this.colRecordOperator = new DataGridViewTextBoxColumn();
			this.colRecordRemark = new DataGridViewTextBoxColumn();
			this.colStdName = new DataGridViewTextBoxColumn();
			this.colRecordLevel5 = new DataGridViewTextBoxColumn();
			this.pageResults = new KryptonPage();
			this.groupResults = new KryptonGroup();
			this.helpLink = new KryptonLinkLabel();
			this.tipTolerance = new HelpTip(this.components);
			this.toleranceLabel = new KryptonLabel();
			this.groupPlan = new KryptonGroup();
			this.calibrationGrid = new qGridDataView(this.components);
			this.colCalcName = new DataGridViewTextBoxColumn();
			this.colCalcValue = new DataGridViewTextBoxColumn();
			this.colCalcMean = new DataGridViewTextBoxColumn();
			this.colCalcSd = new DataGridViewTextBoxColumn();
			this.colCalcCv = new DataGridViewTextBoxColumn();
			this.colCalcBias = new DataGridViewTextBoxColumn();
			this.unitLabel = new KryptonLabel();
			this.openArticleButton = new KryptonButton();
			this.pageHelp = new KryptonPage();
			this.groupHelp = new KryptonGroup();
			this.chart = new qChart(this.components);
			this.calcTextBox = new KryptonTextBox();
			this.nameLabel = new KryptonLabel();
			this.pageAnalysis = new KryptonPage();
			this.groupOperator = new KryptonGroup();
			this.codeBox = new qCSharpBox(this.components);
			((ISupportInitialize)this.mainPanel).BeginInit();
			this.mainPanel.SuspendLayout();
			((ISupportInitialize)this.dockNavigator).BeginInit();
			this.dockNavigator.SuspendLayout();
			((ISupportInitialize)this.pageDataEntry).BeginInit();
			this.pageDataEntry.SuspendLayout();
			((ISupportInitialize)this.groupTabs).BeginInit();
			((ISupportInitialize)this.groupTabs.Panel).BeginInit();
			this.groupTabs.Panel.SuspendLayout();
			this.groupTabs.SuspendLayout();
			((ISupportInitialize)this.pageReagents).BeginInit();
			this.pageReagents.SuspendLayout();
			((ISupportInitialize)this.groupTarget).BeginInit();
			((ISupportInitialize)this.groupTarget.Panel).BeginInit();
			this.groupTarget.Panel.SuspendLayout();
			this.groupTarget.SuspendLayout();
			((ISupportInitialize)this.pageSettings).BeginInit();
			this.pageSettings.SuspendLayout();
			((ISupportInitialize)this.groupMethod).BeginInit();
			((ISupportInitialize)this.groupMethod.Panel).BeginInit();
			this.groupMethod.Panel.SuspendLayout();
			this.groupMethod.SuspendLayout();
			((ISupportInitialize)this.selectionCombo).BeginInit();
			((ISupportInitialize)this.groupReagent).BeginInit();
			((ISupportInitialize)this.groupReagent.Panel).BeginInit();
			this.groupReagent.Panel.SuspendLayout();
			this.groupReagent.SuspendLayout();
			((ISupportInitialize)this.declaredGrid).BeginInit();
			((ISupportInitialize)this.pageCalculation).BeginInit();
			this.pageCalculation.SuspendLayout();
			((ISupportInitialize)this.groupInstrument).BeginInit();
			((ISupportInitialize)this.groupInstrument.Panel).BeginInit();
			this.groupInstrument.Panel.SuspendLayout();
			this.groupInstrument.SuspendLayout();
			((ISupportInitialize)this.tipResult).BeginInit();
			((ISupportInitialize)this.tipStandard).BeginInit();
			((ISupportInitialize)this.ReportGrid).BeginInit();
			((ISupportInitialize)this.pageResults).BeginInit();
			this.pageResults.SuspendLayout();
			((ISupportInitialize)this.groupResults).BeginInit();
			((ISupportInitialize)this.groupResults.Panel).BeginInit();
			this.groupResults.Panel.SuspendLayout();
			this.groupResults.SuspendLayout();
			((ISupportInitialize)this.tipTolerance).BeginInit();
			((ISupportInitialize)this.groupPlan).BeginInit();
			((ISupportInitialize)this.groupPlan.Panel).BeginInit();
			this.groupPlan.Panel.SuspendLayout();
			this.groupPlan.SuspendLayout();
			((ISupportInitialize)this.calibrationGrid).BeginInit();
			((ISupportInitialize)this.pageHelp).BeginInit();
			this.pageHelp.SuspendLayout();
			((ISupportInitialize)this.groupHelp).BeginInit();
			((ISupportInitialize)this.groupHelp.Panel).BeginInit();
			this.groupHelp.Panel.SuspendLayout();
			this.groupHelp.SuspendLayout();
			((ISupportInitialize)this.chart).BeginInit();
			((ISupportInitialize)this.pageAnalysis).BeginInit();
			this.pageAnalysis.SuspendLayout();
			((ISupportInitialize)this.groupOperator).BeginInit();
			((ISupportInitialize)this.groupOperator.Panel).BeginInit();
			this.groupOperator.Panel.SuspendLayout();
			this.groupOperator.SuspendLayout();
			base.SuspendLayout();
			this.mainPanel.Controls.Add(this.xlsxLink);
			this.mainPanel.Controls.Add(this.pdfLink);
			this.mainPanel.Controls.Add(this.titleLabel);
			this.mainPanel.Dock = DockStyle.Top;
			this.mainPanel.Location = new Point(0, 0);
			this.mainPanel.Name = "phead";
			this.mainPanel.Size = new Size(869, 101);
			this.mainPanel.StateNormal.Color1 = Color.FromArgb(64, 64, 64);
			this.mainPanel.TabIndex = 4;
			this.xlsxLink.LabelStyle = LabelStyle.NormalPanel;
			this.xlsxLink.Location = new Point(12, 70);
			this.xlsxLink.Name = "kryptonLinkLabel2";
			this.xlsxLink.Size = new Size(557, 20);
			this.xlsxLink.TabIndex = 3;
			this.xlsxLink.Values.Text = "中华人民共和国卫生行业标准WS/T492-2016《临床检验定量测定项目精密度与正确度性能验证》\r\n";
			this.xlsxLink.LinkClicked += this.OpenSpecificationPdf;
			this.pdfLink.LabelStyle = LabelStyle.NormalPanel;
			this.pdfLink.Location = new Point(12, 44);
			this.pdfLink.Name = "kryptonLinkLabel1";
			this.pdfLink.Size = new Size(581, 20);
			this.pdfLink.TabIndex = 2;
			this.pdfLink.Values.Text = "EP15-A2 User Verification of Performance for Precision and Trueness;Approved Guideline-Second Edition";
			this.pdfLink.LinkClicked += this.OpenGuidelinePdf;
			this.titleLabel.Location = new Point(12, 12);
			this.titleLabel.Name = "kryptonLabel9";
			this.titleLabel.Size = new Size(231, 26);
			this.titleLabel.StateNormal.ShortText.Color1 = Color.White;
			this.titleLabel.StateNormal.ShortText.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Values.Text = "性能验证解决方案 精密度验证";
			this.dockNavigator.AllowPageReorder = false;
			this.dockNavigator.Bar.TabBorderStyle = TabBorderStyle.OneNote;
			this.dockNavigator.Bar.TabStyle = TabStyle.OneNote;
			this.dockNavigator.Button.CloseButtonDisplay = ButtonDisplay.Hide;
			this.dockNavigator.Button.ContextButtonDisplay = ButtonDisplay.Hide;
			this.dockNavigator.Dock = DockStyle.Top;
			this.dockNavigator.Location = new Point(0, 101);
			this.dockNavigator.Name = "tab";
			this.dockNavigator.Pages.AddRange(new KryptonPage[]
			{
				this.pageDataEntry,
				this.pageReagents,
				this.pageSettings,
				this.pageCalculation,
				this.pageResults,
				this.pageHelp,
				this.pageAnalysis
			});
			this.dockNavigator.SelectedIndex = 0;
			this.dockNavigator.Size = new Size(869, 712);
			this.dockNavigator.TabIndex = 7;
			this.dockNavigator.Text = "kryptonDockableNavigator1";
			this.dockNavigator.SelectedPageChanged += this.RefreshPageLayout;
			this.pageDataEntry.AutoHiddenSlideSize = new Size(200, 200);
			this.pageDataEntry.Controls.Add(this.groupTabs);
			this.pageDataEntry.Flags = 65534;
			this.pageDataEntry.LastVisibleSet = true;
			this.pageDataEntry.MinimumSize = new Size(50, 50);
			this.pageDataEntry.Name = "kryptonPage1";
			this.pageDataEntry.Padding = new Padding(3);
			this.pageDataEntry.Size = new Size(867, 681);
			this.pageDataEntry.Text = "精密度说明";
			this.pageDataEntry.ToolTipTitle = "Page ToolTip";
			this.pageDataEntry.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
			this.groupTabs.Dock = DockStyle.Top;
			this.groupTabs.Location = new Point(3, 3);
			this.groupTabs.Name = "gp1";
			this.groupTabs.Panel.Controls.Add(this.resultText);
			this.groupTabs.Size = new Size(861, 520);
			this.groupTabs.TabIndex = 1;
			this.resultText.AllowBullets = true;
			this.resultText.AllowDefaultInsertText = true;
			this.resultText.AllowDefaultSmartText = true;
			this.resultText.AllowHyphenation = true;
			this.resultText.AllowPictures = true;
			this.resultText.AllowSpellCheck = true;
			this.resultText.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.resultText.Dock = DockStyle.Fill;
			this.resultText.FilePath = "";
			this.resultText.Location = new Point(0, 0);
			this.resultText.Name = "rtxt精密度说明";
			this.resultText.Rtf = componentResourceManager.GetString("rtxt精密度说明.Rtf");
			this.resultText.SetColorWithFont = true;
			this.resultText.ShowToolStrip = false;
			this.resultText.Size = new Size(859, 518);
			this.resultText.TabIndex = 1;
			this.pageReagents.AutoHiddenSlideSize = new Size(200, 200);
			this.pageReagents.Controls.Add(this.groupTarget);
			this.pageReagents.Flags = 65534;
			this.pageReagents.LastVisibleSet = true;
			this.pageReagents.MinimumSize = new Size(50, 50);
			this.pageReagents.Name = "kryptonPage4";
			this.pageReagents.Padding = new Padding(3);
			this.pageReagents.Size = new Size(867, 681);
			this.pageReagents.Text = "选择仪器";
			this.pageReagents.ToolTipTitle = "Page ToolTip";
			this.pageReagents.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
			this.groupTarget.Dock = DockStyle.Top;
			this.groupTarget.Location = new Point(3, 3);
			this.groupTarget.Name = "gp2";
			this.groupTarget.Panel.Controls.Add(this.reportInfo);
			this.groupTarget.Size = new Size(861, 335);
			this.groupTarget.TabIndex = 1;
			this.reportInfo.BackColor = Color.Transparent;
			this.reportInfo.Location = new Point(100, 30);
			this.reportInfo.Name = "basicReportInfo";
			this.reportInfo.Size = new Size(609, 282);
			this.reportInfo.TabIndex = 0;
			this.reportInfo.ChangePlanDate += new ucReportInfo.NumManipulationHandler(this.EnableInputs);
			this.pageSettings.AutoHiddenSlideSize = new Size(200, 200);
			this.pageSettings.Controls.Add(this.groupMethod);
			this.pageSettings.Flags = 65534;
			this.pageSettings.LastVisibleSet = true;
			this.pageSettings.MinimumSize = new Size(50, 50);
			this.pageSettings.Name = "kryptonPage2";
			this.pageSettings.Padding = new Padding(3);
			this.pageSettings.Size = new Size(867, 681);
			this.pageSettings.Text = "方案设计";
			this.pageSettings.ToolTipTitle = "Page ToolTip";
			this.pageSettings.UniqueName = "96957073A7C84DE7529AF0D774634AC3";
			this.groupMethod.Dock = DockStyle.Top;
			this.groupMethod.Location = new Point(3, 3);
			this.groupMethod.Name = "gp3";
			this.groupMethod.Panel.Controls.Add(this.decimalsUpDown);
			this.groupMethod.Panel.Controls.Add(this.decimalsLabel);
			this.groupMethod.Panel.Controls.Add(this.selectionCombo);
			this.groupMethod.Panel.Controls.Add(this.groupReagent);
			this.groupMethod.Panel.Controls.Add(this.exportButton);
			this.groupMethod.Panel.Controls.Add(this.helpButton);
			this.groupMethod.Panel.Controls.Add(this.refreshPlanButton);
			this.groupMethod.Panel.Controls.Add(this.LevelsUpDown);
			this.groupMethod.Panel.Controls.Add(this.RepUpDown);
			this.groupMethod.Panel.Controls.Add(this.statusLabel);
			this.groupMethod.Panel.Controls.Add(this.calcRunLabel);
			this.groupMethod.Panel.Controls.Add(this.targetLabel);
			this.groupMethod.Panel.Controls.Add(this.runLabel);
			this.groupMethod.Size = new Size(861, 306);
			this.groupMethod.TabIndex = 0;
			this.decimalsUpDown.Location = new Point(186, 121);
			this.decimalsUpDown.Maximum = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.decimalsUpDown.Minimum = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.decimalsUpDown.Name = "txtLevels";
			this.decimalsUpDown.Size = new Size(121, 22);
			this.decimalsUpDown.TabIndex = 46;
			this.decimalsUpDown.TextAlign = HorizontalAlignment.Center;
			this.decimalsUpDown.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.decimalsLabel.Location = new Point(67, 123);
			this.decimalsLabel.Name = "kryptonLabel2";
			this.decimalsLabel.Size = new Size(113, 20);
			this.decimalsLabel.TabIndex = 45;
			this.decimalsLabel.Values.Text = "浓度水平(levels)：";
			this.selectionCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.selectionCombo.DropDownWidth = 121;
			this.selectionCombo.Items.AddRange(new object[]
			{
				"厂家声明的标准",
				"国家标准",
				"行业标准",
				"地方标准",
				"临床应用专家共识"
			});
			this.selectionCombo.Location = new Point(186, 40);
			this.selectionCombo.Name = "txtValBZ";
			this.selectionCombo.Size = new Size(121, 21);
			this.selectionCombo.TabIndex = 44;
			this.selectionCombo.Text = "厂家声明的标准";
			this.groupReagent.Location = new Point(317, 40);
			this.groupReagent.Name = "gp_cv";
			this.groupReagent.Panel.Controls.Add(this.declaredGrid);
			this.groupReagent.Size = new Size(529, 148);
			this.groupReagent.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			this.groupReagent.StateCommon.Border.Width = 0;
			this.groupReagent.TabIndex = 1;
			this.declaredGrid.AllowUserToAddRows = false;
			this.declaredGrid.AllowUserToDeleteRows = false;
			this.declaredGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.declaredGrid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.colChartX,
				this.colChartY,
				this.colChartMin,
				this.colChartMax,
				this.colChartLimit,
				this.colChartNote
			});
			this.declaredGrid.Dock = DockStyle.Fill;
			this.declaredGrid.Location = new Point(0, 0);
			this.declaredGrid.Name = "gvJMD_Datas_CV";
			this.declaredGrid.RowTemplate.Height = 23;
			this.declaredGrid.Size = new Size(527, 146);
			this.declaredGrid.TabIndex = 0;
			this.colChartX.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colChartX.HeaderText = "声明的CV";
			this.colChartX.Name = "验证的CV";
			this.colChartX.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colChartX.Width = 110;
			this.colChartY.HeaderText = "(%)浓度1";
			this.colChartY.Name = "浓度a1";
			this.colChartY.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colChartY.Width = 60;
			this.colChartMin.HeaderText = "(%)浓度2";
			this.colChartMin.Name = "浓度a2";
			this.colChartMin.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colChartMin.Width = 60;
			this.colChartMax.HeaderText = "(%)浓度3";
			this.colChartMax.Name = "浓度a3";
			this.colChartMax.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colChartMax.Width = 60;
			this.colChartLimit.HeaderText = "(%)浓度4";
			this.colChartLimit.Name = "浓度a4";
			this.colChartLimit.Width = 60;
			this.colChartNote.HeaderText = "(%)浓度5";
			this.colChartNote.Name = "浓度a5";
			this.colChartNote.Width = 60;
			this.exportButton.Location = new Point(543, 248);
			this.exportButton.Name = "kryptonButton1";
			this.exportButton.Size = new Size(289, 36);
			this.exportButton.TabIndex = 43;
			this.exportButton.Values.Text = "常见项目TEA（广东中医药大学王明提供）";
			this.exportButton.Click += this.OpenAllowableErrorPdf;
			this.helpButton.Location = new Point(543, 206);
			this.helpButton.Name = "btnTEA";
			this.helpButton.Size = new Size(289, 36);
			this.helpButton.TabIndex = 43;
			this.helpButton.Values.Text = "常见项目TEA（罗氏诊断 李华提供）";
			this.helpButton.Click += this.OpenAllowableErrorXlsx;
			this.refreshPlanButton.Location = new Point(76, 149);
			this.refreshPlanButton.Name = "btn刷新方案";
			this.refreshPlanButton.Size = new Size(231, 39);
			this.refreshPlanButton.TabIndex = 43;
			this.refreshPlanButton.Values.Text = "刷新方案";
			this.refreshPlanButton.Click += this.ClearInputsOnConfirm;
			this.LevelsUpDown.Location = new Point(186, 67);
			this.LevelsUpDown.Maximum = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.LevelsUpDown.Minimum = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.LevelsUpDown.Name = "txtRun";
			this.LevelsUpDown.Size = new Size(121, 22);
			this.LevelsUpDown.TabIndex = 41;
			this.LevelsUpDown.TextAlign = HorizontalAlignment.Center;
			this.LevelsUpDown.Value = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.RepUpDown.Location = new Point(186, 93);
			this.RepUpDown.Maximum = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.RepUpDown.Minimum = new decimal(new int[]
			{
				3,
				0,
				0,
				0
			});
			this.RepUpDown.Name = "txtRep";
			this.RepUpDown.Size = new Size(121, 22);
			this.RepUpDown.TabIndex = 41;
			this.RepUpDown.TextAlign = HorizontalAlignment.Center;
			this.RepUpDown.Value = new decimal(new int[]
			{
				3,
				0,
				0,
				0
			});
			this.statusLabel.Location = new Point(105, 40);
			this.statusLabel.Name = "kryptonLabel5";
			this.statusLabel.Size = new Size(75, 20);
			this.statusLabel.TabIndex = 38;
			this.statusLabel.Values.Text = "判定标准：";
			this.calcRunLabel.Location = new Point(76, 68);
			this.calcRunLabel.Name = "kryptonLabel19";
			this.calcRunLabel.Size = new Size(104, 20);
			this.calcRunLabel.TabIndex = 38;
			this.calcRunLabel.Values.Text = "重复批次(Run)：";
			this.targetLabel.LabelStyle = LabelStyle.ToolTip;
			this.targetLabel.Location = new Point(76, 194);
			this.targetLabel.Name = "kryptonLabel3";
			this.targetLabel.Size = new Size(461, 102);
			this.targetLabel.TabIndex = 38;
			this.targetLabel.Values.Text = componentResourceManager.GetString("kryptonLabel3.Values.Text");
			this.runLabel.Location = new Point(48, 95);
			this.runLabel.Name = "kryptonLabel17";
			this.runLabel.Size = new Size(132, 20);
			this.runLabel.TabIndex = 38;
			this.runLabel.Values.Text = "重复次数(Replicate)：";
			this.pageCalculation.AutoHiddenSlideSize = new Size(200, 200);
			this.pageCalculation.Controls.Add(this.groupInstrument);
			this.pageCalculation.Flags = 65534;
			this.pageCalculation.LastVisibleSet = true;
			this.pageCalculation.MinimumSize = new Size(50, 50);
			this.pageCalculation.Name = "kryptonPage3";
			this.pageCalculation.Padding = new Padding(3);
			this.pageCalculation.Size = new Size(867, 681);
			this.pageCalculation.Text = "数据输入";
			this.pageCalculation.ToolTipTitle = "Page ToolTip";
			this.pageCalculation.UniqueName = "9DB3C6728D2149926DA01A53340EBF2C";
			this.groupInstrument.Dock = DockStyle.Top;
			this.groupInstrument.Location = new Point(3, 3);
			this.groupInstrument.Name = "gp4";
			this.groupInstrument.Panel.Controls.Add(this.tipResult);
			this.groupInstrument.Panel.Controls.Add(this.tipStandard);
			this.groupInstrument.Panel.Controls.Add(this.ReportGrid);
			this.groupInstrument.Size = new Size(861, 514);
			this.groupInstrument.TabIndex = 0;
			this.tipResult.TipString = "批次日期,请在[选择仪器]的标签里,找到计划日期,修改后,这里就会同步更新了.";
			this.tipResult.Location = new Point(763, 52);
			this.tipResult.Name = "qTip3";
			this.tipResult.Size = new Size(16, 16);
			this.tipResult.TabIndex = 1;
			this.tipResult.TabStop = false;
			this.tipStandard.TipString = "快速移动:输入数据可以按键盘的上下左右,也可以使用回车和Tab来移动";
			this.tipStandard.BackColor = Color.Transparent;
			this.tipStandard.Location = new Point(763, 30);
			this.tipStandard.Name = "qTip2";
			this.tipStandard.Size = new Size(16, 16);
			this.tipStandard.TabIndex = 1;
			this.tipStandard.TabStop = false;
			this.ReportGrid.AllowUserToAddRows = false;
			this.ReportGrid.AllowUserToDeleteRows = false;
			this.ReportGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ReportGrid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.colRecordNo,
				this.colRecordValue,
				this.colRecordDate,
				this.colRecordOperator,
				this.colRecordRemark,
				this.colStdName,
				this.colRecordLevel5
			});
			this.ReportGrid.Dock = DockStyle.Fill;
			this.ReportGrid.Location = new Point(0, 0);
			this.ReportGrid.Name = "gvJMD_Datas";
			this.ReportGrid.RowTemplate.Height = 23;
			this.ReportGrid.Size = new Size(859, 512);
			this.ReportGrid.TabIndex = 0;
			this.colRecordNo.HeaderText = "批次";
			this.colRecordNo.Name = "批次";
			this.colRecordNo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colRecordValue.HeaderText = "重复";
			this.colRecordValue.Name = "重复";
			this.colRecordValue.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colRecordDate.HeaderText = "浓度1";
			this.colRecordDate.Name = "浓度b1";
			this.colRecordDate.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colRecordOperator.HeaderText = "浓度2";
			this.colRecordOperator.Name = "浓度b2";
			this.colRecordOperator.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colRecordRemark.HeaderText = "浓度3";
			this.colRecordRemark.Name = "浓度b3";
			this.colRecordRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colStdName.HeaderText = "浓度4";
			this.colStdName.Name = "浓度b4";
			this.colRecordLevel5.HeaderText = "浓度5";
			this.colRecordLevel5.Name = "浓度b5";
			this.pageResults.AutoHiddenSlideSize = new Size(200, 200);
			this.pageResults.Controls.Add(this.groupResults);
			this.pageResults.Flags = 65534;
			this.pageResults.LastVisibleSet = true;
			this.pageResults.MinimumSize = new Size(50, 50);
			this.pageResults.Name = "kryptonPage5";
			this.pageResults.Padding = new Padding(3);
			this.pageResults.Size = new Size(867, 681);
			this.pageResults.Text = "数据计算";
			this.pageResults.ToolTipTitle = "Page ToolTip";
			this.pageResults.UniqueName = "6514710BEC684140C28629C361BDE154";
			this.groupResults.Dock = DockStyle.Top;
			this.groupResults.Location = new Point(3, 3);
			this.groupResults.Name = "gp5";
			this.groupResults.Panel.Controls.Add(this.helpLink);
			this.groupResults.Panel.Controls.Add(this.tipTolerance);
			this.groupResults.Panel.Controls.Add(this.toleranceLabel);
			this.groupResults.Panel.Controls.Add(this.groupPlan);
			this.groupResults.Panel.Controls.Add(this.unitLabel);
			this.groupResults.Panel.Controls.Add(this.openArticleButton);
			this.groupResults.Size = new Size(861, 243);
			this.groupResults.TabIndex = 3;
			this.helpLink.Location = new Point(583, 210);
			this.helpLink.Name = "btnYZX";
			this.helpLink.Size = new Size(101, 20);
			this.helpLink.TabIndex = 7;
			this.helpLink.Values.Text = "验证一致性说明";
			this.helpLink.LinkClicked += this.OpenOnlineArticle;
			this.tipTolerance.TipString = "与团队成员（赵立新博士）探讨后，都觉得CV展示更直观、更具有可比性。感谢赵博士的建议。";
			this.tipTolerance.Location = new Point(551, 212);
			this.tipTolerance.Name = "qTip1";
			this.tipTolerance.Size = new Size(16, 16);
			this.tipTolerance.TabIndex = 6;
			this.tipTolerance.TabStop = false;
			this.toleranceLabel.Location = new Point(166, 210);
			this.toleranceLabel.Name = "kryptonLabel7";
			this.toleranceLabel.Size = new Size(387, 20);
			this.toleranceLabel.TabIndex = 4;
			this.toleranceLabel.Values.Text = "上面的计算数据显示以CV%展示，与EP文件和WST的SD并无差异。";
			this.groupPlan.Location = new Point(166, 16);
			this.groupPlan.Margin = new Padding(0);
			this.groupPlan.Name = "gp_result";
			this.groupPlan.Panel.Controls.Add(this.calibrationGrid);
			this.groupPlan.Size = new Size(613, 152);
			this.groupPlan.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			this.groupPlan.StateCommon.Border.Width = 0;
			this.groupPlan.TabIndex = 3;
			this.calibrationGrid.AllowUserToAddRows = false;
			this.calibrationGrid.AllowUserToDeleteRows = false;
			this.calibrationGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.calibrationGrid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.colCalcName,
				this.colCalcValue,
				this.colCalcMean,
				this.colCalcSd,
				this.colCalcCv,
				this.colCalcBias
			});
			this.calibrationGrid.Dock = DockStyle.Fill;
			this.calibrationGrid.Location = new Point(0, 0);
			this.calibrationGrid.Margin = new Padding(0);
			this.calibrationGrid.Name = "gvJMD_Calculates";
			this.calibrationGrid.RowTemplate.Height = 23;
			this.calibrationGrid.Size = new Size(611, 150);
			this.calibrationGrid.TabIndex = 0;
			this.colCalcName.HeaderText = "验证项目";
			this.colCalcName.Name = "验证项目";
			this.colCalcName.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colCalcName.Width = 140;
			this.colCalcValue.HeaderText = "浓度1";
			this.colCalcValue.Name = "浓度c1";
			this.colCalcValue.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colCalcValue.Width = 80;
			this.colCalcMean.HeaderText = "浓度2";
			this.colCalcMean.Name = "浓度c2";
			this.colCalcMean.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colCalcMean.Width = 80;
			this.colCalcSd.HeaderText = "浓度3";
			this.colCalcSd.Name = "浓度c3";
			this.colCalcSd.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colCalcSd.Width = 80;
			this.colCalcCv.HeaderText = "浓度4";
			this.colCalcCv.Name = "浓度c4";
			this.colCalcCv.Width = 80;
			this.colCalcBias.HeaderText = "浓度5";
			this.colCalcBias.Name = "浓度c5";
			this.colCalcBias.Width = 80;
			this.unitLabel.Location = new Point(85, 26);
			this.unitLabel.Name = "kryptonLabel4";
			this.unitLabel.Size = new Size(75, 20);
			this.unitLabel.TabIndex = 2;
			this.unitLabel.Values.Text = "计算数据：";
			this.openArticleButton.Location = new Point(166, 171);
			this.openArticleButton.Name = "btnValidate";
			this.openArticleButton.Size = new Size(163, 33);
			this.openArticleButton.TabIndex = 0;
			this.openArticleButton.Values.Text = "精密度数据验证";
			this.openArticleButton.Click += this.SaveReportClicked;
			this.pageHelp.AutoHiddenSlideSize = new Size(200, 200);
			this.pageHelp.Controls.Add(this.groupHelp);
			this.pageHelp.Flags = 65534;
			this.pageHelp.LastVisibleSet = true;
			this.pageHelp.MinimumSize = new Size(50, 50);
			this.pageHelp.Name = "kryptonPage7";
			this.pageHelp.Padding = new Padding(3);
			this.pageHelp.Size = new Size(867, 681);
			this.pageHelp.Text = "验证结论";
			this.pageHelp.ToolTipTitle = "Page ToolTip";
			this.pageHelp.UniqueName = "2140050CB3EF4BA02E94563F5ADC1460";
			this.groupHelp.Dock = DockStyle.Top;
			this.groupHelp.Location = new Point(3, 3);
			this.groupHelp.Name = "gp7";
			this.groupHelp.Panel.Controls.Add(this.chart);
			this.groupHelp.Panel.Controls.Add(this.calcTextBox);
			this.groupHelp.Panel.Controls.Add(this.nameLabel);
			this.groupHelp.Size = new Size(861, 462);
			this.groupHelp.TabIndex = 0;
			chartArea1.Name = "ChartArea1";
			this.chart.ChartAreas.Add(chartArea1);
			legend1.Name = "Legend1";
			this.chart.Legends.Add(legend1);
			this.chart.Location = new Point(120, 19);
			this.chart.Name = "q";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series1.Legend = "Legend1";
			series1.Name = "Series1";
			this.chart.Series.Add(series1);
			this.chart.Size = new Size(650, 280);
			this.chart.TabIndex = 5;
			this.chart.Text = "qChart1";
			this.calcTextBox.Location = new Point(169, 305);
			this.calcTextBox.Multiline = true;
			this.calcTextBox.Name = "txtconclusion";
			this.calcTextBox.ScrollBars = ScrollBars.Vertical;
			this.calcTextBox.Size = new Size(612, 140);
			this.calcTextBox.TabIndex = 1;
			this.nameLabel.Location = new Point(88, 305);
			this.nameLabel.Name = "kryptonLabel1";
			this.nameLabel.Size = new Size(75, 20);
			this.nameLabel.TabIndex = 2;
			this.nameLabel.Values.Text = "验证结论：";
			this.pageAnalysis.AutoHiddenSlideSize = new Size(200, 200);
			this.pageAnalysis.Controls.Add(this.groupOperator);
			this.pageAnalysis.Flags = 65534;
			this.pageAnalysis.LastVisibleSet = true;
			this.pageAnalysis.MinimumSize = new Size(50, 50);
			this.pageAnalysis.Name = "kryptonPage6";
			this.pageAnalysis.Padding = new Padding(3);
			this.pageAnalysis.Size = new Size(867, 681);
			this.pageAnalysis.Text = "源代码";
			this.pageAnalysis.ToolTipTitle = "Page ToolTip";
			this.pageAnalysis.UniqueName = "5AD4D0681D7D43FDB3A8D59AD178B965";
			this.groupOperator.Dock = DockStyle.Top;
			this.groupOperator.Location = new Point(3, 3);
			this.groupOperator.Name = "gp6";
			this.groupOperator.Panel.Controls.Add(this.codeBox);
			this.groupOperator.Size = new Size(861, 520);
			this.groupOperator.TabIndex = 0;
			this.codeBox.Dock = DockStyle.Fill;
			this.codeBox.IsReadOnly = false;
			this.codeBox.Location = new Point(0, 0);
			this.codeBox.Name = "qCalculateCode1";
			this.codeBox.Size = new Size(859, 518);
			this.codeBox.TabIndex = 0;
			this.codeBox.Text = componentResourceManager.GetString("qCalculateCode1.Text");
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(869, 741);
			base.Controls.Add(this.dockNavigator);
			base.Controls.Add(this.mainPanel);
			this.Name = "j01JMD";
			this.Text = "jJMD";
			this.Load += this.OnNavigatorLoad;
			((ISupportInitialize)this.mainPanel).EndInit();
			this.mainPanel.ResumeLayout(false);
			this.mainPanel.PerformLayout();
			((ISupportInitialize)this.dockNavigator).EndInit();
			this.dockNavigator.ResumeLayout(false);
			((ISupportInitialize)this.pageDataEntry).EndInit();
			this.pageDataEntry.ResumeLayout(false);
			((ISupportInitialize)this.groupTabs.Panel).EndInit();
			this.groupTabs.Panel.ResumeLayout(false);
			((ISupportInitialize)this.groupTabs).EndInit();
			this.groupTabs.ResumeLayout(false);
			((ISupportInitialize)this.pageReagents).EndInit();
			this.pageReagents.ResumeLayout(false);
			((ISupportInitialize)this.groupTarget.Panel).EndInit();
			this.groupTarget.Panel.ResumeLayout(false);
			((ISupportInitialize)this.groupTarget).EndInit();
			this.groupTarget.ResumeLayout(false);
			((ISupportInitialize)this.pageSettings).EndInit();
			this.pageSettings.ResumeLayout(false);
			((ISupportInitialize)this.groupMethod.Panel).EndInit();
			this.groupMethod.Panel.ResumeLayout(false);
			this.groupMethod.Panel.PerformLayout();
			((ISupportInitialize)this.groupMethod).EndInit();
			this.groupMethod.ResumeLayout(false);
			((ISupportInitialize)this.selectionCombo).EndInit();
			((ISupportInitialize)this.groupReagent.Panel).EndInit();
			this.groupReagent.Panel.ResumeLayout(false);
			((ISupportInitialize)this.groupReagent).EndInit();
			this.groupReagent.ResumeLayout(false);
			((ISupportInitialize)this.declaredGrid).EndInit();
			((ISupportInitialize)this.pageCalculation).EndInit();
			this.pageCalculation.ResumeLayout(false);
			((ISupportInitialize)this.groupInstrument.Panel).EndInit();
			this.groupInstrument.Panel.ResumeLayout(false);
			((ISupportInitialize)this.groupInstrument).EndInit();
			this.groupInstrument.ResumeLayout(false);
			((ISupportInitialize)this.tipResult).EndInit();
			((ISupportInitialize)this.tipStandard).EndInit();
			((ISupportInitialize)this.ReportGrid).EndInit();
			((ISupportInitialize)this.pageResults).EndInit();
			this.pageResults.ResumeLayout(false);
			((ISupportInitialize)this.groupResults.Panel).EndInit();
			this.groupResults.Panel.ResumeLayout(false);
			this.groupResults.Panel.PerformLayout();
			((ISupportInitialize)this.groupResults).EndInit();
			this.groupResults.ResumeLayout(false);
			((ISupportInitialize)this.tipTolerance).EndInit();
			((ISupportInitialize)this.groupPlan.Panel).EndInit();
			this.groupPlan.Panel.ResumeLayout(false);
			((ISupportInitialize)this.groupPlan).EndInit();
			this.groupPlan.ResumeLayout(false);
			((ISupportInitialize)this.calibrationGrid).EndInit();
			((ISupportInitialize)this.pageHelp).EndInit();
			this.pageHelp.ResumeLayout(false);
			((ISupportInitialize)this.groupHelp.Panel).EndInit();
			this.groupHelp.Panel.ResumeLayout(false);
			this.groupHelp.Panel.PerformLayout();
			((ISupportInitialize)this.groupHelp).EndInit();
			this.groupHelp.ResumeLayout(false);
			((ISupportInitialize)this.chart).EndInit();
			((ISupportInitialize)this.pageAnalysis).EndInit();
			this.pageAnalysis.ResumeLayout(false);
			((ISupportInitialize)this.groupOperator.Panel).EndInit();
			this.groupOperator.Panel.ResumeLayout(false);
			((ISupportInitialize)this.groupOperator).EndInit();
			this.groupOperator.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
