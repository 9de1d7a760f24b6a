namespace talvania.xnyz
{
    partial class jSetting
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
            this.phead = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kp_tab = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kp1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.txt报告小数点位数 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.qp4 = new talvania.lib.winformctr.HelpTip(this.components);
            this.qp1 = new talvania.lib.winformctr.HelpTip(this.components);
            this.qp5 = new talvania.lib.winformctr.HelpTip(this.components);
            this.qTip1 = new talvania.lib.winformctr.HelpTip(this.components);
            this.qp2 = new talvania.lib.winformctr.HelpTip(this.components);
            this.txtTerm = new talvania.xnyz.ctr.qComboBox(this.components);
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txtHospital = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtEducation = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtLevel = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPsw2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPhone = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtPsw = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.phead)).BeginInit();
            this.phead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kp_tab)).BeginInit();
            this.kp_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kp1.Panel)).BeginInit();
            this.kp1.Panel.SuspendLayout();
            this.kp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEducation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // phead
            // 
            this.phead.Controls.Add(this.kryptonLabel10);
            this.phead.Controls.Add(this.kryptonLabel9);
            this.phead.Dock = System.Windows.Forms.DockStyle.Top;
            this.phead.Location = new System.Drawing.Point(0, 0);
            this.phead.Name = "phead";
            this.phead.Size = new System.Drawing.Size(470, 77);
            this.phead.StateNormal.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.phead.TabIndex = 4;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(12, 44);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(269, 20);
            this.kryptonLabel10.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel10.TabIndex = 1;
            this.kryptonLabel10.Values.Text = "部分内容将出现在验证报告中，请认真填写。";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(177, 26);
            this.kryptonLabel9.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel9.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel9.TabIndex = 0;
            this.kryptonLabel9.Values.Text = "请填写软件的设置信息";
            // 
            // kp_tab
            // 
            this.kp_tab.AllowPageReorder = false;
            this.kp_tab.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kp_tab.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kp_tab.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.kp_tab.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.kp_tab.Dock = System.Windows.Forms.DockStyle.Top;
            this.kp_tab.Location = new System.Drawing.Point(0, 77);
            this.kp_tab.Name = "tab";
            this.kp_tab.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1});
            this.kp_tab.SelectedIndex = 0;
            this.kp_tab.Size = new System.Drawing.Size(470, 478);
            this.kp_tab.TabIndex = 7;
            this.kp_tab.Text = "kryptonDockableNavigator1";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.kp1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage1.Size = new System.Drawing.Size(468, 447);
            this.kryptonPage1.Text = "基本设置";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // kp1
            // 
            this.kp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kp1.Location = new System.Drawing.Point(3, 3);
            this.kp1.Name = "kp1";
            // 
            // kp1.Panel
            // 
            this.kp1.Panel.Controls.Add(this.txt报告小数点位数);
            this.kp1.Panel.Controls.Add(this.qp4);
            this.kp1.Panel.Controls.Add(this.qp1);
            this.kp1.Panel.Controls.Add(this.qp5);
            this.kp1.Panel.Controls.Add(this.qTip1);
            this.kp1.Panel.Controls.Add(this.qp2);
            this.kp1.Panel.Controls.Add(this.txtTerm);
            this.kp1.Panel.Controls.Add(this.kryptonPanel1);
            this.kp1.Panel.Controls.Add(this.txtHospital);
            this.kp1.Panel.Controls.Add(this.txtEducation);
            this.kp1.Panel.Controls.Add(this.kryptonLabel2);
            this.kp1.Panel.Controls.Add(this.kryptonLabel6);
            this.kp1.Panel.Controls.Add(this.txtName);
            this.kp1.Panel.Controls.Add(this.btnSave);
            this.kp1.Panel.Controls.Add(this.txtLevel);
            this.kp1.Panel.Controls.Add(this.kryptonLabel11);
            this.kp1.Panel.Controls.Add(this.kryptonLabel1);
            this.kp1.Panel.Controls.Add(this.txtPsw2);
            this.kp1.Panel.Controls.Add(this.kryptonLabel3);
            this.kp1.Panel.Controls.Add(this.kryptonLabel5);
            this.kp1.Panel.Controls.Add(this.kryptonLabel7);
            this.kp1.Panel.Controls.Add(this.txtPhone);
            this.kp1.Panel.Controls.Add(this.txtPsw);
            this.kp1.Panel.Controls.Add(this.kryptonLabel8);
            this.kp1.Panel.Controls.Add(this.kryptonLabel4);
            this.kp1.Size = new System.Drawing.Size(462, 331);
            this.kp1.TabIndex = 16;
            // 
            // txt报告小数点位数
            // 
            this.txt报告小数点位数.Location = new System.Drawing.Point(138, 46);
            this.txt报告小数点位数.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.txt报告小数点位数.Name = "txt报告小数点位数";
            this.txt报告小数点位数.Size = new System.Drawing.Size(120, 22);
            this.txt报告小数点位数.TabIndex = 39;
            this.txt报告小数点位数.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // qp4
            // 
            this.qp4._tipstring = "请认真填写手机号，用于日后接收验证等";
            this.qp4.Location = new System.Drawing.Point(277, 201);
            this.qp4.Name = "qTip6";
            this.qp4.Size = new System.Drawing.Size(16, 16);
            this.qp4.TabIndex = 38;
            this.qp4.TabStop = false;
            // 
            // qp1
            // 
            this.qp1._tipstring = "软件资源有限，建议领域负责人或科室带头人申请";
            this.qp1.Location = new System.Drawing.Point(277, 174);
            this.qp1.Name = "qTip5";
            this.qp1.Size = new System.Drawing.Size(16, 16);
            this.qp1.TabIndex = 37;
            this.qp1.TabStop = false;
            // 
            // qp5
            // 
            this.qp5._tipstring = "建议保留四位小数，保证计算过程的精度";
            this.qp5.Location = new System.Drawing.Point(264, 49);
            this.qp5.Name = "qTip1";
            this.qp5.Size = new System.Drawing.Size(16, 16);
            this.qp5.TabIndex = 36;
            this.qp5.TabStop = false;
            // 
            // qTip1
            // 
            this.qTip1._tipstring = "用于核实您到身份，请认真填写。";
            this.qTip1.Location = new System.Drawing.Point(277, 94);
            this.qTip1.Name = "qTip4";
            this.qTip1.Size = new System.Drawing.Size(16, 16);
            this.qTip1.TabIndex = 36;
            this.qTip1.TabStop = false;
            // 
            // qp2
            // 
            this.qp2._tipstring = "医院名称作为报告生成内容，请认真填写。";
            this.qp2.Location = new System.Drawing.Point(394, 22);
            this.qp2.Name = "qTip2";
            this.qp2.Size = new System.Drawing.Size(16, 16);
            this.qp2.TabIndex = 33;
            this.qp2.TabStop = false;
            // 
            // txtTerm
            // 
            this.txtTerm.AutoCompleteCustomSource.AddRange(new string[] {
            "组长",
            "检验师",
            "application"});
            this.txtTerm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTerm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtTerm.DropDownWidth = 133;
            this.txtTerm.Items.AddRange(new object[] {
            "组长",
            "检验师",
            "application"});
            this.txtTerm.Location = new System.Drawing.Point(138, 172);
            this.txtTerm.Name = "txtTerm";
            this.txtTerm.Size = new System.Drawing.Size(133, 21);
            this.txtTerm.TabIndex = 31;
            this.txtTerm.ItemType = talvania.xnyz.ctr.mComboBox.emType.任职;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Location = new System.Drawing.Point(43, 80);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(360, 1);
            this.kryptonPanel1.StateNormal.Color1 = System.Drawing.Color.DimGray;
            this.kryptonPanel1.TabIndex = 30;
            // 
            // txtHospital
            // 
            this.txtHospital.Location = new System.Drawing.Point(138, 20);
            this.txtHospital.Name = "txtHospital";
            this.txtHospital.Size = new System.Drawing.Size(250, 20);
            this.txtHospital.TabIndex = 18;
            // 
            // txtEducation
            // 
            this.txtEducation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtEducation.DropDownWidth = 201;
            this.txtEducation.Items.AddRange(new object[] {
            "专科",
            "本科",
            "研究生",
            "博士"});
            this.txtEducation.Location = new System.Drawing.Point(138, 118);
            this.txtEducation.Name = "txtEducation";
            this.txtEducation.Size = new System.Drawing.Size(201, 21);
            this.txtEducation.TabIndex = 29;
            this.txtEducation.Text = "本科";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(57, 92);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel2.TabIndex = 17;
            this.kryptonLabel2.Values.Text = "真实姓名：";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(57, 145);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel6.TabIndex = 26;
            this.kryptonLabel6.Values.Text = "职称级别：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(138, 92);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(133, 20);
            this.txtName.TabIndex = 19;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(138, 277);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.TabIndex = 24;
            this.btnSave.Values.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtLevel
            // 
            this.txtLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtLevel.DropDownWidth = 201;
            this.txtLevel.Items.AddRange(new object[] {
            "见习检验师",
            "检验师",
            "主管检验师",
            "副主任检验师",
            "副主任技师",
            "主任检验师",
            "主任技师"});
            this.txtLevel.Location = new System.Drawing.Point(138, 145);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.Size = new System.Drawing.Size(201, 21);
            this.txtLevel.TabIndex = 28;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(44, 47);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel11.TabIndex = 16;
            this.kryptonLabel11.Values.Text = "报告小数位：";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(44, 20);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel1.TabIndex = 16;
            this.kryptonLabel1.Values.Text = "报告医院名：";
            // 
            // txtPsw2
            // 
            this.txtPsw2.Location = new System.Drawing.Point(138, 225);
            this.txtPsw2.Name = "txtPsw2";
            this.txtPsw2.PasswordChar = '*';
            this.txtPsw2.Size = new System.Drawing.Size(133, 20);
            this.txtPsw2.TabIndex = 21;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(83, 118);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel3.TabIndex = 15;
            this.kryptonLabel3.Values.Text = "学历：";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(57, 251);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel5.TabIndex = 22;
            this.kryptonLabel5.Values.Text = "重复密码：";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(83, 172);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel7.TabIndex = 25;
            this.kryptonLabel7.Values.Text = "任职：";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(138, 199);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(133, 20);
            this.txtPhone.TabIndex = 27;
            // 
            // txtPsw
            // 
            this.txtPsw.Location = new System.Drawing.Point(138, 251);
            this.txtPsw.Name = "txtPsw";
            this.txtPsw.PasswordChar = '*';
            this.txtPsw.Size = new System.Drawing.Size(133, 20);
            this.txtPsw.TabIndex = 23;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(83, 199);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel8.TabIndex = 25;
            this.kryptonLabel8.Values.Text = "手机：";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(70, 225);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(62, 20);
            this.kryptonLabel4.TabIndex = 20;
            this.kryptonLabel4.Values.Text = "新密码：";
            // 
            // tt
            // 
            this.tt.ToolTipTitle = "000000";
            // 
            // jSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 590);
            this.Controls.Add(this.kp_tab);
            this.Controls.Add(this.phead);
            this.Name = "jSetting";
            this.Text = "jSetting";
            this.Load += new System.EventHandler(this.frmSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.phead)).EndInit();
            this.phead.ResumeLayout(false);
            this.phead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kp_tab)).EndInit();
            this.kp_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kp1.Panel)).EndInit();
            this.kp1.Panel.ResumeLayout(false);
            this.kp1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kp1)).EndInit();
            this.kp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEducation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel phead;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Docking.KryptonDockableNavigator kp_tab;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox txtEducation;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtHospital;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtName;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox txtLevel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPsw2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPsw;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSave;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPhone;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private System.Windows.Forms.ToolTip tt;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kp1;
        private talvania.xnyz.ctr.qComboBox txtTerm;
        private talvania.lib.winformctr.HelpTip qp2;
        private talvania.lib.winformctr.HelpTip qTip1;
        private talvania.lib.winformctr.HelpTip qp1;
        private talvania.lib.winformctr.HelpTip qp4;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txt报告小数点位数;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private talvania.lib.winformctr.HelpTip qp5;
    }
}
