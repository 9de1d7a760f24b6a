namespace talvania.xnyz.verifys
{
    partial class QualitativeVerificationForm
    {
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel phead;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Docking.KryptonDockableNavigator tab;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage4;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage7;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage6;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup gp3;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txt样本数量;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private talvania.lib.winformctr.qGridDataView dgv0;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup gp1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup gp2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup gp4;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup gp6;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn刷新方案;
        private talvania.lib.winformctr.qGridDataView dgvResult;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn结果计算;
        private talvania.xnyz.ctr.ucReportInfo basicReportInfo;
        private talvania.lib.winformctr.qGridDataView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt验证结论;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ck大于1阳性;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private talvania.lib.winformctr.qCSharpBox qCalculateCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
    }
}
