/*
 * A WinForms window of small lab calculators on three tab pages: pooled CV, a ±20% concentration
 * range, percent deviation of paired test and reference values, and a Dixon outlier check. Each
 * button handler splits a multiline box on '\n', converts the lines through
 * converthelper._toDouble and writes text to a control on the same page. The handlers share no
 * state beyond the controls. InitializeComponent builds the pages and wires the click and Load
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using talvania.xnyz.cls;
using talvania.lib.winformcls;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using talvania.lib.winformctr;

namespace talvania.xnyz
{
    /// <summary>
    /// 工具
    /// </summary>
    public class jTools : jBase
    {
        private System.ComponentModel.IContainer components;
        private qTab qTab1;
        private KryptonPage p1;
        private KryptonLabel kryptonLabel1;
        private KryptonButton btn计算CV合并值;
        private TextBox txtA;
        private KryptonLabel txt合并CV;
        private KryptonLabel txt浓度范围;
        private KryptonLabel kryptonLabel3;
        private KryptonButton btn计算浓度范围;
        private TextBox txtB;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel4;
        private KryptonPage kryptonPage1;
        private KryptonTextBox txtbd3;
        private KryptonTextBox txtbd2;
        private KryptonTextBox txtbd1;
        private KryptonLabel 测试系统;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel kryptonLabel5;
        private KryptonButton btnbd;
        private KryptonLabel kryptonLabel7;
        private KryptonPage kryptonPage2;
        private KryptonLabel lblLQZ;
        private KryptonButton btnLQZ;
        private TextBox txtLQZ;
        private KryptonLabel kryptonLabel8;
        private KryptonTextBox kryptonTextBox1;

        public jTools()
        {
            this.InitializeComponent();
        }

        #region 可比性计算器

        /// <summary>
        /// InitializeComponent leaves SelectedIndex at 2, so Load switches back to the first page,
        /// the comparability calculator.
        /// </summary>
        private void jTools_Load(object sender, EventArgs e)
        {
            qTab1.SelectedIndex = 0;
        }

        private void btn计算CV合并值_Click(object sender, EventArgs e)
        {
            var cvs = this.txtA.Text.Split('\n');
            double total = 0;
            int count = 0;

            for (int i = 0; i < cvs.Length; i++)
            {
                if (externhelper._isNum(cvs[i].Trim()))
                {
                    total += converthelper._toDouble(cvs[i], Config.DecimalDigits) * converthelper._toDouble(cvs[i], Config.DecimalDigits);
                    count++;
                }
            }

            // With no numeric line, count stays 0 and total / count is 0.0 / 0, which is NaN
            // before rounding.
            var techs_cv = converthelper._toDouble(Math.Sqrt(total / count), Config.DecimalDigits);
            txt合并CV.Text = techs_cv.ToString();
        }

        /// <summary>
        /// Each numeric line becomes one output line "0.8x   -  1.2x", unrounded; for 100 that is
        /// "80   -  120". Non-numeric lines are skipped.
        /// </summary>
        private void btn计算浓度范围_Click(object sender, EventArgs e)
        {
            var cv_batch = this.txtB.Text.Split('\n');
            string chang = "";
            for (int i = 0; i < cv_batch.Length; i++)
            {
                if (externhelper._isNum(cv_batch[i].Trim()))
                {
                    chang = chang + (converthelper._toDouble(cv_batch[i], Config.DecimalDigits) * 0.8).ToString() + "   -  " + (converthelper._toDouble(cv_batch[i], Config.DecimalDigits) * 1.2).ToString() + Environment.NewLine;
                }
            }
            txt浓度范围.Text = chang;
        }

        private void btnbd_Click(object sender, EventArgs e)
        {
            // Trimming the whole text before splitting keeps leading and trailing blank lines from
            // counting as pairs.
            var techs = this.txtbd1.Text.Trim().Split('\n');
            var techs_Referto = this.txtbd2.Text.Trim().Split('\n');
            // Values are paired by line index, so both boxes must hold the same number of lines.
            if (techs.Length != techs_Referto.Length)
            {
                echohelper.ShowDialogOK("测试和参比数据不匹配!", echohelper.MessageType.提示);
                return;
            }

            List<double> count = new List<double>();

            for (int i = 0; i < techs.Length; i++)
            {
                // Each input is rounded to 2 digits before the deviation is taken.
                var a = converthelper._toDouble(techs[i], 2);
                var b = converthelper._toDouble(techs_Referto[i], 2);

                // The deviation is taken relative to the reference value b, in percent. For a =
                // 105 and b = 100 it is (105 - 100) / 100 × 100 = 5.
                count.Add((a - b) / b * 100);
            }

            // The output is cleared first, then each deviation is appended, rounded to 2 digits,
            // with a "%" suffix.
            txtbd3.Text = "";
            for (int i = 0; i < count.Count; i++)
            {
                txtbd3.Text = txtbd3.Text + converthelper._toDouble(count[i], 2).ToString() + "%" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Unlike the other handlers, every line is converted without a numeric check. The whole
        /// array goes to excelHelper.Dixon, and its single result is shown.
        /// </summary>
        private void btnLQZ_Click(object sender, EventArgs e)
        {
            var cvs = txtLQZ.Text.Trim().Split('\n');
            List<double> count = new List<double>();
            for (int i = 0; i < cvs.Length; i++)
            {
                count.Add(converthelper._toDouble(cvs[i], 2));
            }
            var jointCv = count.ToArray();
            double cvjoint = excelHelper.Dixon(jointCv);
            lblLQZ.Text = $"离群值：{cvjoint.ToString()}";
        }


        #endregion

        /// <summary>
        /// Disposes the container created in InitializeComponent, then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of Pages.AddRange sets the tab indexes, so index 0 is p1, the page Load
        /// selects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.qTab1 = new qTab(this.components);
            this.p1 = new KryptonPage();
            this.txt浓度范围 = new KryptonLabel();
            this.kryptonLabel3 = new KryptonLabel();
            this.btn计算浓度范围 = new KryptonButton();
            this.txtB = new TextBox();
            this.txt合并CV = new KryptonLabel();
            this.kryptonLabel4 = new KryptonLabel();
            this.kryptonLabel2 = new KryptonLabel();
            this.kryptonLabel1 = new KryptonLabel();
            this.btn计算CV合并值 = new KryptonButton();
            this.txtA = new TextBox();
            this.kryptonPage1 = new KryptonPage();
            this.kryptonLabel7 = new KryptonLabel();
            this.btnbd = new KryptonButton();
            this.测试系统 = new KryptonLabel();
            this.kryptonLabel6 = new KryptonLabel();
            this.kryptonLabel5 = new KryptonLabel();
            this.txtbd3 = new KryptonTextBox();
            this.txtbd2 = new KryptonTextBox();
            this.txtbd1 = new KryptonTextBox();
            this.kryptonPage2 = new KryptonPage();
            this.kryptonTextBox1 = new KryptonTextBox();
            this.kryptonLabel8 = new KryptonLabel();
            this.lblLQZ = new KryptonLabel();
            this.btnLQZ = new KryptonButton();
            this.txtLQZ = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.qTab1)).BeginInit();
            this.qTab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p1)).BeginInit();
            this.p1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            this.SuspendLayout();
            this.qTab1.Dock = DockStyle.Fill;
            this.qTab1.Location = new Point(0, 0);
            this.qTab1.Name = "qTab1";
            this.qTab1.Pages.AddRange(new KryptonPage[] {
            this.p1,
            this.kryptonPage1,
            this.kryptonPage2});
            this.qTab1.SelectedIndex = 2;
            this.qTab1.Size = new Size(385, 403);
            this.qTab1.TabIndex = 0;
            this.qTab1.Text = "qTab1";
            this.p1.AutoHiddenSlideSize = new Size(200, 200);
            this.p1.Controls.Add(this.txt浓度范围);
            this.p1.Controls.Add(this.kryptonLabel3);
            this.p1.Controls.Add(this.btn计算浓度范围);
            this.p1.Controls.Add(this.txtB);
            this.p1.Controls.Add(this.txt合并CV);
            this.p1.Controls.Add(this.kryptonLabel4);
            this.p1.Controls.Add(this.kryptonLabel2);
            this.p1.Controls.Add(this.kryptonLabel1);
            this.p1.Controls.Add(this.btn计算CV合并值);
            this.p1.Controls.Add(this.txtA);
            this.p1.Flags = 65534;
            this.p1.LastVisibleSet = true;
            this.p1.MinimumSize = new Size(50, 50);
            this.p1.Name = "p1";
            this.p1.Size = new Size(383, 376);
            this.p1.Text = "可比性计算器";
            this.p1.ToolTipTitle = "Page ToolTip";
            this.p1.UniqueName = "FF544C0BE0F1440AF0A7FAE52B6F844F";
            this.txt浓度范围.Location = new Point(117, 288);
            this.txt浓度范围.Name = "txt浓度范围";
            this.txt浓度范围.Size = new Size(76, 20);
            this.txt浓度范围.TabIndex = 5;
            this.txt浓度范围.Values.Text = "txt浓度范围";
            this.kryptonLabel3.Location = new Point(117, 231);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(249, 20);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Values.Text = "一行一个数据，快速计算浓度±20%的范围";
            this.btn计算浓度范围.Location = new Point(117, 257);
            this.btn计算浓度范围.Name = "btn计算浓度范围";
            this.btn计算浓度范围.Size = new Size(123, 25);
            this.btn计算浓度范围.TabIndex = 4;
            this.btn计算浓度范围.Values.Text = "计算浓度范围±20%";
            this.btn计算浓度范围.Click += new EventHandler(this.btn计算浓度范围_Click);
            this.txtB.Location = new Point(11, 210);
            this.txtB.Multiline = true;
            this.txtB.Name = "txtB";
            this.txtB.Size = new Size(100, 149);
            this.txtB.TabIndex = 3;
            this.txt合并CV.Location = new Point(117, 107);
            this.txt合并CV.Name = "txt合并CV";
            this.txt合并CV.Size = new Size(66, 20);
            this.txt合并CV.TabIndex = 2;
            this.txt合并CV.Values.Text = "txt合并CV";
            this.kryptonLabel4.Location = new Point(11, 184);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(195, 20);
            this.kryptonLabel4.TabIndex = 2;
            this.kryptonLabel4.Values.Text = "m浓度*(1-20%)，m浓度*(1+20%)";
            this.kryptonLabel2.Location = new Point(11, 24);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(265, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "CV合并 = [(CV1^2+CV2^2+...+CVn^2)/n]^1/2";
            this.kryptonLabel1.Location = new Point(117, 50);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(207, 20);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "一行一个数据，快速计算合并的CV";
            this.btn计算CV合并值.Location = new Point(117, 76);
            this.btn计算CV合并值.Name = "btn计算CV合并值";
            this.btn计算CV合并值.Size = new Size(123, 25);
            this.btn计算CV合并值.TabIndex = 1;
            this.btn计算CV合并值.Values.Text = "计算CV合并值";
            this.btn计算CV合并值.Click += new EventHandler(this.btn计算CV合并值_Click);
            this.txtA.Location = new Point(11, 50);
            this.txtA.Multiline = true;
            this.txtA.Name = "txtA";
            this.txtA.Size = new Size(100, 128);
            this.txtA.TabIndex = 0;
            this.kryptonPage1.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage1.Controls.Add(this.kryptonLabel7);
            this.kryptonPage1.Controls.Add(this.btnbd);
            this.kryptonPage1.Controls.Add(this.测试系统);
            this.kryptonPage1.Controls.Add(this.kryptonLabel6);
            this.kryptonPage1.Controls.Add(this.kryptonLabel5);
            this.kryptonPage1.Controls.Add(this.txtbd3);
            this.kryptonPage1.Controls.Add(this.txtbd2);
            this.kryptonPage1.Controls.Add(this.txtbd1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new Size(383, 376);
            this.kryptonPage1.Text = "比对计算器";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "3F11B0CCBDD7440F4F8480BAD8560D07";
            this.kryptonLabel7.Location = new Point(11, 345);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new Size(306, 20);
            this.kryptonLabel7.TabIndex = 3;
            this.kryptonLabel7.Values.Text = "一行一个数据，成对出现。批量计算(a-b)/b的结果。";
            this.btnbd.Location = new Point(144, 66);
            this.btnbd.Name = "btnbd";
            this.btnbd.Size = new Size(61, 89);
            this.btnbd.TabIndex = 2;
            this.btnbd.Values.Text = "比对\r\n计算";
            this.btnbd.Click += new EventHandler(this.btnbd_Click);
            this.测试系统.Location = new Point(23, 24);
            this.测试系统.Name = "测试系统";
            this.测试系统.Size = new Size(36, 20);
            this.测试系统.TabIndex = 1;
            this.测试系统.Values.Text = "测试";
            this.kryptonLabel6.Location = new Point(211, 24);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new Size(62, 20);
            this.kryptonLabel6.TabIndex = 1;
            this.kryptonLabel6.Values.Text = "比对结果";
            this.kryptonLabel5.Location = new Point(89, 24);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new Size(36, 20);
            this.kryptonLabel5.TabIndex = 1;
            this.kryptonLabel5.Values.Text = "参比";
            this.txtbd3.Location = new Point(211, 50);
            this.txtbd3.Multiline = true;
            this.txtbd3.Name = "txtbd3";
            this.txtbd3.Size = new Size(60, 288);
            this.txtbd3.TabIndex = 3;
            this.txtbd2.Location = new Point(77, 50);
            this.txtbd2.Multiline = true;
            this.txtbd2.Name = "txtbd2";
            this.txtbd2.Size = new Size(60, 288);
            this.txtbd2.TabIndex = 1;
            this.txtbd1.Location = new Point(11, 50);
            this.txtbd1.Multiline = true;
            this.txtbd1.Name = "txtbd1";
            this.txtbd1.Size = new Size(60, 288);
            this.txtbd1.TabIndex = 0;
            this.kryptonPage2.AutoHiddenSlideSize = new Size(200, 200);
            this.kryptonPage2.Controls.Add(this.kryptonTextBox1);
            this.kryptonPage2.Controls.Add(this.kryptonLabel8);
            this.kryptonPage2.Controls.Add(this.lblLQZ);
            this.kryptonPage2.Controls.Add(this.btnLQZ);
            this.kryptonPage2.Controls.Add(this.txtLQZ);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new Size(383, 376);
            this.kryptonPage2.Text = "离群值";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "C5719C770F9548D739B8135F2A35AD4C";
            this.kryptonTextBox1.Location = new Point(117, 116);
            this.kryptonTextBox1.Multiline = true;
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.ScrollBars = ScrollBars.Vertical;
            this.kryptonTextBox1.Size = new Size(255, 243);
            this.kryptonTextBox1.TabIndex = 6;
            this.kryptonTextBox1.Text = "离群值检验可采用Dixon方法：\r\n\r\n首先将检测结果按照大小排序并计算极差（最大值与最小值之差）R，然后分别计算最大值和最小值与其相邻数值之差D。\r\n\r\n若D/R≥1/3，则将最大值或最小值视为离群值予以剔除\r\n\r\n将其余数据重复前述步骤进行离群值检验，直至剔除所有离群值。\r\n";
            this.kryptonLabel8.Location = new Point(117, 24);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new Size(263, 20);
            this.kryptonLabel8.TabIndex = 5;
            this.kryptonLabel8.Values.Text = "一行一数据，请大于5行，计算数据离群点。";
            this.lblLQZ.Location = new Point(117, 81);
            this.lblLQZ.Name = "lblLQZ";
            this.lblLQZ.Size = new Size(6, 2);
            this.lblLQZ.TabIndex = 5;
            this.lblLQZ.Values.Text = "";
            this.btnLQZ.Location = new Point(117, 50);
            this.btnLQZ.Name = "btnLQZ";
            this.btnLQZ.Size = new Size(123, 25);
            this.btnLQZ.TabIndex = 4;
            this.btnLQZ.Values.Text = "Dixon离群值";
            this.btnLQZ.Click += new EventHandler(this.btnLQZ_Click);
            this.txtLQZ.Location = new Point(11, 24);
            this.txtLQZ.Multiline = true;
            this.txtLQZ.Name = "txtLQZ";
            this.txtLQZ.Size = new Size(100, 335);
            this.txtLQZ.TabIndex = 3;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(385, 403);
            this.Controls.Add(this.qTab1);
            this.Name = "jTools";
            this.Text = "工具计算器";
            this.Load += new EventHandler(this.jTools_Load);
            ((System.ComponentModel.ISupportInitialize)(this.qTab1)).EndInit();
            this.qTab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.p1)).EndInit();
            this.p1.ResumeLayout(false);
            this.p1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            this.kryptonPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.kryptonPage2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
