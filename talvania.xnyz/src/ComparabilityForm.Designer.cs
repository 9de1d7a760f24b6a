using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace talvania.xnyz
{
    public partial class ComparabilityForm : jBase
    {
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComparabilityForm));
            mainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            linkHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            dockNavigator = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            pageInput = new ComponentFactory.Krypton.Navigator.KryptonPage();
            groupInput = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            textLog = new talvania.lib.winformctr.qRichTextBoxEx(components);
            pageSummary = new ComponentFactory.Krypton.Navigator.KryptonPage();
            groupInfo = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            infoPanel = new talvania.xnyz.ctr.ucReportInfo();
            pageResults = new ComponentFactory.Krypton.Navigator.KryptonPage();
            groupSettings = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            buttonExport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            buttonClear = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            tabSamples = new talvania.lib.winformctr.qTab(components);
            pageSampleOne = new ComponentFactory.Krypton.Navigator.KryptonPage();
            Inputs1Grid = new talvania.lib.winformctr.qGridDataView(components);
            pageSampleTwo = new ComponentFactory.Krypton.Navigator.KryptonPage();
            Inputs2Grid = new talvania.lib.winformctr.qGridDataView(components);
            pageSampleThree = new ComponentFactory.Krypton.Navigator.KryptonPage();
            Inputs3Grid = new talvania.lib.winformctr.qGridDataView(components);
            tipExport = new talvania.lib.winformctr.HelpTip(components);
            tipCount = new talvania.lib.winformctr.HelpTip(components);
            TotalCount = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            labelRepeatLimit = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            Sample2Count = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            labelMinCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            Sample1Count = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            labelSampleCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            tipDetail = new talvania.lib.winformctr.HelpTip(components);
            tipThreshold = new talvania.lib.winformctr.HelpTip(components);
            Analysis2Requirement = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            labelDetailB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            Analysis3Requirement = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            labelDetailC = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            Analysis1Requirement = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            labelDetailA = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            SampleCount = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            labelThreshold = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            Quality2Requirement = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            labelReplicates = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            pageSettings = new ComponentFactory.Krypton.Navigator.KryptonPage();
            groupResults = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            labelName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ConclusionBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            buttonSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ResultsGrid = new talvania.lib.winformctr.qGridDataView(components);
            colSampleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSampleValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSampleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSampleNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pageComparison = new ComponentFactory.Krypton.Navigator.KryptonPage();
            groupCode = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            chartComparison = new talvania.lib.winformctr.qCSharpBox(components);
            borderBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            borderTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dockNavigator).BeginInit();
            dockNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pageInput).BeginInit();
            pageInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupInput.Panel).BeginInit();
            groupInput.Panel.SuspendLayout();
            groupInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pageSummary).BeginInit();
            pageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupInfo.Panel).BeginInit();
            groupInfo.Panel.SuspendLayout();
            groupInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pageResults).BeginInit();
            pageResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupSettings.Panel).BeginInit();
            groupSettings.Panel.SuspendLayout();
            groupSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabSamples).BeginInit();
            tabSamples.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pageSampleOne).BeginInit();
            pageSampleOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Inputs1Grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pageSampleTwo).BeginInit();
            pageSampleTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Inputs2Grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pageSampleThree).BeginInit();
            pageSampleThree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Inputs3Grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tipExport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tipCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tipDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tipThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pageSettings).BeginInit();
            pageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupResults).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupResults.Panel).BeginInit();
            groupResults.Panel.SuspendLayout();
            groupResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ResultsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pageComparison).BeginInit();
            pageComparison.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupCode.Panel).BeginInit();
            groupCode.Panel.SuspendLayout();
            groupCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(linkHelp);
            mainPanel.Controls.Add(titleLabel);
            mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            mainPanel.Location = new System.Drawing.Point(0, 0);
            mainPanel.Name = "phead";
            mainPanel.Size = new System.Drawing.Size(869, 77);
            mainPanel.StateNormal.Color1 = System.Drawing.Color.FromArgb(64, 64, 64);
            mainPanel.TabIndex = 4;
            // 
            // linkHelp
            // 
            linkHelp.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            linkHelp.Location = new System.Drawing.Point(12, 44);
            linkHelp.Name = "link1";
            linkHelp.Size = new System.Drawing.Size(532, 20);
            linkHelp.TabIndex = 11;
            linkHelp.Values.Text = "中华人民共和国卫生行业标准WS/T407-2012《医疗机构内定量检验结果的可比性验证指南》\r\n";
            linkHelp.LinkClicked += new System.EventHandler(OpenGuideDocument);
            // 
            // titleLabel
            // 
            titleLabel.Location = new System.Drawing.Point(12, 12);
            titleLabel.Name = "kryptonLabel9";
            titleLabel.Size = new System.Drawing.Size(435, 26);
            titleLabel.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            titleLabel.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            titleLabel.TabIndex = 0;
            titleLabel.Values.Text = "性能验证解决方案 可比性验证（均值法，仪器数量>4台）";
            // 
            // dockNavigator
            // 
            dockNavigator.AllowPageReorder = false;
            dockNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            dockNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            dockNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            dockNavigator.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            dockNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            dockNavigator.Location = new System.Drawing.Point(0, 77);
            dockNavigator.Name = "tab";
            dockNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            pageInput,
            pageSummary,
            pageResults,
            pageSettings,
            pageComparison});
            dockNavigator.SelectedIndex = 2;
            dockNavigator.Size = new System.Drawing.Size(869, 526);
            dockNavigator.TabIndex = 7;
            dockNavigator.Text = "kryptonDockableNavigator1";
            dockNavigator.SelectedPageChanged += new System.EventHandler(InitializeTabs);
            // 
            // pageInput
            // 
            pageInput.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            pageInput.Controls.Add(groupInput);
            pageInput.Flags = 65534;
            pageInput.LastVisibleSet = true;
            pageInput.MinimumSize = new System.Drawing.Size(50, 50);
            pageInput.Name = "kryptonPage1";
            pageInput.Padding = new System.Windows.Forms.Padding(3);
            pageInput.Size = new System.Drawing.Size(867, 495);
            pageInput.Text = "可比性验证说明";
            pageInput.ToolTipTitle = "Page ToolTip";
            pageInput.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // groupInput
            // 
            groupInput.Dock = System.Windows.Forms.DockStyle.Top;
            groupInput.Location = new System.Drawing.Point(3, 3);
            groupInput.Name = "kryptonGroup1";
            // 
            // groupInput.Panel
            // 
            groupInput.Panel.Controls.Add(textLog);
            groupInput.Size = new System.Drawing.Size(861, 520);
            groupInput.TabIndex = 0;
            // 
            // textLog
            // 
            textLog.AllowBullets = true;
            textLog.AllowDefaultInsertText = true;
            textLog.AllowDefaultSmartText = true;
            textLog.AllowHyphenation = true;
            textLog.AllowPictures = true;
            textLog.AllowSpellCheck = true;
            textLog.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            textLog.Dock = System.Windows.Forms.DockStyle.Fill;
            textLog.FilePath = "";
            textLog.Location = new System.Drawing.Point(0, 0);
            textLog.Name = "q可比性";
            textLog.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\nouicompat\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\fs20\\lang2052\\par\r\n}\r\n";
            textLog.SetColorWithFont = true;
            textLog.ShowToolStrip = false;
            textLog.Size = new System.Drawing.Size(859, 518);
            textLog.TabIndex = 2;
            // 
            // pageSummary
            // 
            pageSummary.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            pageSummary.Controls.Add(groupInfo);
            pageSummary.Flags = 65534;
            pageSummary.LastVisibleSet = true;
            pageSummary.MinimumSize = new System.Drawing.Size(50, 50);
            pageSummary.Name = "kryptonPage4";
            pageSummary.Padding = new System.Windows.Forms.Padding(3);
            pageSummary.Size = new System.Drawing.Size(867, 495);
            pageSummary.Text = "选择仪器";
            pageSummary.ToolTipTitle = "Page ToolTip";
            pageSummary.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // groupInfo
            // 
            groupInfo.Dock = System.Windows.Forms.DockStyle.Top;
            groupInfo.Location = new System.Drawing.Point(3, 3);
            groupInfo.Name = "kryptonGroup2";
            // 
            // groupInfo.Panel
            // 
            groupInfo.Panel.Controls.Add(infoPanel);
            groupInfo.Size = new System.Drawing.Size(861, 334);
            groupInfo.TabIndex = 0;
            // 
            // infoPanel
            // 
            infoPanel.BackColor = System.Drawing.Color.Transparent;
            infoPanel.Location = new System.Drawing.Point(131, 25);
            infoPanel.Name = "basicReportInfo";
            infoPanel.Size = new System.Drawing.Size(612, 283);
            infoPanel.TabIndex = 0;
            // 
            // pageResults
            // 
            pageResults.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            pageResults.Controls.Add(groupSettings);
            pageResults.Flags = 65534;
            pageResults.LastVisibleSet = true;
            pageResults.MinimumSize = new System.Drawing.Size(50, 50);
            pageResults.Name = "kryptonPage2";
            pageResults.Padding = new System.Windows.Forms.Padding(3);
            pageResults.Size = new System.Drawing.Size(867, 495);
            pageResults.Text = "数据录入";
            pageResults.ToolTipTitle = "Page ToolTip";
            pageResults.UniqueName = "065920F08296409F7DAD62FC45EA3425";
            // 
            // groupSettings
            // 
            groupSettings.Dock = System.Windows.Forms.DockStyle.Top;
            groupSettings.Location = new System.Drawing.Point(3, 3);
            groupSettings.Name = "kryptonGroup3";
            // 
            // groupSettings.Panel
            // 
            groupSettings.Panel.Controls.Add(borderTop);
            groupSettings.Panel.Controls.Add(borderBottom);
            groupSettings.Panel.Controls.Add(buttonExport);
            groupSettings.Panel.Controls.Add(buttonClear);
            groupSettings.Panel.Controls.Add(tabSamples);
            groupSettings.Panel.Controls.Add(tipExport);
            groupSettings.Panel.Controls.Add(tipCount);
            groupSettings.Panel.Controls.Add(TotalCount);
            groupSettings.Panel.Controls.Add(labelRepeatLimit);
            groupSettings.Panel.Controls.Add(Sample2Count);
            groupSettings.Panel.Controls.Add(labelMinCount);
            groupSettings.Panel.Controls.Add(Sample1Count);
            groupSettings.Panel.Controls.Add(labelSampleCount);
            groupSettings.Panel.Controls.Add(tipDetail);
            groupSettings.Panel.Controls.Add(tipThreshold);
            groupSettings.Panel.Controls.Add(Analysis2Requirement);
            groupSettings.Panel.Controls.Add(labelDetailB);
            groupSettings.Panel.Controls.Add(Analysis3Requirement);
            groupSettings.Panel.Controls.Add(labelDetailC);
            groupSettings.Panel.Controls.Add(Analysis1Requirement);
            groupSettings.Panel.Controls.Add(labelDetailA);
            groupSettings.Panel.Controls.Add(SampleCount);
            groupSettings.Panel.Controls.Add(labelThreshold);
            groupSettings.Panel.Controls.Add(Quality2Requirement);
            groupSettings.Panel.Controls.Add(labelReplicates);
            groupSettings.Size = new System.Drawing.Size(861, 369);
            groupSettings.TabIndex = 0;
            // 
            // buttonExport
            // 
            buttonExport.Location = new System.Drawing.Point(17, 271);
            buttonExport.Name = "btnCaculate";
            buttonExport.Size = new System.Drawing.Size(106, 37);
            buttonExport.TabIndex = 58;
            buttonExport.Values.Text = "计算工具";
            buttonExport.Click += new System.EventHandler(OpenToolsForm);
            // 
            // buttonClear
            // 
            buttonClear.Location = new System.Drawing.Point(131, 271);
            buttonClear.Name = "btnRefresh";
            buttonClear.Size = new System.Drawing.Size(106, 37);
            buttonClear.TabIndex = 58;
            buttonClear.Values.Text = "刷新方案";
            buttonClear.Click += new System.EventHandler(ConfirmAndClear);
            // 
            // tabSamples
            // 
            tabSamples.Dock = System.Windows.Forms.DockStyle.Right;
            tabSamples.Location = new System.Drawing.Point(277, 0);
            tabSamples.Name = "qTab1";
            tabSamples.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            pageSampleOne,
            pageSampleTwo,
            pageSampleThree});
            tabSamples.SelectedIndex = 0;
            tabSamples.Size = new System.Drawing.Size(582, 367);
            tabSamples.TabIndex = 57;
            tabSamples.Text = "qTab1";
            // 
            // pageSampleOne
            // 
            pageSampleOne.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            pageSampleOne.Controls.Add(Inputs1Grid);
            pageSampleOne.Flags = 65534;
            pageSampleOne.LastVisibleSet = true;
            pageSampleOne.MinimumSize = new System.Drawing.Size(50, 50);
            pageSampleOne.Name = "kryptonPage9";
            pageSampleOne.Padding = new System.Windows.Forms.Padding(3);
            pageSampleOne.Size = new System.Drawing.Size(580, 340);
            pageSampleOne.Text = "样本1";
            pageSampleOne.ToolTipTitle = "Page ToolTip";
            pageSampleOne.UniqueName = "B74315034C744398C99D12F5D399955B";
            // 
            // Inputs1Grid
            // 
            Inputs1Grid.AllowUserToAddRows = false;
            Inputs1Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Inputs1Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            Inputs1Grid.Location = new System.Drawing.Point(3, 3);
            Inputs1Grid.Name = "qGridDataView1";
            Inputs1Grid.RowTemplate.Height = 23;
            Inputs1Grid.Size = new System.Drawing.Size(574, 334);
            Inputs1Grid.TabIndex = 0;
            // 
            // pageSampleTwo
            // 
            pageSampleTwo.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            pageSampleTwo.Controls.Add(Inputs2Grid);
            pageSampleTwo.Flags = 65534;
            pageSampleTwo.LastVisibleSet = true;
            pageSampleTwo.MinimumSize = new System.Drawing.Size(50, 50);
            pageSampleTwo.Name = "kryptonPage10";
            pageSampleTwo.Padding = new System.Windows.Forms.Padding(3);
            pageSampleTwo.Size = new System.Drawing.Size(580, 340);
            pageSampleTwo.Text = "样本2";
            pageSampleTwo.ToolTipTitle = "Page ToolTip";
            pageSampleTwo.UniqueName = "E892E427C81D47E0FDA03A78CC908ADC";
            // 
            // Inputs2Grid
            // 
            Inputs2Grid.AllowUserToAddRows = false;
            Inputs2Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Inputs2Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            Inputs2Grid.Location = new System.Drawing.Point(3, 3);
            Inputs2Grid.Name = "qGridDataView2";
            Inputs2Grid.Size = new System.Drawing.Size(574, 334);
            Inputs2Grid.TabIndex = 1;
            // 
            // pageSampleThree
            // 
            pageSampleThree.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            pageSampleThree.Controls.Add(Inputs3Grid);
            pageSampleThree.Flags = 65534;
            pageSampleThree.LastVisibleSet = true;
            pageSampleThree.MinimumSize = new System.Drawing.Size(50, 50);
            pageSampleThree.Name = "kryptonPage11";
            pageSampleThree.Padding = new System.Windows.Forms.Padding(3);
            pageSampleThree.Size = new System.Drawing.Size(580, 340);
            pageSampleThree.Text = "样本3";
            pageSampleThree.ToolTipTitle = "Page ToolTip";
            pageSampleThree.UniqueName = "6F7CBC5CE180496AA9A84E4D4C7C5C6E";
            // 
            // Inputs3Grid
            // 
            Inputs3Grid.AllowUserToAddRows = false;
            Inputs3Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Inputs3Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            Inputs3Grid.Location = new System.Drawing.Point(3, 3);
            Inputs3Grid.Name = "qGridDataView3";
            Inputs3Grid.Size = new System.Drawing.Size(574, 334);
            Inputs3Grid.TabIndex = 1;
            // 
            // tipExport
            // 
            tipExport._tipstring = "最大支持10台仪器间的比对";
            tipExport.Location = new System.Drawing.Point(233, 56);
            tipExport.Name = "qTip2";
            tipExport.Size = new System.Drawing.Size(16, 16);
            tipExport.TabIndex = 56;
            tipExport.TabStop = false;
            // 
            // tipCount
            // 
            tipCount._tipstring = "这个重复次数,需要查表获得，WS/T 407 附录A 临界值表";
            tipCount.Location = new System.Drawing.Point(233, 91);
            tipCount.Name = "qTip3";
            tipCount.Size = new System.Drawing.Size(16, 16);
            tipCount.TabIndex = 56;
            tipCount.TabStop = false;
            // 
            // TotalCount
            // 
            TotalCount.Location = new System.Drawing.Point(131, 144);
            TotalCount.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            TotalCount.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            TotalCount.Name = "txtSample3Rep";
            TotalCount.Size = new System.Drawing.Size(95, 22);
            TotalCount.TabIndex = 4;
            TotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TotalCount.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // labelRepeatLimit
            // 
            labelRepeatLimit.Location = new System.Drawing.Point(17, 145);
            labelRepeatLimit.Name = "kryptonLabel3";
            labelRepeatLimit.Size = new System.Drawing.Size(108, 20);
            labelRepeatLimit.TabIndex = 54;
            labelRepeatLimit.Values.Text = "样本3重复次数：";
            // 
            // Sample2Count
            // 
            Sample2Count.Location = new System.Drawing.Point(131, 116);
            Sample2Count.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            Sample2Count.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            Sample2Count.Name = "txtSample2Rep";
            Sample2Count.Size = new System.Drawing.Size(95, 22);
            Sample2Count.TabIndex = 3;
            Sample2Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Sample2Count.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // labelMinCount
            // 
            labelMinCount.Location = new System.Drawing.Point(17, 117);
            labelMinCount.Name = "kryptonLabel2";
            labelMinCount.Size = new System.Drawing.Size(108, 20);
            labelMinCount.TabIndex = 54;
            labelMinCount.Values.Text = "样本2重复次数：";
            // 
            // Sample1Count
            // 
            Sample1Count.Location = new System.Drawing.Point(131, 88);
            Sample1Count.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            Sample1Count.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            Sample1Count.Name = "txtSample1Rep";
            Sample1Count.Size = new System.Drawing.Size(95, 22);
            Sample1Count.TabIndex = 2;
            Sample1Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Sample1Count.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // labelSampleCount
            // 
            labelSampleCount.Location = new System.Drawing.Point(17, 89);
            labelSampleCount.Name = "kryptonLabel1";
            labelSampleCount.Size = new System.Drawing.Size(108, 20);
            labelSampleCount.TabIndex = 54;
            labelSampleCount.Values.Text = "样本1重复次数：";
            // 
            // tipDetail
            // 
            tipDetail._tipstring = "不同的样本浓度值，质量要求可以不同。";
            tipDetail.Location = new System.Drawing.Point(233, 182);
            tipDetail.Name = "qTip5";
            tipDetail.Size = new System.Drawing.Size(16, 16);
            tipDetail.TabIndex = 52;
            tipDetail.TabStop = false;
            // 
            // tipThreshold
            // 
            tipThreshold._tipstring = "对比选择的不同浓度样本数量";
            tipThreshold.Location = new System.Drawing.Point(233, 28);
            tipThreshold.Name = "qTip1";
            tipThreshold.Size = new System.Drawing.Size(16, 16);
            tipThreshold.TabIndex = 52;
            tipThreshold.TabStop = false;
            // 
            // Analysis2Requirement
            // 
            Analysis2Requirement.DecimalPlaces = 2;
            Analysis2Requirement.Location = new System.Drawing.Point(131, 235);
            Analysis2Requirement.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            Analysis2Requirement.Name = "txt分析3质量要求";
            Analysis2Requirement.Size = new System.Drawing.Size(95, 22);
            Analysis2Requirement.TabIndex = 7;
            Analysis2Requirement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Analysis2Requirement.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // labelDetailB
            // 
            labelDetailB.Location = new System.Drawing.Point(7, 237);
            labelDetailB.Name = "kryptonLabel6";
            labelDetailB.Size = new System.Drawing.Size(118, 20);
            labelDetailB.TabIndex = 50;
            labelDetailB.Values.Text = "样本3质量要求%：";
            // 
            // Analysis3Requirement
            // 
            Analysis3Requirement.DecimalPlaces = 2;
            Analysis3Requirement.Location = new System.Drawing.Point(131, 207);
            Analysis3Requirement.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            Analysis3Requirement.Name = "txt分析2质量要求";
            Analysis3Requirement.Size = new System.Drawing.Size(95, 22);
            Analysis3Requirement.TabIndex = 6;
            Analysis3Requirement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Analysis3Requirement.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // labelDetailC
            // 
            labelDetailC.Location = new System.Drawing.Point(7, 209);
            labelDetailC.Name = "kryptonLabel5";
            labelDetailC.Size = new System.Drawing.Size(118, 20);
            labelDetailC.TabIndex = 50;
            labelDetailC.Values.Text = "样本2质量要求%：";
            // 
            // Analysis1Requirement
            // 
            Analysis1Requirement.DecimalPlaces = 2;
            Analysis1Requirement.Location = new System.Drawing.Point(131, 179);
            Analysis1Requirement.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            Analysis1Requirement.Name = "txt分析1质量要求";
            Analysis1Requirement.Size = new System.Drawing.Size(95, 22);
            Analysis1Requirement.TabIndex = 5;
            Analysis1Requirement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Analysis1Requirement.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // labelDetailA
            // 
            labelDetailA.Location = new System.Drawing.Point(7, 181);
            labelDetailA.Name = "kryptonLabel4";
            labelDetailA.Size = new System.Drawing.Size(118, 20);
            labelDetailA.TabIndex = 50;
            labelDetailA.Values.Text = "样本1质量要求%：";
            // 
            // SampleCount
            // 
            SampleCount.Location = new System.Drawing.Point(131, 25);
            SampleCount.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            SampleCount.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            SampleCount.Name = "txtSampleNum";
            SampleCount.Size = new System.Drawing.Size(95, 22);
            SampleCount.TabIndex = 0;
            SampleCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            SampleCount.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // labelThreshold
            // 
            labelThreshold.Location = new System.Drawing.Point(50, 26);
            labelThreshold.Name = "kryptonLabel19";
            labelThreshold.Size = new System.Drawing.Size(75, 20);
            labelThreshold.TabIndex = 50;
            labelThreshold.Values.Text = "样本数量：";
            // 
            // Quality2Requirement
            // 
            Quality2Requirement.Location = new System.Drawing.Point(131, 53);
            Quality2Requirement.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            Quality2Requirement.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            Quality2Requirement.Name = "txtInstruNum";
            Quality2Requirement.Size = new System.Drawing.Size(95, 22);
            Quality2Requirement.TabIndex = 1;
            Quality2Requirement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Quality2Requirement.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // labelReplicates
            // 
            labelReplicates.Location = new System.Drawing.Point(24, 54);
            labelReplicates.Name = "kryptonLabel17";
            labelReplicates.Size = new System.Drawing.Size(101, 20);
            labelReplicates.TabIndex = 48;
            labelReplicates.Values.Text = "比对仪器数量：";
            // 
            // pageSettings
            // 
            pageSettings.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            pageSettings.Controls.Add(groupResults);
            pageSettings.Flags = 65534;
            pageSettings.LastVisibleSet = true;
            pageSettings.MinimumSize = new System.Drawing.Size(50, 50);
            pageSettings.Name = "kryptonPage3";
            pageSettings.Padding = new System.Windows.Forms.Padding(3);
            pageSettings.Size = new System.Drawing.Size(867, 495);
            pageSettings.Text = "可比性验证";
            pageSettings.ToolTipTitle = "Page ToolTip";
            pageSettings.UniqueName = "9DB3C6728D2149926DA01A53340EBF2C";
            // 
            // groupResults
            // 
            groupResults.Dock = System.Windows.Forms.DockStyle.Top;
            groupResults.Location = new System.Drawing.Point(3, 3);
            groupResults.Name = "kryptonGroup4";
            // 
            // groupResults.Panel
            // 
            groupResults.Panel.Controls.Add(labelName);
            groupResults.Panel.Controls.Add(ConclusionBox);
            groupResults.Panel.Controls.Add(buttonSave);
            groupResults.Panel.Controls.Add(ResultsGrid);
            groupResults.Size = new System.Drawing.Size(861, 313);
            groupResults.TabIndex = 5;
            // 
            // labelName
            // 
            labelName.Location = new System.Drawing.Point(104, 179);
            labelName.Name = "kryptonLabel15";
            labelName.Size = new System.Drawing.Size(75, 20);
            labelName.TabIndex = 57;
            labelName.Values.Text = "验证结论：";
            // 
            // ConclusionBox
            // 
            ConclusionBox.Location = new System.Drawing.Point(211, 177);
            ConclusionBox.Multiline = true;
            ConclusionBox.Name = "txt验证结论";
            ConclusionBox.Size = new System.Drawing.Size(627, 99);
            ConclusionBox.TabIndex = 56;
            // 
            // buttonSave
            // 
            buttonSave.Location = new System.Drawing.Point(24, 40);
            buttonSave.Name = "btnVerify";
            buttonSave.Size = new System.Drawing.Size(155, 58);
            buttonSave.TabIndex = 5;
            buttonSave.Values.Text = "数据验证";
            buttonSave.Click += new System.EventHandler(RunComparisonAnalysis);
            // 
            // ResultsGrid
            // 
            ResultsGrid.AllowUserToAddRows = false;
            ResultsGrid.AllowUserToDeleteRows = false;
            ResultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ResultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colSampleName,
            colSampleValue,
            colSampleDate,
            colSampleNote});
            ResultsGrid.Location = new System.Drawing.Point(211, 14);
            ResultsGrid.Name = "dgvResult";
            ResultsGrid.RowTemplate.Height = 23;
            ResultsGrid.Size = new System.Drawing.Size(627, 157);
            ResultsGrid.TabIndex = 4;
            // 
            // colSampleName
            // 
            colSampleName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            colSampleName.HeaderText = "统计结果";
            colSampleName.Name = "dataGridViewTextBoxColumn6";
            colSampleName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSampleValue
            // 
            colSampleValue.HeaderText = "样本1";
            colSampleValue.Name = "dataGridViewTextBoxColumn7";
            colSampleValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colSampleValue.Width = 80;
            // 
            // colSampleDate
            // 
            colSampleDate.HeaderText = "样本2";
            colSampleDate.Name = "dataGridViewTextBoxColumn12";
            // 
            // colSampleNote
            // 
            colSampleNote.HeaderText = "样本3";
            colSampleNote.Name = "样本3";
            // 
            // pageComparison
            // 
            pageComparison.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            pageComparison.Controls.Add(groupCode);
            pageComparison.Flags = 65534;
            pageComparison.LastVisibleSet = true;
            pageComparison.MinimumSize = new System.Drawing.Size(50, 50);
            pageComparison.Name = "kryptonPage6";
            pageComparison.Padding = new System.Windows.Forms.Padding(3);
            pageComparison.Size = new System.Drawing.Size(867, 495);
            pageComparison.Text = "源代码";
            pageComparison.ToolTipTitle = "Page ToolTip";
            pageComparison.UniqueName = "5C1221A30704457B7CB3F1887956D120";
            // 
            // groupCode
            // 
            groupCode.Dock = System.Windows.Forms.DockStyle.Top;
            groupCode.Location = new System.Drawing.Point(3, 3);
            groupCode.Name = "kryptonGroup6";
            // 
            // groupCode.Panel
            // 
            groupCode.Panel.Controls.Add(chartComparison);
            groupCode.Size = new System.Drawing.Size(861, 520);
            groupCode.TabIndex = 0;
            // 
            // chartComparison
            // 
            chartComparison.Dock = System.Windows.Forms.DockStyle.Fill;
            chartComparison.IsReadOnly = false;
            chartComparison.Location = new System.Drawing.Point(0, 0);
            chartComparison.Name = "qCalculateCode1";
            chartComparison.Size = new System.Drawing.Size(859, 518);
            chartComparison.TabIndex = 3;
            chartComparison.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // borderBottom
            // 
            borderBottom.Location = new System.Drawing.Point(30, 81);
            borderBottom.Name = "kryptonBorderEdge1";
            borderBottom.Size = new System.Drawing.Size(200, 1);
            borderBottom.Text = "kryptonBorderEdge1";
            // 
            // borderTop
            // 
            borderTop.Location = new System.Drawing.Point(30, 172);
            borderTop.Name = "kryptonBorderEdge2";
            borderTop.Size = new System.Drawing.Size(200, 1);
            borderTop.Text = "kryptonBorderEdge1";
            // 
            // ComparabilityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 615);
            this.Controls.Add(dockNavigator);
            this.Controls.Add(mainPanel);
            this.Name = "ComparabilityForm";
            this.Text = "jJMD";
            this.Load += new System.EventHandler(OnLoadData);
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dockNavigator).EndInit();
            dockNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pageInput).EndInit();
            pageInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupInput.Panel).EndInit();
            groupInput.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupInput).EndInit();
            groupInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pageSummary).EndInit();
            pageSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupInfo.Panel).EndInit();
            groupInfo.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupInfo).EndInit();
            groupInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pageResults).EndInit();
            pageResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupSettings.Panel).EndInit();
            groupSettings.Panel.ResumeLayout(false);
            groupSettings.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupSettings).EndInit();
            groupSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabSamples).EndInit();
            tabSamples.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pageSampleOne).EndInit();
            pageSampleOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Inputs1Grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)pageSampleTwo).EndInit();
            pageSampleTwo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Inputs2Grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)pageSampleThree).EndInit();
            pageSampleThree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Inputs3Grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)tipExport).EndInit();
            ((System.ComponentModel.ISupportInitialize)tipCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)tipDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)tipThreshold).EndInit();
            ((System.ComponentModel.ISupportInitialize)pageSettings).EndInit();
            pageSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupResults.Panel).EndInit();
            groupResults.Panel.ResumeLayout(false);
            groupResults.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupResults).EndInit();
            groupResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ResultsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)pageComparison).EndInit();
            pageComparison.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupCode.Panel).EndInit();
            groupCode.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupCode).EndInit();
            groupCode.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
