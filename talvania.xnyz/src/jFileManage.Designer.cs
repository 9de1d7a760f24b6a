using System.Windows.Forms;
namespace talvania.xnyz
{
    partial class jFileManage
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
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tab = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgp1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.lvList = new talvania.lib.winformctr.qListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tvDir = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.phead)).BeginInit();
            this.phead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgp1.Panel)).BeginInit();
            this.kgp1.Panel.SuspendLayout();
            this.kgp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // phead
            // 
            this.phead.Controls.Add(this.kryptonLabel1);
            this.phead.Controls.Add(this.kryptonLabel10);
            this.phead.Controls.Add(this.kryptonLabel9);
            this.phead.Dock = DockStyle.Top;
            this.phead.Location = new System.Drawing.Point(0, 0);
            this.phead.Name = "phead";
            this.phead.Size = new System.Drawing.Size(800, 105);
            this.phead.StateNormal.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.phead.TabIndex = 4;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 70);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(554, 20);
            this.kryptonLabel1.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "双击列表中的文件可以打开(您必须安装了PDF软件），或者直接打开软件的资源目录进行查看。";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(12, 44);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(624, 20);
            this.kryptonLabel10.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel10.TabIndex = 1;
            this.kryptonLabel10.Values.Text = "本软件对CNAS、卫生行业标准等相关文档进行了整理，如果有错误或更新不及时的情况，可以联系我修正。";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(78, 26);
            this.kryptonLabel9.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel9.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel9.TabIndex = 0;
            this.kryptonLabel9.Values.Text = "文件规范";
            // 
            // tab
            // 
            this.tab.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.tab.Dock = DockStyle.Top;
            this.tab.Location = new System.Drawing.Point(0, 105);
            this.tab.Name = "tab";
            this.tab.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1});
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(800, 421);
            this.tab.TabIndex = 6;
            this.tab.SelectedPageChanged += new System.EventHandler(this.tab_SelectedPageChanged);
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.kgp1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage1.Size = new System.Drawing.Size(798, 394);
            this.kryptonPage1.Text = "文件规范";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "E77E91F9D32B422D3082F804F3896A46";
            // 
            // kgp1
            // 
            this.kgp1.Dock = DockStyle.Fill;
            this.kgp1.Location = new System.Drawing.Point(3, 3);
            this.kgp1.Name = "kgp1";
            // 
            // kgp1.Panel
            // 
            this.kgp1.Panel.Controls.Add(this.lvList);
            this.kgp1.Panel.Controls.Add(this.tvDir);
            this.kgp1.Size = new System.Drawing.Size(792, 388);
            this.kgp1.TabIndex = 6;
            // 
            // lvList
            // 
            this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvList.Dock = DockStyle.Right;
            this.lvList.FullRowSelect = true;
            this.lvList.GridLines = true;
            this.lvList.HideSelection = false;
            this.lvList.Location = new System.Drawing.Point(217, 0);
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(573, 386);
            this.lvList.TabIndex = 1;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = System.Windows.Forms.View.Details;
            this.lvList.DoubleClick += new System.EventHandler(this.lvList_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "文件名称";
            this.columnHeader1.Width = 400;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "类型";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "大小";
            // 
            // tvDir
            // 
            this.tvDir.Dock = DockStyle.Left;
            this.tvDir.ItemHeight = 20;
            this.tvDir.Location = new System.Drawing.Point(0, 0);
            this.tvDir.Name = "tvDir";
            this.tvDir.Size = new System.Drawing.Size(211, 386);
            this.tvDir.TabIndex = 0;
            this.tvDir.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDir_AfterSelect);
            // 
            // jFileManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 595);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.phead);
            this.Name = "jFileManage";
            this.Text = "jFileManage";
            this.Load += new System.EventHandler(this.jFileManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.phead)).EndInit();
            this.phead.ResumeLayout(false);
            this.phead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgp1.Panel)).EndInit();
            this.kgp1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgp1)).EndInit();
            this.kgp1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel phead;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator tab;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kgp1;
        private talvania.lib.winformctr.qListView lvList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.TreeView tvDir;
    }
}
