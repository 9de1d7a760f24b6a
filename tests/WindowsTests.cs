/*
 * Exercises three windows outside the verification forms. The settings window is checked against
 * the stored user and the config: a mismatched password pair is refused and leaves the old
 * password, then a matching pair saves the profile, digits and password. The file manager is
 * checked on folders and files created under the resources path. The tools window is checked on
 * hand-worked calculator results and on unequal test and reference lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using talvania.xnyz;
using talvania.xnyz.model;
using Xunit;

namespace tests
{
    [Collection("database")]
    public class WindowsTests
    {
        [Fact]
        public void SettingsSaveTheProfileDigitsAndANewPasswordButNotTwoThatDiffer()
        {
            // The assertions compare EncryptData outputs, so they rely on the same plain text
            // encrypting to the same value.
            var user = useropt.GetInstance().saveUser(new User { email = "settings@lab.example", phone = "13600000001", upass = crypthelper.EncryptData("old") });
            // The stored config's current user is the user whose record the later save is expected
            // to change.
            config.Save(new config.configmodel { CurrentUser = user });

            using (var window = new jSetting())
            {
                window.Show();
                Ui.Get<KryptonTextBox>(window, "txtPsw").Text = "new1";
                Ui.Get<KryptonTextBox>(window, "txtPsw2").Text = "new2";
                Assert.Equal(new[] { "两次密码不一致!" }, Ui.Answering(DialogResult.OK, () => Ui.Click(window, "btnSave_Click")));
                Assert.Equal(crypthelper.EncryptData("old"), useropt.GetInstance().getUser("settings@lab.example").upass);

                Ui.Get<KryptonTextBox>(window, "txtPhone").Text = "13600000009";
                Ui.Get<KryptonTextBox>(window, "txtName").Text = "王老师";
                Ui.Get<KryptonTextBox>(window, "txtHospital").Text = "示例县医院";
                Ui.Get<KryptonComboBox>(window, "txtLevel").Text = "主管检验师";
                Ui.Get<KryptonNumericUpDown>(window, "txt报告小数点位数").Value = 2;
                Ui.Get<KryptonTextBox>(window, "txtPsw2").Text = "new1";
                Assert.Equal(new[] { "Save successed!" }, Ui.Answering(DialogResult.OK, () => Ui.Click(window, "btnSave_Click")));
            }

            // Finding the user by email and the encrypted new1 proves the password changed.
            var saved = useropt.GetInstance().getUser("settings@lab.example", crypthelper.EncryptData("new1"));
            Assert.Equal(("13600000009", "王老师", "示例县医院", "主管检验师"), (saved.phone, saved.Name, saved.Hospital, saved.level));
            Assert.Equal(2, config.Load().DecimalDigits);
        }

        [Fact]
        public void FileManagerListsTheStandardsFoldersAndTheirFilesWithSizes()
        {
            var files = Path.Combine(pathhelper.ResourcesPath, "files");
            Directory.CreateDirectory(Path.Combine(files, "CNAS", "指南"));
            Directory.CreateDirectory(Path.Combine(files, "WST"));
            // 3000 bytes must show as 2KB: 3000 / 1024 = 2.93, cut down rather than rounded.
            File.WriteAllBytes(Path.Combine(files, "CNAS", "GL037.pdf"), new byte[3000]);
            // A file directly under the root is listed before any folder is selected.
            File.WriteAllBytes(Path.Combine(files, "说明.txt"), new byte[10]);
            config.Save(new config.configmodel());

            using (var window = new jFileManage())
            {
                window.Show();
                var tree = Ui.Get<TreeView>(window, "tvDir");
                var list = Ui.Get<ListView>(window, "lvList");
                var root = tree.Nodes[0];
                Assert.Equal("文件规范", root.Text);
                // Only direct subfolders appear under the root; 指南 shows up later as a child of
                // CNAS.
                Assert.Equal(new[] { "CNAS", "WST" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n));
                Assert.Equal(new[] { "说明.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                // Selecting a folder lists only its files, so CNAS shows GL037.pdf and not its
                // subfolder.
                tree.SelectedNode = root.Nodes.Cast<TreeNode>().Single(n => n.Text == "CNAS");
                var item = list.Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "GL037.pdf", ".pdf", "2KB" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));
                Assert.Equal("指南", tree.SelectedNode.Nodes[0].Text);
            }
        }

        [Fact]
        public void CalculatorsGiveTheHandWorkedResultsAndRefuseUnpairedLists()
        {
            // The static config's four digits set the rounding of the results below.
            jBase.Config = new config.configmodel { DecimalDigits = 4 };
            using (var tools = new jTools())
            {
                tools.Show();
                // The line that is not a number is left out: √((3² + 4²) / 2) = √12.5 = 3.5355.
                Ui.Get<TextBox>(tools, "txtA").Text = "3\n4\nx";
                Ui.Click(tools, "btn计算CV合并值_Click");
                Assert.Equal("3.5355", Ui.Get<KryptonLabel>(tools, "txt合并CV").Text);

                Ui.Get<TextBox>(tools, "txtB").Text = "50";
                // 50 gives the range 40 to 60, that is ±20%, written with its spacing and a
                // trailing newline.
                Ui.Click(tools, "btn计算浓度范围_Click");
                Assert.Equal("40   -  60" + Environment.NewLine, Ui.Get<KryptonLabel>(tools, "txt浓度范围").Text);

                Ui.Get<KryptonTextBox>(tools, "txtbd1").Text = "105\n90";
                Ui.Get<KryptonTextBox>(tools, "txtbd2").Text = "100\n100";
                // (105 − 100) / 100 = 5% and (90 − 100) / 100 = −10%.
                Ui.Click(tools, "btnbd_Click");
                Assert.Equal(new[] { "5%", "-10%" }, Ui.Get<KryptonTextBox>(tools, "txtbd3").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));

                // Two test values against one reference value are refused with a message.
                Ui.Get<KryptonTextBox>(tools, "txtbd2").Text = "100";
                Assert.Equal(new[] { "测试和参比数据不匹配!" }, Ui.Answering(DialogResult.OK, () => Ui.Click(tools, "btnbd_Click")));

                string Dixon(string values)
                {
                    Ui.Get<TextBox>(tools, "txtLQZ").Text = values;
                    Ui.Click(tools, "btnLQZ_Click");
                    return Ui.Get<KryptonLabel>(tools, "lblLQZ").Text;
                }
                // Sorted, the values are 9.9, 10, 10.1, 10.2, 15: the gap of 4.8 over the range of
                // 5.1 flags 15.
                Assert.Equal("离群值：15", Dixon("10\n10.2\n10.1\n9.9\n15"));
                // D/R of 3.8/4.0 flags the lowest value; 0.1/0.4 flags nothing.
                Assert.Equal("离群值：1.2", Dixon("1.2\n5.0\n5.1\n5.2\n5.2"));
                // The label reads -1 when no value is flagged.
                Assert.Equal("离群值：-1", Dixon("4.1\n4.2\n4.3\n4.4\n4.5"));
            }
        }
    }
}
