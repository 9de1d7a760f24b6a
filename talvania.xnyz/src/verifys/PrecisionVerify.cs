/*
 * Writes a limit-of-blank (LoB) verification report as a Word document, and computes run-based
 * precision statistics with their verification values. outPut loads the resources template and
 * fills its unit, date and timestamp placeholders. It then appends the title, the instrument and
 * reagent table, the raw blank-sample table, the acceptance rule, the conclusion lines and the
 * signature, and saves the result under the desktop reports folder. calculate runs cc1, which
 * splits a flat result list into runs and fills the mean, variance, SD and CV fields of a JMDPara,
 * and then calc2, which reads the variances cc1 stored to derive degrees of freedom and
 * chi-square-based verification values. Both public methods hand any exception to
 * echohelper.cmdFatal instead of rethrowing.
 */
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
    /// <summary>
    /// This class adds no instance fields of its own; its only stored state is the static shared
    /// instance behind Instance15.
    /// </summary>
    public class PrecisionVerify : jBaseVerify
    {
        /// <summary>
        /// Backing store for Instance15; it stays null until the first read.
        /// </summary>
        static PrecisionVerify m_this;
        /// <summary>
        /// The first read creates the instance. A set replaces it, and setting null makes the next
        /// read build a fresh one.
        /// </summary>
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

        /// <summary>
        /// Builds and saves the report for one mReport. Every paragraph is placed at index
        /// Paragraphs.Count - 1, so the order of the calls below is the order of content in the
        /// document. A null mInstrument, mReportLOBLOD or mConclusion makes the whole report fail
        /// into the catch.
        /// </summary>
        public void outPut(model.mReport mreport)
        {
            try
            {

                // The template is opened read-only, and the stream stays open until the report has
                // been written through ToReport at the end of this block.
                using (var fileStream = File.OpenRead(talvania.lib.winformcls.pathhelper.ResourcesPath + @"\temp.dat"))
                {
                    var doc = new XWPFDocument(fileStream);
                    // Drops the template's first body element before any placeholder is replaced
                    // or any content is appended.
                    doc.RemoveBodyElement(0);
                    // RepDocument is called once per placeholder, with the anonymous-object
                    // property name as the key and its value as the replacement text. The unit
                    // name comes from a fresh config.Load() each time a report is built.
                    lib.winformcls.npoiDocumenthelper._.RepDocument(ref doc, new { 验证单位 = model.config.Load().CurrentUser.Hospital });
                    // The period runs from plantime to five days later: a plan on the 1st prints
                    // the 1st through the 6th, in the current culture's short date format.
                    lib.winformcls.npoiDocumenthelper._.RepDocument(ref doc, new { 验证日期 = "验证日期：" + mreport.plantime.ToShortDateString() + "-" + mreport.plantime.AddDays(5).ToShortDateString() });
                    lib.winformcls.npoiDocumenthelper._.RepDocument(ref doc, new { 报告生成时间 = "报告生成时间：" + lib.winformcls.timehelper.DateTimeStringFull() });
                    // Title line: the report name with its English name in parentheses.
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, mreport.mName + "(" + mreport.mNameEnglish + ")", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "1、检出能力验证方案", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "中华人民共和国卫生行业标准WS/T514-2017《临床检验方法检出能力的确立和验证》。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    // Empty paragraphs like this one act as spacers between sections.
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                    // Fixed 4x4 grid in which columns 0 and 2 hold bold labels and columns 1 and 3
                    // hold the mReport values.
                    var tableInfo = (XWPFTable)doc.CreateTable(4, 4);
                    // The total width of 5000 is split evenly into four columns of 1250.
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
                    // Lot and expiry share one cell, joined with a slash.
                    tableInfo.GetRow(2).GetCell(3).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.reagent_lot + "/" + mreport.reagent_exp, "楷体"));
                    tableInfo.GetRow(3).GetCell(0).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    tableInfo.GetRow(3).GetCell(1).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.cal_manuf, "楷体"));
                    tableInfo.GetRow(3).GetCell(2).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    tableInfo.GetRow(3).GetCell(3).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, tableInfo, mreport.cal_lot + "/" + mreport.cal_exp, "楷体"));
                    SetNewParagraph(doc);

                    // This kind is a LoB report: its plan, data and claim are those LobValidationForm
                    // keeps in mReportLOBLOD (3 days × 4 repeats of 2 blank samples, 24 results).
                    var lob = mreport.mReportLOBLOD;
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "本次LoB验证的方案：连续测定3天，每天对2份空白标本各重复测定4次，共24个结果。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    SetNewParagraph(doc);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "2、实验数据整理", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    // Raw LoB results are stored as JSON text and read back into a DataTable, and
                    // each DataRow becomes one Word table row.
                    var dt_原始数据 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(lob.Datas_LOB0);
                    // One extra row holds the header, so 24 data rows give a 25-row table.
                    var table = (XWPFTable)doc.CreateTable(dt_原始数据.Rows.Count + 1, 4);
                    table.Width = 5000;
                    var 表头 = new[] { "检测日期", "重复次数", "空白标本1", "空白标本2" };
                    for (var c = 0; c < 4; c++)
                        table.GetRow(0).GetCell(c).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, 表头[c], ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                    // Only the first four columns of each data row are read, so the stored table
                    // needs at least four columns; with fewer, the lookup throws and control ends
                    // in the catch.
                    for (var ti = 0; ti < dt_原始数据.Rows.Count; ti++)
                        for (var c = 0; c < 4; c++)
                            table.GetRow(ti + 1).GetCell(c).SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(doc, table, dt_原始数据.Rows[ti][c].ToString(), "楷体"));

                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "3、验证标准", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    // The claimed LoB and its unit are inserted into a fixed acceptance sentence.
                    // This method only states the rule and does not evaluate it.
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "厂家声明的LoB为" + lob.LOB厂家声明 + mreport.mUnit + "，24个结果中小于声明LoB的比率大于87%（95%可信区间），则厂家声明得到验证！", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    SetNewParagraph(doc);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "4、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "对于" + mreport.mInstrument.Instrument_name + "的" + mreport.mName + "（" + mreport.mNameEnglish + "）的LoB验证结果", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);

                    // Each newline-separated line of the conclusion becomes its own paragraph. An
                    // empty conclusion still yields one empty paragraph, and a carriage return
                    // before each newline stays in the text.
                    var 结论 = mreport.mConclusion.Split('\n');
                    for (var i = 0; i < 结论.Count(); i++)
                    {
                        doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, 结论[i], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    }

                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    doc.SetParagraph(lib.winformcls.npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "5、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
                    Sign(doc);
                    // Output path: the desktop reports folder, then a folder named by the
                    // instrument name followed by MoKuai, then the file mName-mType.docx.
                    var t = lib.winformcls.pathhelper.DesktopReportsPath + "\\" + mreport.mInstrument.Instrument_name + (string)mreport.MoKuai + "\\" + mreport.mName + "-" + mreport.mType + ".docx";
                    ToReport(t, doc);

                }
            }
            catch (Exception ex)
            {
                // Any failure while loading, filling or saving is passed to cmdFatal and not
                // rethrown, so the caller gets no failure signal from this method.
                lib.winformcls.echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// Reads datas as run consecutive blocks of reps results each; levels is used only in the
        /// chi-square lookups. The JMDPara is returned even after a failure, holding whatever
        /// fields were set before it.
        /// </summary>
        public JMDPara calculate(List<double> datas, int run, int reps, int levels, double 声明的批内CV, double 声明的批间CV)
        {
            JMDPara jmds = new JMDPara();
            try
            {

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
        /// Fills the descriptive fields of jmds that calc2 later reads, so it must run first.
        /// </summary>
        private void cc1(ref JMDPara jmds, List<double> x, int run, int reps)
        {
            List<List<double>> listsY = new List<List<double>>();

            for (int i = 0; i < run; i++)
            {
                List<double> Y = new List<double>();
                for (int j = 0; j < reps; j++)
                {
                    // With index reps*i + j and reps = 3, run 1 takes x[3], x[4] and x[5]. x needs
                    // at least run*reps items; extra items fall outside every run group but still
                    // enter the grand mean below.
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
            // The within-run variance is the plain average of the per-run variances, which equals
            // the pooled value because every run has the same size.
            jmds.批内方差 = variance.Mean();
            jmds.批内标准差 = Math.Sqrt(jmds.批内方差);
            // CVs are percentages of the grand mean. A mean of 0 gives an infinite or NaN CV
            // instead of an exception.
            jmds.批内变异系数 = jmds.批内标准差 / jmds.总均值 * 100;
            // The between-run spread is the SD of the run means, squared on the next line to give
            // the between-run variance.
            jmds.批间标准差 = mean.StandardDeviation();
            jmds.批间方差 = jmds.批间标准差 * jmds.批间标准差;
            // Total variance is (reps-1)/reps of the within-run variance plus the between-run
            // variance. For example, reps = 5, within 4 and between 1 give 4*4/5 + 1 = 4.2.
            jmds.总方差 = (((lib.winformcls.converthelper._toDouble(reps, Config.DecimalDigits) - 1) * jmds.批内方差 / reps + jmds.批间方差));
            jmds.实验室内标准差 = Math.Sqrt(jmds.总方差);
            jmds.实验室内变异系数 = jmds.实验室内标准差 / jmds.总均值 * 100;

        }
        /// <summary>
        /// 计算临界值系数
        /// </summary>
        private void calc2(ref JMDPara jmds, int run, int reps, int levels, double 声明的批内CV, double 声明的批间CV)
        {

            // Leaves all verification values unset when the helper reports both declared CVs as
            // empty. If only one is empty, both values are still computed.
            if (lib.winformcls.externhelper._isNullOrEmpty(声明的批内CV) && lib.winformcls.externhelper._isNullOrEmpty(声明的批间CV))
            {
                return;
            }

            // Within-run degrees of freedom: 5 runs of 5 give 5 * 4 = 20.
            var 自由度C = run * (reps - 1);
            var 卡方值 = cls.excelHelper.CHIINV(0.05, 自由度C, levels, 4);
            // Verification value = declared CV × sqrt(chi-square / df). This one is stored without
            // passing through _toDouble.
            jmds.批内CV验证值 = 声明的批内CV * Math.Sqrt(卡方值) / Math.Sqrt(自由度C);

            // Effective degrees of freedom from both variance parts. For run = 5, reps = 5, within
            // 4 and between 1: (16+5)^2 / (4*16/5 + 25*1/4) = 441 / 19.05 ≈ 23.15. With run = 1
            // the between term divides by zero in double arithmetic and yields infinity or NaN,
            // not an exception.
            jmds.自由度T = (Math.Pow((reps - 1) * jmds.批内方差 + reps * jmds.批间方差, 2) /
                ((reps - 1) * jmds.批内方差 * jmds.批内方差 / run + reps * reps * jmds.批间方差 * jmds.批间方差 / (run - 1)));
            jmds.卡方C = cls.excelHelper.CHIINV(0.05, jmds.自由度T, levels, 4);
            // The lab verification value combines the declared between-run CV with the effective
            // df, and is passed through converthelper._toDouble with Config.DecimalDigits.
            jmds.实验室内CV验证值 = lib.winformcls.converthelper._toDouble(声明的批间CV * Math.Sqrt(jmds.卡方C) / Math.Sqrt(jmds.自由度T), Config.DecimalDigits);

        }

    }
}
