using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using NPOI.XWPF.UserModel;
using NPOI.OpenXmlFormats.Dml.WordProcessing;
using System.Data;
using talvania.lib.winformcls;

namespace talvania.xnyz.verifys
{
    public class PrecisionVerify : jBaseVerify
    {
        /// <summary>
        /// Created on the first get and then shared. The setter can swap or clear it, and a cleared
        /// instance is recreated on the next get.
        /// </summary>
        static PrecisionVerify m_this;
        public static PrecisionVerify Instance15
        {
            get
            {
                if (m_this == null)
                {
                    m_this = new PrecisionVerify();
                }

                return PrecisionVerify.m_this;
            }

            set
            {
                PrecisionVerify.m_this = value;
            }
        }

        public void outPut(model.mReport mreport)
        {
            try
            {

                // The report starts from the temp.dat template in the resources folder. The stream
                // stays open for the whole build, because the document is read from it.
                using (var fileStream = File.OpenRead(talvania.lib.winformcls.pathhelper.ResourcesPath + @"\temp.dat"))
                {
                    var doc = new XWPFDocument(fileStream);
                    // Drops the template's first body element before the placeholders are filled.
                    doc.RemoveBodyElement(0);
                    lib.winformcls.npoiDocumenthelper._.RepDocument(ref doc, new { 验证单位 = model.config.Load().CurrentUser.Hospital });
                    // The stated verification period always runs from the planned date to five
                    // days later.
                    lib.winformcls.npoiDocumenthelper._.RepDocument(ref doc, new { 验证日期 = "验证日期：" + mreport.plantime.ToShortDateString() + "-" + mreport.plantime.AddDays(5).ToShortDateString() });
                    lib.winformcls.npoiDocumenthelper._.RepDocument(ref doc, new { 报告生成时间 = "报告生成时间：" + lib.winformcls.timehelper.DateTimeStringFull() });
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, mreport.mName + "(" + mreport.mNameEnglish + ")", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "1、精密度验证方案", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "EP15-A2 User Verification of Performance for Precision and Trueness.", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "中华人民共和国卫生行业标准WS/T492-2016《临床检验定量测定项目精密度与正确度性能验证》标准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                    var tableInfo = (XWPFTable)doc.CreateTable(4, 4);
                    tableInfo.Width = 5000;
                    tableInfo.SetColumnWidth(0, 1250);
                    tableInfo.SetColumnWidth(1, 1250);
                    tableInfo.SetColumnWidth(2, 1250);
                    tableInfo.SetColumnWidth(3, 1250);
                    tableInfo.GetRow(0).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, "分析物来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    tableInfo.GetRow(0).GetCell(1).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.mName_From, "楷体"));
                    tableInfo.GetRow(0).GetCell(2).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    tableInfo.GetRow(0).GetCell(3).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.mUnit, "楷体"));
                    tableInfo.GetRow(1).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, "项目名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    tableInfo.GetRow(1).GetCell(1).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.mName, "楷体"));
                    tableInfo.GetRow(1).GetCell(2).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, "仪器名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    tableInfo.GetRow(1).GetCell(3).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.mInstrument.Instrument_name, "楷体"));
                    tableInfo.GetRow(2).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, "试剂来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    tableInfo.GetRow(2).GetCell(1).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.reagent_manuf, "楷体"));
                    tableInfo.GetRow(2).GetCell(2).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    tableInfo.GetRow(2).GetCell(3).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.reagent_lot + "/" + mreport.reagent_exp, "楷体"));
                    tableInfo.GetRow(3).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    tableInfo.GetRow(3).GetCell(1).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.cal_manuf, "楷体"));
                    tableInfo.GetRow(3).GetCell(2).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    tableInfo.GetRow(3).GetCell(3).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.cal_lot + "/" + mreport.cal_exp, "楷体"));
                    SetNewParagraph(doc);

                    var 方案 = string.Format("本次精密度验证的方案：连续测定{0}天,每批{1}个浓度水平，每个浓度水平同一样品重复测定{2}次。",
                        lib.winformcls.converthelper._toInt(mreport.mReportJMD.Run),
                        lib.winformcls.converthelper._toInt(mreport.mReportJMD.Levels),
                        lib.winformcls.converthelper._toInt(mreport.mReportJMD.Rep));
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, 方案, false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    SetNewParagraph(doc);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "2、实验数据整理", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                    // One header row plus one row per run and repeat pair. The raw data table must
                    // not have more rows than run * rep, or GetRow returns no row for the extra
                    // lines.
                    var table = (XWPFTable)doc.CreateTable(lib.winformcls.converthelper._toInt(mreport.mReportJMD.Run * mreport.mReportJMD.Rep) + 1, 7);
                    table.Width = 5000;
                    ((XWPFTableCell)table.GetRow(0).GetCell(0)).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "批次", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    ((XWPFTableCell)table.GetRow(0).GetCell(1)).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "重复", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    ((XWPFTableCell)table.GetRow(0).GetCell(2)).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "浓度1", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    ((XWPFTableCell)table.GetRow(0).GetCell(3)).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "浓度2", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    ((XWPFTableCell)table.GetRow(0).GetCell(4)).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "浓度3", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    ((XWPFTableCell)table.GetRow(0).GetCell(5)).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "浓度4", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    ((XWPFTableCell)table.GetRow(0).GetCell(6)).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "浓度5", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    var dt_原始数据 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(mreport.mReportJMD.Datas_Input);
                    for (var ti = 0; ti < dt_原始数据.Rows.Count; ti++)
                    {
                        var ra = dt_原始数据.Rows[ti];
                        table.GetRow(ti + 1).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, ra[0].ToString(), "楷体"));
                        table.GetRow(ti + 1).GetCell(1).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, ra[1].ToString(), "楷体"));
                        table.GetRow(ti + 1).GetCell(2).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, ra[2].ToString(), "楷体"));
                        table.GetRow(ti + 1).GetCell(3).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, ra[3].ToString(), "楷体"));

                        // The raw data has two leading columns (run and repeat) and then one
                        // column per level. Cells for levels that are not present are left empty:
                        // 4 columns means two levels.
                        if (dt_原始数据.Columns.Count <= 4) continue;
                        table.GetRow(ti + 1).GetCell(4).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, ra[4].ToString(), "楷体"));

                        if (dt_原始数据.Columns.Count <= 5) continue;
                        table.GetRow(ti + 1).GetCell(5).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, ra[5].ToString(), "楷体"));

                        if (dt_原始数据.Columns.Count <= 6) continue;
                        table.GetRow(ti + 1).GetCell(6).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, ra[6].ToString(), "楷体"));


                    }

                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "3、验证标准", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "本次验证采用" + mreport.mReportJMD.ValBZ + "，实验室变异依据此要求，进行计算验证值，满足则验证通过！", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                    var dt_声明 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(mreport.mReportJMD.Datas_CV);
                    // Column 0 holds the row labels, so the declared values start at column 1. Row
                    // 0 is the within-run declaration and row 1 is the between-run one. A level is
                    // skipped when its within-run value is empty.
                    for (var y = 1; y < dt_声明.Columns.Count; y++)
                    {
                        if (lib.winformcls.externhelper._isNullOrEmpty(dt_声明.Rows[0][y])) continue;
                        doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, string.Format("{0}，批内精密度声明：{1}%，批间精密度声明：{2}%", dt_声明.Columns[y].ColumnName, dt_声明.Rows[0][y], dt_声明.Rows[1][y]), false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    }

                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "实验室变异满足此要求，则验证通过！", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "4、数据计算", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                    var table5 = (XWPFTable)doc.CreateTable(5, 6);
                    table5.Width = 5000;
                    table5.GetRow(0).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, "数据计算", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table5.GetRow(0).GetCell(1).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, "浓度1", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table5.GetRow(0).GetCell(2).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, "浓度2", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table5.GetRow(0).GetCell(3).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, "浓度3", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table5.GetRow(0).GetCell(4).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, "浓度4", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table5.GetRow(0).GetCell(5).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, "浓度5", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table5.GetRow(1).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, "批内变异系数%", "楷体"));
                    table5.GetRow(2).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, "批间变异系数%", "楷体"));
                    table5.GetRow(3).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, "批内变异验证值%", "楷体"));
                    table5.GetRow(4).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, "批间变异验证值%", "楷体"));

                    var dt_数据计算 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(mreport.mReportJMD.Datas_Calc);
                    // Each computed row fills table rows 1 to 4 in order. The table has only those
                    // four data rows below the header.
                    for (var i = 0; i < dt_数据计算.Rows.Count; i++)
                    {
                        table5.GetRow(i + 1).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, dt_数据计算.Rows[i][0].ToString(), "楷体"));
                        table5.GetRow(i + 1).GetCell(1).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, dt_数据计算.Rows[i][1].ToString(), "楷体"));
                        table5.GetRow(i + 1).GetCell(2).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, dt_数据计算.Rows[i][2].ToString(), "楷体"));

                        if (dt_原始数据.Rows.Count <= 2) continue;
                        table5.GetRow(i + 1).GetCell(3).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, dt_数据计算.Rows[i][3].ToString(), "楷体"));

                        if (dt_原始数据.Rows.Count <= 3) continue;
                        table5.GetRow(i + 1).GetCell(4).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, dt_数据计算.Rows[i][4].ToString(), "楷体"));

                        if (dt_原始数据.Rows.Count <= 4) continue;
                        table5.GetRow(i + 1).GetCell(5).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table5, dt_数据计算.Rows[i][5].ToString(), "楷体"));

                    }
                    SetNewParagraph(doc);
                    // A temporary "pic" paragraph acts as the key that InsertImgToKey locates to
                    // place the chart image named after the report id.
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "pic", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    lib.winformcls.npoiDocumenthelper._.InsertImgToKey(doc, "pic", string.Format("{0}.png", mreport.id), PictureType.JPEG, 650, 280);
                    SetNewParagraph(doc);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "5、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "对于" + mreport.mInstrument.Instrument_name + "的" + mreport.mName + "（" + mreport.mNameEnglish + "）在不同浓度下的精密度验证结果", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                    // Each line of the conclusion becomes its own paragraph.
                    var 结论 = mreport.mConclusion.Split('\n');
                    for (var i = 0; i < 结论.Count(); i++)
                    {
                        doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, 结论[i], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    }

                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "6、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    Sign(doc);
                    // The output goes under the desktop reports folder, in a subfolder named from
                    // the instrument name plus the module. The file name is the item name and the
                    // type.
                    var t = lib.winformcls.pathhelper.DesktopReportsPath + "\\" + mreport.mInstrument.Instrument_name + (string)mreport.MoKuai + "\\" + mreport.mName + "-" + mreport.mType + ".docx";
                    ToReport(t, doc);

                }
            }
            catch (Exception ex)
            {
                lib.winformcls.echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// datas must be ordered run by run, with reps values per run, for a single concentration
        /// level. Any exception is logged, and the partly filled result is still returned, so
        /// callers get no throw.
        /// </summary>
        public JMDPara calculate(List<double> datas, int run, int reps, int levels, double 声明的批内CV, double 声明的批间CV)
        {
            JMDPara jmds = new JMDPara();
            try
            {

                // cc1 must run first, because calc2 reads the within-run and between-run variances
                // it stores.
                cc1(ref jmds, datas, run, reps);
                calc2(ref jmds, run, reps, levels, 声明的批内CV, 声明的批间CV);

            }
            catch (Exception ex)
            {

                lib.winformcls.echohelper.cmdFatal(ex, "", true);
            }
            return jmds;
        }

        /// <summary>
        /// Splits the flat sample list into run groups of reps values each, run by run. Value j of
        /// run i sits at index reps * i + j. With reps = 5, run 2 (i = 1), repeat 3 (j = 2) is
        /// x[7]. x must hold at least run * reps values. Any extra values are left out of the
        /// groups but still count in the grand mean.
        /// </summary>
        private void cc1(ref JMDPara jmds, List<double> x, int run, int reps)
        {
            List<List<double>> listsY = new List<List<double>>();

            for (int i = 0; i < run; i++)
            {
                List<double> Y = new List<double>();
                for (int j = 0; j < reps; j++)
                {
                    Y.Add(x[reps * i + j]);
                }
                listsY.Add(Y);
            }
            List<double> mean = new List<double>();
            List<double> sd = new List<double>();
            List<double> variance = new List<double>();
            for (int i = 0; i < listsY.Count; i++)
            {
                mean.Add(listsY[i].Mean());
                sd.Add(listsY[i].StandardDeviation());
                variance.Add(listsY[i].Variance());
            }

            jmds.总均值 = x.Mean();
            // The within-run variance is the plain mean of the per-run variances. This pools them
            // with equal weight, because every run has the same reps count.
            jmds.批内方差 = variance.Mean();
            jmds.批内标准差 = Math.Sqrt(jmds.批内方差);
            // The CV is a percentage of the grand mean. A grand mean of zero makes this double
            // division give infinity or NaN instead of throwing.
            jmds.批内变异系数 = jmds.批内标准差 / jmds.总均值 * 100;
            // The between-run SD is the SD of the run means, not of the single values. Squaring it
            // gives the between-run variance used in the total variance and in the degrees of
            // freedom below.
            jmds.批间标准差 = mean.StandardDeviation();
            jmds.批间方差 = jmds.批间标准差 * jmds.批间标准差;
            // The total (within-laboratory) variance is (reps - 1) / reps times the pooled
            // within-run variance, plus the variance of the run means. With reps = 5, a within-run
            // variance of 4 and a between-run variance of 1, it is 0.8 * 4 + 1 = 4.2, so the
            // within-lab SD is about 2.05.
            jmds.总方差 = (((lib.winformcls.converthelper._toDouble(reps, Config.DecimalDigits) - 1) * jmds.批内方差 / reps + jmds.批间方差));
            jmds.实验室内标准差 = Math.Sqrt(jmds.总方差);
            jmds.实验室内变异系数 = jmds.实验室内标准差 / jmds.总均值 * 100;

        }
        /// <summary>
        /// 计算临界值系数
        /// </summary>
        private void calc2(ref JMDPara jmds, int run, int reps, int levels, double 声明的批内CV, double 声明的批间CV)
        {

            // With neither declared CV given, the method returns early. All verification values
            // and the effective degrees of freedom then keep their defaults, and only the figures
            // from cc1 are filled in.
            if (lib.winformcls.externhelper._isNullOrEmpty(声明的批内CV) && lib.winformcls.externhelper._isNullOrEmpty(声明的批间CV))
            {
                return;
            }

            // Within-run degrees of freedom are run * (reps - 1). For example, 5 runs of 5 repeats
            // give 20.
            var 自由度C = run * (reps - 1);
            var 卡方值 = cls.excelHelper.CHIINV(0.05, 自由度C, levels, 4);
            // The verification value scales the declared within-run CV by sqrt(chi-square /
            // degrees of freedom). The lab's within-run CV is compared against this value. It is
            // not rounded here, unlike the within-lab value below.
            jmds.批内CV验证值 = 声明的批内CV * Math.Sqrt(卡方值) / Math.Sqrt(自由度C);

            // Effective degrees of freedom for the within-lab variance, built from the within-run
            // and between-run variances and the run count. It is a double and usually not a whole
            // number. A single run makes the run - 1 denominator zero.
            jmds.自由度T = (Math.Pow((reps - 1) * jmds.批内方差 + reps * jmds.批间方差, 2) /
                ((reps - 1) * jmds.批内方差 * jmds.批内方差 / run + reps * reps * jmds.批间方差 * jmds.批间方差 / (run - 1)));
            jmds.卡方C = cls.excelHelper.CHIINV(0.05, jmds.自由度T, levels, 4);
            // The within-lab verification value uses the declared between-run CV and the effective
            // degrees of freedom. It is rounded to Config.DecimalDigits.
            jmds.实验室内CV验证值 = lib.winformcls.converthelper._toDouble(声明的批间CV * Math.Sqrt(jmds.卡方C) / Math.Sqrt(jmds.自由度T), Config.DecimalDigits);

        }

    }
}
