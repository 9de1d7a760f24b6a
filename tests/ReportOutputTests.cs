/*
 * Integration tests check that the report writers produce Word documents with the expected cover
 * and catalogue text. SignIn saves a user for a hospital, stores that user as current in config
 * and shows the login window. The other test classes also call it to get a signed-in user. Text
 * and Tables reopen a written .docx with NPOI so a test can match plain strings, one paragraph or
 * table row per line.
 */
using System;
using System.IO;
using System.Linq;
using NPOI.XWPF.UserModel;
using talvania.lib.winformcls;
using talvania.xnyz;
using talvania.xnyz.model;
using talvania.xnyz.verifys;
using Xunit;

namespace tests
{
    /// <summary>
    /// Being in the "database" collection stops xUnit from running these tests in parallel with the
    /// other classes in that collection. All of them write users, instruments and reports to the
    /// same store.
    /// </summary>
    [Collection("database")]
    public class ReportOutputTests
    {
        /// <summary>Logs in as a new user of the given hospital; the login window writes temp.dat.</summary>
        internal static User SignIn(string email, string hospital)
        {
            var user = useropt.GetInstance().saveUser(new User { email = email, upass = crypthelper.EncryptData("pw"), Hospital = hospital });
            config.Save(new config.configmodel { CurrentUser = user });
            using (var login = new jLogin())
            {
                login.Show();
                Ui.WaitFor(() => File.Exists(pathhelper.ResourcesPath + "\\temp.dat"));
            }
            return user;
        }

        /// <summary>The text of a written report: its header, then its body.</summary>
        internal static string Text(string path)
        {
            using (var file = File.OpenRead(path))
            {
                var doc = new XWPFDocument(file);
                // Header paragraphs come first, so a report's opening line is the hospital name
                // from its header; tables are left out of this text.
                return string.Join("\n", doc.HeaderList.SelectMany(h => h.Paragraphs).Concat(doc.Paragraphs).Select(p => p.Text));
            }
        }

        /// <summary>The cells of a written report's tables: a line a row, cells between bars.</summary>
        internal static string Tables(string path)
        {
            // Rows of all tables are flattened in order, each row on its own line with its cells
            // joined by bars.
            using (var file = File.OpenRead(path))
                return string.Join("\n", new XWPFDocument(file).Tables.SelectMany(t => t.Rows).Select(r => string.Join("|", r.GetTableCells().Select(c => c.GetText()))));
        }

        [Fact]
        public void CoverHoldsTheInstrumentAndTheHospital()
        {
            var user = SignIn("cover@lab.example", "示例市第一人民医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "封皮生化仪", Instrument_code = "BC-77" });

            // The cover is written under the desktop reports folder as the instrument name
            // followed by -封皮.docx, which is the path read back below.
            j00verify.Instance2.OutputFM(instrument);

            var text = Text(pathhelper.DesktopReportsPath + "\\封皮生化仪-封皮.docx");
            Assert.StartsWith("示例市第一人民医院\n", text);
            Assert.Contains("封皮生化仪\n性能验证报告", text);
            Assert.Contains("单位名称：示例市第一人民医院", text);
            Assert.Contains("仪器编号：BC-77", text);
        }

        [Fact]
        public void CatalogueListsEveryReportOfTheInstrumentInOrder()
        {
            var user = SignIn("catalogue@lab.example", "示例中心医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "目录血球仪" });
            foreach (var (name, type) in new[] { ("白细胞", mReport.emType.精密度), ("红细胞", mReport.emType.线性) })
                mReportOpt.GetInstance().savemReportInfo(new mReport { mInstrumentID = instrument.Id, mName = name, mNameEnglish = "X", MoKuai = "M2", mType = type });

            j00verify.Instance2.OutputCatalog("目录血球仪", mReportOpt.GetInstance().getReportInfoDataTable(instrument.Id));

            var text = Text(pathhelper.DesktopReportsPath + "\\目录血球仪-目录.docx");
            Assert.Contains("目录\n", text);
            // Reports are numbered in save order. Each line is built from the instrument name,
            // module, report name and English name, then the report type in full-width brackets.
            Assert.Contains("1、目录血球仪 M2 白细胞 X（精密度）\n2、目录血球仪 M2 红细胞 X（线性）", text);
        }
    }
}
