/*
 * Builds a file browser over the resources "files" folder. On load, the form fills the tree with
 * every subfolder, each node tagged with its full path, and lists the files of the selected
 * folder. Selecting a node re-lists its folder, and double-clicking a row opens the file at the
 * path stored in the row's fourth subitem.
 */
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace talvania.xnyz
{
    public partial class jFileManage : jBase
    {
        public jFileManage()
        {
            InitializeComponent();
            KeyPreview = true;//允许获取键盘事件
            // Config must load first, because _user and the title both read from it.
            jBase.Config = talvania.xnyz.model.config.Load();//初始化本地配置
            _user = jBase.Config.CurrentUser;//将管理员传递给业务层使用
            this.Text = "文件规范" + jBase.myversion + " 【" + talvania.xnyz.model.config.getLicense() + "】";
        }
        #region jFileManage_Load
        private void jFileManage_Load(object sender, EventArgs e)
        {
            tab_SelectedPageChanged(sender, e);
            this.tvDir.Nodes.Clear();
            var path = "";
            path = talvania.lib.winformcls.pathhelper.ResourcesPath + "\\files\\";
            TreeNode root = new TreeNode("文件规范");
            root.Tag = talvania.lib.winformcls.pathhelper.ResourcesPath + "\\files\\";
            this.tvDir.Nodes.Add(root);
            files(path, root);
            go(path);
            // Only the root is at the top level, so this selects it. That fires tvDir_AfterSelect,
            // which lists the root folder again.
            for (int i = this.tvDir.GetNodeCount(false) - 1; i >= 0; i--)
            {
                this.tvDir.SelectedNode = (TreeNode)this.tvDir.Nodes[i];
                ((TreeNode)this.tvDir.SelectedNode).ExpandAll();
            }
        }
        #endregion
        #region tvDir_AfterSelect
        private void tvDir_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var node = (TreeNode)this.tvDir.SelectedNode;
            if (node == null)
                return;
            var path = "";
            // Every Tag holds a folder path, set for the root in jFileManage_Load and for the rest
            // in files.
            path = node.Tag.ToString();
            go(path);
        }
        #endregion
        #region files
        /// <summary>
        /// Works depth-first: each subfolder becomes a child of parent, or a top-level node when
        /// parent is null, and is then walked for its own subfolders. Files are not added here.
        /// </summary>
        private void files(string path, TreeNode parent)
        {
            if (path.Trim().Length == 0)
            {
                MessageBox.Show("路径为空");
                return;
            }
            var dir = new System.IO.DirectoryInfo(path);
            System.IO.DirectoryInfo[] subDirs;
            subDirs = dir.GetDirectories();
            int i;
            var node = default(TreeNode);
            for (i = 0; i < subDirs.Length; i++)
            {
                System.IO.DirectoryInfo subDir;
                subDir = subDirs[i];
                node = new TreeNode(subDir.Name);
                node.Tag = (object)subDir.FullName;
                if (parent != null)
                {
                    parent.Nodes.Add(node);
                }
                else
                {
                    this.tvDir.Nodes.Add(node);
                }
                files(node.Tag.ToString(), node);

            }

        }
        #endregion
        #region go
        /// <summary>
        /// Lists only the files directly in path, not those in its subfolders.
        /// </summary>
        private void go(string path)
        {
            var dir = new System.IO.DirectoryInfo(path);
            this.tvDir.ExpandAll();
            this.lvList.Items.Clear();
            System.IO.FileInfo[] fileInfos;
            fileInfos = dir.GetFiles();
            int i;
            var file = default(System.IO.FileInfo);
            var item = default(ListViewItem);
            for (i = 0; i < fileInfos.Length; i++)
            {
                file = fileInfos[i];
                item = new ListViewItem(file.Name);
                // Integer division gives 1500 bytes as 1KB and 500 bytes as 0KB. The full path has
                // no column header but is read back by lvList_DoubleClick.
                item.SubItems.AddRange(new string[]{file.Extension,((file.Length / 1024).ToString() + "KB"),file.FullName});
                item.Tag = file.FullName;
                item.ToolTipText = file.FullName;
                this.lvList.Items.Add(item);
            }
        }
        #endregion
        #region lvList_DoubleClick
        private void lvList_DoubleClick(object sender, EventArgs e)
        {
            if (this.lvList.SelectedItems.Count == 0)
            {
                return;
            }
            // Only the first selected row is opened.
            talvania.lib.winformcls.processhelper.openUrl((string)this.lvList.SelectedItems[0].SubItems[3].Text);
        }
        #endregion
        #region tab_SelectedPageChanged
        private void tab_SelectedPageChanged(object sender, EventArgs e)
        {
            if (this.tab.SelectedIndex == 0)
            {
                // With kgp1 at 388 the tab becomes 425, and with phead at 105 the form becomes 105
                // + 425 + 38 = 568.
                this.tab.Size = new System.Drawing.Size(this.tab.Size.Width, this.kgp1.Size.Height + 37);
                this.Size = new System.Drawing.Size(this.Size.Width, this.phead.Size.Height + this.tab.Size.Height + 38);
            }
        }
        #endregion
    }
}
