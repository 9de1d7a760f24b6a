/*
 * Settings dialog: the constructor loads the saved config and its current user, the Load handler
 * fills the form fields from that user and the config, and the Save button writes the edited
 * fields back onto the same user object. The config is saved first and the user record second, and
 * the dialog then closes with OK.
 */
using System;
using System.Windows.Forms;
using talvania.lib.winformcls;
using talvania.xnyz.model;

namespace talvania.xnyz
{
    public partial class jSetting : jBase
    {
        
        public jSetting()
        {
            InitializeComponent();
            this.KeyPreview = true;
            Config = config.Load();
            _user = Config.CurrentUser;
            this.Text = "软件设置" + myversion;
            // For this one account name the password boxes are disabled, so no new password can be
            // typed.
            if (_user.Name == "test@qq.com")
            {
                txtPsw.Enabled = false;
                txtPsw2.Enabled = false;
            }
        }

        void _text()
        {
            txtPhone.Text = _user.phone;
            txtTerm.Text = _user.term;
            txtEducation.Text = _user.Education;
            txtName.Text = _user.Name;
            txtHospital.Text = _user.Hospital;
            txtLevel.Text = _user.level;
            // The spinner's range is 0 to 6, as set in the designer.
            txt报告小数点位数.Value = converthelper._toDecimal(Config.DecimalDigits);
        }


        private void frmSetting_Load(object sender, EventArgs e)
        {
            kp_tab_SelectedPageChanged(sender, e);
            _text();
        }

        private void kp_tab_SelectedPageChanged(object sender, EventArgs e)
        {
            TabSelectedPageChanged(phead, kp_tab, kp1, null, null, null, null, null, null, null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _user.phone = txtPhone.Text;
            _user.term = txtTerm.Text;
            _user.Education = txtEducation.Text;
            _user.Name = txtName.Text;
            _user.Hospital = txtHospital.Text;
            _user.level = txtLevel.Text;

            // An empty new-password box leaves upass unchanged. Only a non-empty entry goes
            // through the checks below and is encrypted.
            if (!externhelper._isNullOrEmpty(txtPsw.Text))
            {
                if (_user.email == "test@qq.com")
                {
                    echohelper.ShowDialogOK("测试账户不能修改密码!", echohelper.MessageType.提示);
                    return;
                }
                if (txtPsw.Text != txtPsw2.Text)
                {
                    echohelper.ShowDialogOK("两次密码不一致!", echohelper.MessageType.提示);
                    return;
                }
                _user.upass = crypthelper.EncryptData(txtPsw.Text);
            }

            Config.CurrentUser = _user;
            Config.DecimalDigits = converthelper._toInt(txt报告小数点位数.Value);

            config.Save(Config);
            // DialogResult is set to OK even when saveUser returns null. Only the success message
            // depends on that result.
            if (useropt.GetInstance().saveUser(_user) != null)
            {
                echohelper.ShowDialogOK("Save successed!", echohelper.MessageType.提示);
            }
            DialogResult = DialogResult.OK;
        }

      
    }
}
