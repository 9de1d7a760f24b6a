/*
 * Shows instruments in a read-only grid and lets the user add, edit or delete them through the
 * grid's right-click menu. When the form loads, and after each confirmed add, edit or delete,
 * RefreshList enqueues LoadInstrumentTable on a new WorkQueue. LoadInstrumentTable binds the grid
 * to a table fetched from mInstrumentopt while a waiting indicator is shown. Edit and delete take
 * the instrument id from the first cell of the first selected row.
 */
namespace talvania.xnyz
{
    using ComponentFactory.Krypton.Navigator;
    using ComponentFactory.Krypton.Toolkit;
    using talvania.lib.winformcls;
    using talvania.lib.winformctr;
    using talvania.xnyz.model;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class jInstrument : jBase
    {
        private IContainer components;
        private KryptonPanel headerPanel;
        private KryptonLabel noticeLabel;
        private KryptonLabel titleLabel;
        private KryptonNavigator navigator;
        private KryptonPage listPage;
        private KryptonDataGridView instrumentGrid;
        private ContextMenuStrip gridMenu;
        private ToolStripMenuItem addMenuItem;
        private ToolStripMenuItem editMenuItem;
        private ToolStripSeparator menuSeparator;
        private ToolStripMenuItem deleteMenuItem;
        private DataGridViewTextBoxColumn idColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn principalColumn;
        private KryptonLabel hintLabel;

        public jInstrument()
        {
            this.InitializeComponent();
            base.KeyPreview = true;
            // The shared static config must be loaded before the current user is read from it.
            jBase.Config = config.Load();
            base._user = jBase.Config.CurrentUser;
            this.Text = "设备管理" + myversion;
        }

        private void RefreshList(object sender, EventArgs e)
        {
            ((WorkQueue<Action>)new WorkQueue()).Enqueue(new Action(this.LoadInstrumentTable));
        }

        private void EditMenuItem_Click(object sender, EventArgs e)
        {
            if (this.instrumentGrid.SelectedRows.Count > 0)
            {
                // Rows with an empty name cell are ignored, so no edit dialog opens for them.
                if (this.instrumentGrid.SelectedRows[0].Cells[1].Value == null)
                {
                    return;
                }
                // Cell 0 is the idColumn bound to "id"; the list reloads only when the dialog
                // returns OK.
                if (new jInstrumentAdd(converthelper._toInt(this.instrumentGrid.SelectedRows[0].Cells[0].Value)).ShowDialog() == DialogResult.OK)
                {
                    this.RefreshList(sender, e);
                }
            }
        }

        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            if (new jInstrumentAdd().ShowDialog() == DialogResult.OK)
            {
                this.RefreshList(sender, e);
            }
        }

        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            if (this.instrumentGrid.SelectedRows.Count == 0)
            {
                return;
            }
            // Nothing is deleted unless the user confirms with OK; the grid is then reloaded.
            if (echohelper.ShowDialogOKCancel("请确认", "是否真的删除该仪器?") == DialogResult.OK)
            {
                mInstrumentopt.GetInstance().delInstrument(converthelper._toInt(this.instrumentGrid.SelectedRows[0].Cells[0].Value));
                this.RefreshList(sender, e);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Set before the base handler runs, so the caller sees OK however the window is
            // closed.
            base.DialogResult = DialogResult.OK;
            base.OnClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.headerPanel = new KryptonPanel();
            this.noticeLabel = new KryptonLabel();
            this.titleLabel = new KryptonLabel();
            this.navigator = new KryptonNavigator();
            this.listPage = new KryptonPage();
            this.instrumentGrid = new KryptonDataGridView();
            this.idColumn = new DataGridViewTextBoxColumn();
            this.nameColumn = new DataGridViewTextBoxColumn();
            this.codeColumn = new DataGridViewTextBoxColumn();
            this.principalColumn = new DataGridViewTextBoxColumn();
            this.gridMenu = new ContextMenuStrip(this.components);
            this.addMenuItem = new ToolStripMenuItem();
            this.editMenuItem = new ToolStripMenuItem();
            this.menuSeparator = new ToolStripSeparator();
            this.deleteMenuItem = new ToolStripMenuItem();
            this.hintLabel = new KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)this.headerPanel).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.navigator).BeginInit();
            this.navigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.listPage).BeginInit();
            this.listPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.instrumentGrid).BeginInit();
            this.gridMenu.SuspendLayout();
            this.SuspendLayout();
            this.headerPanel.Controls.Add(this.hintLabel);
            this.headerPanel.Controls.Add(this.noticeLabel);
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Location = new Point(0, 0);
            this.headerPanel.Name = "phead";
            this.headerPanel.Size = new Size(0x23c, 0x4d);
            this.headerPanel.StateNormal.Color1 = Color.FromArgb(0x40, 0x40, 0x40);
            this.headerPanel.TabIndex = 4;
            this.hintLabel.Location = new Point(0x175, 0x2c);
            this.hintLabel.Name = "kryptonLabel1";
            this.hintLabel.Size = new Size(0x7f, 20);
            this.hintLabel.StateNormal.ShortText.Color1 = Color.FromArgb(0xff, 0x80, 0x80);
            this.hintLabel.StateNormal.ShortText.Color2 = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.hintLabel.TabIndex = 2;
            this.hintLabel.Values.Text = "鼠标右键菜单操作。";
            this.noticeLabel.Location = new Point(12, 0x2c);
            this.noticeLabel.Name = "kryptonLabel10";
            this.noticeLabel.Size = new Size(0x175, 20);
            this.noticeLabel.StateNormal.ShortText.Color1 = Color.White;
            this.noticeLabel.TabIndex = 1;
            this.noticeLabel.Values.Text = "数据保存在服务器中，不绑定电脑，您可以随时修改各种信息。";
            this.titleLabel.Location = new Point(12, 12);
            this.titleLabel.Name = "kryptonLabel9";
            this.titleLabel.Size = new Size(0x4e, 0x1a);
            this.titleLabel.StateNormal.ShortText.Color1 = Color.White;
            this.titleLabel.StateNormal.ShortText.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Values.Text = "设备管理";
            this.navigator.AllowPageReorder = false;
            this.navigator.Bar.BarOrientation = VisualOrientation.Bottom;
            this.navigator.Bar.TabBorderStyle = TabBorderStyle.OneNote;
            this.navigator.Bar.TabStyle = TabStyle.OneNote;
            this.navigator.Button.CloseButtonDisplay = ButtonDisplay.Hide;
            this.navigator.Dock = DockStyle.Fill;
            this.navigator.Location = new Point(0, 0x4d);
            this.navigator.Name = "tab";
            this.navigator.Pages.AddRange(new KryptonPage[] { this.listPage });
            this.navigator.SelectedIndex = 0;
            this.navigator.Size = new Size(0x23c, 0x174);
            this.navigator.TabIndex = 9;
            this.navigator.Text = "kryptonNavigator";
            this.listPage.AutoHiddenSlideSize = new Size(200, 200);
            this.listPage.Controls.Add(this.instrumentGrid);
            this.listPage.Flags = 0xfffe;
            this.listPage.LastVisibleSet = true;
            this.listPage.MinimumSize = new Size(50, 50);
            this.listPage.Name = "kryptonPage1";
            this.listPage.Size = new Size(570, 0x155);
            this.listPage.Text = "仪器列表";
            this.listPage.ToolTipTitle = "Page ToolTip";
            this.listPage.UniqueName = "1B9CEF84DCA24CC114A02F7D0D915BFB";
            this.instrumentGrid.AllowUserToAddRows = false;
            this.instrumentGrid.AllowUserToDeleteRows = false;
            this.instrumentGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.instrumentGrid.Columns.AddRange(new DataGridViewColumn[] { this.idColumn, this.nameColumn, this.codeColumn, this.principalColumn });
            this.instrumentGrid.ContextMenuStrip = this.gridMenu;
            this.instrumentGrid.Dock = DockStyle.Fill;
            this.instrumentGrid.Location = new Point(0, 0);
            this.instrumentGrid.Name = "dgvlist";
            this.instrumentGrid.ReadOnly = true;
            this.instrumentGrid.RowHeadersWidth = 0x14;
            this.instrumentGrid.RowTemplate.Height = 0x17;
            this.instrumentGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.instrumentGrid.ScrollBars = ScrollBars.Vertical;
            this.instrumentGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.instrumentGrid.Size = new Size(570, 0x155);
            this.instrumentGrid.TabIndex = 3;
            this.idColumn.DataPropertyName = "id";
            this.idColumn.HeaderText = "ID";
            this.idColumn.Name = "Column2";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = DataGridViewTriState.False;
            this.idColumn.Width = 50;
            this.nameColumn.DataPropertyName = "Instrument_name";
            this.nameColumn.HeaderText = "设备名称";
            this.nameColumn.Name = "Instrument_name";
            this.nameColumn.ReadOnly = true;
            this.nameColumn.Resizable = DataGridViewTriState.False;
            this.nameColumn.Width = 150;
            this.codeColumn.DataPropertyName = "Instrument_code";
            this.codeColumn.HeaderText = "设备编号";
            this.codeColumn.Name = "Instrument_code";
            this.codeColumn.ReadOnly = true;
            this.codeColumn.Resizable = DataGridViewTriState.False;
            this.codeColumn.Width = 250;
            this.principalColumn.DataPropertyName = "Instrument_principal";
            this.principalColumn.HeaderText = "负责人";
            this.principalColumn.Name = "Instrument_principal";
            this.principalColumn.ReadOnly = true;
            this.principalColumn.Resizable = DataGridViewTriState.False;
            this.principalColumn.Width = 70;
            this.gridMenu.Font = new Font("Segoe UI", 9f);
            this.gridMenu.Items.AddRange(new ToolStripItem[] { this.addMenuItem, this.editMenuItem, this.menuSeparator, this.deleteMenuItem });
            this.gridMenu.Name = "contextMenuStrip1";
            this.gridMenu.Size = new Size(0xb5, 0x62);
            this.addMenuItem.Name = "添加设备ToolStripMenuItem";
            this.addMenuItem.Size = new Size(180, 0x16);
            this.addMenuItem.Text = "添加设备";
            this.addMenuItem.Click += new EventHandler(this.AddMenuItem_Click);
            this.editMenuItem.Name = "修改设备ToolStripMenuItem";
            this.editMenuItem.Size = new Size(180, 0x16);
            this.editMenuItem.Text = "修改设备";
            this.editMenuItem.Click += new EventHandler(this.EditMenuItem_Click);
            this.menuSeparator.Name = "toolStripMenuItem1";
            this.menuSeparator.Size = new Size(0xb1, 6);
            this.deleteMenuItem.Name = "删除ToolStripMenuItem1";
            this.deleteMenuItem.Size = new Size(180, 0x16);
            this.deleteMenuItem.Text = "删除";
            this.deleteMenuItem.Click += new EventHandler(this.DeleteMenuItem_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x23c, 0x1c1);
            base.Controls.Add(this.navigator);
            base.Controls.Add(this.headerPanel);
            base.Name = "jInstrument";
            this.Text = "设备管理";
            base.Load += new EventHandler(this.RefreshList);
            ((System.ComponentModel.ISupportInitialize)this.headerPanel).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.navigator).EndInit();
            this.navigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.listPage).EndInit();
            this.listPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.instrumentGrid).EndInit();
            this.gridMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void LoadInstrumentTable()
        {
            qWaiting.Start(this);
            // The grid's columns pick their values from the table's id, Instrument_name,
            // Instrument_code and Instrument_principal fields through DataPropertyName.
            this.instrumentGrid.DataSource = mInstrumentopt.GetInstance().getInstrumentDataTable();
            qWaiting.Stop();
        }
    }
}
