/*
 * Builds a Word report that checks trueness against two reference materials with assigned values,
 * and computes a confidence interval and a verification interval for each concentration. outPut
 * opens a template, fills placeholders, then appends sections in order: reagent info, reference
 * material info, raw data, criteria, computed limits, conclusion lines and signature. It then
 * writes the .docx under the desktop reports path. The computed figures come from ComputeColumnOne
 * and ComputeColumnTwo, reached through Instance4. These read the same Datas_A JSON table (column
 * 1 or 2) and pass the values, the assigned value and the optional assigned SD to calculateA. Each
 * stage catches its own exceptions and reports them through echohelper.cmdFatal, so a failed
 * computation yields an all-zero result instead of stopping the report.
 */
using talvania.lib.winformcls;
using talvania.xnyz.cls;
using talvania.xnyz.excel;
using talvania.xnyz.model;
using Newtonsoft.Json;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static talvania.xnyz.model.mReport;

namespace talvania.xnyz.verifys
{
  /// <summary>
  /// 定值物质浓度1和浓度2
  /// </summary>
  public class j02ZQDAverify : jBaseVerify
  {
    /// <summary>
    /// Backing field for Instance4; stays null until the getter first runs or a value is assigned.
    /// </summary>
    private static j02ZQDAverify instance;

    /// <summary>
    /// The getter creates an instance on first read and returns that same one afterwards; the
    /// setter can replace it, including with null, which makes the next read create a fresh one.
    /// outPut uses this property to reach the two column computations.
    /// </summary>
    public static j02ZQDAverify Instance4
    {
      get { return instance ?? (instance = new j02ZQDAverify()); }
      set { instance = value; }
    }

    private ExcelFunctionsSoapClient excelFunctionsClient = new ExcelFunctionsSoapClient();

    /// <summary>
    /// Holds every figure calculateA derives for one concentration. Every property starts at 0, so
    /// a computation that throws part-way returns a mix of filled and zero values.
    /// </summary>
    public class VerificationResult
    {
      public VerificationResult() { }

      /// <summary>
      /// 定值物质
      /// </summary>
      public double 指定参考物质浓度 { get; set; } = 0;

      /// <summary>
      /// 数量
      /// </summary>
      public int 计数 { get; set; } = 0;

      /// <summary>
      /// 均值 
      /// </summary>
      public double 均值 { get; set; } = 0;

      /// <summary>
      /// 标准差 
      /// </summary>
      public double 标准差 { get; set; } = 0;

      /// <summary>
      /// 标准误 
      /// </summary>
      public double 标准误 { get; set; } = 0;

      /// <summary>
      /// t临界值
      /// </summary>
      public double t临界值 { get; set; } = 0;

      /// <summary>
      ///上置信限  
      /// </summary>
      public double 上置信限 { get; set; } = 0;

      /// <summary>
      /// 下置信限  
      /// </summary>
      public double 下置信限 { get; set; } = 0;

      /// <summary>
      /// 指定的标准差 
      /// </summary>
      public double 指定的标准差 { get; set; } = 0;

      /// <summary>
      /// 合成标准不确定度
      /// </summary>
      public double 合成标准不确定度 { get; set; } = 0;

      /// <summary>
      /// 验证上限
      /// </summary>
      public double 验证上限 { get; set; } = 0;

      /// <summary>
      /// 验证下限
      /// </summary>
      public double 验证下限 { get; set; } = 0;
    }

    /// <summary>
    /// Writes the full report for one mReport and ends by saving it through ToReport. Section order
    /// matters because each paragraph is placed at index Paragraphs.Count - 1 and each table is
    /// created after the paragraphs already added, so the document follows the order this method
    /// runs in. Any exception anywhere, such as a malformed Datas_A string or a null mConclusion,
    /// skips the rest and goes to cmdFatal, and no file is written.
    /// </summary>
    public void outPut(mReport mreport)
    {
      // The using block disposes the template stream once the document has been built and saved.
      try
      {
        //新建word
        using (FileStream fs = System.IO.File.OpenRead(pathhelper.ResourcesPath + @"\temp.dat"))
        {
          // temp.dat in the resources folder is loaded as a .docx template.
          XWPFDocument doc = new XWPFDocument(fs);

          //首页
          {
            // The first body element of the template is dropped before anything is added.
            doc.RemoveBodyElement(0);

            // The anonymous-object property names act as the placeholder keys passed to
            // RepDocument; the values replace them in the template.
            npoiDocumenthelper._.RepDocument(ref doc, new { 验证单位 = config.Load().CurrentUser.Hospital });
            // The date range always spans five days from plantime, for example a plantime of the
            // 1st prints the 1st to the 6th.
            npoiDocumenthelper._.RepDocument(ref doc, new { 验证日期 = "验证日期：" + mreport.plantime.ToShortDateString() + "-" + mreport.plantime.AddDays(5).ToShortDateString() });
            npoiDocumenthelper._.RepDocument(ref doc, new { 报告生成时间 = "报告生成时间：" + timehelper.DateTimeStringFull() });

            //标题
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, mreport.mName + "（" + mreport.mNameEnglish + "）", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000"), doc.Paragraphs.Count - 1);
            // Headings use 宋体 bold at 14 pt, while body text uses 楷体 at 12 pt; the same pattern
            // repeats in every section below.
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "1、正确度（参考物质）验证方案", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "EP15-A2 User Verification of Performance for Precision and Trueness.", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "中华人民共和国卫生行业标准WS/T492-2016《临床检验定量测定项目精密度与正确度性能验证》标准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            // An empty paragraph adds a blank line before the table that follows.
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
          }

          //试剂信息
          {
            // Four rows of label/value pairs; the 5000 total width is split into four equal
            // columns of 1250.
            XWPFTable table = (XWPFTable)doc.CreateTable(4, 4);
            table.Width = 5000;
            table.SetColumnWidth(0, 1250);
            table.SetColumnWidth(1, 1250);
            table.SetColumnWidth(2, 1250);
            table.SetColumnWidth(3, 1250);

            // Label cells use the long overload (centred, bold, 宋体); value cells use the short
            // overload with only the font.
            table.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "分析物来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.mName_From, "楷体"));
            table.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.mUnit, "楷体"));
            table.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "项目名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.mName, "楷体"));
            table.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "仪器名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.mInstrument.Instrument_name, "楷体"));
            table.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "试剂来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.reagent_manuf, "楷体"));
            table.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            // Lot and expiry are joined with "/" into a single cell.
            table.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.reagent_lot + "/" + mreport.reagent_exp, "楷体"));
            table.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.cal_manuf, "楷体"));
            table.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, mreport.cal_lot + "/" + mreport.cal_exp, "楷体"));
            // SetNewParagraph separates this table from the next section.
            SetNewParagraph(doc);
          }

          //参考物质信息
          {
            // Only the repeat count per run is read from the model; converthelper._toInt turns
            // m每天重复次数 into an integer for the sentence.
            string hx = string.Format("本次验证选择2个浓度水平参考物质，代表方法可报告范围中高和低的决定性浓度。在3-5天的时间每批进行{0}次重复测定，然后计算均值标准差，以及置信区间帮助验证指定值。", converthelper._toInt(mreport.mReportZQDA.m每天重复次数));
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, hx, false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            SetNewParagraph(doc);

            // Same four-by-four layout as the reagent table, holding the two assigned values,
            // their optional SDs, and the lot and expiry.
            XWPFTable table参考物质 = (XWPFTable)doc.CreateTable(4, 4);
            table参考物质.Width = 5000;
            table参考物质.SetColumnWidth(0, 1250);
            table参考物质.SetColumnWidth(1, 1250);
            table参考物质.SetColumnWidth(2, 1250);
            table参考物质.SetColumnWidth(3, 1250);

            table参考物质.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, "参考物质来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table参考物质.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, mreport.mReportZQDA.m参考物质来源, "楷体"));
            table参考物质.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, "参考物质浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table参考物质.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, mreport.mUnit, "楷体"));
            table参考物质.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, "参考物质定值1：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table参考物质.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, mreport.mReportZQDA.m参考物质定值1.ToString(), "楷体"));
            table参考物质.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, "参考物质定值2：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table参考物质.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, mreport.mReportZQDA.m参考物质定值2.ToString(), "楷体"));
            // The SD cells carry a "*" that points to the footnote below: an SD left unset shows
            // as 0.
            table参考物质.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, "参考物质标准差1*：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table参考物质.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, mreport.mReportZQDA.m参考物质标准差1.ToString(), "楷体"));
            table参考物质.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, "参考物质标准差2*：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table参考物质.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, mreport.mReportZQDA.m参考物质标准差2.ToString(), "楷体"));
            table参考物质.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, "参考物质批号：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table参考物质.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, mreport.mReportZQDA.m参考物质批号.ToString(), "楷体"));
            table参考物质.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, "参考物质有效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table参考物质.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table参考物质, mreport.mReportZQDA.m参考物质有效期.ToString(), "楷体"));

            // Footnote for the starred SD labels; a zero SD also changes how calculateA derives
            // the verification limits.
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "*参考物质标准差可选填，不指定则为0。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
          }

          //实验数据
          {
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "2、实验数据整理", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);

            // Datas_A is expected to hold a JSON table whose columns 0, 1 and 2 are the run,
            // concentration 1 and concentration 2; ComputeColumnOne and ComputeColumnTwo read
            // columns 1 and 2 from the same string.
            DataTable data = JsonConvert.DeserializeObject<DataTable>(mreport.mReportZQDA.Datas_A);

            // One header row plus one row per data row, so a three-row data set gives a four-row
            // table.
            XWPFTable table实验数据 = (XWPFTable)doc.CreateTable(data.Rows.Count + 1, 3);
            table实验数据.Width = 5000;
            table实验数据.SetColumnWidth(0, 1800);
            table实验数据.SetColumnWidth(1, 1600);
            table实验数据.SetColumnWidth(2, 1600);

            table实验数据.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table实验数据, "运行批次：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table实验数据.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table实验数据, "浓度1：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table实验数据.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table实验数据, "浓度2：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            // Row a of the data goes into table row a + 1 because row 0 holds the headers; values
            // are printed as stored, unconverted.
            for (int a = 0; a < data.Rows.Count; a++)
            {
              table实验数据.GetRow(a + 1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table实验数据, data.Rows[a][0].ToString(), "楷体"));
              table实验数据.GetRow(a + 1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table实验数据, data.Rows[a][1].ToString(), "楷体"));
              table实验数据.GetRow(a + 1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table实验数据, data.Rows[a][2].ToString(), "楷体"));
            }
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
          }

          //验证标准
          {
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "3、验证标准", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            // The stated criterion is a 99% interval, which matches the 0.01 two-tailed level
            // calculateA passes to the t lookup.
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "根据您的实验数据计算99%的置信区间和验证值,如果包括参考物质的指定值，则验证通过！", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
          }

          //数据计算
          {
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "4、数据计算", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);

            // Five rows: a header, then the lower and upper confidence limits and the lower and
            // upper verification limits, with one column per concentration.
            XWPFTable table数据计算 = (XWPFTable)doc.CreateTable(5, 3);
            table数据计算.Width = 5000;
            table数据计算.SetColumnWidth(0, 1800);
            table数据计算.SetColumnWidth(1, 1600);
            table数据计算.SetColumnWidth(2, 1600);

            table数据计算.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, "数据计算", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table数据计算.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, "浓度1", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table数据计算.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, "浓度2", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));

            // Both results come from the shared instance. Each one deserializes Datas_A
            // separately, and either can come back as zeros if its computation failed.
            VerificationResult result1 = Instance4.ComputeColumnOne(mreport.mReportZQDA);
            VerificationResult result2 = Instance4.ComputeColumnTwo(mreport.mReportZQDA);

            table数据计算.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, "置信区间下限", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            // calculateA already converted these limits with Config.DecimalDigits; they go through
            // the same conversion again before printing.
            table数据计算.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, converthelper._toDouble(result1.下置信限, Config.DecimalDigits).ToString(), "楷体"));
            table数据计算.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, converthelper._toDouble(result2.下置信限, Config.DecimalDigits).ToString(), "楷体"));
            table数据计算.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, "置信区间上限", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table数据计算.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, converthelper._toDouble(result1.上置信限, Config.DecimalDigits).ToString(), "楷体"));
            table数据计算.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, converthelper._toDouble(result2.上置信限, Config.DecimalDigits).ToString(), "楷体"));
            table数据计算.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, "验证值下限*", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table数据计算.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, converthelper._toDouble(result1.验证下限, Config.DecimalDigits).ToString(), "楷体"));
            table数据计算.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, converthelper._toDouble(result2.验证下限, Config.DecimalDigits).ToString(), "楷体"));
            table数据计算.GetRow(4).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, "验证值上限*", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
            table数据计算.GetRow(4).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, converthelper._toDouble(result1.验证上限, Config.DecimalDigits).ToString(), "楷体"));
            table数据计算.GetRow(4).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table数据计算, converthelper._toDouble(result2.验证上限, Config.DecimalDigits).ToString(), "楷体"));

            // Footnote for the starred rows: when the assigned SD is 0, calculateA copies the
            // confidence limits into the verification limits.
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "*验证值的计算需要参考物质的标准差,如果没有给出参考物质标准差,则验证值与置信区间相同.", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
          }

          //验证结论
          {
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "5、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "对于" + mreport.mInstrument.Instrument_name + "的" + mreport.mName + "（" + mreport.mNameEnglish + "）在不同浓度下的正确度验证结果。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);

            // Each '\n'-separated line of mConclusion becomes its own paragraph. An empty string
            // still yields one element, so one empty paragraph is written.
            string[] mConclusions = mreport.mConclusion.Split('\n');
            int j = 0;
            // Loops until j reaches the array length, which is the same as one pass per conclusion
            // line.
            while (true)
            {
              if (j >= mConclusions.Count()) break;

              doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, mConclusions[j], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
              j++;
            }
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "6、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000"), doc.Paragraphs.Count - 1);
            // Sign appends the signature part after the last section heading.
            Sign(doc);
          }

          #region word写入至指定目录
          // Path layout: the desktop reports folder, then a folder named by instrument name plus
          // MoKuai, then a file named "mName-mType.docx".
          var toreportpath = pathhelper.DesktopReportsPath + @"\" + mreport.mInstrument.Instrument_name + mreport.MoKuai + @"\" + mreport.mName + @"-" + mreport.mType.ToString() + ".docx";

          ToReport(toreportpath, doc);
          #endregion
        }
      }
      catch (Exception ex)
      {
        echohelper.cmdFatal(ex);
      }
    }

    /// <summary>
    /// Takes concentration 1 from column 1 of Datas_A. Each cell is converted to double with
    /// Config.DecimalDigits before the statistics, and the values are paired with m参考物质定值1 and
    /// m参考物质标准差1. On any exception the zero-filled result is returned.
    /// </summary>
    public VerificationResult ComputeColumnOne(ReferenceMaterialReport m)
    {
      VerificationResult zQDParaA = new VerificationResult();
      try
      {
        DataTable data = JsonConvert.DeserializeObject<DataTable>(m.Datas_A);
        List<double> data2 = new List<double>();
        for (int i = 0; i < data.Rows.Count; i++)
        {
          data2.Add(converthelper._toDouble(data.Rows[i][1], Config.DecimalDigits));
        }
        // calculateA uses no instance state, so running it on a new object gives the same result
        // as running it on Instance4.
        zQDParaA = new j02ZQDAverify().calculateA(m.m参考物质定值1, data2, m.m参考物质标准差1);
      }
      catch (Exception ex)
      {
        echohelper.cmdFatal(ex);
      }
      return zQDParaA;
    }

    /// <summary>
    /// Mirror of ComputeColumnOne for concentration 2: column 2 of the same table, paired with
    /// m参考物质定值2 and m参考物质标准差2.
    /// </summary>
    public VerificationResult ComputeColumnTwo(ReferenceMaterialReport m)
    {
      VerificationResult zQDParaA = new VerificationResult();
      try
      {
        DataTable data = JsonConvert.DeserializeObject<DataTable>(m.Datas_A);
        List<double> data2 = new List<double>();
        for (int i = 0; i < data.Rows.Count; i++)
        {
          data2.Add(converthelper._toDouble(data.Rows[i][2], Config.DecimalDigits));
        }
        zQDParaA = new j02ZQDAverify().calculateA(m.m参考物质定值2, data2, m.m参考物质标准差2);
      }
      catch (Exception ex)
      {
        echohelper.cmdFatal(ex);
      }
      return zQDParaA;
    }

    /// <summary>
    /// Computes the mean, SD, standard error and a two-sided 99% t interval, then the verification
    /// limits. Worked example: with n = 4, a mean of 100 and an SD of 2, the SE is 2/√4 = 1 and df
    /// is 3. If the t lookup returns 5.841, the CI is 94.159 to 105.841. With sd = 1.5, the
    /// combined uncertainty is √(4 + 2.25) = 2.5, so the limits are 100 ± 14.6, giving 85.4 to
    /// 114.6. With sd = 0, the verification limits equal the CI.
    /// </summary>
    public VerificationResult calculateA(decimal vl, List<double> data, decimal sd = 0)
    {
      VerificationResult zQDParaA = new VerificationResult();
      try
      {
        // The assigned value and SD arrive as decimal and are stored as doubles converted with
        // Config.DecimalDigits; the zero test below uses this converted SD.
        zQDParaA.指定参考物质浓度 = converthelper._toDouble(vl, Config.DecimalDigits);
        zQDParaA.指定的标准差 = converthelper._toDouble(sd, Config.DecimalDigits);
        zQDParaA.计数 = data.Count;
        zQDParaA.均值 = data.Mean();
        zQDParaA.标准差 = data.StandardDeviation();
        // The count sets both the standard error divisor and the degrees of freedom below, so the
        // two stay tied to the same number of values.
        zQDParaA.标准误 = zQDParaA.标准差 / Math.Sqrt(zQDParaA.计数);
        // 0.01 is the two-tailed significance level, giving the 99% interval the report text
        // promises; the degrees of freedom are one less than the number of values.
        zQDParaA.t临界值 = excelHelper.T_INV_2T(0.01, data.Count - 1, 4);
        zQDParaA.上置信限 = zQDParaA.均值 + zQDParaA.t临界值 * zQDParaA.标准误;
        zQDParaA.下置信限 = zQDParaA.均值 - zQDParaA.t临界值 * zQDParaA.标准误;
        // A nonzero assigned SD widens the interval; a zero one, whether left unset or converted
        // to zero, takes the else branch.
        if (zQDParaA.指定的标准差 != 0)
        {
          // Combines the measured SD and the assigned SD in quadrature. Unlike the confidence
          // limits, this value is not divided by √n before it is multiplied by t.
          zQDParaA.合成标准不确定度 = Math.Sqrt(zQDParaA.标准差 * zQDParaA.标准差 + zQDParaA.指定的标准差 * zQDParaA.指定的标准差);
          zQDParaA.验证上限 = zQDParaA.均值 + zQDParaA.t临界值 * zQDParaA.合成标准不确定度;
          zQDParaA.验证下限 = zQDParaA.均值 - zQDParaA.t临界值 * zQDParaA.合成标准不确定度;
        }
        else
        {
          // Without an assigned SD, the verification limits equal the confidence limits, as the
          // report footnote states.
          zQDParaA.验证上限 = zQDParaA.上置信限;
          zQDParaA.验证下限 = zQDParaA.下置信限;
        }

        // Only the four printed limits are converted at the end, after the verification limits
        // have been derived from the unconverted values; the mean, SD, SE and t stay unconverted.
        zQDParaA.上置信限 = converthelper._toDouble(zQDParaA.上置信限, Config.DecimalDigits);
        zQDParaA.下置信限 = converthelper._toDouble(zQDParaA.下置信限, Config.DecimalDigits);
        zQDParaA.验证上限 = converthelper._toDouble(zQDParaA.验证上限, Config.DecimalDigits);
        zQDParaA.验证下限 = converthelper._toDouble(zQDParaA.验证下限, Config.DecimalDigits);
      }
      catch (Exception ex)
      {
        // Failures such as an empty list or a failing t lookup are reported here, and whatever was
        // filled before the error is returned.
        echohelper.cmdFatal(ex);
      }
      return zQDParaA;
    }

  }
}
