/*
 * Builds a reportable-range verification report in Word format from an mReport. It loads a
 * template document from the resources folder and removes its first body element, then applies
 * hospital, verification-date and generation-time replacements through npoiDocumenthelper. After
 * that it appends, in order, the title and reference text, a four-by-four information table, a
 * dilution-recovery table and a maximum-dilution table, the conclusion lines and the raw-data
 * heading. The two data tables come from JSON strings on mReportKBGFW. Instance8 hands out one
 * shared object, and outPut finishes by calling Sign and ToReport to add signatures and write the
 * file.
 */
using System;
using System.Linq;
using NPOI.XWPF.UserModel;
using System.Windows.Forms;
using static talvania.lib.winformcls.npoiWordParagraphTextStyleHelper;
using System.IO;
using talvania.lib.winformcls;
using talvania.xnyz.model;
using Newtonsoft.Json;
using System.Data;

namespace talvania.xnyz.verifys
{
    public class j04KBGFWverify: jBaseVerify
    {

        /// <summary>
        /// Backing field for Instance8; it stays null until the first get or a set.
        /// </summary>
        private static j04KBGFWverify _Instance;

        /// <summary>
        /// Lazily created shared instance. The setter can replace it, and assigning null makes the
        /// next get build a fresh object.
        /// </summary>
        public static j04KBGFWverify Instance8
        {
            get
            {
                // Only the first read constructs the object; later reads return that same object
                // until the setter changes it.
                if (_Instance == null)
                {
                    _Instance = new j04KBGFWverify();
                }
                return _Instance;
            }
            set { _Instance = value; }
        }
        
        /// <summary>
        /// Every document paragraph call passes doc.Paragraphs.Count - 1 as the position, so it
        /// targets whatever paragraph is last at that moment. The order of the calls below is the
        /// order of content in the saved report.
        /// </summary>
        public void outPut(mReport mreport)
        {
            // The template stream stays open for the whole method, including the final ToReport
            // call, because everything runs inside this using block.
            using (FileStream fileStream = File.OpenRead(pathhelper.ResourcesPath + "\\temp.dat"))
            {
                XWPFDocument doc = new XWPFDocument(fileStream);
                // Drops the element at index 0 of the template body before any content is placed.
                doc.RemoveBodyElement(0);

                npoiWordParagraphTextStyleHelper helper = npoiWordParagraphTextStyleHelper._;

                #region 可报告范围

                // RepDocument takes the document by ref, so each replacement pass works on the
                // document left by the previous one.
                npoiDocumenthelper._.RepDocument(ref doc, new HospitalReplacement<string>(config.Load().CurrentUser.Hospital));
                // ToShortDateString formats plantime with the current culture's short date
                // pattern.
                npoiDocumenthelper._.RepDocument(ref doc, new DateReplacement<string>("验证日期：" + mreport.plantime.ToShortDateString()));
                npoiDocumenthelper._.RepDocument(ref doc, new TimeReplacement<string>("报告生成时间：" + timehelper.DateTimeStringFull()));

                // Title line: mName followed by mNameEnglish in full-width parentheses, bold, size
                // 18, centred.
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, mreport.mName + "（" + mreport.mNameEnglish + "）", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "1、可报告范围验证", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                // Reference lines use the same settings except bold off, size 12 and a different
                // font name.
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "中华人民共和国卫生行业标准WS/T408-2012《临床化学设备线性评价指南》。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "EP6-A Evaluation of the Linearity of Quantitative Measurement Procedures: A Statistical Approach; Approved Guideline.", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "人民卫生出版社《临床检验方法学评价》主编：杨有业 张秀明。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "人民卫生出版社《临床生化检验诊断学》主编：张秀明 黄宪章 曾方银 刘忠民。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                // Empty paragraph used as a spacer before the information table.
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // Four rows of label/value pairs: labels sit in columns 0 and 2, values in columns
                // 1 and 3. The four column widths of 1250 add up to the table width of 5000.
                XWPFTable ti = doc.CreateTable(4, 4);
                ti.Width = 5000;
                ti.SetColumnWidth(0, (ulong)1250);
                ti.SetColumnWidth(1, (ulong)1250);
                ti.SetColumnWidth(2, (ulong)1250);
                ti.SetColumnWidth(3, (ulong)1250);

                // Label cells use the long overload (alignment, 22, bold, size 10, colour), while
                // value cells use the short overload that passes only text and font name.
                ti.GetRow(0).GetCell(0).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, "分析物来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ti.GetRow(0).GetCell(1).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, mreport.mName_From, "楷体"));
                ti.GetRow(0).GetCell(2).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ti.GetRow(0).GetCell(3).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, mreport.mUnit, "楷体"));

                ti.GetRow(1).GetCell(0).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, "项目名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ti.GetRow(1).GetCell(1).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, mreport.mName, "楷体"));
                ti.GetRow(1).GetCell(2).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, "仪器名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ti.GetRow(1).GetCell(3).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, mreport.mInstrument.Instrument_name, "楷体"));

                ti.GetRow(2).GetCell(0).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, "试剂来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ti.GetRow(2).GetCell(1).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, mreport.reagent_manuf, "楷体"));
                ti.GetRow(2).GetCell(2).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Lot and expiry are joined with a slash, so lot "A1" and expiry "E9" show as
                // "A1/E9".
                ti.GetRow(2).GetCell(3).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, $"{mreport.reagent_lot}/{mreport.reagent_exp}", "楷体"));

                ti.GetRow(3).GetCell(0).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ti.GetRow(3).GetCell(1).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, mreport.cal_manuf, "楷体"));
                ti.GetRow(3).GetCell(2).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ti.GetRow(3).GetCell(3).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, ti, $"{mreport.cal_lot}/{mreport.cal_exp}", "楷体"));

                SetNewParagraph(doc);
                // The lower and upper recovery bounds i回收率l and i回收率h fill the {0} and {1} slots.
                // The next paragraph reuses the same two values.
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, string.Format("确定标本稀释后可靠检测低限：参照仪器说明书，先进行稀释回收试验，选择AMR内的高值标本，检测不断扩大稀释倍数的试验结果，同时计算回收率在{0}和{1}之间的可接受的最低浓度。", mreport.mReportKBGFW.i回收率l, mreport.mReportKBGFW.i回收率h), false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, string.Format("确定最大稀释浓度：选择超过AMR的高值标本，不断稀释,同时计算回收率在{0}和{1}之间的可接受的最低浓度。结合功能灵敏度和临床决定水平确定最终的可报告范围。", mreport.mReportKBGFW.i回收率l, mreport.mReportKBGFW.i回收率h), false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                SetNewParagraph(doc);

                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "2、稀释回收实验", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // InputsDataA is JSON deserialized into a DataTable. Its columns are read by
                // position 0 to 4 below, matching the header order sample, dilution factor,
                // measured, expected, recovery %.
                DataTable Rows = JsonConvert.DeserializeObject<System.Data.DataTable>(mreport.mReportKBGFW.InputsDataA);

                // One extra row holds the header, so 6 JSON rows give a 7-row table. Five columns
                // of 1000 give the width of 5000.
                XWPFTable t = doc.CreateTable(Rows.Rows.Count + 1, 5);
                t.Width = 5000;
                t.SetColumnWidth(0, (ulong)1000);
                t.SetColumnWidth(1, (ulong)1000);
                t.SetColumnWidth(2, (ulong)1000);
                t.SetColumnWidth(3, (ulong)1000);
                t.SetColumnWidth(4, (ulong)1000);

                t.GetRow(0).GetCell(0).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, t, "样本", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t.GetRow(0).GetCell(1).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, t, "稀释倍数", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t.GetRow(0).GetCell(2).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, t, "实测值", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t.GetRow(0).GetCell(3).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, t, "预期值", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t.GetRow(0).GetCell(4).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, t, "回收率%", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                // Data row i goes to table row i + 1 to skip the header. Each JSON row needs at
                // least five columns, or the DataRow indexer throws IndexOutOfRangeException.
                for (int i = 0; i < Rows.Rows.Count; i++)
                {
                    t.GetRow(i + 1).GetCell(0).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, t, Rows.Rows[i][0].ToString(), "楷体"));
                    t.GetRow(i + 1).GetCell(1).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, t, Rows.Rows[i][1].ToString(), "楷体"));
                    t.GetRow(i + 1).GetCell(2).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, t, Rows.Rows[i][2].ToString(), "楷体"));
                    t.GetRow(i + 1).GetCell(3).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, t, Rows.Rows[i][3].ToString(), "楷体"));
                    t.GetRow(i + 1).GetCell(4).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, t, Rows.Rows[i][4].ToString(), "楷体"));
                }

                SetNewParagraph(doc);
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "3、最大稀释倍数", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // InputsDataB feeds the maximum-dilution table. It has no sample column, so only
                // positions 0 to 3 are read.
                DataTable tt = JsonConvert.DeserializeObject<System.Data.DataTable>(mreport.mReportKBGFW.InputsDataB);

                // Four columns of 1250 give the width of 5000, and the extra row is again the
                // header.
                XWPFTable cc = doc.CreateTable(tt.Rows.Count + 1, 4);

                cc.Width = 5000;
                cc.SetColumnWidth(0, (ulong)1250);
                cc.SetColumnWidth(1, (ulong)1250);
                cc.SetColumnWidth(2, (ulong)1250);
                cc.SetColumnWidth(3, (ulong)1250);

                cc.GetRow(0).GetCell(0).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, cc, "稀释倍数", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                cc.GetRow(0).GetCell(1).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, cc, "实测值", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                cc.GetRow(0).GetCell(2).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, cc, "预期值", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                cc.GetRow(0).GetCell(3).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, cc, "回收率%", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Same offset as the earlier loop: JSON row i fills table row i + 1, and each row
                // needs at least four columns.
                for (int i = 0; i < tt.Rows.Count; i++)
                {
                    cc.GetRow(i + 1).GetCell(0).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, cc, tt.Rows[i][0].ToString(), "楷体"));
                    cc.GetRow(i + 1).GetCell(1).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, cc, tt.Rows[i][1].ToString(), "楷体"));
                    cc.GetRow(i + 1).GetCell(2).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, cc, tt.Rows[i][2].ToString(), "楷体"));
                    cc.GetRow(i + 1).GetCell(3).SetParagraph(helper.SetTableParagraphInstanceSetting(doc, cc, tt.Rows[i][3].ToString(), "楷体"));
                }

                SetNewParagraph(doc);
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "4、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                // Intro sentence for the conclusion, naming the instrument and the item in both
                // languages.
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, $"对于{mreport.mInstrument.Instrument_name}的{mreport.mName}（{mreport.mNameEnglish}）可报告范围验证结果如下:", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                // The conclusion is split only on '\n', and each piece becomes its own paragraph.
                // With "\r\n" line endings each piece keeps a trailing '\r', and an empty
                // conclusion still yields one empty paragraph.
                string[] strs = mreport.mConclusion.Split('\n');
                for (int i = 0; i < strs.Count(); i++)
                {
                    doc.SetParagraph(helper.ParagraphInstanceSetting(doc, strs[i], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                }

                SetNewParagraph(doc);
                doc.SetParagraph(helper.ParagraphInstanceSetting(doc, "5、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                // Sign runs after the section 5 heading, so its output follows that heading.
                Sign(doc);

                // The folder name joins Instrument_name and MoKuai with no separator. Instrument
                // "X", module "M1", mName "ALT" and mType "T" give
                // DesktopReportsPath\XM1\ALT-T.docx.
                string savePath = $@"{pathhelper.DesktopReportsPath}\{mreport.mInstrument.Instrument_name}{mreport.MoKuai}\{mreport.mName}-{mreport.mType.ToString()}.docx";
                // ToReport receives the finished document and the target path while the template
                // stream is still open.
                ToReport(savePath, doc);

                #endregion
            }
        }

    }
}
