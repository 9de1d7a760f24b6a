/*
 * Builds a Word report for a qualitative immunoassay positive/negative agreement verification from
 * one mReport. outPut opens a template file, drops its first body element, and fills the hospital,
 * verification date and generation time placeholders. It then appends, in call order, the title
 * and reference lines, a 4×4 instrument and reagent table, and the method text. Next come three
 * result tables deserialized from JSON strings on mReport.mReportFHL, the conclusion lines, and a
 * sign-off. It ends by writing the .docx through inherited helpers. Instance11 holds a single
 * lazily created instance; the report itself keeps no state between calls.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;

using NPOI.XWPF.UserModel;

using talvania.lib.winformcls;
using talvania.xnyz.model;

namespace talvania.xnyz.verifys
{
    /// <summary>
    /// 《免疫定性检验程序性能验证指南》
    /// </summary>
    public class j06FHLverify : jBaseVerify
    {
        /// <summary>
        /// Backing field for Instance11; it stays null until the first get or an explicit set.
        /// </summary>
        private static j06FHLverify _instance;
        public static j06FHLverify Instance11
        {
            // Creates the instance on the first read and returns the same object afterwards. If
            // the setter stored null, the next read creates a fresh instance.
            get { if (_instance == null) _instance = new j06FHLverify(); return j06FHLverify._instance; }
            // Replaces the shared instance with any value, including null.
            set { j06FHLverify._instance = value; }
        }

        /// <summary>
        /// Each section heading and paragraph is added in the order of the calls below, so
        /// reordering statements reorders the report. The template stream stays open until the file
        /// is written by ToReport at the end.
        /// </summary>
        public  void outPut(mReport mreport)
        {
            // The document is read from the template file named "temp.dat" under the resources
            // folder. The using block disposes the stream only after ToReport has run.
            using (FileStream fs = File.OpenRead(pathhelper.ResourcesPath + "\\temp.dat"))
            {
                #region

                XWPFDocument doc = new XWPFDocument(fs);
                #endregion
                // Removes the template's first body element before any placeholder replacement or
                // appended content touches the document.
                doc.RemoveBodyElement(0);
                // RepDocument takes the document by ref, so the helper may hand back a different
                // document object. Every later call therefore uses the doc variable as it stands
                // after these three replacements.
                npoiDocumenthelper._.RepDocument(ref doc, new HospitalReplacement<string>(config.Load().CurrentUser.Hospital));
                // Only the date part of plantime is shown, formatted with the current culture's
                // short date pattern and prefixed with the label text.
                npoiDocumenthelper._.RepDocument(ref doc, new DateReplacement<string>("验证日期：" + mreport.plantime.ToShortDateString()));
                npoiDocumenthelper._.RepDocument(ref doc, new TimeReplacement<string>("报告生成时间：" + timehelper.DateTimeStringFull()));

                // Every ParagraphInstanceSetting call passes doc.Paragraphs.Count - 1 as the
                // position. That count is read again on each call, so it follows the paragraphs
                // added so far.
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, mreport.mName + "（" + mreport.mNameEnglish + "）", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "1、阴性阳性符合率验证", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "CNAS-GL038：2019《免疫定性检验程序性能验证指南》", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "WS/T 494 - 2017 临床定性免疫检验重要常规项目分析质量要求", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                // Text is empty here, giving a blank 12‑point line between the reference text and
                // the info table.
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // Four rows and four columns: even columns hold bold 10‑point 宋体 labels and odd
                // columns hold the report's values in 楷体. The table width of 5000 equals the four
                // column widths of 1250 added together.
                XWPFTable tw = doc.CreateTable(4, 4);
                tw.Width = 5000;
                tw.SetColumnWidth(0, 1250);
                tw.SetColumnWidth(1, 1250);
                tw.SetColumnWidth(2, 1250);
                tw.SetColumnWidth(3, 1250);
                tw.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, "分析物来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Values are placed as they are; a null field on mreport goes straight to the
                // helper.
                tw.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, mreport.mName_From, "楷体"));
                tw.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tw.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, mreport.mUnit, "楷体"));
                tw.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, "项目名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tw.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, mreport.mName, "楷体"));
                tw.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, "仪器名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tw.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, mreport.mInstrument.Instrument_name, "楷体"));
                tw.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, "试剂来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tw.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, mreport.reagent_manuf, "楷体"));
                tw.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Lot and expiry share one cell joined by a slash, e.g. lot "L1" and expiry "E1"
                // give "L1/E1". The calibrator cell below follows the same pattern.
                tw.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, string.Concat(mreport.reagent_lot, "/", mreport.reagent_exp), "楷体"));

                tw.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tw.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, mreport.cal_manuf, "楷体"));
                tw.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tw.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tw, string.Concat(mreport.cal_lot, "/", mreport.cal_exp), "楷体"));

                SetNewParagraph(doc);
                // Both this sentence and the negative one below use the same value, i样本数量
                // converted through converthelper._toInt, so one count is printed for both sample
                // sets.
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, string.Format("阳性符合率取{0}份由参比实验室确认过的阳性临床标本，计算阳性一致的数量/参比方法确认的阳性数量*100%", converthelper._toInt(mreport.mReportFHL.i样本数量)), false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, string.Format("阴性符合率取{0}份由参比实验室确认过的阴性临床标本，计算阴性一致的数量/参比方法确认的阴性数量*100%", converthelper._toInt(mreport.mReportFHL.i样本数量)), false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                // The pass criteria are fixed text; this method compares no rates against them.
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "判断标准：总符合率>=80%，阴性和阳性符合率均>=90%", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                //（一）阴性符合率原始结果
                SetNewParagraph(doc);
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "2、阴性符合率原始结果", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // The negative‑sample rows come from the JSON string InputsData0, which must
                // deserialize into a table with at least four columns. The loop reads columns 0 to
                // 3 by position.
                DataTable tab = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(mreport.mReportFHL.InputsData0);

                // One header row plus one row per data row, e.g. 5 deserialized rows give a 6‑row
                // table. An empty JSON array leaves only the header.
                XWPFTable t1 = doc.CreateTable(tab.Rows.Count + 1, 4);
                t1.Width = 5000;
                t1.SetColumnWidth(0, 1250);
                t1.SetColumnWidth(1, 1250);
                t1.SetColumnWidth(2, 1250);
                t1.SetColumnWidth(3, 1250);
                t1.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,t1, "样本", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t1.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,t1, "参比结果", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t1.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,t1, "测定结果", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t1.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,t1, "测定S/CO值", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Data row r is written to table row r + 1 because row 0 already holds the
                // headers. A DBNull cell prints as an empty string through ToString.
                for (int r = 0; r < tab.Rows.Count; r++)
                {
                    t1.GetRow(r + 1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,t1, tab.Rows[r][0].ToString(), "楷体"));
                    t1.GetRow(r + 1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,t1, tab.Rows[r][1].ToString(), "楷体"));
                    t1.GetRow(r + 1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,t1, tab.Rows[r][2].ToString(), "楷体"));
                    t1.GetRow(r + 1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,t1, tab.Rows[r][3].ToString(), "楷体"));
                }

                //（二）阳性符合率原始结果
                SetNewParagraph(doc);
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "3、阳性符合率原始结果", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // The positive samples come from InputsData1. The same four‑column layout and the
                // same +1 row offset apply as in the negative table above.
                DataTable ytab = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(mreport.mReportFHL.InputsData1);

                XWPFTable tyt = doc.CreateTable(ytab.Rows.Count + 1, 4);
                tyt.Width = 5000;
                tyt.SetColumnWidth(0, 1250);
                tyt.SetColumnWidth(1, 1250);
                tyt.SetColumnWidth(2, 1250);
                tyt.SetColumnWidth(3, 1250);
                tyt.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tyt, "样本", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tyt.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tyt, "参比结果", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tyt.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tyt, "测定结果", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tyt.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tyt, "测定S/CO值", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                for (int x = 0; x < ytab.Rows.Count; x++)
                {
                    tyt.GetRow(x + 1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tyt, ytab.Rows[x][0].ToString(), "楷体"));
                    tyt.GetRow(x + 1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tyt, ytab.Rows[x][1].ToString(), "楷体"));
                    tyt.GetRow(x + 1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tyt, ytab.Rows[x][2].ToString(), "楷体"));
                    tyt.GetRow(x + 1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tyt, ytab.Rows[x][3].ToString(), "楷体"));
                }

                SetNewParagraph(doc);
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "4、符合率统计表", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // The summary rows come from InputsDataResult. Column 0 is the row label and
                // columns 1 to 3 fill the positive‑reference, negative‑reference and total columns
                // in that order.
                DataTable rtab = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(mreport.mReportFHL.InputsDataResult);

                XWPFTable tt = doc.CreateTable(rtab.Rows.Count + 1, 4);
                tt.Width = 5000;
                tt.SetColumnWidth(0, 1250);
                tt.SetColumnWidth(1, 1250);
                tt.SetColumnWidth(2, 1250);
                tt.SetColumnWidth(3, 1250);
                // The top‑left header cell is left empty, above the row labels.
                tt.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tt, "", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tt.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tt, "参考结果（阳性）", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tt.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tt, "参考结果（阴性）", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                tt.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tt, "合计", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                for (int r = 0; r < rtab.Rows.Count; r++)
                {
                    tt.GetRow(r + 1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tt, rtab.Rows[r][0].ToString(), "楷体"));
                    tt.GetRow(r + 1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tt, rtab.Rows[r][1].ToString(), "楷体"));
                    tt.GetRow(r + 1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tt, rtab.Rows[r][2].ToString(), "楷体"));
                    tt.GetRow(r + 1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting( doc,tt, rtab.Rows[r][3].ToString(), "楷体"));
                }

                SetNewParagraph(doc);
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "5、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                // The lead‑in sentence repeats the instrument name and the item name with its
                // English name, as in the title.
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "对于" + mreport.mInstrument.Instrument_name +
                    "的" + mreport.mName + "（" + mreport.mNameEnglish + "）阴阳性符合率验证结果如下:", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // mConclusion is split on '\n' only, so each line becomes its own paragraph. For
                // example, "A\nB" gives two paragraphs. With "\r\n" endings each piece keeps a
                // trailing '\r', and a trailing newline yields a final empty paragraph.
                string[] s = mreport.mConclusion.Split('\n');
                for (int i = 0; i < s.Count(); i++)
                {
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, s[i], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                }

                SetNewParagraph(doc);
                doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting( doc, "6、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // Sign is applied after the "6、原始数据(后附)" heading, so its output follows that
                // heading.
                Sign(doc);
                // The output path is DesktopReportsPath, then a folder named by the instrument
                // name joined directly to MoKuai, then "<mName>-<mType>.docx". For example,
                // instrument "X", module "M" and item "HBsAg" give "...\XM\HBsAg-<mType>.docx".
                // The same report fields always give the same path.
                string t = pathhelper.DesktopReportsPath + "\\" + mreport.mInstrument.Instrument_name + mreport.MoKuai + "\\" + mreport.mName + "-" + mreport.mType.ToString() + ".docx";
                // ToReport receives the full target path and the finished document. It runs inside
                // the using block, while the template stream is still open.
                ToReport(t, doc);
            }
        }

    }
}
