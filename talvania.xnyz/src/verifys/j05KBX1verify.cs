/*
 * Builds a Word report for a within-laboratory comparability check from an mReport and hands it to
 * the inherited ToReport. It opens a template, drops the template's first body element and runs
 * hospital, date and time replacements over it. It then appends headings, a 4×4 info table, one
 * result table per sample and a verification-result table, each sample table deserialized from a
 * JSON string on mReportKBX. The conclusion follows as one paragraph per line, then a signature
 * from Sign. A single shared instance is reached through Instance9.
 */
using talvania.lib.winformcls;
using talvania.xnyz.model;
using Newtonsoft.Json;
using NPOI.XWPF.UserModel;
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace talvania.xnyz.verifys
{
    /// <summary>
    /// Relies on the inherited SetNewParagraph, Sign and ToReport helpers, which outPut calls on
    /// the document it builds.
    /// </summary>
    public class j05KBX1verify : jBaseVerify
    {
        #region 单实例
        /// <summary>
        /// Backing field for the shared instance; it stays null until the first read of Instance9,
        /// or after null is assigned through the setter.
        /// </summary>
        private static j05KBX1verify _instance;

        /// <summary>
        /// Lazily creates the instance on first read and returns that same object on later reads.
        /// </summary>
        public static j05KBX1verify Instance9
        {
            get
            {
                // Creation happens only when the field is null, so after assigning null the next
                // read builds a fresh object.
                if (_instance == null) _instance = new j05KBX1verify();
                return j05KBX1verify._instance;
            }
            // Lets callers replace the shared instance; any object assigned here is what later
            // reads return.
            set { _instance = value; }
        }
        #endregion

        /// <summary>
        /// Expects mreport to carry mReportKBX with its four JSON strings, plus mInstrument,
        /// mConclusion and the name and unit fields. Sections are numbered 1 to 7 and are appended
        /// in exactly the order of the calls below.
        /// </summary>
        public void outPut(mReport mreport)
        {
            // The template stream stays open for the whole build, including the final ToReport
            // call, because everything runs inside this using block.
            using (FileStream fs = File.OpenRead(pathhelper.ResourcesPath + "\\temp.dat"))
            {
                XWPFDocument document = new XWPFDocument(fs);
                // Removes the template's first body element (paragraph or table) before any
                // replacement or appended content touches the document.
                document.RemoveBodyElement(0);

                // Each replacement object goes to RepDocument by ref; the hospital comes from the
                // current user in the loaded config, while the date and time values already carry
                // their Chinese label prefixes.
                npoiDocumenthelper._.RepDocument(ref document, new HospitalReplacement<string>(config.Load().CurrentUser.Hospital));
                // ToShortDateString follows the current culture, so the date format in the report
                // depends on the machine's settings.
                npoiDocumenthelper._.RepDocument(ref document, new DateReplacement<string>("验证日期：" + mreport.plantime.ToShortDateString()));
                npoiDocumenthelper._.RepDocument(ref document, new TimeReplacement<string>("报告生成时间：" + timehelper.DateTimeStringFull()));

                // Every styled paragraph is written at index Paragraphs.Count - 1, the last
                // paragraph position, so body text follows call order. This title is bold, size 18
                // and centred, formatted as mName（mNameEnglish）.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, mreport.mName + "（" + mreport.mNameEnglish + "）", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "1、实验室内可比性验证", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "中华人民共和国卫生行业标准WS/T407-2012《医疗机构内定量检验结果的可比性验证指南》", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                // An empty-text paragraph is used as a vertical spacer; the same pattern recurs
                // before each later section heading.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);

                //第一行
                var table = document.CreateTable(4, 4);
                // Total width 5000 split evenly: 4 columns × 1250 = 5000.
                table.Width = 5000;
                table.SetColumnWidth(0, 1250);
                table.SetColumnWidth(1, 1250);
                table.SetColumnWidth(2, 1250);
                table.SetColumnWidth(3, 1250);
                // Layout rule for this table: columns 0 and 2 hold bold centred labels via the
                // long overload, and columns 1 and 3 hold the values via the shorter overload with
                // only a font.
                table.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "分析物来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.mName_From, "楷体"));
                table.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.mUnit, "楷体"));

                table.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "项目名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.mName, "楷体"));
                table.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "仪器名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.mInstrument.Instrument_name, "楷体"));

                table.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "试剂来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.reagent_manuf, "楷体"));
                table.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Lot and expiry are joined with a slash, e.g. lot "L1" and expiry "E1" give
                // "L1/E1"; the calibrator row below follows the same format.
                table.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.reagent_lot + "/" + mreport.reagent_exp, "楷体"));

                table.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.cal_manuf, "楷体"));
                table.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.cal_lot + "/" + mreport.cal_exp, "楷体"));

                SetNewParagraph(document);
                // All five counts go through _toInt before formatting. For example, 3 samples, 2
                // instruments and 5, 5, 5 runs fill the sentence with 3, 2, 5, 5 and 5 in that
                // order.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, string.Format("本次内部比对选取{0}个浓度的样本，分别在{1}台仪器上分别检测{2}、{3}、{4}次（通过WST407附表1进行确定检测次数）。",
                    converthelper._toInt(mreport.mReportKBX.样本数量),
                    converthelper._toInt(mreport.mReportKBX.仪器数量),
                    converthelper._toInt(mreport.mReportKBX.样本1次数),
                    converthelper._toInt(mreport.mReportKBX.样本2次数),
                    converthelper._toInt(mreport.mReportKBX.样本3次数)), false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "判断标准：可以根据个体内生物学变异的1/3作为分析质量要求，验证比对结果是否满足该要求，或参照室间质量评价规定的允许总误差标准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                SetNewParagraph(document);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "2、样本1的结果", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);

                // 2、样本1的结果
                var dt1 = JsonConvert.DeserializeObject<DataTable>(mreport.mReportKBX.InputsData1);
                // InputsData1 is deserialized into a DataTable; the Word table gets one extra row
                // for the header. For example, 5 data rows × 3 columns gives a 6 × 3 table.
                table = document.CreateTable(dt1.Rows.Count + 1, dt1.Columns.Count);
                table.Width = 5000;
                // Column 0 gets 1000 and every other column 800; column 1 is set to 800 again
                // inside the loop with the same value. For 3 columns the widths are 1000 + 800 +
                // 800.
                table.SetColumnWidth(0, 1000);
                table.SetColumnWidth(1, 800);
                table.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "检测次数：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                for (int col = 1; col < dt1.Columns.Count; col++)
                {
                    table.SetColumnWidth(col, 800);
                    // Header numbering uses the column index directly, so DataTable column 1 is
                    // labelled analyzer 1, and so on, with the unit in brackets. Column 0 carries
                    // the run-count label.
                    table.GetRow(0).GetCell(col).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, string.Format("分析仪{0}结果({1})：", col, mreport.mUnit), ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                }
                for (int row = 0; row < dt1.Rows.Count; row++)
                {
                    for (int col = 0; col < dt1.Columns.Count; col++)
                    {
                        // Data rows are shifted down by one because row 0 holds the headers; each
                        // cell is written as its ToString() text.
                        table.GetRow(row + 1).GetCell(col).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, dt1.Rows[row][col].ToString(), "楷体"));
                    }
                }
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "3、样本2的结果", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);

                // 3、样本2的结果
                var dt2 = JsonConvert.DeserializeObject<DataTable>(mreport.mReportKBX.InputsData2);
                // Sample 2 uses the same layout, widths and header scheme as sample 1, but reads
                // from InputsData2 and reuses the table variable.
                table = document.CreateTable(dt2.Rows.Count + 1, dt2.Columns.Count);
                table.Width = 5000;
                table.SetColumnWidth(0, 1000);
                table.SetColumnWidth(1, 800);
                table.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "检测次数：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                for (int col = 1; col < dt2.Columns.Count; col++)
                {
                    table.SetColumnWidth(col, 800);
                    table.GetRow(0).GetCell(col).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, string.Format("分析仪{0}结果({1})：", col, mreport.mUnit), ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                }
                for (int row = 0; row < dt2.Rows.Count; row++)
                {
                    for (int col = 0; col < dt2.Columns.Count; col++)
                    {
                        table.GetRow(row + 1).GetCell(col).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, dt2.Rows[row][col].ToString(), "楷体"));
                    }
                }
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "4、样本3的结果", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);

                // 4、样本3的结果
                var dt3 = JsonConvert.DeserializeObject<DataTable>(mreport.mReportKBX.InputsData3);
                // The third sample is optional: its table is built only when the first row's
                // second column is not empty per _isNullOrEmpty. Indexing Rows[0][1] expects
                // InputsData3 to have at least one row and two columns.
                if (!externhelper._isNullOrEmpty(dt3.Rows[0][1]))
                {
                    // A separate local is used here, so the shared table variable keeps pointing
                    // at the sample 2 table within this branch.
                    var table3 = document.CreateTable(dt3.Rows.Count + 1, dt3.Columns.Count);
                    table3.Width = 5000;
                    table3.SetColumnWidth(0, 1000);
                    table3.SetColumnWidth(1, 800);
                    table3.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "检测次数：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    for (int col = 1; col < dt3.Columns.Count; col++)
                    {
                        table3.SetColumnWidth(col, 800);
                        table3.GetRow(0).GetCell(col).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, string.Format("分析仪{0}结果({1})：", col, mreport.mUnit), ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    }
                    for (int row = 0; row < dt3.Rows.Count; row++)
                    {
                        for (int col = 0; col < dt3.Columns.Count; col++)
                        {
                            table3.GetRow(row + 1).GetCell(col).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, dt3.Rows[row][col].ToString(), "楷体"));
                        }
                    }
                }
                else
                {
                    // When the third sample is unused, a single text line stating this replaces
                    // the table, and the section still gets its heading and spacer.
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "未启用第三个浓度样本", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                }
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "5、验证结果", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);

                // 5、验证结果
                {
                    // The result table comes from InputsDataResult and keeps the same width
                    // pattern, with column 0 again holding the run-count label.
                    var dt = JsonConvert.DeserializeObject<DataTable>(mreport.mReportKBX.InputsDataResult);
                    table = document.CreateTable(dt.Rows.Count + 1, dt.Columns.Count);
                    table.Width = 5000;
                    table.SetColumnWidth(0, 1000);
                    table.SetColumnWidth(1, 800);
                    table.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "检测次数：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    for (int col = 1; col < dt.Columns.Count; col++)
                    {
                        table.SetColumnWidth(col, 800);
                        // Here the column index numbers samples rather than analyzers, so column 2
                        // is headed as sample 2 with the unit.
                        table.GetRow(0).GetCell(col).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, string.Format("样本{0}结果({1})：", col, mreport.mUnit), ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    }
                    for (int row = 0; row < dt.Rows.Count; row++)
                    {
                        for (int col = 0; col < dt.Columns.Count; col++)
                        {
                            table.GetRow(row + 1).GetCell(col).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, dt.Rows[row][col].ToString(), "楷体"));
                        }
                    }
                }
                // The note after the result table explains that a "-" cell means there is no data
                // and so no verification result.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "-代表没有数据无验证结果", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);

                SetNewParagraph(document);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "6、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                // The conclusion intro concatenates the instrument name, mName and mNameEnglish
                // into one sentence before the conclusion lines.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, string.Concat(new string[] { "对于", mreport.mInstrument.Instrument_name, "的", mreport.mName, "（", mreport.mNameEnglish, "）实验室内可比性验证结果如下:" }), false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                // Splitting is on '\n' only, so text with "\r\n" endings keeps a trailing '\r' on
                // each line. An empty mConclusion yields one empty string and therefore one empty
                // paragraph.
                var lines = mreport.mConclusion.Split(new char[] { '\n' });
                for (int i = 0; i < lines.Count(); i++)
                {
                    // Each conclusion line becomes its own paragraph in the original order, using
                    // the same body style as the other text.
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, lines[i], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                }

                SetNewParagraph(document);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "7、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                // Sign runs after the section 7 heading, so whatever it adds comes after all
                // report content and before saving.
                this.Sign(document);
                // Path layout is DesktopReportsPath\<Instrument_name +
                // MoKuai>\<mName>-<mType>.docx. For example, instrument "A1", MoKuai "M" and mName
                // "ALT" give …\A1M\ALT-<mType>.docx.
                string path = pathhelper.DesktopReportsPath + @"\" + mreport.mInstrument.Instrument_name + mreport.MoKuai + @"\" + mreport.mName + "-" + mreport.mType.ToString() + ".docx";
                // ToReport is called while the template stream is still open, as the last step
                // inside the using block.
                ToReport(path, document);
            }
        }
    }
}
