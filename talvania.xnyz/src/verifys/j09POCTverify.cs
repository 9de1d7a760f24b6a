/*
 * Builds the Word report for a portable blood glucose meter (POCT) comparison from the template
 * file temp.dat. It fills the cover fields, then appends in order a title, the standard and
 * criteria text, a four-row info table, a raw data table and a difference table (each deserialized
 * from JSON held on mReportPOCT), the conclusion lines and a raw-data heading. The document is
 * then passed to the inherited Sign and ToReport. Each body paragraph is placed at the current
 * last paragraph index, so the order of the calls below is the order of the report.
 */
using talvania.lib;
using talvania.lib.winformcls;
using Newtonsoft.Json;
using NPOI.XWPF.UserModel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using talvania.xnyz.model;

namespace talvania.xnyz.verifys
{
    public class j09POCTverify : jBaseVerify
    {
        /// <summary>
        /// Backing field for Instance14; stays null until the first get.
        /// </summary>
        static j09POCTverify mverify;
        /// <summary>
        /// Lazily created shared instance: the first get builds one, and later gets return the same
        /// object. Setting it to null makes the next get build a fresh one.
        /// </summary>
        public static j09POCTverify Instance14
        {
            get
            {
                return mverify == null ? (mverify = new j09POCTverify()) : mverify;
            }
            set { mverify = value; }
        }
        /// <summary>
        /// Writes the whole report for one mReport. It reads the cover config, the POCT JSON, the
        /// instrument, reagent and calibrator fields and the conclusion from the model, and has no
        /// return value; the file is saved by ToReport.
        /// </summary>
        public void outPut(model.mReport mreport)
        {
            // The template stream stays open for the whole build, including the save at the end,
            // and is disposed when the using block exits.
            using (FileStream file = File.OpenRead(pathhelper.ResourcesPath + @"\temp.dat"))
            {
                XWPFDocument document = new XWPFDocument(file);
                // Drops the first body element of the loaded template before any content is added.
                document.RemoveBodyElement(0);
                //修改封面医院信息
                npoiDocumenthelper._.RepDocument(ref document, new
                {
                    验证单位 = model.config.Load().CurrentUser.Hospital,
                });
                //修改封面验证时间
                npoiDocumenthelper._.RepDocument(ref document, new
                {
                    验证日期 = "验证日期：" + mreport.plantime.ToShortDateString(),
                });
                // The cover values are passed as anonymous objects with Chinese property names,
                // one field per call. The generation time is taken when the report is built,
                // unlike the planned verification date above.
                npoiDocumenthelper._.RepDocument(ref document, new
                {
                    报告生成时间 = "报告生成时间：" + timehelper.DateTimeStringFull(),
                });
                // Report title: item name with its English name in full-width brackets, bold 18pt
                // SimSun, centered.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, mreport.mName + "（" + mreport.mNameEnglish + "）", true, 18, "宋体", ParagraphAlignment.CENTER), document.Paragraphs.Count - 1);
                // Section 1 heading (glucose meter comparison), bold 14pt. The two lines after it
                // cite the guideline and state that conditions follow it.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, "1、便携式血糖分析仪比对", true, 14, "宋体"), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, "WST 781-2021 便携式血糖仪临床操作和质量管理指南", false, 12, "楷体"), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体"), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, "", false, 12, "楷体"), document.Paragraphs.Count - 1);

                // Four rows of two label/value pairs: analyte source and unit, item and
                // instrument, reagent source and lot/expiry, calibrator source and lot/expiry.
                XWPFTable xWPFTable = document.CreateTable(4, 4);
                // The total width of 5000 split four ways gives 1250 per column, so all four
                // columns come out equal.
                xWPFTable.Width = (5000);
                xWPFTable.SetColumnWidth(0, 5000 / 4);
                xWPFTable.SetColumnWidth(1, 1250);
                xWPFTable.SetColumnWidth(2, 1250);
                xWPFTable.SetColumnWidth(3, 1250);
                //1.分析物来源
                xWPFTable.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, "分析物来源：", ParagraphAlignment.CENTER, 22, true));
                xWPFTable.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, mreport.mName_From, "楷体"));
                xWPFTable.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, "浓度单位：", ParagraphAlignment.CENTER, 22, true));
                xWPFTable.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, mreport.mUnit, "楷体"));
                //2.项目名称
                xWPFTable.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, "项目名称：", ParagraphAlignment.CENTER, 22, true));
                xWPFTable.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, mreport.mName, "楷体"));
                xWPFTable.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, "仪器名称：", ParagraphAlignment.CENTER, 22, true));
                xWPFTable.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, mreport.mInstrument.Instrument_name, "楷体"));
                //3.试剂来源
                xWPFTable.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, "试剂来源：", ParagraphAlignment.CENTER, 22, true));
                xWPFTable.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, mreport.reagent_manuf, "楷体"));
                xWPFTable.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true));
                // Lot and expiry share one cell joined by "/", e.g. lot A12 and expiry 2025-06
                // print as "A12/2025-06".
                xWPFTable.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, mreport.reagent_lot + "/" + mreport.reagent_exp, "楷体"));
                //4.校准品来源
                xWPFTable.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, "校准品来源：", ParagraphAlignment.CENTER, 22, true));
                xWPFTable.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, mreport.cal_manuf, "楷体"));
                xWPFTable.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true));
                xWPFTable.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable, mreport.cal_lot + "/" + mreport.cal_exp, "楷体"));
                SetNewParagraph(document);

                // Criteria printed as fixed text. Below 5.5 mmol/L the allowed difference is ±0.83
                // mmol/L; at or above it, ±15%, e.g. a reference of 8.0 allows ±1.2 mmol/L. Annual
                // comparison passes at 4 of 5 samples, i.e. 80%.
                string tostr = "便携式血糖分析仪与生化分析仪比对判断标准，当血糖浓度<5.5mmol/L时，检测结果差异在±0.83mmol/L的范围内；当血糖浓度≥5.5mmol/L时，检测结果差异在±15%范围内。对于新仪器初次性能评估，每台便携式血糖仪，检测合格率需达到95%以上才能判断此仪器为可比性合格的仪器。对于年度比对，每台便携式血糖仪，检测合格率需达到80%以上才能判断此仪器为可比性合格的仪器，即5份标本中有4份标本检测结果达到上述要求。";
                // Between-meter rule as printed: at least 4 of 5 samples within ±10%.
                string tostr1 = "便携式血糖仪间比对判断标准，5份标本中有4份标本的检测结果差异在±10 %（1/2国家卫生健康委员会临检中心EQA允许TEa）的范围内。";
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, tostr, false, 12, "楷体"), document.Paragraphs.Count - 1);
                SetNewParagraph(document);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, tostr1, false, 12, "楷体"), document.Paragraphs.Count - 1);
                SetNewParagraph(document);

                // Section 2: the entered comparison data.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "2、POCT比对数据录入", true, 14, "宋体"), document.Paragraphs.Count - 1);
                // DataText holds the raw data as JSON. Row and column counts of the Word table are
                // taken from the resulting DataTable.
                DataTable table = JsonConvert.DeserializeObject<DataTable>(mreport.mReportPOCT.DataText);
                // One extra row is created for the header, so data row i is written to table row i
                // + 1.
                XWPFTable xWPFTable2 = document.CreateTable(table.Rows.Count + 1, table.Columns.Count);
                xWPFTable2.Width = (5000);
                // Only the first column gets an explicit width. For example, with 7 columns it is
                // 5000 / 7 = 714 after integer division.
                xWPFTable2.SetColumnWidth(0, (ulong)(5000 / table.Columns.Count));
                xWPFTable2.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable2, "样本号：", ParagraphAlignment.CENTER, 22, true));
                // Column 1 is the reference system. The header code expects at least two columns.
                xWPFTable2.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable2, "参比系统：", ParagraphAlignment.CENTER, 22, true));
                // Meter columns start at index 2 and are numbered from 1. With 7 columns, x = 2..6
                // gives the labels POCT编号-1 through POCT编号-5.
                for (int x = 2; x < table.Columns.Count; x++)
                {
                    xWPFTable2.GetRow(0).GetCell(x).SetParagraph(npoiWordParagraphTextStyleHelper._
                        .SetTableParagraphInstanceSetting(document, xWPFTable2, string.Format("{0}-{1}：", mreport.mReportPOCT.POCT编号, x - 1), ParagraphAlignment.CENTER, 22, true));
                }
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        // Every cell is written as text via ToString; a DBNull value prints as an
                        // empty string.
                        xWPFTable2.GetRow(i + 1).GetCell(j).SetParagraph(npoiWordParagraphTextStyleHelper._
                            .SetTableParagraphInstanceSetting(document, xWPFTable2, table.Rows[i][j].ToString(), "楷体"));
                    }
                }
                // Empty paragraph as spacing before the next section.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, "", false, 12, "楷体"), document.Paragraphs.Count - 1);

                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, "3、POCT比对结果", true, 14, "宋体"), document.Paragraphs.Count - 1);
                // DataNote holds the computed differences as JSON, laid out like the data table:
                // sample number first, then one column per difference.
                DataTable table1 = JsonConvert.DeserializeObject<DataTable>(mreport.mReportPOCT.DataNote);

                string tostr2 = "*√代表该差异值可接受，×代表差异值不可接受，以上展示的数据差异为绝对值（具体计算请参考判断标准的说明）。";

                XWPFTable xWPFTable1 = document.CreateTable(table1.Rows.Count + 1, table1.Columns.Count);
                xWPFTable1.Width = (5000);
                xWPFTable1.SetColumnWidth(0, (ulong)(5000 / table1.Columns.Count));
                xWPFTable1.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._
                    .SetTableParagraphInstanceSetting(document, xWPFTable1, "样本号：", ParagraphAlignment.CENTER, 22, true));
                // Difference headers are numbered from 1 by column index: with 7 columns, g = 1..6
                // gives 差异1 to 差异6.
                for (int g = 1; g < table1.Columns.Count; g++)
                {
                    xWPFTable1.GetRow(0).GetCell(g).SetParagraph(npoiWordParagraphTextStyleHelper._
                        .SetTableParagraphInstanceSetting(document, xWPFTable1, string.Format("差异{0}：", g), ParagraphAlignment.CENTER, 22, true));
                }
                for (int i = 0; i < table1.Rows.Count; i++)
                {
                    for (int j = 0; j < table1.Columns.Count; j++)
                    {
                        xWPFTable1.GetRow(i + 1).GetCell(j).SetParagraph(npoiWordParagraphTextStyleHelper._
                            .SetTableParagraphInstanceSetting(document, xWPFTable1, table1.Rows[i][j].ToString(), "楷体"));
                    }
                }

                // This note refers to the 差异6 header, which exists only when the difference table
                // has at least 7 columns.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, "*差异6为便携式血糖仪间比对，计算的是最大值和最小值的差异，如果不通过，请观察并剔除离群值。", false, 12, "楷体"), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, tostr2, false, 12, "楷体"), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "", false, 12, "楷体"), document.Paragraphs.Count - 1);

                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, "4、验证结论", true, 14, "宋体"), document.Paragraphs.Count - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, "对于" + mreport.mInstrument.Instrument_name + "的" + mreport.mName + "（" + mreport.mNameEnglish + "）比对结果如下:",
                    false, 12, "楷体"), document.Paragraphs.Count - 1);

                // Each line of the conclusion becomes its own paragraph. Splitting on '\n' alone
                // leaves a trailing '\r' on lines ending in "\r\n", and consecutive newlines give
                // empty paragraphs.
                string[] temp_2 = mreport.mConclusion.Split('\n');
                foreach (string s in temp_2)
                {
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._
                        .ParagraphInstanceSetting(document, s, false, 12, "楷体"), document.Paragraphs.Count - 1);
                }
                SetNewParagraph(document);

                // Section 5 is only a heading; the raw data is attached outside this document.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._
                    .ParagraphInstanceSetting(document, "5、原始数据(后附)", true, 14, "宋体"), document.Paragraphs.Count - 1);
                // Sign is inherited from jBaseVerify and runs after all sections are added, just
                // before the save.
                Sign(document);
                // The folder is the instrument name joined directly to MoKuai with no separator,
                // e.g. "GM1" and "X" give "GM1X". The file name is item name, a dash and mType,
                // e.g. "Glu-<mType>.docx".
                string reportPath = pathhelper.DesktopReportsPath + @"\" + mreport.mInstrument.Instrument_name + mreport.MoKuai + @"\" + mreport.mName + "-" + mreport.mType.ToString() + ".docx";
                ToReport(reportPath, document);
            }
        }
    }
}
