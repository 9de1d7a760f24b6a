/*
 * Builds a Word report for one verification record from a template in the resources folder. It
 * fills the template's hospital, date and time placeholders, then appends headings, fixed
 * explanatory text and tables in reading order. outPut reads an mReport: its plain fields fill a
 * 4×4 information table, and two JSON strings on mReportKBX2 are deserialized into DataTables that
 * become the results table and the comparability table. The conclusion text is split into one
 * paragraph per line. The finished document is signed and passed to ToReport under a desktop path
 * built from the instrument name, MoKuai, mName and mType.
 */
using System.Data;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using NPOI.XWPF.UserModel;
using talvania.lib.winformcls;
using talvania.xnyz.model;

namespace talvania.xnyz.verifys
{
    public class j05KBX2verify : jBaseVerify
    {
        /// <summary>
        /// Backing field for the lazily created shared instance; it stays null until Instance10 is
        /// first read or assigned.
        /// </summary>
        static j05KBX2verify instance;

        /// <summary>
        /// The getter creates an instance on first access and returns that same object afterwards.
        /// The setter may replace it, and assigning null makes the next read create a fresh
        /// instance.
        /// </summary>
        public static j05KBX2verify Instance10 { get => instance == null ? instance = new j05KBX2verify() : instance; set => instance = value; }

        /// <summary>
        /// Dereferences mreport.mInstrument, mreport.mReportKBX2, both InputsData JSON strings and
        /// mConclusion without checks, so all of them must be set before calling.
        /// </summary>
        public void outPut(mReport mreport)
        {
            // The stream is opened before the try, so a missing template throws here and the
            // finally block never runs.
            var fs = File.OpenRead(pathhelper.ResourcesPath + "\\temp.dat");
            try
            {
                // The document is parsed from the open template stream, which is only released in
                // the finally block after the report has been written.
                XWPFDocument doc = new XWPFDocument(fs);
                // Drops the template's first body element before any content is added, so new
                // paragraphs follow whatever remains.
                doc.RemoveBodyElement(0);
                // Each RepDocument call takes the document by ref and applies one replacement: the
                // current user's hospital from config, then the plan date in short-date form, then
                // the generation timestamp.
                npoiDocumenthelper._.RepDocument(ref doc, new HospitalReplacement<string>(config.Load().CurrentUser.Hospital));
                npoiDocumenthelper._.RepDocument(ref doc, new DateReplacement<string>("验证日期：" + mreport.plantime.ToShortDateString()));
                npoiDocumenthelper._.RepDocument(ref doc, new TimeReplacement<string>("报告生成时间：" + timehelper.DateTimeStringFull()));

                // Every paragraph in this method is placed at index Paragraphs.Count - 1, so the
                // order of these calls is the order of the text in the output.
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, mreport.mName + "（" + mreport.mNameEnglish + "）",
                    true, 18, "宋体", ParagraphAlignment.CENTER), doc.Paragraphs.Count - 1);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "1、实验室内可比性验证（参比系统）",
                    true, 14, "宋体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.
                 ParagraphInstanceSetting(doc, "CNAS-GL047：2021《医学实验室定量检验程序结果可比性验证指南》",
                 false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._
                   .ParagraphInstanceSetting(doc, "中华人民共和国卫生行业标准WS/T407-2012《医疗机构内定量检验结果的可比性验证指南》",
                   false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.
                 ParagraphInstanceSetting(doc, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。",
                 false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                // An empty paragraph that spaces the introduction from the information table
                // created next.
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.
                 ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                //表格 4*4
                var tb = (XWPFTable)doc.CreateTable(4, 4);
                // The four column widths of 1250 add up to the table width: 4 × 1250 = 5000.
                tb.Width = 5000;
                tb.SetColumnWidth(0, 1250);
                tb.SetColumnWidth(1, 1250);
                tb.SetColumnWidth(2, 1250);
                tb.SetColumnWidth(3, 1250);

                // Columns 0 and 2 hold bold, centred 10-point labels built through the long
                // overload, and columns 1 and 3 hold the matching values through the short
                // overload with only a font name.
                tb.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tb, "分析物来源：",
                    ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                tb.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, mreport.mName_From, "楷体"));

                tb.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                tb.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, mreport.mUnit, "楷体"));


                tb.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tb, "项目名称：",
                  ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tb.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, mreport.mName, "楷体"));
                tb.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tb, "仪器名称：",
                  ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tb.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, mreport.mInstrument.Instrument_name, "楷体"));

                tb.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tb, "试剂来源：",
                    ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tb.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, mreport.reagent_manuf, "楷体"));
                tb.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Lot and expiry are joined with a slash, so a lot "A" with expiry "B" shows as
                // "A/B". The calibrator row below follows the same pattern.
                tb.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, mreport.reagent_lot + "/" + mreport.reagent_exp, "楷体"));

                tb.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tb.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, mreport.cal_manuf, "楷体"));
                tb.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tb, "校准品批号效期：",
                    ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tb.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(doc, tb, mreport.cal_lot + "/" + mreport.cal_exp, "楷体"));

                SetNewParagraph(doc);

                // The sample count goes through converthelper._toInt before it is concatenated
                // into the sentence, and the reference source is inserted as it stands.
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.
                    ParagraphInstanceSetting(doc, "本次内部比对选取" + converthelper._toInt(mreport.mReportKBX2.样本数量) + "个浓度的样本，分别" +
                    "在参比系统和检测系统上检测。本次验证的参比来源：" + mreport.mReportKBX2.参比来源 + "。",
                    false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.
                 ParagraphInstanceSetting(doc, "判断标准：可以根据个体内生物学变异的1/3作为分析质量要求，验证比对结果是否满足该要求，或参照室间质量评价规定的允许总误差标准。",
                 false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.
                 ParagraphInstanceSetting(doc, "5份样本中有4份符合判断标准，则可比性验证通过。" +
                 "必要时，可适当增加检测样本量，如果90%以上的样本检测结果偏差符合实验室指定的判断标准，即可比性验证通过。",
                 false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                SetNewParagraph(doc);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(doc, "2、检测系统与参比系统的结果", true, 14, "宋体", ParagraphAlignment.LEFT),
                    doc.Paragraphs.Count - 1);

                // Newtonsoft turns a JSON array of row objects into a DataTable whose columns come
                // from the property names. The table built from it has one extra row that holds
                // the headers.
                var dt = JsonConvert.DeserializeObject<DataTable>(mreport.mReportKBX2.InputsData1);

                //表格行
                var e = (XWPFTable)doc.CreateTable(dt.Rows.Count + 1, dt.Columns.Count);
                e.Width = 5000;
                // Column 0 is 1000 wide and every other column ends up 800 through the loop below.
                // With three data columns, for example, the widths are 1000 + 800 + 800 = 2600.
                e.SetColumnWidth(0, 1000);
                e.SetColumnWidth(1, 800);

                e.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._
                   .SetTableParagraphInstanceSetting(doc, e, "检测次数：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                // Header labels start at column 1 and carry the column index and unit. Column 1
                // with unit "mmol/L" becomes "分析仪1结果(mmol/L)：".
                for (int i = 1; i < dt.Columns.Count; i++)
                {
                    e.SetColumnWidth(i, 800);
                    e.GetRow(0).GetCell(i).SetParagraph(npoiWordParagraphTextStyleHelper._
                   .SetTableParagraphInstanceSetting(doc, e, "分析仪" + i + "结果(" + mreport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                }
                // DataTable row i is written to table row i + 1 because row 0 already holds the
                // headers. Each cell receives the value's ToString(), so DBNull values print as
                // empty text.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        e.GetRow(i + 1).GetCell(j).SetParagraph(npoiWordParagraphTextStyleHelper._
                   .SetTableParagraphInstanceSetting(doc, e, dt.Rows[i][j].ToString(), "楷体"));
                    }
                }

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.
                 ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(doc, "3、可比性结果", true, 14, "宋体", ParagraphAlignment.LEFT),
                    doc.Paragraphs.Count - 1);

                // InputsData2 is deserialized the same way as InputsData1 and feeds the
                // comparability table.
                var dt2 = JsonConvert.DeserializeObject<DataTable>(mreport.mReportKBX2.InputsData2);

                //表格行
                var m = (XWPFTable)doc.CreateTable(dt2.Rows.Count + 1, dt2.Columns.Count);
                m.Width = 5000;
                m.SetColumnWidth(0, 1000);
                m.SetColumnWidth(1, 800);

                // Exactly four header labels are written to cells 0 to 3, so this table needs at
                // least four columns from InputsData2. Any further columns get data but no header.
                m.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._
                   .SetTableParagraphInstanceSetting(doc, m, "检测次数：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                m.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, m, "%偏差：",
                  ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                m.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, m, "%判断标准：",
                  ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                m.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, m, "是否通过：",
                 ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    for (int j = 0; j < dt2.Columns.Count; j++)
                    {
                        m.GetRow(i + 1).GetCell(j).SetParagraph(npoiWordParagraphTextStyleHelper._
                       .SetTableParagraphInstanceSetting(doc, m, dt2.Rows[i][j].ToString(), "楷体"));
                    }
                }

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.
                 ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(doc, "4、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT),
                    doc.Paragraphs.Count - 1);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.
                 ParagraphInstanceSetting(doc, "对于" + mreport.mInstrument.Instrument_name + "的" + mreport.mName + "（" + mreport.mNameEnglish + "）实验室内可比性验证结果如下:",
                 false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);

                // Each piece split on '\n' becomes its own paragraph. "a\nb" gives two paragraphs,
                // text with "\r\n" keeps a trailing '\r' on every line but the last, and an empty
                // conclusion gives one empty paragraph.
                var mConclusion = mreport.mConclusion.Split('\n');
                for (int i = 0; i < mConclusion.Count(); i++)
                {
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.
                   ParagraphInstanceSetting(doc, mConclusion[i],
                   false, 12, "楷体", ParagraphAlignment.LEFT), doc.Paragraphs.Count - 1);
                }

                SetNewParagraph(doc);

                doc.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(doc, "5、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT),
                    doc.Paragraphs.Count - 1);

                // Sign runs on the finished content before the path is built and the document is
                // saved.
                Sign(doc);
                // The folder is the instrument name and MoKuai joined with no separator, so
                // instrument "X" with MoKuai "Y" saves to DesktopReportsPath\XY\mName-mType.docx.
                string path = pathhelper.DesktopReportsPath + "\\" + mreport.mInstrument.Instrument_name + mreport.MoKuai + "\\" + mreport.mName + "-" + mreport.mType + ".docx";
                ToReport(path, doc);
            }
            finally
            {
                // Disposal runs after ToReport or after any exception while building, so the
                // template file is released on both paths.
                if (fs != null)
                {
                    fs.Dispose();
                }
            }
        }


    }
}
