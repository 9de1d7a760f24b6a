/*
 * Builds the linearity-verification report for one mReport. getDT prepares an empty input grid
 * whose first column lists recommended L/H mixing ratios for the chosen sample count. outPut fills
 * a .docx template and appends sections in a fixed order: the method text, a 4×4 information
 * table, the measured inputs and regression results (both read back from JSON strings on
 * mReportXX), a chart image, the conclusion lines and a signature block, then writes the file. One
 * shared instance is exposed through Instance7 and created on first read.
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
    /// The base class supplies SetNewParagraph, Sign and ToReport, which outPut calls between and
    /// after its own sections.
    /// </summary>
    public class j03XXYZverify : jBaseVerify
    {
        /// <summary>
        /// Stays null until Instance7 is first read or is assigned.
        /// </summary>
        private static j03XXYZverify _Instance;
        public static j03XXYZverify Instance7
        {
            // Reading creates the instance lazily. Assigning replaces it, and assigning null makes
            // the next read build a fresh one.
            get { if (_Instance == null) _Instance = new j03XXYZverify(); return _Instance; }
            set { _Instance = value; }
        }

        /// <summary>
        /// Returns a grid with sampleNum rows and 2 + rtime columns: the recommended ratio, the
        /// sample number as text starting at "1", then empty columns 浓度0 to 浓度(rtime-1). For
        /// example, getDT(5, 2) gives columns 推荐配比, x, 浓度0 and 浓度1, with x running from 1 to 5.
        /// </summary>
        public DataTable getDT(int sampleNum, int rtime)
        {
            DataTable dataTable = new DataTable();
            DataColumn datacloumn2 = new DataColumn("x");
            DataColumn datacloumn3 = new DataColumn("推荐配比");
            // The ratio column is added before x, so it sits at index 0 and x at index 1. Both
            // fill loops below write by index and depend on this order.
            dataTable.Columns.Add(datacloumn3);
            dataTable.Columns.Add(datacloumn2);

            for (int i = 0; i < rtime; i++)
            {
                DataColumn datacloumn = new DataColumn("浓度" + i.ToString());
                dataTable.Columns.Add(datacloumn);
            }

            // A sampleNum of zero or less creates no rows, and the ratio loop then has nothing to
            // fill.
            for (int i = 0; i < sampleNum; i++)
            {
                DataRow row = dataTable.NewRow();
                row[1] = (i + 1).ToString();
                dataTable.Rows.Add(row);
            }

            // Each array steps the weights evenly from pure L to pure H over sampleNum points,
            // with the H weight of row i equal to i/(sampleNum-1), rounded. For 6 samples the step
            // is 0.2, so row 2 reads 0.6L+0.4H. Any count outside 5 to 11 gets an empty array,
            // which leaves column 0 as DBNull in every row.
            string[] c;
            if (sampleNum == 5) c = new string[] { "L", "0.75L+0.25H", "0.5L+0.5H", "0.25L+0.75H", "H" };
            else if (sampleNum == 6) c = new string[] { "L", "0.8L+0.2H", "0.6L+0.4H", "0.4L+0.6H", "0.2L+0.8H", "H" };
            else if (sampleNum == 7) c = new string[] { "L", "0.833L+0.167H", "0.667L+0.333H", "0.500L+0.500H", "0.333L+0.667H", "0.167L+0.833H", "H" };
            else if (sampleNum == 8) c = new string[] { "L", "0.857L+0.143H", "0.714L+0.286H", "0.571L+0.429H", "0.429L+0.571H", "0.286L+0.714H", "0.143L+0.857H", "H" };
            else if (sampleNum == 9) c = new string[] { "L", "0.875L+0.125H", "0.750L+0.250H", "0.625L+0.375H", "0.5L+0.5H", "0.375L+0.625H", "0.250L+0.750H", "0.125L+0.875H", "H" };
            else if (sampleNum == 10) c = new string[] { "L", "0.889L+0.111H", "0.778L+0.222H", "0.667L+0.333H", "0.556L+0.444H", "0.444L+0.556H", "0.333L+0.667H", "0.2222L+0.778H", "0.111L+0.889H", "H" };
            else if (sampleNum == 11) c = new string[] { "L", "0.9L+0.1H", "0.8L+0.2H", "0.7L+0.3H", "0.6L+0.4H", "0.5L+0.5H", "0.4L+0.6H", "0.3L+0.7H", "0.2L+0.8H", "0.1L+0.9H", "H" };
            else c = new string[0];

            // c holds either exactly sampleNum entries or none, so Rows[i] always refers to a row
            // created above.
            for (int i = 0; i < c.Length; i++)
            {
                dataTable.Rows[i][0] = c[i];
            }

            return dataTable;
        }

        /// <summary>
        /// Reads mReportXX (Run, ReplicateCount, InputsDatas, Results), mInstrument, the reagent
        /// and calibrator fields, mConclusion and id. A null mInstrument, mReportXX or mConclusion
        /// raises NullReferenceException partway through the build.
        /// </summary>
        public void outPut(talvania.xnyz.model.mReport mreport)
        {
            // The template is opened read-only from temp.dat in the resources folder, so a missing
            // file throws before any document work starts.
            using (FileStream stream = File.OpenRead(talvania.lib.winformcls.pathhelper.ResourcesPath + "\\temp.dat"))
            {
                // Nothing is caught here, so any failure propagates to the caller. ToReport, the
                // last call, is reached only when every earlier step succeeds.
                try
                {
                    XWPFDocument doc = new XWPFDocument(stream);
                    // The template's first body element is removed before the placeholder
                    // replacements run.
                    doc.RemoveBodyElement(0);
                    // Three replacement passes fill in the hospital from the current user's
                    // configuration, the plan date in short date format, and the generation
                    // timestamp. Each replacement object carries its full text, Chinese label
                    // included.
                    npoiDocumenthelper._.RepDocument(ref doc, new HospitalReplacement<string>(config.Load().CurrentUser.Hospital));
                    npoiDocumenthelper._.RepDocument(ref doc, new DateReplacement<string>("验证日期：" + mreport.plantime.ToShortDateString()));
                    npoiDocumenthelper._.RepDocument(ref doc, new TimeReplacement<string>("报告生成时间：" + timehelper.DateTimeStringFull()));
                    // Every appended paragraph is built by the helper and placed at index
                    // Paragraphs.Count - 1, so the sections appear in the order of these calls.
                    // The title is the item name followed by its English name in full-width
                    // parentheses, in bold 18pt centred text.
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, mreport.mName + "（" + mreport.mNameEnglish + "）", true, 18, "宋体", NPOI.XWPF.UserModel.ParagraphAlignment.CENTER, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "1、线性验证方案", true, 14, "宋体", NPOI.XWPF.UserModel.ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    // These fixed lines name the guidelines the method follows and state that
                    // conditions such as temperature and humidity, operators, calibration,
                    // maintenance, quality control and deadlines follow them. An empty paragraph
                    // follows as a spacer.
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "中华人民共和国卫生行业标准WS/T408-2012《临床化学设备线性评价指南》。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "EP6-A Evaluation of the Linearity of Quantitative Measurement Procedures: A Statistical Approach; Approved Guideline.", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    // Information table with two label/value pairs per row. The width of 5000 is
                    // split into four columns of 1250. Labels are bold 10pt 宋体 centred, and values
                    // use the shorter helper overload with 楷体.
                    XWPFTable table = (XWPFTable)doc.CreateTable(4, 4);
                    table.Width = 5000;
                    table.SetColumnWidth(0, 1250);
                    table.SetColumnWidth(1, 1250);
                    table.SetColumnWidth(2, 1250);
                    table.SetColumnWidth(3, 1250);
                    #region 表头
                    table.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "分析物来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.mName_From, "楷体"));
                    table.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.mUnit, "楷体"));
                    table.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "项目名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.mName, "楷体"));
                    table.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "仪器名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.mInstrument.Instrument_name, "楷体"));
                    table.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "试剂来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    ((XWPFTableCell)table.GetRow(2).GetCell(1)).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.reagent_manuf, "楷体"));
                    ((XWPFTableCell)table.GetRow(2).GetCell(2)).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    ((XWPFTableCell)table.GetRow(2).GetCell(3)).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, string.Concat(mreport.reagent_lot, "/", mreport.reagent_exp), "楷体"));
                    table.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.cal_manuf, "楷体"));
                    table.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    // Lot and expiry are joined as lot/expiry, matching the reagent row above.
                    table.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.cal_lot + "/" + mreport.cal_exp, "楷体"));
                    #endregion
                    SetNewParagraph(doc);
                    // The sentence states the number of concentration samples from Run and the
                    // repeats per sample from ReplicateCount, both passed through
                    // converthelper._toInt before formatting.
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, string.Format("搜集{0}个不同浓度的样本，重复{1}次测量，不同浓度样本之间的稀释关系已知，不强求各浓度之间成等距关系。本次线性验证，采用二元一次、二次与三次的曲线回归统计处理，以统计估计值与实际检测值的差异（统计误差）来判断，统计误差最小的，为最适直线或曲线。本次验证同时选用平均斜率法和多项式回归法进行判断。", converthelper._toInt(mreport.mReportXX.Run), converthelper._toInt(mreport.mReportXX.ReplicateCount)), false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    SetNewParagraph(doc);
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "2、浓度比例&检测结果", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                    // InputsDatas holds a JSON-serialized DataTable. The document table gets one
                    // header row plus one row per data row, and exactly as many columns as the
                    // DataTable.
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(mreport.mReportXX.InputsDatas);
                    XWPFTable table1 = (XWPFTable)doc.CreateTable(dt.Rows.Count + 1, dt.Columns.Count);
                    table1.Width = 5000;
                    // Only the first two widths are set here; each result column gets 800 inside
                    // the header loop.
                    table1.SetColumnWidth(0, 1000);
                    table1.SetColumnWidth(1, 800);
                    table1.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table1, "浓度比例：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table1.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table1, "X", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    // Headers from column 2 onward are numbered from Y1. Data columns ratio, x and
                    // three results therefore get Y1, Y2 and Y3, each followed by the unit in
                    // parentheses, which fits the layout getDT produces.
                    for (int i = 2; i < dt.Columns.Count; i++)
                    {
                        table1.SetColumnWidth(i, 800);
                        table1.GetRow(0).GetCell(i).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table1, string.Format("实测结果Y{0}（{1}）", i - 1, mreport.mUnit), ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    }
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Cells are copied by position with ToString, so the JSON column names are
                        // never used, and DBNull cells print as empty text.
                        for (int k = 0; k < dt.Columns.Count; k++)
                        {
                            table1.GetRow(i + 1).GetCell(k).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table1, dt.Rows[i][k].ToString(), "楷体"));
                        }
                    }
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "3、数据计算", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                    // Results must deserialize to a DataTable with at least seven columns, in the
                    // order of the headers below. Extra columns are ignored, and a missing one
                    // makes the row indexer throw.
                    DataTable dt1 = JsonConvert.DeserializeObject<DataTable>(mreport.mReportXX.Results);
                    // Six columns of 700 plus one of 800 add up to the table width of 5000.
                    XWPFTable table2 = (XWPFTable)doc.CreateTable(dt1.Rows.Count + 1, 7);
                    table2.Width = 5000;
                    table2.SetColumnWidth(0, 700);
                    table2.SetColumnWidth(1, 700);
                    table2.SetColumnWidth(2, 700);
                    table2.SetColumnWidth(3, 700);
                    table2.SetColumnWidth(4, 700);
                    table2.SetColumnWidth(5, 700);
                    table2.SetColumnWidth(6, 800);
                    table2.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, "方程阶", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, "系数符号", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, "系数值", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, "系数标准误", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(4).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, "t检验", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(5).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, "自由度", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(6).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, "回归标准误", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        table2.GetRow(i + 1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, dt1.Rows[i][0].ToString(), "楷体"));
                        table2.GetRow(i + 1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, dt1.Rows[i][1].ToString(), "楷体"));
                        table2.GetRow(i + 1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, dt1.Rows[i][2].ToString(), "楷体"));
                        table2.GetRow(i + 1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, dt1.Rows[i][3].ToString(), "楷体"));
                        table2.GetRow(i + 1).GetCell(4).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, dt1.Rows[i][4].ToString(), "楷体"));
                        table2.GetRow(i + 1).GetCell(5).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, dt1.Rows[i][5].ToString(), "楷体"));
                        table2.GetRow(i + 1).GetCell(6).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table2, dt1.Rows[i][6].ToString(), "楷体"));
                    }
                    SetNewParagraph(doc);
                    // A paragraph holding the literal text "pic" is written first and the same key
                    // is passed to InsertImgToKey. The two strings must stay identical, and the
                    // anchor must exist before the call. The image file is named after mreport.id
                    // and sized 650 by 280.
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "pic", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    npoiDocumenthelper._.InsertImgToKey(doc, "pic", string.Format("{0}.png", mreport.id), NPOI.XWPF.UserModel.PictureType.JPEG, 650, 280);
                    SetNewParagraph(doc);
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "4、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    // The lead sentence names the instrument and the item with its English name
                    // before the conclusion lines.
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "对于" + mreport.mInstrument.Instrument_name + "的" + mreport.mName + "（" + mreport.mNameEnglish + "）在线性验证的结果,结论如下:", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    // Each '\n'-separated line of mConclusion becomes its own paragraph. An empty
                    // conclusion still produces one empty paragraph, because Split returns a
                    // single empty element.
                    string[] conclusions = mreport.mConclusion.Split('\n');
                    for (int i = 0; i < conclusions.Count(); i++)
                    {
                        doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, conclusions[i], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    }
                    SetNewParagraph(doc);
                    // This heading notes that the raw data is attached separately, and Sign then
                    // appends the base class's signature section.
                    doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "5、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    Sign(doc);
                    // The subfolder name is the instrument name and MoKuai joined with no
                    // separator, and the file is named item-type.docx. For example, instrument A1,
                    // module M, item Glu and type 03 give A1M\Glu-03.docx under the desktop
                    // reports folder.
                    string outPath = pathhelper.DesktopReportsPath + "\\" + mreport.mInstrument.Instrument_name + mreport.MoKuai + "\\" + mreport.mName + "-" + mreport.mType + ".docx";
                    ToReport(outPath, doc);
                }
                finally
                {
                    if (stream != null) stream.Dispose();
                }
            }
        }
    }
}
