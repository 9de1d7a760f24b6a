/*
 * Builds a Word precision-verification report from a stored mReport and computes the precision
 * statistics behind it. outPut opens the template at ResourcesPath\temp.dat and fills the
 * hospital, date and time placeholders. It then appends six numbered sections in a fixed order,
 * with tables read from JSON strings on mReport.mReportJMD, and calls Sign before handing the
 * document to ToReport. calculate works apart from the Word output: dataClean groups a flat list
 * of results by run and fills a JMDPara with within-run, between-run and within-laboratory
 * figures, then dataCalc adds the verification limits from the variances dataClean stored, so the
 * two must run in that order. Both public methods pass any exception to echohelper.cmdFatal
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using talvania.lib.winformcls;
using talvania.xnyz.cls;
using talvania.xnyz.model;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using Newtonsoft.Json;
using NPOI.XWPF.UserModel;
using ParagraphAlignment = NPOI.XWPF.UserModel.ParagraphAlignment;

namespace talvania.xnyz.verifys
{
    /// <summary>
    /// Precision report and statistics for one verification type; SetNewParagraph, Sign and
    /// ToReport are called unqualified but not defined here, so they come from jBaseVerify or
    /// above.
    /// </summary>
    public class j01JMDverify : jBaseVerify
    {
        /// <summary>
        /// Backing field for Instance3; stays null until Instance3 is first read or assigned.
        /// </summary>
        private static j01JMDverify instance;

        /// <summary>
        /// Creates the shared instance on the first get; the setter replaces it, and assigning null
        /// makes the next get build a fresh one.
        /// </summary>
        public static j01JMDverify Instance3
        {
            get { return instance ?? (instance = new j01JMDverify()); }
            set { instance = value; }
        }

        /// <summary>
        /// 输出Word
        /// </summary>
        /// <param name="mreport"></param>
        public void outPut(mReport mreport)
        {
            // Every step runs inside one try, so a missing template, malformed JSON or a table too
            // small for its data stops the build at that point; ToReport is the last step, so no
            // file is written then.
            try
            {
                #region 输出Word

                //模板路径
                var templatefile = pathhelper.ResourcesPath + @"\temp.dat";
                // The template stream stays open for the whole build, because the document is
                // saved from inside this using block.
                using (var outFile = File.OpenRead(templatefile)) //模板文档
                {
                    var fd = new XWPFDocument(outFile);

                    // Removes the template's first body element before anything is added, so
                    // generated content starts without it.
                    fd.RemoveBodyElement(0);

                    // Replacements are applied while the document still holds only template
                    // content; the hospital comes from config.Load().CurrentUser.
                    npoiDocumenthelper.@_.RepDocument(ref fd,
                        new
                            HospitalReplacement<string>(config.Load().CurrentUser.Hospital));

                    // The verification window runs from plantime to plantime plus five days, both
                    // printed with ToShortDateString and so in the current culture's short date
                    // format.
                    npoiDocumenthelper.@_.RepDocument(ref fd, new
                        DateReplacement<string>($"验证日期：{mreport.plantime.ToShortDateString()}-{mreport.plantime.AddDays(5).ToShortDateString()}"));
                    npoiDocumenthelper.@_.RepDocument(ref fd, new
                        TimeReplacement<string>($"报告生成时间：{timehelper.DateTimeStringFull()}"));

                    // Each paragraph is built by the helper and placed at index Paragraphs.Count -
                    // 1, the current last paragraph, so the report follows the order of these
                    // calls; the title joins mName with mNameEnglish in parentheses, bold,
                    // 18-point and centred.
                    fd.SetParagraph(
                        npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(fd, $"{mreport.mName}({mreport.mNameEnglish})", true, 18, "宋体",
                            ParagraphAlignment.CENTER),
                        fd.Paragraphs.Count - 1);

                    // Section headings are bold 14-point 宋体 and body text is 12-point 楷体 without
                    // bold; the same pairing repeats for sections 2 to 6.
                    fd.SetParagraph(
                        npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(fd, "1、精密度验证方案", true, 14, "宋体",
                            ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    fd.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(fd,
                            "EP15-A2 User Verification of Performance for Precision and Trueness.", false, 12,
                            "楷体",
                            ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    fd.SetParagraph(npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd,
                            $"中华人民共和国卫生行业标准WS/T492-2016《临床检验定量测定项目精密度与正确度性能验证》标准。", false,
                            12, "楷体", ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    fd.SetParagraph(npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd,
                            "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体",
                            ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    // An empty paragraph leaves a blank line before the information table.
                    fd.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(fd, "", false,
                        12,
                        "楷体", ParagraphAlignment.LEFT), fd.Paragraphs.Count - 1);

                    // Four rows by four columns: columns 0 and 2 hold labels and columns 1 and 3
                    // hold values from mreport, giving eight label/value pairs.
                    var pnt2 = fd.CreateTable(4, 4);
                    pnt2.Width = 5000;
                    // Each of the four columns is set to 1250, adding up to the 5000 table width
                    // set just above.
                    pnt2.SetColumnWidth(0, 1250);
                    pnt2.SetColumnWidth(1, 1250);
                    pnt2.SetColumnWidth(2, 1250);
                    pnt2.SetColumnWidth(3, 1250);

                    // Labels use the long overload (centred, bold, size 10, colour 000000, 宋体);
                    // values use the short overload that passes only the font.
                    pnt2.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        "分析物来源：",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    pnt2.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        mreport.mName_From,
                        "楷体"));

                    pnt2.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        "浓度单位：",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    pnt2.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        mreport.mUnit,
                        "楷体"));

                    pnt2.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        "项目名称：",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    pnt2.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        mreport.mName,
                        "楷体"));

                    pnt2.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        "仪器名称：",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    pnt2.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        mreport.mInstrument.Instrument_name,
                        "楷体"));

                    pnt2.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        "试剂来源：",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    pnt2.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        mreport.reagent_manuf,
                        "楷体"));

                    pnt2.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        "试剂批号、效期：",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    // Lot and expiry are joined with a slash, so a lot L1 and an expiry E1 print
                    // as L1/E1.
                    pnt2.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        mreport.reagent_lot + "/" + mreport.reagent_exp,
                        "楷体"));

                    pnt2.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        "校准品来源：",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    pnt2.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        mreport.cal_manuf,
                        "楷体"));

                    pnt2.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        "校准品批号效期：",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    pnt2.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt2,
                        mreport.cal_lot + "/" + mreport.cal_exp,
                        "楷体"));

                    SetNewParagraph(fd);

                    // Run, Levels and Rep each pass through converthelper._toInt, so the plan
                    // sentence shows whole numbers.
                    var d =
                        $"本次精密度验证的方案：连续测定{converthelper._toInt(mreport.mReportJMD.Run)}天,每批{converthelper._toInt(mreport.mReportJMD.Levels)}个浓度水平，每个浓度水平同一样品重复测定{converthelper._toInt(mreport.mReportJMD.Rep)}次。";
                    fd.SetParagraph(npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd, d, false,
                            12, "楷体", ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    SetNewParagraph(fd);

                    fd.SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd, "2、实验数据整理", true,
                            14, "宋体",
                            ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    #region 原始数据

                    // One header row plus one row per measurement: Run times Rep is converted to
                    // int, so Run 5 and Rep 5 give 26 rows; the 7 columns are run, replicate and
                    // up to five concentration levels.
                    var pnt = fd.CreateTable(
                        converthelper._toInt(mreport.mReportJMD.Run * mreport.mReportJMD.Rep) + 1, 7);
                    pnt.Width = 5000;
                    pnt.GetRow(0).GetCell(0).SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt, "批次",
                            ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt.GetRow(0).GetCell(1).SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt, "重复",
                            ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt.GetRow(0).GetCell(2).SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt, "浓度1",
                            ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt.GetRow(0).GetCell(3).SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt, "浓度2",
                            ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt.GetRow(0).GetCell(4).SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt, "浓度3",
                            ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt.GetRow(0).GetCell(5).SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt, "浓度4",
                            ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt.GetRow(0).GetCell(6).SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt, "浓度5",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    //重复测定数据
                    var dt = JsonConvert.DeserializeObject<DataTable>(mreport.mReportJMD.Datas_Input);

                    // Datas_Input rows map one-to-one onto table rows from row 1; columns 0 to 3
                    // are always read, so the input needs at least four columns, and more rows
                    // than Run times Rep would run past the table sized above.
                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        pnt.GetRow(x + 1).GetCell(0).SetParagraph(
                            npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt,
                                dt.Rows[x][0].ToString(), "楷体"));
                        pnt.GetRow(x + 1).GetCell(1).SetParagraph(
                            npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt,
                                dt.Rows[x][1].ToString(), "楷体"));
                        pnt.GetRow(x + 1).GetCell(2).SetParagraph(
                            npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt,
                                dt.Rows[x][2].ToString(), "楷体"));
                        pnt.GetRow(x + 1).GetCell(3).SetParagraph(
                            npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt,
                                dt.Rows[x][3].ToString(), "楷体"));

                        // Columns 4 to 6 are copied only when present, so data with fewer levels
                        // leaves the later concentration cells empty.
                        if (dt.Columns.Count > 4)
                        {
                            pnt.GetRow(x + 1).GetCell(4).SetParagraph(
                                npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt,
                                    dt.Rows[x][4].ToString(), "楷体"));
                        }

                        if (dt.Columns.Count > 5)
                        {
                            pnt.GetRow(x + 1).GetCell(5).SetParagraph(
                                npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt,
                                    dt.Rows[x][5].ToString(), "楷体"));
                        }

                        if (dt.Columns.Count > 6)
                        {
                            pnt.GetRow(x + 1).GetCell(6).SetParagraph(
                                npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt,
                                    dt.Rows[x][6].ToString(), "楷体"));
                        }
                    }

                    fd.SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd, "", false,
                            12,
                            "楷体", ParagraphAlignment.LEFT), fd.Paragraphs.Count - 1);

                    #endregion

                    fd.SetParagraph(npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd,
                            "3、验证标准",
                            true, 14, "宋体", ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    // ValBZ is inserted as stored and names the criterion that the laboratory
                    // figures are checked against.
                    fd.SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd,
                            $"本次验证采用{mreport.mReportJMD.ValBZ}，实验室变异依据此要求，进行计算验证值，满足则验证通过！", false, 12,
                            "楷体", ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    //声明的精密度
                    var cvdt = JsonConvert.DeserializeObject<DataTable>(mreport.mReportJMD.Datas_CV);
                    // Datas_CV holds the claimed within-run CV in row 0 and the claimed
                    // between-run CV in row 1, one column per level; the loop starts at column 1,
                    // and a level with an empty row-0 value is left out even if row 1 holds a
                    // value.
                    for (int y = 1; y < cvdt.Columns.Count; y++)
                    {
                        if (externhelper._isNullOrEmpty(cvdt.Rows[0][y]))
                        {
                            continue;
                        }

                        fd.SetParagraph(
                            npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd,
                                $"{cvdt.Columns[y].ColumnName}，批内精密度声明：{cvdt.Rows[0][y]}%，批间精密度声明：{cvdt.Rows[1][y]}%",
                                false,
                                12, "楷体", ParagraphAlignment.LEFT),
                            fd.Paragraphs.Count - 1);
                    }

                    fd.SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd,
                            "实验室变异满足此要求，则验证通过！", false, 12,
                            "楷体", ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    fd.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(fd, "", false,
                        12,
                        "楷体", ParagraphAlignment.LEFT), fd.Paragraphs.Count - 1);

                    fd.SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd, "4、数据计算",
                            true,
                            14, "宋体", ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    // Five rows by six columns: a header row, then four result rows whose first
                    // cell gets a label before the loop below.
                    var pnt3 = fd.CreateTable(5, 6);
                    pnt3.Width = 5000;
                    pnt3.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt3,
                        "数据计算",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt3.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt3,
                        "浓度1",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt3.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt3,
                        "浓度2",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt3.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt3,
                        "浓度3",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt3.GetRow(0).GetCell(4).SetParagraph(npoiWordParagraphTextStyleHelper.@_.SetTableParagraphInstanceSetting(fd, pnt3,
                        "浓度4",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    pnt3.GetRow(0).GetCell(5).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt3,
                        "浓度5",
                        ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

                    pnt3.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt3,
                        "批内变异系数%",
                        "楷体"));
                    pnt3.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt3,
                        "批间变异系数%",
                        "楷体"));
                    pnt3.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt3,
                        "批内变异验证值%",
                        "楷体"));
                    pnt3.GetRow(4).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd,
                        pnt3,
                        "批间变异验证值%",
                        "楷体"));

                    //精密度所有计算结果
                    var mdt = JsonConvert.DeserializeObject<DataTable>(mreport.mReportJMD.Datas_Calc);
                    // Datas_Calc rows fill table rows 1 to 4 in order, and their column 0
                    // overwrites the labels written just above, so a label survives only on rows
                    // the JSON does not reach; a fifth data row would run past this table.
                    for (int q = 0; q < mdt.Rows.Count; q++)
                    {
                        pnt3.GetRow(q + 1).GetCell(0).SetParagraph(
                            npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd, pnt3,
                                mdt.Rows[q][0].ToString(), "楷体"));

                        pnt3.GetRow(q + 1).GetCell(1).SetParagraph(
                            npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd, pnt3,
                                mdt.Rows[q][1].ToString(), "楷体"));

                        pnt3.GetRow(q + 1).GetCell(2).SetParagraph(
                            npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd, pnt3,
                                mdt.Rows[q][2].ToString(), "楷体"));

                        // These guards check the number of columns in the calculation table.
                        if (mdt.Columns.Count > 3)
                        {
                            // Example: a calculation table with three levels has four columns, so
                            // this cell is filled and cells 4 and 5 of the row stay empty.
                            pnt3.GetRow(q + 1).GetCell(3).SetParagraph(
                                npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd, pnt3,
                                    mdt.Rows[q][3].ToString(), "楷体"));
                        }

                        if (mdt.Columns.Count > 4)
                        {
                            pnt3.GetRow(q + 1).GetCell(4).SetParagraph(
                                npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd, pnt3,
                                    mdt.Rows[q][4].ToString(), "楷体"));
                        }

                        if (mdt.Columns.Count > 5)
                        {
                            pnt3.GetRow(q + 1).GetCell(5).SetParagraph(
                                npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(fd, pnt3,
                                    mdt.Rows[q][5].ToString(), "楷体"));
                        }
                    }

                    SetNewParagraph(fd);

                    // The literal text pic is a placeholder, and InsertImgToKey receives the same
                    // string as its key, so the two must stay identical.
                    fd.SetParagraph(
                        npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(fd, "pic", true,
                            18,
                            "宋体", ParagraphAlignment.CENTER), fd.Paragraphs.Count - 1);

                    // The picture file name is the report id plus .png, with no folder prefixed
                    // here; it is inserted at 650 by 280 with PictureType.JPEG.
                    npoiDocumenthelper._.InsertImgToKey(fd, "pic",
                        $"{mreport.id}.png",
                        PictureType.JPEG,
                        650,
                        280);

                    SetNewParagraph(fd);

                    fd.SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd, "5、验证结论", true, 14,
                            "宋体",
                            ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    fd.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(fd,
                            $"对于{mreport.mInstrument.Instrument_name}的{mreport.mName}（{mreport.mNameEnglish}）在不同浓度下的精密度验证结果",
                            false,
                            12, "楷体", ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    // mConclusion is split on newline characters and each piece becomes its own
                    // paragraph; an empty conclusion still yields one empty paragraph, because
                    // Split returns a single empty string.
                    var arr = mreport.mConclusion.Split('\n');
                    for (int z = 0; z < arr.Count(); z++)
                    {
                        fd.SetParagraph(
                            npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd,
                                arr[z],
                                false, 12, "楷体", ParagraphAlignment.LEFT),
                            fd.Paragraphs.Count - 1);
                    }

                    fd.SetParagraph(npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd, "", false, 12,
                            "楷体",
                            ParagraphAlignment.LEFT), fd.Paragraphs.Count - 1);

                    fd.SetParagraph(
                        npoiWordParagraphTextStyleHelper.@_.ParagraphInstanceSetting(fd, "6、原始数据(后附)", true,
                            14, "宋体",
                            ParagraphAlignment.LEFT),
                        fd.Paragraphs.Count - 1);

                    // Sign runs after the last heading and before saving, so whatever it adds
                    // closes the document.
                    Sign(fd);

                    // 输出的文档
                    var outFilePath = pathhelper.DesktopReportsPath + "\\" + mreport.mInstrument.Instrument_name +
                                      mreport.MoKuai + "\\" +
                                      mreport.mName + "-" +
                                      mreport.mType +
                                      ".docx";
                    // The folder name joins Instrument_name and MoKuai with no separator, and the
                    // file is named mName-mType.docx: instrument A, module B, item C and type D
                    // give a path ending in AB\C-D.docx.
                    ToReport(outFilePath, fd);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The exception goes to cmdFatal with an empty message and true, and outPut then
                // returns normally.
                echohelper.cmdFatal(ex, "", true);
            }
        }


        /// <summary>
        /// 精密度计算
        /// </summary>
        /// <param name="datas">原始数据</param>
        /// <param name="run">批数</param>
        /// <param name="reps">重复测定次数</param>
        /// <param name="levels">浓度水平</param>
        /// <param name="声明的批内CV"></param>
        /// <param name="声明的批间CV"></param>
        /// <returns></returns>
        public JMDPara calculate(List<double> datas, int run, int reps, int levels, double 声明的批内CV,
            double 声明的批间CV)
        {
            // para is created before the try, so if either step throws, the caller still receives
            // it with whatever fields were set before the failure; dataClean runs first because
            // dataCalc reads the variances it stores.
            var para = new JMDPara();

            try
            {
                //数据整理
                dataClean(ref para, datas, run, reps);

                //数据计算
                dataCalc(ref para, run, reps, levels, 声明的批内CV, 声明的批间CV);
            }
            catch (Exception ex)
            {
                // Same handling as outPut: the exception is reported, not rethrown, and the partly
                // filled para is returned below.
                echohelper.cmdFatal(ex, "", true);
            }

            return para;
        }

        /// <summary>
        /// 数据清理
        /// </summary>
        /// <param name="para"></param>
        /// <param name="datas"></param>
        /// <param name="run"></param>
        /// <param name="reps"></param>
        private void dataClean(ref JMDPara para, List<double> datas, int run, int reps)
        {
            // datas is read run by run: value j of run i sits at reps*i + j, so with run 2 and
            // reps 3, indexes 0 to 2 form the first run and 3 to 5 the second; datas needs at
            // least run*reps values.
            var list = new List<List<double>>();
            for (int i = 0; i < run; i++)
            {
                var l = new List<double>();
                for (int j = 0; j < reps; j++)
                {
                    l.Add(datas[reps * i + j]);
                }

                list.Add(l);
            }

            // Per-run statistics are collected in run order, so index i in each list belongs to
            // run i.
            var Boxlist = new List<double>();
            var Bxibarlist = new List<double>();
            var Bvarlist = new List<double>();
            for (int i = 0; i < list.Count; i++)
            {
                Boxlist.Add(list[i].Mean());
                Bxibarlist.Add(list[i].StandardDeviation());
                Bvarlist.Add(list[i].Variance());
            }


            // The grand mean covers all of datas, so any values beyond run*reps count here even
            // though they belong to no run.
            para.总均值 = datas.Mean();


            // Within-run variance is the average of the per-run variances; its root is the
            // within-run SD, and the CV divides it by the grand mean, e.g. SD 0.2 over mean 10
            // gives 2. A grand mean of zero yields an infinite or NaN CV, not an exception, since
            // this is double division.
            para.批内方差 = Bvarlist.Mean();
            para.批内标准差 = Math.Sqrt(para.批内方差);

            para.批内变异系数 = para.批内标准差 / para.总均值 * 100;

            // Between-run SD is the SD of the run means, and squaring it gives the between-run
            // variance.
            para.批间标准差 = Boxlist.StandardDeviation();

            para.批间方差 = para.批间标准差 * para.批间标准差;

            // Total variance is (reps - 1) / reps times the within-run variance plus the
            // between-run variance: reps 5, within-run 0.04 and between-run 0.01 give 0.8 × 0.04 +
            // 0.01 = 0.042, whose root 0.205 over a mean of 10 makes a within-lab CV of about
            // 2.05.
            para.总方差 = (converthelper._toDouble(reps, Config.DecimalDigits) - 1) * para.批内方差 / reps + para.批间方差;

            para.实验室内标准差 = Math.Sqrt(para.总方差);

            para.实验室内变异系数 = para.实验室内标准差 / para.总均值 * 100;
        }


        /// <summary>
        /// 数据计算
        /// </summary>
        /// <param name="para"></param>
        /// <param name="run"></param>
        /// <param name="reps"></param>
        /// <param name="levels"></param>
        /// <param name="声明的批内CV"></param>
        /// <param name="声明的批间CV"></param>
        private void dataCalc(ref JMDPara para, int run, int reps, int levels, double 声明的批内CV, double 声明的批间CV)
        {
            // When externhelper._isNullOrEmpty reports both claimed CVs as empty, the method
            // returns and every verification field of para keeps its default; one claimed value is
            // enough for both limits to be computed.
            if (externhelper._isNullOrEmpty(声明的批内CV) && externhelper._isNullOrEmpty(声明的批间CV))
            {
                return;
            }

            //自由度T
            var T = run * (reps - 1);
            // T is run × (reps - 1), so 5 runs of 5 replicates give 20; T1 comes from
            // excelHelper.CHIINV with 0.05, T, levels and 4. The within-run limit is the claimed
            // within-run CV times √T1 / √T: if T1 were 31.41 with T 20, a claim of 2 gives 2 ×
            // 5.604 / 4.472 ≈ 2.51.
            var T1 = excelHelper.CHIINV(0.05, T, levels, 4);

            //变异验证值计算
            para.批内CV验证值 = 声明的批内CV * Math.Sqrt(T1) / Math.Sqrt(T);

            // Effective degrees of freedom from both variances: with reps 5, run 5, within-run
            // 0.04 and between-run 0.01, the numerator is (4 × 0.04 + 5 × 0.01)² = 0.0441 and the
            // denominator 4 × 0.0016 / 5 + 25 × 0.0001 / 4 = 0.001905, giving about 23.15. run - 1
            // divides, so run 1 makes a double division by zero that gives an infinite or NaN
            // term, not an exception.
            para.自由度T = Math.Pow((reps - 1) * para.批内方差 + reps * para.批间方差, 2) /
                         ((reps - 1) * para.批内方差 * para.批内方差 / run + reps * reps * para.批间方差 * para.批间方差 /
                          (run - 1));

            // 卡方C comes from the same CHIINV helper, this time called with the fractional 自由度T
            // instead of T.
            para.卡方C = excelHelper.CHIINV(0.05, para.自由度T, levels, 4);

            // The within-lab limit scales the claimed between-run CV by √卡方C / √自由度T and, unlike
            // the within-run limit, is rounded through converthelper._toDouble with
            // Config.DecimalDigits.
            para.实验室内CV验证值 =
                converthelper._toDouble(声明的批间CV * Math.Sqrt(para.卡方C) / Math.Sqrt(para.自由度T),
                    Config.DecimalDigits);
        }
    }
}
