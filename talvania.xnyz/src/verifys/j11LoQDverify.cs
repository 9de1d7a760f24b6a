/*
 * Builds a precision-verification Word report from an mReport and computes the precision
 * statistics behind it. outPut opens a template, fills placeholder keys, and appends headings,
 * paragraphs and three tables. The tables are filled from DataTables deserialized out of the JSON
 * strings on mreport.mReportJMD. It then inserts an image at a text marker, adds the conclusion
 * lines, and passes the document to Sign and then to ToReport with a path under
 * DesktopReportsPath. calculate fills a JMDPara in two steps: 计算值 derives means, variances and CVs
 * from run-ordered measurements, and 计算限值 then uses those variances with the claimed CVs to derive
 * verification values.
 */
using talvania.lib.winformcls;
using talvania.xnyz.cls;
using talvania.xnyz.model;
using NPOI.XWPF.UserModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace talvania.xnyz.verifys
{

    /// <summary>
    /// Exposes a lazily created shared instance through Instance16, alongside the report writer and
    /// the statistics routine.
    /// </summary>
    public class j11LoQDverify : jBaseVerify
    {

        /// <summary>
        /// 初始化
        /// </summary>
        private static j11LoQDverify instance;
        /// <summary>
        /// The getter creates the instance on first read with ?? and returns the stored one after
        /// that; assigning null through the setter makes the next read create a fresh instance.
        /// </summary>
        public static j11LoQDverify Instance16
        {
            get
            {
                return j11LoQDverify.instance ?? (j11LoQDverify.instance = new j11LoQDverify());
            }
            set => j11LoQDverify.instance = value;
        }

        /// <summary>
        /// Writes the whole report in one pass, and the order of the calls below is the order of
        /// the content in the file. Each block is written through SetParagraph at index
        /// Paragraphs.Count - 1, the last paragraph position at that moment.
        /// </summary>
        public void outPut(mReport mreport)
        {
            try
            {
                // The template is read from temp.dat under pathhelper.ResourcesPath, and the
                // stream is disposed when the using block ends.
                using (FileStream fileStream = File.OpenRead(pathhelper.ResourcesPath + @"\temp.dat"))
                {
                    XWPFDocument document = new XWPFDocument(fileStream);
                    // The template's first body element is removed before any placeholder is
                    // replaced or content is added.
                    document.RemoveBodyElement(0);
                    // Each RepDocument call takes an anonymous object; its property name is the
                    // key to replace and its value is the replacement text. Here the key is filled
                    // with the hospital of the currently loaded user.
                    npoiDocumenthelper._.RepDocument(ref document, new
                    {
                        验证单位 = config.Load().CurrentUser.Hospital,
                    });

                    // The date range runs from plantime to five days after it, formatted by
                    // ToShortDateString under the current culture, so a plan day D prints as
                    // "D-D+5".
                    npoiDocumenthelper._.RepDocument(ref document, new
                    {
                        验证日期 = "验证日期：" + mreport.plantime.ToShortDateString() + "-" + mreport.plantime.AddDays(5).ToShortDateString(),
                    });
                    npoiDocumenthelper._.RepDocument(ref document, new
                    {
                        报告生成时间 = "报告生成时间：" + talvania.lib.winformcls.timehelper.DateTimeStringFull(),
                    });

                    // Title line, made of the Chinese name followed by the English name in
                    // parentheses, bold 18pt and centered.
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        document,
                        mreport.mName + "(" + mreport.mNameEnglish + ")", true, 18, "宋体", ParagraphAlignment.CENTER), document.Paragraphs.Count - 1);

                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        document, "1、精密度验证方案", true, 14, "宋体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        document, "EP15-A2 User Verification of Performance for Precision and Trueness.", false,
                       12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        document, "中华人民共和国卫生行业标准WS/T492-2016《临床检验定量测定项目精密度与正确度性能验证》标准。", false,
                       12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                           document, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false,
                           12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                         document, "", false, 12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    //表格数据
                    XWPFTable table = (XWPFTable)document.CreateTable(4, 4);
                    // The table width is split into four equal columns of 1250, so the column
                    // widths add up to the table width of 5000.
                    table.Width = 5000;
                    table.SetColumnWidth(0, (ulong)1250);
                    table.SetColumnWidth(1, (ulong)1250);
                    table.SetColumnWidth(2, (ulong)1250);
                    table.SetColumnWidth(3, (ulong)1250);

                    // In every row of this table, columns 0 and 2 hold bold centered labels
                    // written with the long overload, and columns 1 and 3 hold the matching report
                    // values written with the short, font-only overload.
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
                    // Lot and expiry are joined with "/" into one cell; the calibrator row below
                    // follows the same rule.
                    table.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.reagent_lot + "/" + mreport.reagent_exp, "楷体"));

                    table.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.cal_manuf, "楷体"));
                    table.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table, mreport.cal_lot + "/" + mreport.cal_exp, "楷体"));

                    SetNewParagraph(document);

                    // Run, Levels and Rep go through converthelper._toInt, so Run 5, Levels 2, Rep
                    // 3 prints as "连续测定5天,每批2个浓度水平…重复测定3次".
                    string hw = string.Format("本次精密度验证的方案：连续测定{0}天,每批{1}个浓度水平，每个浓度水平同一样品重复测定{2}次。", converthelper._toInt(mreport.mReportJMD.Run), converthelper._toInt(mreport.mReportJMD.Levels), converthelper._toInt(mreport.mReportJMD.Rep));
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        document, hw, false,
                        12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    SetNewParagraph(document);

                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                       document, $"2、实验数据整理", true, 14, "宋体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    // Row count is Run × Rep plus one header row, so 5 runs of 3 repeats give 16
                    // rows. The 7 columns are fixed: batch, repeat and five concentration slots.
                    XWPFTable table2 = (XWPFTable)document.CreateTable(converthelper._toInt(mreport.mReportJMD.Run * mreport.mReportJMD.Rep) + 1, 7);
                    table2.Width = 5000;
                    table2.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, "批次", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, "重复", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, "浓度1", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, "浓度2", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(4).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, "浓度3", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(5).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, "浓度4", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table2.GetRow(0).GetCell(6).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, "浓度5", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    // Each row of Datas_Input goes into table row x + 1, below the header. The
                    // JSON must therefore have at most Run × Rep rows and at least four columns,
                    // since columns 0 to 3 are read for every row.
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(mreport.mReportJMD.Datas_Input);
                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        table2.GetRow(x + 1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, dt.Rows[x][0].ToString(), "楷体"));
                        table2.GetRow(x + 1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, dt.Rows[x][1].ToString(), "楷体"));
                        table2.GetRow(x + 1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, dt.Rows[x][2].ToString(), "楷体"));
                        table2.GetRow(x + 1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, dt.Rows[x][3].ToString(), "楷体"));
                        // Concentration slots 3 to 5 are written only when the input has that many
                        // columns; with fewer, those cells stay empty.
                        if (dt.Columns.Count > 4)
                        {
                            table2.GetRow(x + 1).GetCell(4).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, dt.Rows[x][4].ToString(), "楷体"));
                        }
                        if (dt.Columns.Count > 5)
                        {
                            table2.GetRow(x + 1).GetCell(5).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, dt.Rows[x][5].ToString(), "楷体"));
                        }
                        if (dt.Columns.Count > 6)
                        {
                            table2.GetRow(x + 1).GetCell(6).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table2, dt.Rows[x][6].ToString(), "楷体"));
                        }
                    }

                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                         document, "", false, 12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        document, $"3、验证标准", true, 14, "宋体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    // ValBZ is inserted as-is into the standard sentence that names the
                    // verification requirement.
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                         document, "本次验证采用" + mreport.mReportJMD.ValBZ + "，实验室变异依据此要求，进行计算验证值，满足则验证通过！", false, 12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    // Datas_CV is read column by column from index 1, skipping the label column.
                    // Row 0 supplies the within-run claim and row 1 the between-run claim, so the
                    // JSON needs at least two rows.
                    DataTable dtCv = JsonConvert.DeserializeObject<DataTable>(mreport.mReportJMD.Datas_CV);
                    for (int y = 1; y < dtCv.Columns.Count; y++)
                    {
                        // A concentration column whose row-0 value is empty gets no line. A column
                        // named 浓度1 with 3.5 and 5.0 prints "浓度1，批内精密度声明：3.5%，批间精密度声明：5.0%".
                        if (externhelper._isNullOrEmpty(dtCv.Rows[0][y]))
                        {
                            continue;
                        }
                        document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                            document, $"{dtCv.Columns[y].ColumnName}，批内精密度声明：{dtCv.Rows[0][y]}%，批间精密度声明：{dtCv.Rows[1][y]}%",
                            false, 12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);
                    }

                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                          document, "实验室变异满足此要求，则验证通过！", false,
                          12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                         document, "", false, 12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                      document, $"4、数据计算", true, 14, "宋体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    //结果表
                    XWPFTable table3 = (XWPFTable)document.CreateTable(5, 6);
                    // Result table with a header row plus four statistic rows, and a label column
                    // plus five concentration columns.
                    table3.Width = 5000;
                    table3.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "数据计算", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table3.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "浓度1", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table3.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "浓度2", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table3.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "浓度3", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table3.GetRow(0).GetCell(4).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "浓度4", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table3.GetRow(0).GetCell(5).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "浓度5", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    // These fixed row labels are overwritten by the loop below, which writes
                    // dtCalc's first column into column 0 of the same rows.
                    table3.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "批内变异系数%", "楷体"));
                    table3.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "批间变异系数%", "楷体"));
                    table3.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "批内变异验证值%", "楷体"));
                    table3.GetRow(4).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, "批间变异验证值%", "楷体"));

                    DataTable dtCalc = JsonConvert.DeserializeObject<DataTable>(mreport.mReportJMD.Datas_Calc);
                    // Row i of Datas_Calc lands in table row i + 1, so the JSON may hold at most
                    // four rows and needs at least three columns, because columns 0 to 2 are read
                    // unconditionally.
                    for (int i = 0; i < dtCalc.Rows.Count; i++)
                    {
                        table3.GetRow(i + 1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, dtCalc.Rows[i][0].ToString(), "楷体"));
                        table3.GetRow(i + 1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, dtCalc.Rows[i][1].ToString(), "楷体"));
                        table3.GetRow(i + 1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, dtCalc.Rows[i][2].ToString(), "楷体"));
                        // Concentration columns 3 to 5 of the result table are gated on dtCalc's
                        // column count.
                        if (dtCalc.Columns.Count > 3)
                        {
                            table3.GetRow(i + 1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, dtCalc.Rows[i][3].ToString(), "楷体"));
                        }
                        if (dtCalc.Columns.Count > 4)
                        {
                            table3.GetRow(i + 1).GetCell(4).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, dtCalc.Rows[i][4].ToString(), "楷体"));
                        }
                        if (dtCalc.Columns.Count > 5)
                        {
                            table3.GetRow(i + 1).GetCell(5).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, table3, dtCalc.Rows[i][5].ToString(), "楷体"));
                        }
                    }
                    SetNewParagraph(document);

                    // A paragraph with the text "pic" is written as a marker. InsertImgToKey then
                    // places the image file named after mreport.id at that key, sized 650 by 280,
                    // so the marker text and the key must stay identical.
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        document, "pic", true, 18, "宋体", ParagraphAlignment.CENTER), document.Paragraphs.Count - 1);
                    npoiDocumenthelper._.InsertImgToKey(document, "pic", $"{mreport.id}.png", NPOI.XWPF.UserModel.PictureType.JPEG, 650, 280);
                    SetNewParagraph(document);

                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                       document, $"5、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                        document, "对于" + mreport.mInstrument.Instrument_name + "的" + mreport.mName + "（" + mreport.mNameEnglish + "）在不同浓度下的精密度验证结果", false,
                        12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    // mConclusion is split on '\n', and each piece becomes its own paragraph; an
                    // empty conclusion still yields one empty paragraph.
                    string[] datas = mreport.mConclusion.Split('\n');
                    for (int i = 0; i < datas.Count(); i++)
                    {
                        document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                            document, datas[i], false, 12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);
                    }
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                         document, "", false, 12, "楷体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(
                         document, "6、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT), document.Paragraphs.Count - 1);

                    Sign(document);

                    // The folder name is the instrument name and MoKuai joined with no separator,
                    // and the file name is mName, a dash, and mType. For example, instrument A1
                    // with MoKuai B writes to "A1B\\name-type.docx" under DesktopReportsPath.
                    string df = pathhelper.DesktopReportsPath + "\\" + mreport.mInstrument.Instrument_name + mreport.MoKuai + "\\" + mreport.mName + "-" + mreport.mType.ToString() + ".docx";
                    ToReport(df, document);
                }
            }
            catch (Exception e)
            {
                // Any exception raised along the way, including a missing template, malformed JSON
                // or a null model member, is passed to cmdFatal and not rethrown. If that happens
                // before ToReport, no report is written.
                echohelper.cmdFatal(e);
            }
        }

        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="datas">数据</param>
        /// <param name="run">批次</param>
        /// <param name="reps">重复</param>
        public JMDPara calculate(List<double> datas, int run, int reps, int levels, double 声明的批内CV, double 声明的批间CV)
        {
            // The object is created before the try block, so the caller always gets a JMDPara.
            // After an exception its fields keep whatever values were set before the failure.
            JMDPara jMDPara = new JMDPara();

            try
            {
                // 计算值 must run first, because 计算限值 reads the 批内方差 and 批间方差 it stores. datas must
                // hold run × reps values, ordered run by run.
                计算值(ref jMDPara, datas, run, reps);

                计算限值(ref jMDPara, run, reps, levels, 声明的批内CV, 声明的批间CV);
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex);
            }

            return jMDPara;
        }



        /// <summary>
        /// Splits the flat list into d1 runs of d2 repeats, reading element d2 * i + j as repeat j
        /// of run i. With d1 = 2 and d2 = 3, data[0..2] form run 0 and data[3..5] form run 1. Fewer
        /// than d1 × d2 values throws an out-of-range exception.
        /// </summary>
        private void 计算值(ref JMDPara jMDPara, List<double> data, int d1, int d2)
        {
            List<List<double>> a = new List<List<double>>();
            for (int i = 0; i < d1; i++)
            {
                var l = new List<double>();
                for (int j = 0; j < d2; j++)
                {
                    l.Add(data[d2 * i + j]);
                }
                a.Add(l);
            }

            List<double> 批内均值列表 = new List<double>();
            List<double> 批内标准差 = new List<double>();
            List<double> 批内方差列表 = new List<double>();

            //批内均值
            for (int i = 0; i < a.Count; i++)
            {
                // For each run, the mean, standard deviation and variance come from the list
                // extension methods, and the three lists stay aligned by run index.
                批内均值列表.Add(a[i].Mean());
                批内标准差.Add(a[i].StandardDeviation());
                批内方差列表.Add(a[i].Variance());
            }

            // The grand mean is taken over the whole input list, so any values beyond d1 × d2
            // count here although they belong to no run.
            jMDPara.总均值 = data.Mean();
            // 批内方差 is the plain average of the per-run variances, so every run weighs the same.
            jMDPara.批内方差 = 批内方差列表.Mean(); //e3

            jMDPara.批内标准差 = Math.Sqrt(jMDPara.批内方差);
            // The CV is the standard deviation as a percentage of the grand mean; with a mean of
            // zero, the double division gives infinity or NaN rather than an exception.
            jMDPara.批内变异系数 = jMDPara.批内标准差 / jMDPara.总均值 * 100;
            // The between-run spread is the standard deviation of the run means, and its square is
            // stored as 批间方差.
            jMDPara.批间标准差 = 批内均值列表.StandardDeviation();
            jMDPara.批间方差 = jMDPara.批间标准差 * jMDPara.批间标准差; //e4

            // Total variance is (d2 - 1) / d2 times the within-run variance plus the between-run
            // variance. With d2 = 3, within 4 and between 1, this gives 2/3 × 4 + 1 = 3.667; the
            // square root is 1.915, and with a grand mean of 50 the CV is 3.83%.
            jMDPara.总方差 = (converthelper._toDouble(d2, Config.DecimalDigits) - 1) * jMDPara.批内方差 / d2 + jMDPara.批间方差;  //e2
            jMDPara.实验室内标准差 = Math.Sqrt(jMDPara.总方差);
            jMDPara.实验室内变异系数 = jMDPara.实验室内标准差 / jMDPara.总均值 * 100;
        }

        /// <summary>
        /// Parameters follow calculate's order: b runs, c repeats, d levels, e the claimed
        /// within-run CV and l the claimed between-run CV.
        /// </summary>
        private void 计算限值(ref JMDPara jMDPara, int b, int c, int d, double e, double l)
        {
            // When both claims count as empty under externhelper._isNullOrEmpty, the limit fields
            // keep their defaults.
            if (externhelper._isNullOrEmpty(e) && externhelper._isNullOrEmpty(l))
            {
                return;
            }

            // 批内自由度
            int v1 = b * (c - 1);
            //自由度T
            jMDPara.自由度T = Math.Pow((c - 1) * jMDPara.批内方差 + c * jMDPara.批间方差, 2) / ((c - 1) * jMDPara.批内方差 * jMDPara.批内方差 / b + c * c * jMDPara.批间方差 * jMDPara.批间方差 / (b - 1));

            // 卡方值
            double a1 = excelHelper.CHIINV(0.05, v1, d, 4);

            // The same CHIINV call as for a1, now with 自由度T as the degrees argument.
            jMDPara.卡方C = excelHelper.CHIINV(0.05, jMDPara.自由度T, d, 4);

            //验证值
            jMDPara.批内CV验证值 = e * Math.Sqrt(a1) / Math.Sqrt(v1);
            // The within-run value scales the claimed CV by sqrt(a1 / v1), so e = 3, a1 = 16 and
            // v1 = 10 give 3 × 4 / 3.162 = 3.79. The other value uses l, 卡方C and 自由度T in the same
            // way and is rounded to Config.DecimalDigits, while the within-run value is left
            // unrounded.
            jMDPara.实验室内CV验证值 = converthelper._toDouble(l * Math.Sqrt(jMDPara.卡方C) / Math.Sqrt(jMDPara.自由度T), Config.DecimalDigits);

        }
    }
}
