/*
 * Main window: a grid on the left lists the instruments, and selecting one shows its reports in
 * the report list that fills the rest. The grid loads on Load and again when the instrument
 * management dialog closes, and the license text is read again when the settings dialog closes.
 * The file-rules and tools windows open from the menu without changing this window.
 */
namespace talvania.xnyz
{
    using ComponentFactory.Krypton.Toolkit;
    using talvania.xnyz.model;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 主界面: the current user's instruments, and the windows that the menu opens.
    /// </summary>
    public class jMain : jBase
    {
        private KryptonPanel headerPanel;
        private KryptonLabel titleLabel;
        private KryptonLabel userLabel;
        private MenuStrip mainMenu;
        private ToolStripMenuItem instrumentMenuItem;
        private ToolStripMenuItem settingMenuItem;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripMenuItem toolsMenuItem;
        private KryptonDataGridView instrumentGrid;
        private DataGridViewTextBoxColumn idColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private ctr.ucReportList reportList;

        public jMain()
        {
            this.InitializeComponent();
            jBase.Config = config.Load();
            base._user = jBase.Config.CurrentUser;
            this.Text = "检验科性能验证助手" + myversion;
            this.userLabel.Values.Text = config.getLicense();
        }

        /// <summary>
        /// Both the Load handler and the follow-up to instrument management; replacing DataSource
        /// reloads every row, and because AutoGenerateColumns is off only the id and
        /// Instrument_name columns show.
        /// </summary>
        private void RefreshInstruments(object sender, EventArgs e)
        {
            this.instrumentGrid.DataSource = mInstrumentopt.GetInstance().getInstrumentDataTable();
        }

        private void InstrumentGrid_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is empty; cell 0 holds the id column, which is
            // converted to int for the report list.
            if (this.instrumentGrid.CurrentRow != null)
                this.reportList.showInstrument(Convert.ToInt32(this.instrumentGrid.CurrentRow.Cells[0].Value));
        }

        private void InstrumentMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the refresh that follows sees any
            // changes made in it.
            new jInstrument().ShowDialog();
            this.RefreshInstruments(sender, e);
        }

        private void SettingMenuItem_Click(object sender, EventArgs e)
        {
            new jSetting().ShowDialog();
            this.userLabel.Values.Text = config.getLicense();
        }

        private void FileMenuItem_Click(object sender, EventArgs e)
        {
            new jFileManage().ShowDialog();
        }

        private void ToolsMenuItem_Click(object sender, EventArgs e)
        {
            // Shown without ShowDialog, so the tools window stays open beside this one and the
            // main window remains usable.
            new jTools().Show();
        }

        private void InitializeComponent()
        {
            this.headerPanel = new KryptonPanel();
            this.titleLabel = new KryptonLabel();
            this.userLabel = new KryptonLabel();
            this.mainMenu = new MenuStrip();
            this.instrumentMenuItem = new ToolStripMenuItem();
            this.settingMenuItem = new ToolStripMenuItem();
            this.fileMenuItem = new ToolStripMenuItem();
            this.toolsMenuItem = new ToolStripMenuItem();
            this.instrumentGrid = new KryptonDataGridView();
            this.idColumn = new DataGridViewTextBoxColumn();
            this.nameColumn = new DataGridViewTextBoxColumn();
            this.reportList = new ctr.ucReportList();
            this.headerPanel.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            this.mainMenu.Items.AddRange(new ToolStripItem[] { this.instrumentMenuItem, this.settingMenuItem, this.fileMenuItem, this.toolsMenuItem });
            this.mainMenu.Name = "mainMenu";
            this.instrumentMenuItem.Name = "instrumentMenuItem";
            this.instrumentMenuItem.Text = "设备管理";
            this.instrumentMenuItem.Click += new EventHandler(this.InstrumentMenuItem_Click);
            this.settingMenuItem.Name = "settingMenuItem";
            this.settingMenuItem.Text = "软件设置";
            this.settingMenuItem.Click += new EventHandler(this.SettingMenuItem_Click);
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "文件规范";
            this.fileMenuItem.Click += new EventHandler(this.FileMenuItem_Click);
            this.toolsMenuItem.Name = "toolsMenuItem";
            this.toolsMenuItem.Text = "工具";
            this.toolsMenuItem.Click += new EventHandler(this.ToolsMenuItem_Click);
            this.headerPanel.Controls.Add(this.userLabel);
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Name = "phead";
            this.headerPanel.Size = new Size(900, 60);
            this.headerPanel.StateNormal.Color1 = Color.FromArgb(64, 64, 64);
            this.titleLabel.Location = new Point(12, 8);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.StateNormal.ShortText.Color1 = Color.White;
            this.titleLabel.StateNormal.ShortText.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.titleLabel.Values.Text = "检验科性能验证助手";
            this.userLabel.Location = new Point(12, 36);
            this.userLabel.Name = "userLabel";
            this.userLabel.StateNormal.ShortText.Color1 = Color.White;
            this.instrumentGrid.AllowUserToAddRows = false;
            this.instrumentGrid.AllowUserToDeleteRows = false;
            this.instrumentGrid.AutoGenerateColumns = false;
            this.instrumentGrid.Columns.AddRange(new DataGridViewColumn[] { this.idColumn, this.nameColumn });
            this.instrumentGrid.Dock = DockStyle.Left;
            this.instrumentGrid.Name = "instrumentGrid";
            this.instrumentGrid.ReadOnly = true;
            this.instrumentGrid.RowHeadersVisible = false;
            this.instrumentGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.instrumentGrid.Size = new Size(220, 500);
            this.instrumentGrid.SelectionChanged += new EventHandler(this.InstrumentGrid_SelectionChanged);
            this.reportList.Dock = DockStyle.Fill;
            this.reportList.Name = "reportList";
            this.idColumn.DataPropertyName = "id";
            this.idColumn.HeaderText = "ID";
            this.idColumn.Width = 40;
            this.nameColumn.DataPropertyName = "Instrument_name";
            this.nameColumn.HeaderText = "设备名称";
            this.nameColumn.Width = 170;
            base.ClientSize = new Size(900, 600);
            base.Controls.Add(this.reportList);
            base.Controls.Add(this.instrumentGrid);
            base.Controls.Add(this.headerPanel);
            base.Controls.Add(this.mainMenu);
            base.MainMenuStrip = this.mainMenu;
            base.MaximizeBox = true;
            base.Name = "jMain";
            base.ShowInTaskbar = true;
            base.Load += new EventHandler(this.RefreshInstruments);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
