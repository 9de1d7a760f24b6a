/*
 * Builds two Word files for an instrument with NPOI: a cover page and a table of contents. Both
 * methods follow the same steps. Each opens the temp.dat template from the resources folder,
 * removes its first body element and fills three placeholders through npoiDocumenthelper. It then
 * appends styled paragraphs, using each new paragraph's position as the last index, and hands the
 * document to ToReport with a path under the desktop reports folder. The class is reached through
 * a lazily created shared instance, and failures in either method go to echohelper.cmdFatal
 * instead of reaching the caller.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using talvania.lib.winformcls;
using talvania.xnyz.model;
using NPOI.XWPF.UserModel;

namespace talvania.xnyz.verifys
{
    public class j00verify : jBaseVerify
    {  
        /// <summary>
        /// Backing field for Instance2; it stays null until the first read of the property.
        /// </summary>
        private static j00verify instance;
        public static j00verify Instance2
        {
            get
            {
                // The first read creates the instance and later reads return that same object; if
                // the setter stores null, the next read creates a new one.
                if (instance == null)
                {
                    instance = new j00verify();
                }
                return instance;
            }
            set { instance = value; }
        }

        #region 生成报告
        /// <summary>
        /// 生成封皮
        /// </summary>
        public void OutputFM(mInstrument instr)
        {
            try
            {
                // The stream is opened before the using block, so a missing template throws here
                // and is handled by the catch below; the using block closes the stream only after
                // ToReport has run.
                var fs = File.OpenRead(pathhelper.ResourcesPath + "\\temp.dat");
                using (fs)
                {
                    XWPFDocument rootDoc = new XWPFDocument(fs);
                    // The template's first body element is removed before any placeholder is
                    // filled or any paragraph is added.
                    rootDoc.RemoveBodyElement(0);

                    // Each placeholder gets its own call with a one-property anonymous object, and
                    // the document is passed by ref so the helper can replace the instance this
                    // method keeps using.
                    npoiDocumenthelper._.RepDocument(ref rootDoc, new
                    {
                        验证单位 = (config.Load().CurrentUser.Hospital),
                    });
                    // The verification date placeholder is filled with an empty string, so it is
                    // cleared rather than left as written in the template.
                    npoiDocumenthelper._.RepDocument(ref rootDoc, new
                    {
                        验证日期 = "",
                    });
                    npoiDocumenthelper._.RepDocument(ref rootDoc, new
                    {
                        报告生成时间 = "报告生成时间：" + timehelper.DateTimeStringFull(),
                    });

                    // Arguments are evaluated left to right, so Paragraphs.Count - 1 is read after
                    // ParagraphInstanceSetting has run on rootDoc; these six empty bold 22-point
                    // lines space the title down the page.
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    // The instrument name and the fixed report title that follows it are the only
                    // 40-point lines on the cover.
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, instr.Instrument_name, true, 40, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "性能验证报告", true, 40, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);

                    // Seven more empty 22-point lines separate the title from the three 16-point
                    // detail lines below.
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);

                    // config.Load() is called again here rather than reusing the value written
                    // into the placeholder above.
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "单位名称："+ (config.Load().CurrentUser.Hospital), true, 16, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "仪器名称："+ instr.Instrument_name, true, 16, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "仪器编号："+ instr.Instrument_code, true, 16, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);

                    // An instrument named "X" gives "X-封皮.docx" under DesktopReportsPath, so a
                    // second run for the same name targets the same path.
                    var reportpath = pathhelper.DesktopReportsPath + "\\" + instr.Instrument_name + "-封皮.docx";
                    ToReport(reportpath, rootDoc);
                }
            }
            catch (Exception e)
            {
                // The exception is reported and not rethrown, so the method returns normally even
                // when no file was written.
                echohelper.cmdFatal(e, "", true);
            }
        }

        /// <summary>
        /// 生成目录
        /// </summary>
        public void OutputCatalog(string instr_name, DataTable dt)
        {
            try
            {
                // Each row must have at least four columns; a row with "A", "B", "C" in columns 1
                // to 3 becomes "、A B（C）", and column 0 is not used.
                ArrayList catalog = new ArrayList();
                foreach (DataRow row in dt.Rows)
                {
                    catalog.Add("、" + row[1].ToString() + " " + row[2].ToString() + "（" + row[3].ToString()  + "）");
                }

                // The catalog entries are built before the template is opened, so a bad row fails
                // before any document work starts.
                var fs = File.OpenRead(pathhelper.ResourcesPath + "\\temp.dat");
                using (fs)
                {
                    XWPFDocument rootDoc = new XWPFDocument(fs);
                    rootDoc.RemoveBodyElement(0);

                    npoiDocumenthelper._.RepDocument(ref rootDoc, new
                    {
                        验证单位 = (config.Load().CurrentUser.Hospital),
                    });
                    npoiDocumenthelper._.RepDocument(ref rootDoc, new
                    {
                        验证日期 = "",
                    });
                    npoiDocumenthelper._.RepDocument(ref rootDoc, new
                    {
                        报告生成时间 = "报告生成时间：" + timehelper.DateTimeStringFull(),
                    });

                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    // A centred 30-point heading sits between two empty 22-point lines.
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "目录", true, 30, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    // Entries are numbered from 1, so the first entry above becomes "1、A B（C）" in
                    // 12-point left-aligned type; an empty table writes no entries but still
                    // produces the file.
                    for (int a = 0; a < catalog.Count;a++) {
                        rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, string.Format("{0}{1}", a+1, catalog[a]), false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    }
                    // Two empty 22-point lines close the page after the last entry.
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);
                    rootDoc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(rootDoc, "", true, 22, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), rootDoc.Paragraphs.Count - 1);

                    // The file name uses the instr_name argument as given, for example
                    // "X-目录.docx".
                    var reportpath = pathhelper.DesktopReportsPath + "\\" + instr_name + "-目录.docx";
                    ToReport(reportpath, rootDoc);
                }
            }
            catch (Exception e)
            {
                // A row with too few columns, a template error or a failed write all end here
                // without reaching the caller.
                echohelper.cmdFatal(e, "", true);
            }
        }

        #endregion
    }

  
}
