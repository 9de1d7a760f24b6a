/*
 * Runs a two-page login and registration window. The constructor loads the shared jBase.Config and
 * its current user, and the Load handler queues background work that fills the login fields from
 * that user. The login and register buttons check the input, then call the user-options service to
 * find or save a user. A successful login writes the user, a hardware code and the email-or-phone
 * choice into jBase.Config, saves it, and reports success to the caller only through
 * DialogResult.OK. The static helpers below each cast an object argument to a concrete type and
 * forward one call, so a wrong argument type fails at run time with InvalidCastException.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;


using talvania.xnyz.model;
using talvania.lib.winformctr;
using talvania.lib.winformcls;
using ComponentFactory.Krypton.Toolkit;


namespace talvania.xnyz
{
    public class jLogin : jBase
    {
        /// <summary>
        /// Owns the HelpTip components built in InitializeComponent; Dispose releases it along with
        /// the form.
        /// </summary>
        private IContainer components = null;
        private KryptonPanel panel1;
        private KryptonLabel kryptonLabel10;
        private KryptonLabel kryptonLabel9;
        /// <summary>
        /// Page 0 is the login page and page 1 the registration page; jLogin_KeyDown, jLogin_Load
        /// and RegisterUser all rely on these indices.
        /// </summary>
        private ComponentFactory.Krypton.Docking.KryptonDockableNavigator kryptonDockableNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        /// <summary>
        /// Its text also serves as the login mode: when it contains "邮箱名" the login field is read
        /// as an email, otherwise as a phone number, and login saves that choice to the config.
        /// </summary>
        private KryptonLabel lbemailorphone;
        private KryptonLabel kryptonLabel2;
        /// <summary>
        /// Holds either an email or a phone number, depending on lbemailorphone; buttonSpecAny1
        /// inside it switches between the two.
        /// </summary>
        private KryptonTextBox txt1emailorphone;
        private ButtonSpecAny buttonSpecAny1;
        private KryptonTextBox txt1密码;
        private KryptonButton btn登录;
        private KryptonTextBox txt2phone;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel kryptonLabel5;
        private KryptonTextBox txt2email;
        private KryptonTextBox txt2密码2;
        private KryptonButton btn2注册;
        private KryptonLabel kryptonLabel3;
        private KryptonTextBox txt2密码;
        private KryptonLabel kryptonLabel4;
        private HelpTip qTip1;
        private HelpTip qTip3;
        private HelpTip qTip2;
        private KryptonTextBox txtHospital;
        private KryptonTextBox txtTerm;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel1;
        private HelpTip qTip4;
        private KryptonTextBox txtName;
        private KryptonLabel kryptonLabel8;
        private HelpTip qTip5;
        private HelpTip qTip6;
        private HelpTip qTip7;
        /// <summary>
        /// The value typed here is decrypted and must contain a fixed marker before registration
        /// goes ahead.
        /// </summary>
        private KryptonTextBox txtRegkey;
        private KryptonLabel kryptonLabel11;
        private KryptonGroup kryptonGroup1;
        private KryptonGroup kryptonGroup2;

        /// <summary>
        /// InitializeComponent must run before any control is touched, and config.Load must run
        /// before GetConfigUser reads CurrentUser from jBase.Config. The title becomes "登录"
        /// followed by jBase.myversion.
        /// </summary>
        public jLogin()
        {
            this.InitializeComponent();
            jBase.Config = config.Load();
            _user = (User)GetConfigUser(jBase.Config);
            SetControlText(this, ConcatText("登录", jBase.myversion));
        }

        /// <summary>
        /// Shows the waiting indicator, selects the login page and runs the page-change handler
        /// directly so its layout step is applied to page 0. LoadLocalUser and the resource write
        /// are then queued on separate WorkQueue instances, and LoadLocalUser is what stops the
        /// indicator.
        /// </summary>
        private void jLogin_Load(object sender, EventArgs e)
        {
            qWaiting.Start((object)this);
            SetWaitingMessage("加载登录窗口...");
            SetNavigatorIndex(this.kryptonDockableNavigator1, 0);
            this.kryptonDockableNavigator1_SelectedPageChanged(sender, e);
            new WorkQueue().Enqueue(new Action(this.LoadLocalUser));
            new WorkQueue().Enqueue((Action)(() =>
            {
                // UiResources.temp is written only when the file does not exist yet, so an
                // existing temp.dat is never overwritten.
                string path = pathhelper.ResourcesPath + "\\temp.dat";
                if (!filehelper.FileExist(path))
                    filehelper.WriteByte(path, UiResources.temp);
            }));
        }

        private void kryptonDockableNavigator1_SelectedPageChanged(object sender, EventArgs e)
        {
            // Hands the header panel, the navigator and both page groups to
            // jBase.TabSelectedPageChanged, which lays out the page that is now selected.
            this.TabSelectedPageChanged(this.panel1, this.kryptonDockableNavigator1, this.kryptonGroup1, this.kryptonGroup2);
        }

        /// <summary>
        /// Checks are made in a fixed order: the shared test account is refused first, then empty
        /// fields, then the format of the login field. Only after that is the server queried. Any
        /// exception is reported through echohelper.cmdFatal rather than passed to the caller.
        /// </summary>
        private void btn登录_Click(object sender, EventArgs e)
        {
            try
            {
                // The header text advertises this account, so it is turned away with a notice
                // before the empty-field checks even run.
                if (StringEquals(GetControlText(this.txt1emailorphone), "test@mail.example"))
                {
                    ShowMessage("test@mail.example 账户停用，请申请自己的账户，本软件完全免费！", echohelper.MessageType.提示);
                    return;
                }

                if (IsNullOrEmptyText(this.txt1emailorphone.Text) || IsNullOrEmptyText(this.txt1密码.Text))
                {
                    ShowMessage("邮箱名或手机号与密码不能为空!", echohelper.MessageType.错误);
                    return;
                }

                // Rejects the input only when it is neither a valid email nor a valid phone
                // number; the lookup below decides which of the two it is.
                if (!IsEmailValid(this.txt1emailorphone.Text) && !IsPhoneValid(GetControlText(this.txt1emailorphone)))
                {
                    ShowMessage("邮箱名或手机号格式不正确!", echohelper.MessageType.错误);
                    return;
                }

                qWaiting.Start((object)this);
                SetWaitingMessage("连接服务器验证中...");
                SetControlEnabled(this.btn登录, false);
                // The email lookup passes the password through crypthelper.EncryptData, the same
                // call that EncryptPassword wraps, so getUser receives the encrypted form.
                if (IsEmailValid(GetControlText(this.txt1emailorphone)))
                {
                    SetControlText(this.lbemailorphone, "邮箱名：");
                    this._user = (User)FindUser(GetUserOptions(), GetControlText(this.txt1emailorphone), crypthelper.EncryptData((string)GetControlText(this.txt1密码)));
                }
                // The two checks are independent; if the text passes both, the phone lookup runs
                // second and its result replaces the email result, and the label ends up showing
                // "手机号：".
                if (IsPhoneValid(this.txt1emailorphone.Text))
                {
                    SetControlText(this.lbemailorphone, "手机号：");
                    this._user = ((useropt)GetUserOptions()).getUserbyphone(this.txt1emailorphone.Text, (string)EncryptPassword(GetControlText(this.txt1密码)));
                }
                SetWaitingMessage("连接成功...");
                // A null user and a user with an empty email are both treated as failed
                // credentials.
                if (this._user == null || externhelper._isNullOrEmpty(GetUserEmail(this._user)))
                {
                    ShowMessage("验证失败，邮箱名密码错误!", echohelper.MessageType.错误);
                    qWaiting.Close();
                    SetControlEnabled(this.btn登录, true);
                    CloseWaiting();
                }
                else
                {
                    // Expiry is strictly earlier than now; for example, exp 10:00 and now 10:01
                    // counts as expired, while exp equal to now does not.
                    if (IsBeforeDate(GetUserExpiry(this._user), GetCurrentTime()))
                    {
                        ShowMessage("用户已到期!", echohelper.MessageType.错误);
                        this.btn登录.Enabled = true;
                    }
                    else
                    {
                        // The user, this machine's hardware code and the email/phone choice all go
                        // into the config before config.Save, so LoadLocalUser can prefill the
                        // password on the next start. Setting DialogResult last closes the modal
                        // dialog.
                        SetConfigUser(jBase.Config, this._user);
                        SetConfigCode(jBase.Config, GetHardwareCode(new hardwarehelper()));
                        SetDefaultEmailLogin(jBase.Config, ContainsText(GetControlText(this.lbemailorphone), "邮箱名"));
                        SetWaitingMessage("登陆成功,主界面加载中...");
                        config.Save(jBase.Config);
                        SetDialogResult(this, DialogResult.OK);
                        SetControlEnabled(this.btn登录, true);
                        CloseWaiting();
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// The registration key is checked first, then email and password presence, email format,
        /// phone format and password match. The user must also confirm a dialog before RegisterUser
        /// is queued; every failure shows a message and returns without changing any state.
        /// </summary>
        private void btn2注册_Click(object sender, EventArgs e)
        {
            // DecryptPassword turns the typed key into plain text, and the marker test is
            // case-sensitive.
            if (!ContainsText(DecryptPassword(GetControlText(this.txtRegkey)), "talvania"))
            {
                ShowMessage("验证码失败，本软件是全国最牛的检验科性能验证软件，简单易用。" + Environment.NewLine + "注册码免费获取，免费获取，免费！" + Environment.NewLine + "请联系示例单位 张三团队(13800000000微信)，只为和您交个朋友。", echohelper.MessageType.错误);
                FocusTextBox(this.txtRegkey);
            }
            else if (IsNullOrEmptyText(GetControlText(this.txt2密码)) || IsNullOrEmptyText(GetControlText(this.txt2email)))
            {
                ShowMessage("邮箱名密码不能为空!", echohelper.MessageType.错误);
            }
            else
            {
                if (IsEmailValid(GetControlText(this.txt2email)))
                {
                    if (IsPhoneValid(this.txt2phone.Text))
                    {
                        // Compares the two password boxes exactly, as plain text, before anything
                        // is encrypted.
                        if ((string)GetControlText(this.txt2密码) != (string)GetControlText(this.txt2密码2))
                        {
                            ShowMessage("两次密码不相同!", echohelper.MessageType.错误);
                        }
                        else
                        {
                            if (ConfirmDialog("请确认", "软件资源有限： \n 1、请以真实信息注册本软件。\n 2、建议微信扫码，加入我们的研发互助群。\n 3、耐心等待5-10分钟,系统核实后,开通授权.\n 您确认正确无误,现在提交?") != DialogResult.OK)
                                return;
                            new WorkQueue().Enqueue(new Action(this.RegisterUser));
                        }
                    }
                    else
                        ShowMessage("手机格式不正确!", echohelper.MessageType.错误);
                }
                else
                    ShowMessage("邮箱名格式不正确!", echohelper.MessageType.错误);
            }
        }

        /// <summary>
        /// Switches the login mode label, then refills the login field from the current user. A
        /// blank User is created when none is loaded, so the switch still works and leaves the
        /// field empty.
        /// </summary>
        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._user == null)
                    this._user = new User();
                SetControlText(this.lbemailorphone, ContainsText(GetControlText(this.lbemailorphone), "邮箱名") ? "手机号：" : "邮箱名：");
                // Reads the label after it has been flipped, so the field shows the email when the
                // label now says email, and the phone otherwise.
                SetControlText(this.txt1emailorphone, ContainsText(GetControlText(this.lbemailorphone), "邮箱名") ? GetUserEmail(this._user) : GetUserPhone(this._user));
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// Enter submits the page that is showing: index 0 logs in and index 1 registers, and any
        /// other index is ignored.
        /// </summary>
        private void jLogin_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter does not equal Keys.Return and is
            // ignored.
            if (GetKeyData(e) != Keys.Return)
                return;
            if (this.kryptonDockableNavigator1.SelectedIndex == 0)
            {
                this.btn登录_Click(sender, e);
            }
            else
            {
                if (this.kryptonDockableNavigator1.SelectedIndex != 1)
                    return;
                this.btn2注册_Click(sender, e);
            }
        }

        /// <summary>
        /// Releases the components container only during explicit disposal, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header panel, the two navigator pages and their controls, and wires the
        /// Click, SelectedPageChanged, Load and KeyDown handlers. The navigator starts on index 1,
        /// and jLogin_Load switches it to 0. btn登录 is the form's AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonDockableNavigator1 = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.qTip3 = new talvania.lib.winformctr.HelpTip(this.components);
            this.txt1emailorphone = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.qTip1 = new talvania.lib.winformctr.HelpTip(this.components);
            this.txt1密码 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn登录 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbemailorphone = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.qTip5 = new talvania.lib.winformctr.HelpTip(this.components);
            this.txtRegkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt2phone = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.qTip4 = new talvania.lib.winformctr.HelpTip(this.components);
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt2密码 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtTerm = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtHospital = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.qTip7 = new talvania.lib.winformctr.HelpTip(this.components);
            this.txt2email = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn2注册 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.qTip2 = new talvania.lib.winformctr.HelpTip(this.components);
            this.qTip6 = new talvania.lib.winformctr.HelpTip(this.components);
            this.txt2密码2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDockableNavigator1)).BeginInit();
            this.kryptonDockableNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qTip3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qTip5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip6)).BeginInit();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.kryptonLabel10);
            this.panel1.Controls.Add(this.kryptonLabel9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "phead";
            this.panel1.Size = new System.Drawing.Size(400, 77);
            this.panel1.StateNormal.Color1 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel1.TabIndex = 5;
            this.kryptonLabel10.Location = new System.Drawing.Point(12, 44);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(366, 20);
            this.kryptonLabel10.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel10.TabIndex = 1;
            this.kryptonLabel10.Values.Text = "注册用户，享受云端保存，临时账户：test@mail.example 密码：test";
            this.kryptonLabel9.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(160, 26);
            this.kryptonLabel9.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel9.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel9.TabIndex = 0;
            this.kryptonLabel9.Values.Text = "检验科性能验证助手";
            this.kryptonDockableNavigator1.AllowPageReorder = false;
            this.kryptonDockableNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonDockableNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonDockableNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.kryptonDockableNavigator1.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.kryptonDockableNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonDockableNavigator1.Location = new System.Drawing.Point(0, 77);
            this.kryptonDockableNavigator1.Name = "tab";
            this.kryptonDockableNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2});
            this.kryptonDockableNavigator1.SelectedIndex = 1;
            this.kryptonDockableNavigator1.Size = new System.Drawing.Size(400, 552);
            this.kryptonDockableNavigator1.TabIndex = 6;
            this.kryptonDockableNavigator1.Text = "kryptonDockableNavigator1";
            this.kryptonDockableNavigator1.SelectedPageChanged += new System.EventHandler(this.kryptonDockableNavigator1_SelectedPageChanged);
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.kryptonGroup1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage1.Size = new System.Drawing.Size(398, 521);
            this.kryptonPage1.Text = "登录";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroup1.Location = new System.Drawing.Point(3, 3);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Panel.Controls.Add(this.qTip3);
            this.kryptonGroup1.Panel.Controls.Add(this.txt1emailorphone);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroup1.Panel.Controls.Add(this.qTip1);
            this.kryptonGroup1.Panel.Controls.Add((System.Windows.Forms.Control)this.txt1密码);
            this.kryptonGroup1.Panel.Controls.Add((System.Windows.Forms.Control)this.btn登录);
            this.kryptonGroup1.Panel.Controls.Add(this.lbemailorphone);
            this.kryptonGroup1.Size = new System.Drawing.Size(392, 131);
            this.kryptonGroup1.TabIndex = 8;
            this.qTip3._tipstring = "如果没有账户，可以填入测试账户体验";
            this.qTip3.Location = new System.Drawing.Point(198, 81);
            this.qTip3.Name = "qTip3";
            this.qTip3.Size = new System.Drawing.Size(16, 16);
            this.qTip3.TabIndex = 7;
            this.qTip3.TabStop = false;
            this.txt1emailorphone.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.txt1emailorphone.Location = new System.Drawing.Point(102, 19);
            this.txt1emailorphone.Name = "txt1emailorphone";
            this.txt1emailorphone.Size = new System.Drawing.Size(129, 23);
            this.txt1emailorphone.TabIndex = 0;
            this.buttonSpecAny1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.WorkspaceRestore;
            this.buttonSpecAny1.UniqueName = "A20DEC1EC76C4508458CDD63ED8E818C";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            this.kryptonLabel2.Location = new System.Drawing.Point(47, 49);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = "密码：";
            this.qTip1._tipstring = "点击这里的小按钮，可以切换手机号码/邮箱登录。";
            this.qTip1.Location = new System.Drawing.Point(237, 21);
            this.qTip1.Name = "qTip1";
            this.qTip1.Size = new System.Drawing.Size(16, 16);
            this.qTip1.TabIndex = 6;
            this.qTip1.TabStop = false;
            this.txt1密码.Location = new System.Drawing.Point(102, 48);
            this.txt1密码.Name = "txt1密码";
            this.txt1密码.PasswordChar = '*';
            this.txt1密码.Size = new System.Drawing.Size(129, 23);
            this.txt1密码.TabIndex = 1;
            this.btn登录.Location = new System.Drawing.Point(102, 77);
            this.btn登录.Name = "btn登录";
            this.btn登录.Size = new System.Drawing.Size(90, 25);
            this.btn登录.TabIndex = 2;
            this.btn登录.Values.Text = "登录";
            this.btn登录.Click += new System.EventHandler(this.btn登录_Click);
            this.lbemailorphone.Location = new System.Drawing.Point(34, 20);
            this.lbemailorphone.Name = "lbemailorphone";
            this.lbemailorphone.Size = new System.Drawing.Size(62, 20);
            this.lbemailorphone.TabIndex = 3;
            this.lbemailorphone.Values.Text = "邮箱名：";
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.kryptonGroup2);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage2.Size = new System.Drawing.Size(398, 521);
            this.kryptonPage2.Text = "注册";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "065920F08296409F7DAD62FC45EA3425";
            this.kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroup2.Location = new System.Drawing.Point(3, 3);
            this.kryptonGroup2.Name = "kryptonGroup2";
            this.kryptonGroup2.Panel.Controls.Add(this.qTip5);
            this.kryptonGroup2.Panel.Controls.Add(this.txtRegkey);
            this.kryptonGroup2.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroup2.Panel.Controls.Add(this.txt2phone);
            this.kryptonGroup2.Panel.Controls.Add(this.qTip4);
            this.kryptonGroup2.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroup2.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroup2.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroup2.Panel.Controls.Add(this.txtName);
            this.kryptonGroup2.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroup2.Panel.Controls.Add((System.Windows.Forms.Control)this.txt2密码);
            this.kryptonGroup2.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroup2.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroup2.Panel.Controls.Add(this.txtTerm);
            this.kryptonGroup2.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroup2.Panel.Controls.Add(this.txtHospital);
            this.kryptonGroup2.Panel.Controls.Add(this.qTip7);
            this.kryptonGroup2.Panel.Controls.Add(this.txt2email);
            this.kryptonGroup2.Panel.Controls.Add((System.Windows.Forms.Control)this.btn2注册);
            this.kryptonGroup2.Panel.Controls.Add(this.qTip2);
            this.kryptonGroup2.Panel.Controls.Add(this.qTip6);
            this.kryptonGroup2.Panel.Controls.Add((System.Windows.Forms.Control)this.txt2密码2);
            this.kryptonGroup2.Size = new System.Drawing.Size(392, 287);
            this.kryptonGroup2.TabIndex = 14;
            this.qTip5._tipstring = "软件资源有限，建议领域负责人或科室带头人申请";
            this.qTip5.Location = new System.Drawing.Point(241, 206);
            this.qTip5.Name = "qTip5";
            this.qTip5.Size = new System.Drawing.Size(16, 16);
            this.qTip5.TabIndex = 35;
            this.qTip5.TabStop = false;
            this.txtRegkey.Location = new System.Drawing.Point(102, 19);
            this.txtRegkey.Name = "txtRegkey";
            this.txtRegkey.Size = new System.Drawing.Size(229, 23);
            this.txtRegkey.TabIndex = 0;
            this.kryptonLabel11.Location = new System.Drawing.Point(34, 19);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(62, 20);
            this.kryptonLabel11.TabIndex = 7;
            this.kryptonLabel11.Values.Text = "注册码：";
            this.txt2phone.Location = new System.Drawing.Point(102, 74);
            this.txt2phone.Name = "txt2phone";
            this.txt2phone.Size = new System.Drawing.Size(129, 23);
            this.txt2phone.TabIndex = 1;
            this.qTip4._tipstring = "用于核实您到身份，请认真填写。";
            this.qTip4.Location = new System.Drawing.Point(241, 180);
            this.qTip4.Name = "qTip4";
            this.qTip4.Size = new System.Drawing.Size(16, 16);
            this.qTip4.TabIndex = 35;
            this.qTip4.TabStop = false;
            this.kryptonLabel1.Location = new System.Drawing.Point(21, 152);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel1.TabIndex = 28;
            this.kryptonLabel1.Values.Text = "医院全称：";
            this.kryptonLabel4.Location = new System.Drawing.Point(34, 48);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(62, 20);
            this.kryptonLabel4.TabIndex = 7;
            this.kryptonLabel4.Values.Text = "邮箱名：";
            this.kryptonLabel6.Location = new System.Drawing.Point(34, 74);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(62, 20);
            this.kryptonLabel6.TabIndex = 12;
            this.kryptonLabel6.Values.Text = "手机号：";
            this.txtName.Location = new System.Drawing.Point(102, 178);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(133, 23);
            this.txtName.TabIndex = 5;
            this.kryptonLabel7.Location = new System.Drawing.Point(47, 204);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel7.TabIndex = 30;
            this.kryptonLabel7.Values.Text = "任职：";
            this.txt2密码.Location = new System.Drawing.Point(102, 100);
            this.txt2密码.Name = "txt2密码";
            this.txt2密码.PasswordChar = '*';
            this.txt2密码.Size = new System.Drawing.Size(129, 23);
            this.txt2密码.TabIndex = 2;
            this.kryptonLabel5.Location = new System.Drawing.Point(21, 126);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel5.TabIndex = 10;
            this.kryptonLabel5.Values.Text = "再次密码：";
            this.kryptonLabel8.Location = new System.Drawing.Point(21, 178);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel8.TabIndex = 33;
            this.kryptonLabel8.Values.Text = "真实姓名：";
            this.txtTerm.Location = new System.Drawing.Point(102, 204);
            this.txtTerm.Name = "txtTerm";
            this.txtTerm.Size = new System.Drawing.Size(133, 23);
            this.txtTerm.TabIndex = 6;
            this.kryptonLabel3.Location = new System.Drawing.Point(47, 100);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel3.TabIndex = 8;
            this.kryptonLabel3.Values.Text = "密码：";
            this.txtHospital.Location = new System.Drawing.Point(102, 152);
            this.txtHospital.Name = "txtHospital";
            this.txtHospital.Size = new System.Drawing.Size(207, 23);
            this.txtHospital.TabIndex = 4;
            this.qTip7._tipstring = "软件完全免费，请联系李四(13800000000微信)获取注册码。";
            this.qTip7.Location = new System.Drawing.Point(337, 22);
            this.qTip7.Name = "qTip7";
            this.qTip7.Size = new System.Drawing.Size(16, 16);
            this.qTip7.TabIndex = 32;
            this.qTip7.TabStop = false;
            this.txt2email.Location = new System.Drawing.Point(102, 48);
            this.txt2email.Name = "txt2email";
            this.txt2email.Size = new System.Drawing.Size(129, 23);
            this.txt2email.TabIndex = 0;
            this.btn2注册.Location = new System.Drawing.Point(102, 230);
            this.btn2注册.Name = "btn2注册";
            this.btn2注册.Size = new System.Drawing.Size(90, 25);
            this.btn2注册.TabIndex = 7;
            this.btn2注册.Values.Text = "注册";
            this.btn2注册.Click += new System.EventHandler(this.btn2注册_Click);
            this.qTip2._tipstring = "医院名称作为报告生成内容，请认真填写。";
            this.qTip2.Location = new System.Drawing.Point(315, 154);
            this.qTip2.Name = "qTip2";
            this.qTip2.Size = new System.Drawing.Size(16, 16);
            this.qTip2.TabIndex = 32;
            this.qTip2.TabStop = false;
            this.qTip6._tipstring = "请认真填写手机号，用于日后接收验证等";
            this.qTip6.Location = new System.Drawing.Point(237, 76);
            this.qTip6.Name = "qTip6";
            this.qTip6.Size = new System.Drawing.Size(16, 16);
            this.qTip6.TabIndex = 32;
            this.qTip6.TabStop = false;
            this.txt2密码2.Location = new System.Drawing.Point(102, 126);
            this.txt2密码2.Name = "txt2密码2";
            this.txt2密码2.PasswordChar = '*';
            this.txt2密码2.Size = new System.Drawing.Size(129, 23);
            this.txt2密码2.TabIndex = 3;
            this.AcceptButton = this.btn登录;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 691);
            this.Controls.Add(this.kryptonDockableNavigator1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "jLogin";
            this.Text = "登录";
            this.Load += new System.EventHandler(this.jLogin_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.jLogin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDockableNavigator1)).EndInit();
            this.kryptonDockableNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qTip3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            this.kryptonGroup2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qTip5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTip6)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs from the work queue started in jLogin_Load and fills the login page from the user
        /// read from the config. _user must not be null here, because its phone is read directly.
        /// </summary>
        private void LoadLocalUser()
        {
            // The saved email-login flag picks the label, and the next line reads that label to
            // decide which user field to show.
            SetControlText(this.lbemailorphone, IsDefaultEmailLogin(jBase.Config) ? "邮箱名：" : "手机号：");
            SetControlText(this.txt1emailorphone, ContainsText(GetControlText(this.lbemailorphone), "邮箱名") ? GetUserEmail(this._user) : this._user.phone);
            SetWaitingMessage("读取本地用户信息...");
            // The stored password is decrypted into the box only when this machine's hardware code
            // matches the ccode that the last login saved, so a config copied to another machine
            // does not prefill it.
            if (StringEquals(GetHardwareCode(new hardwarehelper()), GetConfigCode(jBase.Config)))
            {
                SetControlText(this.txt1密码, DecryptPassword(GetUserPassword(this._user)));
            }

            // Closes the waiting indicator opened in jLogin_Load, then keeps the window above
            // other windows.
            StopWaiting();
            SetTopMost(this, true);
        }

        /// <summary>
        /// Runs from the work queue after btn2注册_Click has validated the input. It refuses an email
        /// that already exists, otherwise builds and saves a new user; on success it returns to the
        /// login page with that user stored in the config.
        /// </summary>
        private void RegisterUser()
        {
            User user = null;
            qWaiting.Start((object)this);
            SetControlEnabled(this.btn2注册, false);
            // Any count above zero means the email is already taken; the button is re-enabled and
            // nothing is saved.
            if (GetUserCount(GetUserOptions(), GetControlText(this.txt2email)) > 0)
            {
                ShowMessage("邮箱名已存在!", echohelper.MessageType.错误);
                SetControlEnabled(this.btn2注册, true);
                StopWaiting();
            }
            else
            {
                user = new User();
                user.email = this.txt2email.Text;
                user.phone = this.txt2phone.Text;
                user.Hospital = this.txtHospital.Text;
                user.Name = this.txtName.Text;
                user.term = this.txtTerm.Text;
                // Only the encrypted form of the password is stored on the user.
                user.upass = (string)EncryptPassword(this.txt2密码.Text);
                user.isvip = true;
                // New accounts get VIP status and an expiry 3000 days ahead, for example about 8
                // years and 2 months after the day of registration.
                user.exp = DateTime.Now.AddDays(3000.0);
                // SaveUser returns the stored user, or null when saving failed; _user is replaced
                // in both cases.
                this._user = (User)SaveUser(GetUserOptions(), user);
                if (this._user == null)
                {
                    ShowMessage("邮箱名密码错误!", echohelper.MessageType.错误);
                }
                else
                {
                    ShowMessage("注册成功,请登录!", echohelper.MessageType.提示);
                    // Switching to index 0 shows the login page, and the saved config lets
                    // LoadLocalUser prefill that user's email or phone later.
                    this.kryptonDockableNavigator1.SelectedIndex = 0;
                    SetConfigUser(jBase.Config, this._user);
                    SaveConfig(jBase.Config);
                }
                SetControlEnabled(this.btn2注册, true);
                StopWaiting();
                // The web page is opened whether or not the save succeeded.
                processhelper.openUrl("https://www.labtools.example/2021/12/14/%E6%80%A7%E8%83%BD%E9%AA%8C%E8%AF%81%E5%8A%A9%E6%89%8B%E5%86%85%E6%B5%8B%E9%80%9A%E7%9F%A5/");
            }
        }

        /// <summary>
        /// Returns CurrentUser from the config; the constructor casts the result to User.
        /// </summary>
        internal static object GetConfigUser(object a)
        {
            return ((config.configmodel)a).CurrentUser;
        }

        /// <summary>
        /// Joins two strings; a null part counts as empty.
        /// </summary>
        internal static object ConcatText(object a, object b)
        {
            return string.Concat((string)a, (string)b);
        }

        internal static void SetControlText(object a, object b)
        {
            ((Control)a).Text = (string)b;
        }

        internal static void SetWaitingMessage(object a)
        {
            qWaiting.Message = (string)a;
        }

        internal static void SetNavigatorIndex(object a, int b)
        {
            ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).SelectedIndex = b;
        }

        internal static object GetControlText(object a)
        {
            return ((Control)a).Text;
        }

        /// <summary>
        /// Uses string equality, which compares values ordinally and treats two nulls as equal.
        /// </summary>
        internal static bool StringEquals(object a, object b)
        {
            return ((string)a == (string)b);
        }

        /// <summary>
        /// Shows a modal message with a single OK button; the message type picks how it is
        /// presented.
        /// </summary>
        internal static DialogResult ShowMessage(object a, echohelper.MessageType b)
        {
            return echohelper.ShowDialogOK((string)a, b);
        }

        /// <summary>
        /// Passes the raw object to externhelper._isNullOrEmpty, so whitespace handling is up to
        /// that method.
        /// </summary>
        internal static bool IsNullOrEmptyText(object a)
        {
            return externhelper._isNullOrEmpty(a);
        }

        internal static bool IsEmailValid(object a)
        {
            return externhelper._isEmail((string)a);
        }

        internal static bool IsPhoneValid(object a)
        {
            return externhelper._isPhoneNumber((string)a);
        }

        internal static void SetControlEnabled(object a, bool b)
        {
            ((Control)a).Enabled = b;
        }

        /// <summary>
        /// Every user lookup and save in this form goes through the object returned here.
        /// </summary>
        internal static object GetUserOptions()
        {
            return useropt.GetInstance();
        }

        /// <summary>
        /// The password argument must already be encrypted, since it is passed to getUser
        /// unchanged.
        /// </summary>
        internal static object FindUser(object a, object b, object c)
        {
            return ((useropt)a).getUser((string)b, (string)c);
        }

        /// <summary>
        /// Produces the stored form of a password; DecryptPassword reverses it when the login page
        /// is prefilled.
        /// </summary>
        internal static object EncryptPassword(object a)
        {
            return crypthelper.EncryptData((string)a);
        }

        internal static object GetUserEmail(object a)
        {
            return ((User)a).email;
        }
        
        /// <summary>
        /// The date checked against now at login.
        /// </summary>
        internal static DateTime GetUserExpiry(object a)
        {
            return ((User)a).exp;
        }

        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Strict comparison, so a date equal to the current time is not counted as earlier.
        /// </summary>
        internal static bool IsBeforeDate(DateTime a, DateTime b)
        {
            return (a < b);
        }

        internal static void SetConfigUser(object a, object b)
        {
            ((config.configmodel)a).CurrentUser = (User)b;
        }

        /// <summary>
        /// Reads this machine's hardware code; login saves it to the config and LoadLocalUser
        /// compares against it.
        /// </summary>
        internal static object GetHardwareCode(object a)
        {
            return ((hardwarehelper)a).getccode();
        }

        /// <summary>
        /// Stores the hardware code that later decides whether a saved password may be prefilled.
        /// </summary>
        internal static void SetConfigCode(object a, object b)
        {
             ((config.configmodel)a).ccode = (string)b;
        }

        /// <summary>
        /// Ordinal, case-sensitive substring test; a null first argument throws.
        /// </summary>
        internal static bool ContainsText(object a, object b)
        {
            return ((string)a).Contains((string)b);
        }

        /// <summary>
        /// Remembers whether the last successful login used email (true) or phone (false).
        /// </summary>
        internal static void SetDefaultEmailLogin(object a, bool value)
        {
            ((config.configmodel)a).默认邮箱登陆 = value;
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting this closes it and hands the value to the
        /// caller.
        /// </summary>
        internal static void SetDialogResult(object a, DialogResult b)
        {
            ((Form)a).DialogResult = b;
        }

        /// <summary>
        /// The failed-login path calls both qWaiting.Close and this wrapper in turn.
        /// </summary>
        internal static void CloseWaiting()
        {
            qWaiting.Close();
        }

        /// <summary>
        /// Same call the catch blocks make directly: reports an exception along with a message and
        /// a flag.
        /// </summary>
        internal static object ReportFatal(object a, object b, bool c)
        {
            return echohelper.cmdFatal((Exception)a, (string)b, c);
        }

        /// <summary>
        /// Reverses EncryptPassword; it is also used to unwrap the registration key.
        /// </summary>
        internal static object DecryptPassword(object a)
        {
            return crypthelper.DecryptData((string)a);
        }

        internal static object GetNewLine()
        {
            return Environment.NewLine;
        }

        /// <summary>
        /// Joins an array of strings with no separator.
        /// </summary>
        internal static object ConcatLines(object a)
        {
            return string.Concat((string[])a);
        }

        /// <summary>
        /// Returns whether the text box actually received focus.
        /// </summary>
        internal static bool FocusTextBox(object a)
        {
            return ((KryptonTextBox)a).Focus();
        }

        /// <summary>
        /// Returns OK only when the user confirms; registration stops on any other result.
        /// </summary>
        internal static DialogResult ConfirmDialog(object a, object b)
        {
            return echohelper.ShowDialogOKCancel((string)a, (string)b);
        }

        internal static object GetUserPhone(object a)
        {
            return ((User)a).phone;
        }

        /// <summary>
        /// Unwraps KeyData from the event arguments; the argument must be a KeyEventArgs.
        /// </summary>
        internal static Keys GetKeyData(object a)
        {
            return ((KeyEventArgs)a).KeyData;
        }

        /// <summary>
        /// Disposes any IDisposable passed in.
        /// </summary>
        internal static void DisposeComponent(object a)
        {
            ((IDisposable)a).Dispose();
        }

        /// <summary>
        /// Starts batch initialisation; each call needs a matching EndInitComponent.
        /// </summary>
        internal static void BeginInitComponent(object a)
        {
            ((ISupportInitialize)a).BeginInit();
        }

        /// <summary>
        /// Stops layout until ResumeControlLayout is called on the same control.
        /// </summary>
        internal static void SuspendControlLayout(object a)
        {
            ((Control)a).SuspendLayout();
        }

        /// <summary>
        /// A KryptonGroup hosts its child controls on this inner panel, not on the group itself.
        /// </summary>
        internal static object GetGroupPanel(object a)
        {
            return ((KryptonGroup)a).Panel;
        }

        internal static void SuspendFormLayout(object a)
        {
            ((Control)a).SuspendLayout();
        }

        internal static object GetControlCollection(object a)
        {
            return ((Control)a).Controls;
        }

        /// <summary>
        /// Adds a control to the given collection, making it a child of that collection's owner.
        /// </summary>
        internal static void AddControlItem(object a, object b)
        {
            ((Control.ControlCollection)a).Add((Control)b);
        }

        internal static void SetLocation(object a, Point b)
        {
            ((Control)a).Location = b;
        }

        internal static void SetControlName(object a, object b)
        {
            ((Control)a).Name = (string)b;
        }

        /// <summary>
        /// The normal-state palette whose Color1 sets the header background.
        /// </summary>
        internal static object GetPanelNormalState(object a)
        {
            return ((KryptonPanel)a).StateNormal;
        }

        /// <summary>
        /// Builds an opaque colour from red, green and blue values, each of which must be between 0
        /// and 255.
        /// </summary>
        internal static Color MakeColor(int a, int b, int c)
        {
            return Color.FromArgb(a, b, c);
        }

        /// <summary>
        /// Sets the primary background colour on a Krypton back palette.
        /// </summary>
        internal static void SetBackColor(object a, Color b)
        {
            ((PaletteBack)a).Color1 = b;
        }

        internal static void SetTabIndex(object a, int b)
        {
            ((Control)a).TabIndex = b;
        }

        internal static object GetLabelNormalState(object a)
        {
            return ((KryptonLabel)a).StateNormal;
        }

        /// <summary>
        /// Leads to the short-text palette whose colour and font SetTextColor and SetFont change.
        /// </summary>
        internal static object GetShortText(object a)
        {
            return ((PaletteContent)a).ShortText;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetTextColor(object a, Color b)
        {
            ((PaletteContentText)a).Color1 = b;
        }

        internal static void SetSize(object a, Size b)
        {
            ((Control)a).Size = b;
        }

        internal static void SetFont(object a, object b)
        {
            ((PaletteContentText)a).Font = (Font)b;
        }

        internal static object GetLabelValues(object a)
        {
            return ((KryptonLabel)a).Values;
        }

        /// <summary>
        /// Sets the displayed text of a Krypton label, which lives in its Values object rather than
        /// in Control.Text.
        /// </summary>
        internal static void SetLabelText(object a, object b)
        {
            ((LabelValues)a).Text = (string)b;
        }

        internal static void SetAllowPageReorder(object a, bool b)
        {
            ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).AllowPageReorder = b;
        }

        /// <summary>
        /// Returns the navigator's tab bar settings, which SetTabBorderStyle changes.
        /// </summary>
        internal static object GetNavigatorBar(object a)
        {
            return ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).Bar;
        }

        internal static void SetTabBorderStyle(object a, ComponentFactory.Krypton.Toolkit.TabBorderStyle b)
        {
            ((ComponentFactory.Krypton.Navigator.NavigatorBar)a).TabBorderStyle = b;
        }

        internal static object GetNavigatorButton(object a)
        {
            return ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).Button;
        }

        internal static void SetCloseButtonDisplay(object a, ComponentFactory.Krypton.Navigator.ButtonDisplay b)
        {
            ((ComponentFactory.Krypton.Navigator.NavigatorButton)a).CloseButtonDisplay = b;
        }

        internal static void SetContextButtonDisplay(object a, ComponentFactory.Krypton.Navigator.ButtonDisplay b)
        {
            ((ComponentFactory.Krypton.Navigator.NavigatorButton)a).ContextButtonDisplay = b;
        }

        internal static void SetNavigatorName(object a, object b)
        {
            ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).Name = (string)b;
        }

        /// <summary>
        /// Adds the pages in array order, which fixes their indices.
        /// </summary>
        internal static void AddPages(object a, object b)
        {
            ((TypedCollection<ComponentFactory.Krypton.Navigator.KryptonPage>)a).AddRange((ComponentFactory.Krypton.Navigator.KryptonPage[])b);
        }

        /// <summary>
        /// Subscribes a handler to page changes; the object passed must be an EventHandler.
        /// </summary>
        internal static void AddSelectedPageChanged(object a, object b)
        {
            ((ComponentFactory.Krypton.Navigator.KryptonNavigator)a).SelectedPageChanged += (EventHandler)b;
        }

        /// <summary>
        /// Sets the raw flag value of a navigator page.
        /// </summary>
        internal static void SetPageFlags(object a, int b)
        {
            ((ComponentFactory.Krypton.Navigator.KryptonPage)a).Flags = b;
        }

        internal static void SetLastVisibleSet(object a, bool b)
        {
            ((ComponentFactory.Krypton.Navigator.KryptonPage)a).LastVisibleSet = b;
        }

        internal static void SetMinimumSize(object a, Size b)
        {
            ((Control)a).MinimumSize = b;
        }

        internal static void SetPadding(object a, Padding b)
        {
            ((Control)a).Padding = b;
        }

        internal static void SetPageSize(object a, Size b)
        {
            ((ComponentFactory.Krypton.Navigator.KryptonPage)a).Size = b;
        }

        internal static void SetToolTipTitle(object a, object b)
        {
            ((ComponentFactory.Krypton.Navigator.KryptonPage)a).ToolTipTitle = (string)b;
        }

        /// <summary>
        /// Sets the string that identifies a page within the Krypton docking system.
        /// </summary>
        internal static void SetUniqueName(object a, object b)
        {
            ((ComponentFactory.Krypton.Navigator.KryptonPage)a).UniqueName = (string)b;
        }

        internal static void SetDock(object a, DockStyle b)
        {
            ((Control)a).Dock = b;
        }

        /// <summary>
        /// Sets the text that a HelpTip shows.
        /// </summary>
        internal static void SetTipText(object a, object b)
        {
            ((HelpTip)a)._tipstring = (string)b;
        }

        /// <summary>
        /// Casts to PictureBox, so it only accepts controls that derive from PictureBox.
        /// </summary>
        internal static void SetPictureTabIndex(object a, int b)
        {
            ((PictureBox)a).TabIndex = b;
        }

        internal static void SetPictureTabStop(object a, bool b)
        {
            ((PictureBox)a).TabStop = b;
        }

        internal static object GetButtonSpecs(object a)
        {
            return ((KryptonTextBox)a).ButtonSpecs;
        }

        /// <summary>
        /// Attaches extra buttons inside a Krypton text box, such as the login-mode switch.
        /// </summary>
        internal static void AddButtonSpecs(object a, object b)
        {
            ((ButtonSpecCollection<ButtonSpecAny>)a).AddRange((ButtonSpecAny[])b);
        }

        internal static void SetButtonUniqueName(object a, object b)
        {
            ((ButtonSpec)a).UniqueName = (string)b;
        }

        /// <summary>
        /// Subscribes a handler to a ButtonSpec's Click event, which fires from the embedded
        /// button, not from the text box.
        /// </summary>
        internal static void AddButtonClick(object a, object b)
        {
            ((ButtonSpec)a).Click += (EventHandler)b;
        }

        /// <summary>
        /// Masks typed characters with the given character.
        /// </summary>
        internal static void SetPasswordChar(object a, char b)
        {
            ((KryptonTextBox)a).PasswordChar = b;
        }

        internal static void SetButtonText(object a, object b)
        {
            ((ButtonValues)a).Text = (string)b;
        }

        internal static void AddClick(object a, object b)
        {
            ((Control)a).Click += (EventHandler)b;
        }

        internal static void SetGroupName(object a, object b)
        {
            ((KryptonGroup)a).Name = (string)b;
        }

        internal static object GetButtonValues(object a)
        {
            return ((KryptonButton)a).Values;
        }

        /// <summary>
        /// Makes the given button respond to Enter when the form has focus.
        /// </summary>
        internal static void SetAcceptButton(object a, object b)
        {
            ((Form)a).AcceptButton = (IButtonControl)b;
        }

        /// <summary>
        /// The design-time scale base; used together with AutoScaleMode.Font to rescale controls
        /// for other system fonts.
        /// </summary>
        internal static void SetAutoScaleDimensions(object a, SizeF b)
        {
            ((ContainerControl)a).AutoScaleDimensions = b;
        }

        internal static void SetAutoScaleMode(object a, AutoScaleMode b)
        {
            ((ContainerControl)a).AutoScaleMode = b;
        }

        internal static void SetClientSize(object a, Size b)
        {
            ((Form)a).ClientSize = b;
        }

        internal static object GetFormControls(object a)
        {
            return ((Control)a).Controls;
        }

        internal static void SetBorderStyle(object a, FormBorderStyle b)
        {
            ((Form)a).FormBorderStyle = b;
        }

        internal static void SetFormName(object a, object b)
        {
            ((Control)a).Name = (string)b;
        }

        internal static void AddLoad(object a, object b)
        {
            ((Form)a).Load += (EventHandler)b;
        }

        internal static void AddKeyDown(object a, object b)
        {
            ((Control)a).KeyDown += (KeyEventHandler)b;
        }

        /// <summary>
        /// Closes a BeginInitComponent batch so the component applies the property values it has
        /// collected.
        /// </summary>
        internal static void EndInitComponent(object a)
        {
            ((ISupportInitialize)a).EndInit();
        }

        /// <summary>
        /// The flag tells ResumeLayout whether to lay out pending requests at once.
        /// </summary>
        internal static void ResumeControlLayout(object a, bool b)
        {
            ((Control)a).ResumeLayout(b);
        }

        internal static void PerformControlLayout(object a)
        {
            ((Control)a).PerformLayout();
        }

        internal static void ResumeFormLayout(object a, bool b)
        {
            ((Control)a).ResumeLayout(b);
        }

        /// <summary>
        /// Read by LoadLocalUser to choose the label before the login field is filled.
        /// </summary>
        internal static bool IsDefaultEmailLogin(object a)
        {
            return ((config.configmodel)a).默认邮箱登陆;
        }

        /// <summary>
        /// The hardware code saved at the last successful login.
        /// </summary>
        internal static object GetConfigCode(object a)
        {
            return ((config.configmodel)a).ccode;
        }

        /// <summary>
        /// Returns the stored password in its encrypted form.
        /// </summary>
        internal static object GetUserPassword(object a)
        {
            return ((User)a).upass;
        }

        /// <summary>
        /// Ends the waiting indicator through qWaiting.Stop; the login paths use CloseWaiting
        /// instead.
        /// </summary>
        internal static void StopWaiting()
        {
            qWaiting.Stop();
        }

        /// <summary>
        /// Setting TopMost keeps the form above windows that are not topmost.
        /// </summary>
        internal static void SetTopMost(object a, bool b)
        {
            ((Form)a).TopMost = b;
        }

        /// <summary>
        /// Counts stored users with the given email; RegisterUser treats any value above zero as a
        /// duplicate.
        /// </summary>
        internal static int GetUserCount(object a, object b)
        {
            return ((useropt)a).getUserCount((string)b);
        }

        internal static void SetUserEmail(object a, object b)
        {
             ((User)a).email = (string)b;
        }

        internal static void SetUserPhone(object a, object b)
        {
            ((User)a).phone = (string)b;
        }

        internal static void SetUserHospital(object a, object b)
        {
            ((User)a).Hospital = (string)b;
        }

        internal static void SetUserName(object a, object b)
        {
            ((User)a).Name = (string)b;
        }

        internal static void SetUserTerm(object a, object b)
        {
           ((User)a).term = (string)b;
        }

        internal static void SetUserPassword(object a, object b)
        {
            ((User)a).upass = (string)b;
        }

        /// <summary>
        /// Sets the VIP flag on a user.
        /// </summary>
        internal static void SetUserVip(object a, bool value)
        {
            ((User)a).isvip = value;
        }

        /// <summary>
        /// Returns the saved user, or null when saving fails.
        /// </summary>
        internal static object SaveUser(object a, object b)
        {
            return ((useropt)a).saveUser((User)b);
        }

        /// <summary>
        /// Writes the whole config, including the current user, back to storage.
        /// </summary>
        internal static void SaveConfig(object a)
        {
            config.Save((config.configmodel)a);
        }
    }
}
