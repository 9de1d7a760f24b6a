/*
 * Integration tests cover the start of the program: logging in by e-mail or phone, the login
 * window's refusal messages, registration with a wrong code, and managing instruments in their own
 * window. Account saves a user with an encrypted password and an expiry date. LogIn fills the
 * login fields on a new window, clicks the login handler and passes back the messages for the test
 * to check. Rows reads the instrument ids from a grid's first column, and results are checked both
 * on screen and through the data access classes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using talvania.xnyz;
using talvania.xnyz.model;
using Xunit;

namespace tests
{
    /// <summary>
    /// Runs in the same "database" collection as the other test classes, so none of them write the
    /// shared store at the same time.
    /// </summary>
    [Collection("database")]
    public class StartTests
    {
        static User Account(string email, string phone, DateTime expiry)
        {
            return useropt.GetInstance().saveUser(new User { email = email, phone = phone, upass = crypthelper.EncryptData("pw123"), exp = expiry });
        }

        static jLogin LogIn(string emailOrPhone, string password, out System.Collections.Generic.List<string> messages)
        {
            var login = new jLogin();
            Ui.Get<KryptonTextBox>(login, "txt1emailorphone").Text = emailOrPhone;
            Ui.Get<KryptonTextBox>(login, "txt1密码").Text = password;
            // Tests compare these messages with an empty list when login succeeds and with one
            // exact message when it is refused.
            messages = Ui.Answering(DialogResult.OK, () => Ui.Click(login, "btn登录_Click"));
            return login;
        }

        static int[] Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[0].Value)).ToArray();
        }

        [Fact]
        public void LoginByEmailOrPhoneOpensMainWindowWithTheUsersInstruments()
        {
            var user = Account("chief@lab.example", "13700000001", DateTime.Now.AddDays(30));
            var other = Account("nurse@lab.example", "13700000002", DateTime.Now.AddDays(30));
            var mine = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "免疫仪" });
            mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = other.id, Instrument_name = "尿液仪" });

            // The same account logs in once by e-mail and once by phone; each time the config must
            // then name this user as current.
            foreach (var name in new[] { "chief@lab.example", "13700000001" })
            {
                var login = LogIn(name, "pw123", out var messages);
                Assert.Empty(messages);
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(user.id, config.Load().CurrentUser.id);

                using (var main = new jMain())
                {
                    main.Show();
                    // The main window lists only the signed-in user's instrument, not the one
                    // saved for the other account.
                    Assert.Equal(new[] { mine.Id }, Rows(Ui.Get<DataGridView>(main, "instrumentGrid")));
                }
            }
        }

        [Fact]
        public void LoginRefusalsEachSayWhyAndStayOnTheLogin()
        {
            // One account expired a day ago; the other is valid and serves the wrong-password
            // case.
            Account("expired@lab.example", "13700000003", DateTime.Now.AddDays(-1));
            Account("valid@lab.example", "13700000004", DateTime.Now.AddDays(30));
            var cases = new[]
            {
                ("", "", "邮箱名或手机号与密码不能为空!"),
                ("not-an-address", "pw123", "邮箱名或手机号格式不正确!"),
                ("valid@lab.example", "wrong", "验证失败，邮箱名密码错误!"),
                ("expired@lab.example", "pw123", "用户已到期!"),
                ("test@mail.example", "test", "test@mail.example 账户停用，请申请自己的账户，本软件完全免费！"),
            };
            // The cases cover empty fields, a malformed name, a wrong password, an expired account
            // and the disabled test account. Each must show exactly its own message and leave
            // DialogResult at None, so the window stays open.
            foreach (var (name, password, expected) in cases)
            {
                var login = LogIn(name, password, out var messages);
                Assert.Equal(new[] { expected }, messages);
                Assert.Equal(DialogResult.None, login.DialogResult);
            }
        }

        [Fact]
        public void RegistrationWithAWrongCodeIsRefused()
        {
            var login = new jLogin();
            Ui.Get<KryptonTextBox>(login, "txt2email").Text = "newcomer@lab.example";
            Ui.Get<KryptonTextBox>(login, "txt2phone").Text = "13700000005";
            Ui.Get<KryptonTextBox>(login, "txt2密码").Text = "pw";
            Ui.Get<KryptonTextBox>(login, "txt2密码2").Text = "pw";
            Ui.Get<KryptonTextBox>(login, "txtRegkey").Text = "guess";

            var messages = Ui.Answering(DialogResult.OK, () => Ui.Click(login, "btn2注册_Click"));

            Assert.StartsWith("验证码失败", Assert.Single(messages));
            // A count of zero for that address shows that nothing was saved after the failed code.
            Assert.Equal(0, useropt.GetInstance().getUserCount("newcomer@lab.example"));
        }

        [Fact]
        public void InstrumentsAreAddedEditedListedAndDeletedAndARepeatedNameRefused()
        {
            var user = Account("keeper@lab.example", "13700000006", DateTime.Now.AddDays(30));
            config.Save(new config.configmodel { CurrentUser = user });
            var window = new jInstrument();
            window.Show();
            var grid = Ui.Get<DataGridView>(window, "instrumentGrid");

            // Fill saves the dialog. When the dialog does not end with OK, the only accepted
            // reason is the duplicate-name message, and the dialog is then closed directly.
            void Fill(Form dialog, string name, string code)
            {
                Ui.Get<KryptonTextBox>(dialog, "txtName").Text = name;
                Ui.Get<KryptonTextBox>(dialog, "txtCode").Text = code;
                var refusals = Ui.Answering(DialogResult.OK, () => Ui.Click(dialog, "BtnSave_Click"));
                if (dialog.DialogResult != DialogResult.OK)
                {
                    Assert.Equal(new[] { "设备名称已存在!" }, refusals);
                    dialog.Close();
                }
            }

            Ui.Answering(DialogResult.OK, () => Ui.Click(window, "AddMenuItem_Click"), d => Fill(d, "化学发光仪", "A-1"));
            Ui.WaitFor(() => grid.Rows.Count == 1);
            // A second add with the same name for the same user is refused, so the count stays at
            // 1.
            Ui.Answering(DialogResult.OK, () => Ui.Click(window, "AddMenuItem_Click"), d => Fill(d, "化学发光仪", "A-2"));
            Assert.Equal(1, mInstrumentopt.GetInstance().getInstrumentCount("化学发光仪", user.id));

            grid.Rows[0].Selected = true;
            // Editing keeps the name and changes only the code; unlike on add, the unchanged name
            // is accepted, and the grid's third column then shows A-9.
            Ui.Answering(DialogResult.OK, () => Ui.Click(window, "EditMenuItem_Click"), d => Fill(d, "化学发光仪", "A-9"));
            Ui.WaitFor(() => "A-9".Equals(grid.Rows[0].Cells[2].Value));

            grid.Rows[0].Selected = true;
            // Deleting the selected row after confirming removes it from both the grid and the
            // database.
            Ui.Answering(DialogResult.OK, () => Ui.Click(window, "DeleteMenuItem_Click"));
            Ui.WaitFor(() => grid.Rows.Count == 0);
            Assert.Equal(0, mInstrumentopt.GetInstance().getInstrumentCount("化学发光仪", user.id));
            window.Close();
        }
    }
}
