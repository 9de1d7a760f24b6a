/*
 * Builds a Word verification report for one reference-interval check from an mReport and saves it
 * as a .docx file. outPut loads a template, fills the hospital, date and time placeholders, then
 * appends content in a fixed order: a title, four numbered sections, and a 4x4 table of analyte,
 * reagent and calibrator details. The measured data come from a JSON DataTable and are rendered as
 * a second table. The signature block, the output path and the saving are left to the jBaseVerify
 * helpers Sign, SetNewParagraph and ToReport, which run on the same document.
 */
using talvania.lib;
using talvania.lib.winformcls;
using talvania.xnyz.model;
using Newtonsoft.Json;
using NPOI.OpenXmlFormats.Dml.WordProcessing;
using NPOI.XWPF.UserModel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static NPOI.HSSF.Util.HSSFColor;


namespace talvania.xnyz.verifys
{
    /// <summary>
    /// Report generator for reference-interval verification, used through the shared Instance13
    /// object rather than constructed per report.
    /// </summary>
    public class j08CKQJverify : jBaseVerify
    {
        /// <summary>
        /// Backing field for Instance13; stays null until the first get or until a value is
        /// assigned through the setter.
        /// </summary>
        static j08CKQJverify _able;

        /// <summary>
        /// Lazily creates the instance on first read; the setter can swap in another instance or
        /// null, and a later get then builds a fresh one.
        /// </summary>
        public static j08CKQJverify Instance13
        {
            get
            {
                if (_able == null)
                {
                    _able = new j08CKQJverify();
                }
                return _able;
            }
            set
            {
                _able = value;
            }
        }

        /// <summary>
        /// Writes the whole report in one pass; paragraph order in the file follows call order, so
        /// moving a block moves it in the output.
        /// </summary>
        public void outPut(mReport mreport)
        {

            // The template is read from the resources folder, and the opened stream stays open
            // until the using block ends after the report is saved.
            string template = pathhelper.ResourcesPath + "\\temp.dat";
            using (FileStream file = File.OpenRead(template))
            {
            

                XWPFDocument doc = new XWPFDocument(file);
                // Removes the template's first body element before any content is added.
                doc.RemoveBodyElement(0);


                // Each RepDocument call fills one template placeholder through its Replacement
                // type: hospital name from the loaded config's current user, verification date as
                // a short date string, and generation time from timehelper.
                npoiDocumenthelper._.RepDocument(
                     ref doc,
                    new HospitalReplacement<string>(config.Load().CurrentUser.Hospital));
                npoiDocumenthelper._.RepDocument(
                     ref doc,
                    new DateReplacement<string>("验证日期：" + mreport.plantime.ToShortDateString()));
                npoiDocumenthelper._.RepDocument(
                     ref doc,
                    new TimeReplacement<string>("报告生成时间：" + timehelper.DateTimeStringFull())
                    );

                // Each ParagraphInstanceSetting call builds a styled paragraph, and SetParagraph
                // writes it using the index of the document's current last paragraph, so each
                // insert depends on the count at that moment. The title combines the local and
                // English item names in full-width brackets, bold size 18, centred.
                doc.SetParagraph(
                    npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        doc, mreport.mName + "（" + mreport.mNameEnglish + "）", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), doc.Paragraphs.Count - 1);
                // Section headings are bold size 14 in 宋体; body text below them is size 12 in 楷体
                // and not bold.
                doc.SetParagraph(
                    npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        doc, "1、参考区间验证", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(
                    npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        doc, "WST 402-2012 临床实验室检验项目参考区间的制定", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                string valids = "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。";
                doc.SetParagraph(
                 npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                     doc, valids, false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false),
                 doc.Paragraphs.Count - 1);
                // An empty paragraph separates the intro text from the info table that follows.
                doc.SetParagraph(
                    npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // Info table with label and value pairs, two pairs per row.
                XWPFTable table = doc.CreateTable(4, 4);

                // Total width 5000 split evenly: 4 columns × 1250 = 5000.
                table.Width = 5000;
                table.SetColumnWidth(0, 1250);
                table.SetColumnWidth(1, 1250);
                table.SetColumnWidth(2, 1250);
                table.SetColumnWidth(3, 1250);



                // Label cells in columns 0 and 2 use the long overload (centred, bold, size 10);
                // value cells in columns 1 and 3 use the short overload with only text and font.
                table.GetRow(0).GetCell(0).SetParagraph(
                    talvania.lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table, "分析物来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(0).GetCell(1).SetParagraph(
                    talvania.lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table, mreport.mName_From, "楷体"));

                table.GetRow(0).GetCell(2).SetParagraph(
                    npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(0).GetCell(3).SetParagraph(
                    npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table, mreport.mUnit, "楷体"));

                table.GetRow(1).GetCell(0).SetParagraph(
                    npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table, "项目名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(1).GetCell(1).SetParagraph(
                    npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table, mreport.mName, "楷体"));

                table.GetRow(1).GetCell(2).SetParagraph(
                    npoiWordParagraphTextStyleHelper._
                .SetTableParagraphInstanceSetting(doc,
                                                       table, "仪器名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(1).GetCell(3).SetParagraph(
                    npoiWordParagraphTextStyleHelper._
                .SetTableParagraphInstanceSetting(doc,
                                                       table, mreport.mInstrument.Instrument_name, "楷体"));

                table.GetRow(2).GetCell(0).SetParagraph(
                    npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table, "试剂来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(2).GetCell(1).SetParagraph(
                    npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table, mreport.reagent_manuf, "楷体"));

                table.GetRow(2).GetCell(2).SetParagraph(
                    npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Lot number and expiry share one cell joined by "/", e.g. lot "A12" and expiry
                // "2025-01" give "A12/2025-01"; calibrators below follow the same pattern.
                table.GetRow(2).GetCell(3).SetParagraph(
                    npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table, mreport.reagent_lot + "/" + mreport.reagent_exp, "楷体"));

                table.GetRow(3).GetCell(0).SetParagraph(
                    npoiWordParagraphTextStyleHelper._
                .SetTableParagraphInstanceSetting(doc,
                                                       table, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(3).GetCell(1).SetParagraph(
                    npoiWordParagraphTextStyleHelper._
                .SetTableParagraphInstanceSetting(doc,
                                                       table, mreport.cal_manuf, "楷体"));

                table.GetRow(3).GetCell(2).SetParagraph(
                    npoiWordParagraphTextStyleHelper._
                .SetTableParagraphInstanceSetting(doc,
                                                       table, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(3).GetCell(3).SetParagraph(
                    npoiWordParagraphTextStyleHelper._
                .SetTableParagraphInstanceSetting(doc,
                                                       table, mreport.cal_lot + "/" + mreport.cal_exp, "楷体"));


                SetNewParagraph(doc);


                // Boilerplate describing the check: about 20 local reference individuals are
                // measured and compared with the original reference limits.
                doc.SetParagraph(
                    npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        doc, "若实验室希望或需要对参考区间进行验证，则实验室可以从本地参考人群中筛选少量参考个体（n=20），将其测得值与参考区间的原始参考值比较。需要注意的是：分析前和分析中因素应与参考区间提供实验室相一致。 ",
                        false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false),
                    doc.Paragraphs.Count - 1);



                // Acceptance rule text: at most 2 values outside the limits means the interval is
                // used as is; 3 or more means a new 20-person sample, then establishing an own
                // interval if it still fails.
                string end = "若落在参考限外的测定值不超过2个，则该参考区间可直接使用；若3个或3个以上测定值超出，则需要重新筛选20人。若仍然超出，则需要考虑自己建立参考区间。";
                doc.SetParagraph(
                 npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                     doc, end, false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false),
                 doc.Paragraphs.Count - 1);



                SetNewParagraph(doc);
                doc.SetParagraph(
                 npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                     doc, "2、参考区间数据录入", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);


                // Datas_A holds a JSON-serialized DataTable of sample numbers and results; its row
                // and column counts size the next table.
                var temps = JsonConvert.DeserializeObject<DataTable>(mreport.mReportCKQJ.Datas_A);

                // One extra row is added for the header, e.g. 20 samples with 3 columns give a
                // 21×3 table.
                XWPFTable table2 = doc.CreateTable(temps.Rows.Count + 1, temps.Columns.Count);
                table2.Width = 5000;
                // Only column 0 gets an explicit width, using integer division; with 3 columns it
                // is 5000/3 = 1666.
                table2.SetColumnWidth(0, (ulong)(5000 / temps.Columns.Count));

                // Column 0 is headed as the sample number; every later column i is headed 结果{i},
                // so columns 1 and 2 become 结果1 and 结果2.
                table2.GetRow(0).GetCell(0).SetParagraph(
                npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                   doc,
                                                   table2, "样本号：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                for (int i = 1; i < temps.Columns.Count; i++)
                {
                    table2.GetRow(0).GetCell(i).SetParagraph(
                    npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                       doc,
                                                       table2, $"结果{i}：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                }

                // Data row i goes to table row i+1 below the header; each value is written with
                // ToString, so a DBNull cell shows as empty text.
                for (int i = 0; i < temps.Rows.Count; i++)
                {
                    for (int n = 0; n < temps.Columns.Count; n++)
                    {
                        table2.GetRow(i + 1).GetCell(n).SetParagraph(
                        npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(
                                                           doc,
                                                           table2, temps.Rows[i][n].ToString(), "楷体"));
                    }
                }


                // An empty paragraph separates the data table from section 3.
                doc.SetParagraph(
                    npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(
                  npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                      doc, "3、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);


                // Intro sentence for the conclusion, naming the instrument and the item in both
                // languages.
                doc.SetParagraph(
                          npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                              doc, $"对于{mreport.mInstrument.Instrument_name}的{mreport.mName}（{mreport.mNameEnglish}）参考区间验证结果如下:", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // The free-text conclusion is split on '\n' and each piece becomes its own
                // paragraph; "a\nb" gives two paragraphs, and a trailing newline adds an empty
                // one.
                string[] strings = mreport.mConclusion.Split('\n');
                for (int y = 0; y < strings.Count(); y++)
                {
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                                doc, strings[y], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                }

                SetNewParagraph(doc);
                // Section 4 is only a heading that points to attached raw data; no data is written
                // under it here.
                doc.SetParagraph(
                      npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                          doc, "4、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);


                // Adds the signature content through the base class before the file is written.
                Sign(doc);



                // Output goes to a folder named by the instrument name followed by MoKuai, with
                // file name "<item name>-<mType>.docx", for example
                // Reports\XY1000Bio\ALT-Ref.docx.
                string path = pathhelper.DesktopReportsPath + "\\" + mreport.mInstrument.Instrument_name + mreport.MoKuai + "\\" + mreport.mName + "-" + mreport.mType.ToString() + ".docx";
                ToReport(path, doc);
            }
        }
    }
}
