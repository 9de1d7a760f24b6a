/*
 * Adds or edits one instrument belonging to the signed-in user. Both public constructors lead to
 * the private one: the parameterless one passes a new mInstrument, the other loads the stored
 * record by id, and an Id of 0 selects the add title rather than the edit title. Saving checks the
 * trimmed name, copies every box back into the same instrument object, stores it and sets
 * DialogResult to OK.
 */
namespace talvania.xnyz
{
    using ComponentFactory.Krypton.Toolkit;
    using talvania.lib.winformcls;
    using talvania.xnyz.model;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 添加/修改设备: a new instrument with (), the stored one with (id). A name the user already
    /// has is refused.
    /// </summary>
    public class jInstrumentAdd : jBase
    {
        /// <summary>
        /// The only record the form edits: it fills the boxes and takes the saved values back, and
        /// being readonly it is never replaced by another.
        /// </summary>
        private readonly mInstrument instrument;
        private KryptonPanel headerPanel;
        private KryptonLabel titleLabel;
        private KryptonLabel nameLabel;
        private KryptonLabel codeLabel;
        private KryptonLabel principalLabel;
        private KryptonTextBox txtName;
        private KryptonTextBox txtCode;
        private KryptonTextBox txtPrincipal;
        private KryptonButton btnSave;

        public jInstrumentAdd() : this(new mInstrument())
        {
        }

        public jInstrumentAdd(int id) : this(mInstrumentopt.GetInstance().getInstrument(id))
        {
        }

        /// <summary>
        /// Shared by both public constructors; the controls are built before the configuration and
        /// user are loaded, and the boxes are filled last.
        /// </summary>
        private jInstrumentAdd(mInstrument instrument)
        {
            this.instrument = instrument;
            this.InitializeComponent();
            jBase.Config = config.Load();
            base._user = jBase.Config.CurrentUser;
            // Id 0 marks a new instrument.
            this.titleLabel.Values.Text = instrument.Id == 0 ? "添加设备" : "修改设备";
            this.Text = this.titleLabel.Values.Text + myversion;
            this.txtName.Text = instrument.Instrument_name;
            this.txtCode.Text = instrument.Instrument_code;
            this.txtPrincipal.Text = instrument.Instrument_principal;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Trimmed first, so a name made only of spaces counts as empty.
            string name = this.txtName.Text.Trim();
            if (externhelper._isNullOrEmpty(name))
            {
                echohelper.ShowDialogOK("设备名称不能为空!", echohelper.MessageType.警告);
                return;
            }
            // The check is skipped while the name is unchanged, so editing without renaming never
            // matches the record itself; the count is only for this user. Example: renaming A to B
            // while the user already has B gives a count of 1, and the save is refused.
            if (name != this.instrument.Instrument_name && mInstrumentopt.GetInstance().getInstrumentCount(name, base._user.id) > 0)
            {
                echohelper.ShowDialogOK("设备名称已存在!", echohelper.MessageType.警告);
                return;
            }
            // userid is written on every save, including edits.
            this.instrument.userid = base._user.id;
            this.instrument.Instrument_name = name;
            this.instrument.Instrument_code = this.txtCode.Text.Trim();
            this.instrument.Instrument_principal = this.txtPrincipal.Text.Trim();
            mInstrumentopt.GetInstance().saveInstrument(this.instrument);
            // Setting DialogResult closes the form when it is shown modally; after a refusal above
            // the form stays open for correction.
            base.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.headerPanel = new KryptonPanel();
            this.titleLabel = new KryptonLabel();
            this.nameLabel = new KryptonLabel();
            this.codeLabel = new KryptonLabel();
            this.principalLabel = new KryptonLabel();
            this.txtName = new KryptonTextBox();
            this.txtCode = new KryptonTextBox();
            this.txtPrincipal = new KryptonTextBox();
            this.btnSave = new KryptonButton();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Name = "phead";
            this.headerPanel.Size = new Size(320, 50);
            this.headerPanel.StateNormal.Color1 = Color.FromArgb(64, 64, 64);
            this.titleLabel.Location = new Point(12, 12);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.StateNormal.ShortText.Color1 = Color.White;
            this.titleLabel.StateNormal.ShortText.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.nameLabel.Location = new Point(30, 72);
            this.nameLabel.Values.Text = "设备名称：";
            this.txtName.Location = new Point(110, 70);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(180, 23);
            this.txtName.TabIndex = 0;
            this.codeLabel.Location = new Point(30, 106);
            this.codeLabel.Values.Text = "设备编号：";
            this.txtCode.Location = new Point(110, 104);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(180, 23);
            this.txtCode.TabIndex = 1;
            this.principalLabel.Location = new Point(42, 140);
            this.principalLabel.Values.Text = "负责人：";
            this.txtPrincipal.Location = new Point(110, 138);
            this.txtPrincipal.Name = "txtPrincipal";
            this.txtPrincipal.Size = new Size(180, 23);
            this.txtPrincipal.TabIndex = 2;
            this.btnSave.Location = new Point(110, 176);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Values.Text = "保存";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            base.AcceptButton = this.btnSave;
            base.ClientSize = new Size(320, 220);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.txtPrincipal);
            base.Controls.Add(this.principalLabel);
            base.Controls.Add(this.txtCode);
            base.Controls.Add(this.codeLabel);
            base.Controls.Add(this.txtName);
            base.Controls.Add(this.nameLabel);
            base.Controls.Add(this.headerPanel);
            base.Name = "jInstrumentAdd";
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
