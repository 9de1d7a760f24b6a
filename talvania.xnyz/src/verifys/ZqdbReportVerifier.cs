/*
 * Builds a trueness-by-comparison verification report as a Word document from a template, then
 * signs and saves it. The report holds header placeholders, method tables, paired run data,
 * computed bias figures, a chart image and conclusion text. outPut drives the whole flow: it reads
 * paired Y/X rows from the report's JSON, gives a second copy of them to calculateB, and prints
 * the BiasResult it returns. calculateB adds two derived columns to the table it receives and
 * returns the means and the absolute and percent bias. Only when the check index is 1 does it also
 * return the spread, degrees of freedom, t value and verification limits built from the declared
 * absolute bias. Instance5 lazily holds the shared object whose calculateB outPut calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using NPOI.XWPF.UserModel;
using Newtonsoft.Json;
using talvania.lib.winformcls;
using talvania.xnyz.model;
using talvania.lib;

namespace talvania.xnyz.verifys
{
    /// <summary>
    /// 正确度（比对）验证
    /// </summary>
    public class ZqdbReportVerifier : jBaseVerify
    {
        /// <summary>
        /// Backing field for Instance5; it is null until the first get creates an object or a value
        /// is assigned through the setter.
        /// </summary>
        private static ZqdbReportVerifier instance;
        /// <summary>
        /// outPut calls calculateB on whatever object this property returns, which after a set may
        /// not be the object outPut itself runs on.
        /// </summary>
        public static ZqdbReportVerifier Instance5
        {
            get
            {
                // The first read creates the object and later reads return the same one until the
                // setter replaces it.
                if (instance == null)
                {
                    instance = new ZqdbReportVerifier();
                }
                return instance;
            }
            set { instance = value; }
        }
        /// <summary>
        /// 输出报告
        /// </summary>
        /// <param name="mReport"></param>
        public void outPut(mReport mReport)
        {
            // The template stream stays open for the whole build and is disposed only after
            // ToReport has written the file.
            using (FileStream fstream = File.OpenRead(pathhelper.ResourcesPath + @"\temp.dat"))
            {
                NPOI.XWPF.UserModel.XWPFDocument file = new NPOI.XWPF.UserModel.XWPFDocument(fstream);
                // Drops the template's first body element before the header placeholders are
                // replaced and any content is appended.
                file.RemoveBodyElement(0);

                npoiDocumenthelper._.RepDocument(ref file, new HospitalReplacement<string>(config.Load().CurrentUser.Hospital));
                // The date range spans five calendar days: a plantime of 1 March gives a range
                // from 1 March to 5 March, because the end is plantime plus four days.
                npoiDocumenthelper._.RepDocument(ref file, new DateReplacement<string>("验证日期：" + mReport.plantime.ToShortDateString() + "-" + mReport.plantime.AddDays(4).ToShortDateString()));
                npoiDocumenthelper._.RepDocument(ref file, new TimeReplacement<string>("报告生成时间：" + timehelper.DateTimeStringFull()));

                // Each SetParagraph call here targets the index of the current last paragraph, so
                // the order of these calls fixes the order of headings and text in the document.
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, mReport.mName + "（" + mReport.mNameEnglish + "）", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), file.Paragraphs.Count - 1);
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "1、正确度（比对）验证方案", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "EP15-A2 User Verification of Performance for Precision and Trueness.", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "中华人民共和国卫生行业标准WS/T492-2016《临床检验定量测定项目精密度与正确度性能验证》标准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);
                // An empty paragraph gives spacing before the first table.
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);

                {
                    // The table has four rows of label/value pairs: columns 0 and 2 hold bold
                    // labels and columns 1 and 3 hold the report's values, and the four 1250
                    // widths add up to the 5000 table width.
                    NPOI.XWPF.UserModel.XWPFTable table = file.CreateTable(4, 4);
                    table.Width = 5000;
                    table.SetColumnWidth(0, 1250); table.SetColumnWidth(1, 1250); table.SetColumnWidth(2, 1250); table.SetColumnWidth(3, 1250);

                    table.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, "分析物来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, mReport.mName_From, "楷体"));
                    table.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, mReport.mUnit, "楷体"));
                    table.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, "项目名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, mReport.mName, "楷体"));
                    table.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, "仪器名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    // mInstrument is cast directly, so a report whose mInstrument holds another
                    // type throws InvalidCastException here.
                    table.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, ((mInstrument)mReport.mInstrument).Instrument_name, "楷体"));
                    table.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, "试剂来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, mReport.reagent_manuf, "楷体"));
                    table.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    // Lot and expiry share one cell joined by a slash, so lot L1 with expiry E1
                    // gives "L1/E1".
                    table.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, mReport.reagent_lot + "/" + mReport.reagent_exp, "楷体"));
                    table.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, mReport.cal_manuf, "楷体"));
                    table.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, (mReport.cal_lot + "/" + mReport.cal_exp), "楷体"));
                }

                SetNewParagraph(file);
                // The sample count comes from the ZQDB sub-report and is converted to int through
                // converthelper before it fills {0}.
                string sPlan = string.Format("检测{0}分患者样品，其浓度覆盖检测方法的可报告范围，用3-4天时间每天4-7份样品（4h之内完成测试），计算配对结果之间的差值，进行t检验计算，计算置信区间或验证限，将测量的差值与厂家的声明（或实验室自定义）进行比较。", converthelper._toInt(mReport.mReportZQDB.m验证样本份数));
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, sPlan, false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);

                {
                    SetNewParagraph(file);
                    file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "2、比对方法", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);
                    {
                        // Two-row table: the comparison source, then the laboratory's allowed
                        // bias.
                        NPOI.XWPF.UserModel.XWPFTable table = file.CreateTable(2, 2);
                        table.Width = 5000;
                        table.SetColumnWidth(0, 2000); table.SetColumnWidth(1, 3000);

                        table.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, "比对来源", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                        table.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, mReport.mReportZQDB.BJhospital, "楷体"));
                        table.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, "实验室允许偏倚%或绝对值", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                        string sBias = "";
                        // Any CheckedIndex other than 0 prints the declared absolute bias with the
                        // unit, so 0.5 with mmol/L gives "0.5mmol/L". Index 0 prints the declared
                        // percentage, so 5 gives "5%". calculateB computes limits only for index
                        // 1, so any other nonzero index shows an absolute bias here and zero
                        // limits in section 4.
                        if (mReport.mReportZQDB.CheckedIndex != 0)
                            sBias = mReport.mReportZQDB.m厂家声明的偏倚绝对值.ToString() + mReport.mUnit;
                        else
                            sBias = mReport.mReportZQDB.m厂家声明的偏倚百分比.ToString() + "%";
                        table.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table, sBias, "楷体"));
                    }
                    // An empty paragraph separates the comparison table from the results heading.
                    file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);
                }

                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "3、验证结果", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);

                // The paired data JSON is parsed into a DataTable for display, with run, test
                // result Y and comparison result X in columns 0, 1 and 2.
                System.Data.DataTable dtOri = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(mReport.mReportZQDB.Datas_B);
                // The table has one header row plus one row per data row, so data row i lands in
                // table row i + 1; an empty data set leaves only the header.
                NPOI.XWPF.UserModel.XWPFTable table_YUANSHI = file.CreateTable(dtOri.Rows.Count + 1, 3);
                table_YUANSHI.Width = 5000;
                table_YUANSHI.SetColumnWidth(0, 1800); table_YUANSHI.SetColumnWidth(1, 1600); table_YUANSHI.SetColumnWidth(2, 1600);
                table_YUANSHI.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_YUANSHI, "运行批次：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table_YUANSHI.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_YUANSHI, "试验方法结果Y(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                table_YUANSHI.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_YUANSHI, "比较方法结果X(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                for (int i = 0; i < dtOri.Rows.Count; i++)
                {
                    // Cells show the raw values through ToString, without the decimal-digit
                    // conversion that the statistics use.
                    table_YUANSHI.GetRow(i + 1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_YUANSHI, dtOri.Rows[i][0].ToString(), "楷体"));
                    table_YUANSHI.GetRow(i + 1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_YUANSHI, dtOri.Rows[i][1].ToString(), "楷体"));
                    table_YUANSHI.GetRow(i + 1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_YUANSHI, dtOri.Rows[i][2].ToString(), "楷体"));
                }

                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);

                {
                    // The same JSON is parsed a second time because calculateB adds columns to the
                    // table it gets through ref; working on this separate copy leaves dtOri
                    // unchanged.
                    System.Data.DataTable dtB = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(mReport.mReportZQDB.Datas_B);

                    // The declared absolute bias is passed whatever CheckedIndex selects; for any
                    // index other than 1, calculateB returns before it reads the bias.
                    BiasResult p = Instance5.calculateB(mReport.mReportZQDB.m厂家声明的偏倚绝对值, ref dtB, mReport.mReportZQDB.CheckedIndex);

                    file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "4、数据计算", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);

                    // Three rows of label/value pairs; each value goes through
                    // converthelper._toDouble with the configured decimal digits before ToString.
                    NPOI.XWPF.UserModel.XWPFTable table_veri = file.CreateTable(3, 4);
                    table_veri.Width = 5000;
                    table_veri.SetColumnWidth(0, 1250); table_veri.SetColumnWidth(1, 1250); table_veri.SetColumnWidth(2, 1250); table_veri.SetColumnWidth(3, 1250);

                    table_veri.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, "Y均值 (" + mReport.mUnit + ")", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table_veri.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, converthelper._toDouble(p.Y均值, jBaseVerify.Config.DecimalDigits).ToString(), "楷体"));
                    table_veri.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, "X均值 (" + mReport.mUnit + ")", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table_veri.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, converthelper._toDouble(p.X均值, jBaseVerify.Config.DecimalDigits).ToString(), "楷体"));
                    table_veri.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, "差值B (" + mReport.mUnit + ")", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    // This prints the absolute mean bias, |X mean − Y mean|; the percent bias
                    // computed with it is not printed.
                    table_veri.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, converthelper._toDouble(p.差值B绝对值, jBaseVerify.Config.DecimalDigits).ToString(), "楷体"));
                    table_veri.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, "差值标准差 (" + mReport.mUnit + ")", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    // The standard deviation and both limits stay 0 unless CheckedIndex is 1,
                    // because calculateB returns early in every other case.
                    table_veri.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, converthelper._toDouble(p.差值标准差, jBaseVerify.Config.DecimalDigits).ToString(), "楷体"));
                    table_veri.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, "验证上限 (" + mReport.mUnit + ")", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table_veri.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, converthelper._toDouble(p.验证上限, jBaseVerify.Config.DecimalDigits).ToString(), "楷体"));
                    table_veri.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, "验证下限 (" + mReport.mUnit + ")", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    table_veri.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(file, table_veri, converthelper._toDouble(p.验证下限, jBaseVerify.Config.DecimalDigits).ToString(), "楷体"));

                    // The footnote is written for every CheckedIndex value, not only when the
                    // percentage is selected.
                    string sAdd = "*选择声明的偏倚百分比验证，系统不再进一步计算偏倚标准差和验证区间。";
                    file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, sAdd, false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);
                }

                SetNewParagraph(file);
                // A paragraph holding the literal text pic is written as a marker, and the next
                // call looks up that key to place the chart.
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "pic", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), file.Paragraphs.Count - 1);
                // The image file name is the report id followed by .png, so id 42 gives 42.png; it
                // is inserted at 650 by 280 with PictureType.JPEG.
                npoiDocumenthelper._.InsertImgToKey(file, "pic", string.Format("{0}.png", mReport.id), PictureType.JPEG, 650, 280);

                SetNewParagraph(file);
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "5、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);
                // The sentence combines instrument, item names and comparison source, with the
                // same direct instrument cast as in the first table.
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "对于" + ((mInstrument)mReport.mInstrument).Instrument_name + "的" + mReport.mName + "（" + mReport.mNameEnglish + "）在与" + mReport.mReportZQDB.BJhospital + "正确度验证(比对)验证结果,如下:", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);

                // Each line of the conclusion becomes its own paragraph, so "A\nB" yields A and
                // then B. An empty conclusion still gives one empty paragraph, because Split
                // returns one element, and a null conclusion throws here.
                string[] sreport = (mReport.mConclusion).Split('\n');

                for (int i = 0; i < sreport.Count(); i++)
                {
                    file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, sreport[i], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);
                }
                // An empty paragraph separates the conclusion from the last heading.
                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);

                file.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(file, "6、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), file.Paragraphs.Count - 1);
                // Sign runs after the final heading and before ToReport, so its content follows
                // section 6.
                Sign(file);

                // The instrument name and MoKuai are joined with no separator to form the folder
                // name. Instrument I1, module M, item N and type T give
                // DesktopReportsPath\I1M\N-T.docx.
                String path = pathhelper.DesktopReportsPath + @"\" + ((mInstrument)mReport.mInstrument).Instrument_name + mReport.MoKuai + "\\" + mReport.mName + "-" + mReport.mType.ToString() + ".docx";

                // The finished document is written to this path while the template stream is still
                // open.
                ToReport(path, file);
            }
        }


        /// <summary>
        /// Holds the calculated figures; any field that calculateB does not reach before its early
        /// return keeps the default 0.
        /// </summary>
        public class BiasResult
        {
            /// <summary>
            /// 偏倚均值绝对值
            /// </summary>
            public double 差值B绝对值 { get; set; }
            /// <summary>
            /// 偏倚均值百分比
            /// </summary>
            public double 差值B百分比 { get; set; }
            /// <summary>
            /// B偏倚标准差
            /// </summary>
            public double 差值标准差 { get; set; }
            /// <summary>
            /// X均值
            /// </summary>
            public double X均值 { get; set; }
            /// <summary>
            /// Y均值
            /// </summary>
            public double Y均值 { get; set; }
            /// <summary>
            /// T值
            /// </summary>
            public double T值 { get; set; }
            /// <summary>
            /// 验证上限
            /// </summary>
            public double 验证上限 { get; set; }
            /// <summary>
            /// 验证下限
            /// </summary>
            public double 验证下限 { get; set; }
            /// <summary>
            /// 自由度
            /// </summary>
            public int 自由度 { get; set; }
        }
        /// <summary>
        /// Adds two columns after the three input columns: column 3 holds each row's Y−X difference
        /// and column 4 holds that difference minus the signed mean bias. The caller's table is
        /// changed in place through ref, so it must arrive with exactly three columns (run, Y, X)
        /// for indices 3 and 4 to land on the new columns.
        /// </summary>
        public BiasResult calculateB(decimal bias, ref System.Data.DataTable dt, int ckdindex=0)
        {
            BiasResult p = new BiasResult();

            // A DataColumn built with the parameterless constructor has DataType string, so the
            // values written into it below are stored as text and read back through
            // converthelper._toDouble.
            System.Data.DataColumn col4 = new System.Data.DataColumn();
            dt.Columns.Add(col4);

            System.Data.DataColumn col5 = new System.Data.DataColumn();
            dt.Columns.Add(col5);

            // ly collects the shifted differences, lx the X results from column 2 and lc the Y
            // results from column 1, which feed the Y mean.
            List<double> ly = new List<double>();
            List<double> lx = new List<double>();
            List<double> lc = new List<double>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Y and X are each converted with the configured digits before the subtraction,
                // and the difference is converted again; Y 5.2 and X 5.0 store 0.2.
                dt.Rows[i][3] = converthelper._toDouble(converthelper._toDouble(dt.Rows[i][1], jBaseVerify.Config.DecimalDigits) - converthelper._toDouble(dt.Rows[i][2], jBaseVerify.Config.DecimalDigits), jBaseVerify.Config.DecimalDigits);

                lc.Add(converthelper._toDouble(dt.Rows[i][1], jBaseVerify.Config.DecimalDigits));
                lx.Add(converthelper._toDouble(dt.Rows[i][2], jBaseVerify.Config.DecimalDigits));
            }

            // Both means are taken from the converted values, not from the raw cells.
            p.X均值 = (lx.Mean());
            p.Y均值 = (lc.Mean());
            // With an X mean of 10 and a Y mean of 10.5, the absolute bias is 0.5 and the percent
            // bias is 100 × 0.5 / 10 = 5.
            p.差值B绝对值 = converthelper._toDouble(Math.Abs(p.X均值 - p.Y均值), jBaseVerify.Config.DecimalDigits);
            // With an X mean of 0 the double division gives infinity, or NaN when the absolute
            // bias is also 0, instead of throwing.
            p.差值B百分比 = converthelper._toDouble(100d * p.差值B绝对值 / Math.Abs(p.X均值), jBaseVerify.Config.DecimalDigits);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row's signed difference is shifted by the signed mean bias (Y mean minus X
                // mean). The spread taken from these values is what feeds the limits.
                dt.Rows[i][4] = converthelper._toDouble(dt.Rows[i][3], jBaseVerify.Config.DecimalDigits) - converthelper._toDouble(p.Y均值 - p.X均值, jBaseVerify.Config.DecimalDigits);
                // Subtracting the same constant from every difference leaves their variance
                // unchanged, so the spread below matches that of the raw Y−X differences apart
                // from the digit conversion.
                ly.Add(converthelper._toDouble(dt.Rows[i][4], jBaseVerify.Config.DecimalDigits));
            }
            // Only check index 1 continues past this point; for 0 or any other value the spread,
            // degrees of freedom, t value and limits are left at 0.
            if (ckdindex != 1)
                return p;
            // The standard deviation is the square root of ly's Variance over the n converted
            // values.
            p.差值标准差 = converthelper._toDouble(Math.Sqrt(ly.Variance()), jBaseVerify.Config.DecimalDigits);
            p.自由度 = ly.Count() - 1;
            // Gets the two-tailed t value for alpha 0.01 at n − 1 degrees of freedom; 9 rows give
            // 8 degrees of freedom.
            p.T值 = talvania.xnyz.cls.excelHelper.T_INV_2T(0.01, p.自由度, 4);
            // The limits centre on the declared absolute bias passed in, not on the observed mean
            // bias. With bias 0.5, t 3.0, sd 0.4 and 9 rows, the term is 3.0 × 0.4 / 3 = 0.4,
            // giving 0.9 and 0.1. The term is converted to decimal to add to the decimal bias, and
            // the sum is converted back to double.
            p.验证上限 = converthelper._toDouble((bias + converthelper._toDecimal(p.T值 * p.差值标准差 / Math.Sqrt(ly.Count()))), jBaseVerify.Config.DecimalDigits);
            p.验证下限 = converthelper._toDouble((bias - converthelper._toDecimal(p.T值 * p.差值标准差 / Math.Sqrt(ly.Count()))), jBaseVerify.Config.DecimalDigits);
            // Along with p, the caller's table now carries the two added columns.
            return p;
        }
    }
}
