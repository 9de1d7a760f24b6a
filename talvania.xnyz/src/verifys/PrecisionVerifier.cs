/*
 * Builds a Word verification report from a report record, and computes bias statistics over a
 * table of measured and reference values. outPut loads a template document and fills its
 * placeholder text. It then adds headings, an information table, two data tables deserialized from
 * JSON and the conclusion lines in a fixed sequence, then signs the document and saves it under
 * the desktop reports folder. calculateB works on a caller-owned DataTable passed by ref: it adds
 * two columns for per-row differences and their deviations, and returns a VerifyParameters holder.
 * The spread, t value and limits are filled only when ckdindex is 1, and a lazily created shared
 * instance is exposed through Instance6.
 */
using talvania.lib.winformcls;
using talvania.xnyz.cls;
using talvania.xnyz.model;
using Newtonsoft.Json;
using NPOI.XWPF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace talvania.xnyz.verifys
{
    /// <summary>
    /// Calls SetNewParagraph between sections, Sign after the last heading and ToReport to write
    /// the file; none of these is declared in this class.
    /// </summary>
    public class PrecisionVerifier : jBaseVerify
    {
        /// <summary>
        /// Value holder returned by calculateB; each property is a plain get/set over one private
        /// field with no validation. Fields that are never assigned keep 0, which is what callers
        /// see for the spread, degrees of freedom, t value and limits when calculateB returns
        /// early.
        /// </summary>
        public class VerifyParameters
        {
            private double absoluteDifference;

            private double percentDifference;

            private double differenceStdDev;

            private double xMean;

            private double yMean;

            private double tValue;

            private double upperLimit;

            private double lowerLimit;

            private int degreesOfFreedom;

            /// <summary>
            /// 相差B绝对值
            /// </summary>
            public double 差值B绝对值
            {
                get
                {
                    return absoluteDifference;
                }
                set
                {
                    absoluteDifference = value;
                }
            }

            /// <summary>
            /// 差值B百分比
            /// </summary>
            public double 差值B百分比
            {
                get
                {
                    return percentDifference;
                }
                set
                {
                    percentDifference = value;
                }
            }

            /// <summary>
            /// 差值标准差
            /// </summary>
            public double 差值标准差
            {
                get
                {
                    return differenceStdDev;
                }
                set
                {
                    differenceStdDev = value;
                }
            }

            /// <summary>
            /// X均值
            /// </summary>
            public double X均值
            {
                get
                {
                    return xMean;
                }
                set
                {
                    xMean = value;
                }
            }

            /// <summary>
            /// Y均值
            /// </summary>
            public double Y均值
            {
                get
                {
                    return yMean;
                }
                set
                {
                    yMean = value;
                }
            }

            /// <summary>
            /// T值
            /// </summary>
            public double T值
            {
                get
                {
                    return tValue;
                }
                set
                {
                    tValue = value;
                }
            }

            /// <summary>
            /// 验证上限
            /// </summary>
            public double 验证上限
            {
                get
                {
                    return upperLimit;
                }
                set
                {
                    upperLimit = value;
                }
            }

            /// <summary>
            /// 验证下限
            /// </summary>
            public double 验证下限
            {
                get
                {
                    return lowerLimit;
                }
                set
                {
                    lowerLimit = value;
                }
            }

            /// <summary>
            /// 自由度
            /// </summary>
            public int 自由度
            {
                get
                {
                    return degreesOfFreedom;
                }
                set
                {
                    degreesOfFreedom = value;
                }
            }
        }

        /// <summary>
        /// Backing field for Instance6; it stays null until the first read or an explicit
        /// assignment.
        /// </summary>
        private static PrecisionVerifier instance;

        /// <summary>
        /// The instance is created on the first get without any locking. Assigning null makes the
        /// next get build a fresh instance, and assigning another object replaces the shared one
        /// for every later caller.
        /// </summary>
        public static PrecisionVerifier Instance6
        {
            get
            {
                if (instance == null)
                {
                    instance = new PrecisionVerifier();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// Builds and saves the report for one mReport. The template stream stays open for the
        /// whole build, because the using block ends only after ToReport. mReportZQDC, mInstrument,
        /// Datas_A, Datas_B and mConclusion are all dereferenced without a null check, so they must
        /// be present.
        /// </summary>
        public void outPut(mReport mReport)
        {
            // The template is read from the resources folder; a missing file makes File.OpenRead
            // throw before any document exists.
            using (FileStream templateStream = File.OpenRead(pathhelper.ResourcesPath + "\\temp.dat"))
            {
                XWPFDocument document = new XWPFDocument(templateStream);
                npoiWordParagraphTextStyleHelper style = npoiWordParagraphTextStyleHelper._;
                npoiDocumenthelper documentHelper = npoiDocumenthelper._;

                // Drops the template's first body element before the placeholders are replaced and
                // content is added.
                document.RemoveBodyElement(0);
                // Each RepDocument call gets the document by ref plus a replacement object
                // carrying the new text. The three values are the current user's hospital from
                // config, the plan date and the generation timestamp.
                documentHelper.RepDocument(ref document, new HospitalReplacement<string>(config.Load().CurrentUser.Hospital));
                documentHelper.RepDocument(ref document, new DateReplacement<string>("验证日期：" + mReport.plantime.ToShortDateString()));
                documentHelper.RepDocument(ref document, new TimeReplacement<string>("报告生成时间：" + timehelper.DateTimeStringFull()));

                // C# evaluates arguments left to right, so the style helper runs before
                // Paragraphs.Count is read. The index passed to SetParagraph therefore reflects
                // any paragraph the helper has just added. The same pattern is used for every body
                // paragraph below.
                document.SetParagraph(style.ParagraphInstanceSetting(document, mReport.mName + "（" + mReport.mNameEnglish + "）", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(style.ParagraphInstanceSetting(document, "1、正确度（PTP比对）验证方案", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(style.ParagraphInstanceSetting(document, "CNAS-GL037：2019《临床化学定量检验程序性能验证指南》", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(style.ParagraphInstanceSetting(document, "中华人民共和国卫生行业标准WS/T492-2016《临床检验定量测定项目精密度与正确度性能验证》标准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(style.ParagraphInstanceSetting(document, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                // Empty paragraph written in the body font as a spacer before the information
                // table.
                document.SetParagraph(style.ParagraphInstanceSetting(document, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);

                // Four rows of label/value pairs; the four 1250 column widths add up to the 5000
                // table width. Label cells use the bold, centred overload in 宋体, and value cells
                // use the short overload in 楷体.
                XWPFTable infoTable = document.CreateTable(4, 4);
                infoTable.Width = 5000;
                infoTable.SetColumnWidth(0, 1250ul);
                infoTable.SetColumnWidth(1, 1250ul);
                infoTable.SetColumnWidth(2, 1250ul);
                infoTable.SetColumnWidth(3, 1250ul);
                infoTable.GetRow(0).GetCell(0).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, "分析物来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                infoTable.GetRow(0).GetCell(1).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, mReport.mName_From, "楷体"));
                infoTable.GetRow(0).GetCell(2).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                infoTable.GetRow(0).GetCell(3).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, mReport.mUnit, "楷体"));
                infoTable.GetRow(1).GetCell(0).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, "项目名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                infoTable.GetRow(1).GetCell(1).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, mReport.mName, "楷体"));
                infoTable.GetRow(1).GetCell(2).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, "仪器名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                infoTable.GetRow(1).GetCell(3).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, mReport.mInstrument.Instrument_name, "楷体"));
                infoTable.GetRow(2).GetCell(0).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, "试剂来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                infoTable.GetRow(2).GetCell(1).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, mReport.reagent_manuf, "楷体"));
                infoTable.GetRow(2).GetCell(2).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Reagent lot and expiry share one cell, joined by a slash; the calibrator cell
                // below uses the same format.
                infoTable.GetRow(2).GetCell(3).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, mReport.reagent_lot + "/" + mReport.reagent_exp, "楷体"));
                infoTable.GetRow(3).GetCell(0).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                infoTable.GetRow(3).GetCell(1).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, mReport.cal_manuf, "楷体"));
                infoTable.GetRow(3).GetCell(2).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                infoTable.GetRow(3).GetCell(3).SetParagraph(style.SetTableParagraphInstanceSetting(document, infoTable, mReport.cal_lot + "/" + mReport.cal_exp, "楷体"));
                SetNewParagraph(document);

                // The repetition count goes through converthelper._toInt before it is formatted
                // into the {0} slot. A trailing newline is appended to the finished text.
                string sampleText = string.Format("选取PT样本不少于5份，每个样本应重复测定{0}次，记录检测结果，计算全部检测结果的均值，并计算偏倚，偏倚=结果均值−参考值。数据判断：与CNAS认可的PTP（或可提供靶值溯源性证明材料的PTP）提供的PT项目结果进行比对，偏倚在允许的范围之内。", converthelper._toInt(mReport.mReportZQDC.重复次数)) + Environment.NewLine;
                // Quality-control source and lot are joined with a single space.
                string qcSourceText = "本次验证选用的质控品来源：" + mReport.mReportZQDC.质控品来源 + " " + mReport.mReportZQDC.质控品批号;
                document.SetParagraph(style.ParagraphInstanceSetting(document, sampleText, false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(style.ParagraphInstanceSetting(document, qcSourceText, false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                SetNewParagraph(document);

                document.SetParagraph(style.ParagraphInstanceSetting(document, "2、检测数据", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                // Datas_A is JSON for a DataTable. The Word table gets one header row plus one row
                // per data row, so an empty data set yields a header-only table. The column widths
                // are 1000 plus five times 800, which adds up to the 5000 table width.
                DataTable datasA = JsonConvert.DeserializeObject<DataTable>(mReport.mReportZQDC.Datas_A);
                XWPFTable datasATable = document.CreateTable(datasA.Rows.Count + 1, 6);
                datasATable.Width = 5000;
                datasATable.SetColumnWidth(0, 1000ul);
                datasATable.SetColumnWidth(1, 800ul);
                datasATable.SetColumnWidth(2, 800ul);
                datasATable.SetColumnWidth(3, 800ul);
                datasATable.SetColumnWidth(4, 800ul);
                datasATable.SetColumnWidth(5, 800ul);
                datasATable.GetRow(0).GetCell(0).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, "PTP编号：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                datasATable.GetRow(0).GetCell(1).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, "ZQD1(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                datasATable.GetRow(0).GetCell(2).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, "ZQD2(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                datasATable.GetRow(0).GetCell(3).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, "ZQD3(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                datasATable.GetRow(0).GetCell(4).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, "ZQD4(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                datasATable.GetRow(0).GetCell(5).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, "ZQD5(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Copies cells 0 to 5 of each data row by index, so every deserialized row needs
                // at least six columns and any extra columns are ignored. Values are written
                // through ToString, so they appear in whatever type and format the JSON produced.
                for (int i = 0; i < datasA.Rows.Count; i++)
                {
                    datasATable.GetRow(i + 1).GetCell(0).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, datasA.Rows[i][0].ToString(), "楷体"));
                    datasATable.GetRow(i + 1).GetCell(1).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, datasA.Rows[i][1].ToString(), "楷体"));
                    datasATable.GetRow(i + 1).GetCell(2).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, datasA.Rows[i][2].ToString(), "楷体"));
                    datasATable.GetRow(i + 1).GetCell(3).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, datasA.Rows[i][3].ToString(), "楷体"));
                    datasATable.GetRow(i + 1).GetCell(4).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, datasA.Rows[i][4].ToString(), "楷体"));
                    datasATable.GetRow(i + 1).GetCell(5).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasATable, datasA.Rows[i][5].ToString(), "楷体"));
                }
                SetNewParagraph(document);

                document.SetParagraph(style.ParagraphInstanceSetting(document, "3、验证结果", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                // Same layout, widths and header labels as the data table above, filled from
                // Datas_B instead.
                DataTable datasB = JsonConvert.DeserializeObject<DataTable>(mReport.mReportZQDC.Datas_B);
                XWPFTable datasBTable = document.CreateTable(datasB.Rows.Count + 1, 6);
                datasBTable.Width = 5000;
                datasBTable.SetColumnWidth(0, 1000ul);
                datasBTable.SetColumnWidth(1, 800ul);
                datasBTable.SetColumnWidth(2, 800ul);
                datasBTable.SetColumnWidth(3, 800ul);
                datasBTable.SetColumnWidth(4, 800ul);
                datasBTable.SetColumnWidth(5, 800ul);
                datasBTable.GetRow(0).GetCell(0).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, "PTP编号：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                datasBTable.GetRow(0).GetCell(1).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, "ZQD1(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                datasBTable.GetRow(0).GetCell(2).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, "ZQD2(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                datasBTable.GetRow(0).GetCell(3).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, "ZQD3(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                datasBTable.GetRow(0).GetCell(4).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, "ZQD4(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                datasBTable.GetRow(0).GetCell(5).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, "ZQD5(" + mReport.mUnit + ")：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Same index-based copy as above: six cells per row, so every Datas_B row also
                // needs at least six columns.
                for (int i = 0; i < datasB.Rows.Count; i++)
                {
                    datasBTable.GetRow(i + 1).GetCell(0).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, datasB.Rows[i][0].ToString(), "楷体"));
                    datasBTable.GetRow(i + 1).GetCell(1).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, datasB.Rows[i][1].ToString(), "楷体"));
                    datasBTable.GetRow(i + 1).GetCell(2).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, datasB.Rows[i][2].ToString(), "楷体"));
                    datasBTable.GetRow(i + 1).GetCell(3).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, datasB.Rows[i][3].ToString(), "楷体"));
                    datasBTable.GetRow(i + 1).GetCell(4).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, datasB.Rows[i][4].ToString(), "楷体"));
                    datasBTable.GetRow(i + 1).GetCell(5).SetParagraph(style.SetTableParagraphInstanceSetting(document, datasBTable, datasB.Rows[i][5].ToString(), "楷体"));
                }
                SetNewParagraph(document);

                document.SetParagraph(style.ParagraphInstanceSetting(document, "4、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                // 判断标准 is inserted as a percentage, next to the instrument name and both item
                // names.
                string judgementText = string.Format("对于{0}的{1}（{2}）在与判断标准{3}%比较后，验证结果,如下:", mReport.mInstrument.Instrument_name, mReport.mName, mReport.mNameEnglish, mReport.mReportZQDC.判断标准);
                document.SetParagraph(style.ParagraphInstanceSetting(document, judgementText, false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                // The conclusion is split on '\n' and each piece becomes its own paragraph, in
                // order. An empty conclusion still yields one empty paragraph, and blank lines
                // stay blank paragraphs.
                string[] array = mReport.mConclusion.Split('\n');
                for (int j = 0; j < Enumerable.Count(array); j++)
                {
                    document.SetParagraph(style.ParagraphInstanceSetting(document, array[j], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                }
                document.SetParagraph(style.ParagraphInstanceSetting(document, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                document.SetParagraph(style.ParagraphInstanceSetting(document, "5、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count - 1);
                // Sign runs after the section 5 heading and before the path is built, so anything
                // it adds to the document follows that heading.
                Sign(document);

                // The path is the desktop reports folder, then a folder named by the instrument
                // name immediately followed by MoKuai, then name-type.docx. For instrument Q,
                // module 2, item X and type T, this gives ...\Q2\X-T.docx.
                string reportPath = pathhelper.DesktopReportsPath + "\\" + mReport.mInstrument.Instrument_name + mReport.MoKuai + "\\" + mReport.mName + "-" + mReport.mType.ToString() + ".docx";
                // Runs inside the using block, while the template stream is still open.
                ToReport(reportPath, document);
            }
        }

        /// <summary>
        /// Computes bias figures from dt: column 1 holds the values averaged into Y均值 and column 2
        /// the values averaged into X均值. dt is changed in place: two columns are added and columns
        /// 3 and 4 are written row by row. bias is the decimal centre of the limits. With ckdindex
        /// 1 the spread and limits are also computed; any other value returns after the means and
        /// deviations.
        /// </summary>
        public VerifyParameters calculateB(decimal bias, ref DataTable dt, int ckdindex = 0)
        {
            VerifyParameters parameters = new VerifyParameters();
            // Two unnamed columns are appended. With a three-column input they become indexes 3
            // and 4, which the two loops below fill.
            DataColumn dataColumn = new DataColumn();
            DataColumn dataColumn2 = new DataColumn();
            dt.Columns.Add(dataColumn);
            dt.Columns.Add(dataColumn2);
            // Every conversion below passes this configured digit count to converthelper.
            int digits = Config.DecimalDigits;
            List<double> measuredValues = new List<double>();
            List<double> referenceValues = new List<double>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Column 3 is column 1 minus column 2. Each side is converted at the configured
                // digits before subtracting, and the result is converted again; for example, 10.6
                // and 10.1 give 0.5.
                dt.Rows[i][3] = converthelper._toDouble(converthelper._toDouble(dt.Rows[i][1], digits) - converthelper._toDouble(dt.Rows[i][2], digits), digits);
                measuredValues.Add(converthelper._toDouble(dt.Rows[i][1], digits));
                referenceValues.Add(converthelper._toDouble(dt.Rows[i][2], digits));
            }
            // X均值 is the mean of column 2 and Y均值 the mean of column 1. If column 2 averages 10.0
            // and column 1 averages 10.5, 差值B绝对值 is 0.5 and 差值B百分比 is 100 × 0.5 / 10.0 = 5.0.
            parameters.X均值 = listExtensions.Mean(referenceValues);
            parameters.Y均值 = listExtensions.Mean(measuredValues);
            parameters.差值B绝对值 = converthelper._toDouble(Math.Abs(parameters.X均值 - parameters.Y均值), digits);
            // The percentage is relative to the absolute column-2 mean. When that mean is 0, the
            // double division gives a non-finite value instead of throwing, and that value is
            // passed on to the converter.
            parameters.差值B百分比 = converthelper._toDouble(100.0 * parameters.差值B绝对值 / Math.Abs(parameters.X均值), digits);
            List<double> deviations = new List<double>();
            // Y均值 − X均值 equals the mean of the column-3 differences, so these deviations sum to
            // about zero. Differences of 0.4 and 0.6, with a mean of 0.5, give −0.1 and 0.1.
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                // Column 4 holds each row's difference minus the signed bias (measured mean minus
                // reference mean). This list feeds the variance below.
                dt.Rows[k][4] = converthelper._toDouble(dt.Rows[k][3], digits) - converthelper._toDouble(parameters.Y均值 - parameters.X均值, digits);
                deviations.Add(converthelper._toDouble(dt.Rows[k][4], digits));
            }
            // Any ckdindex other than 1, including the default 0, returns here. 差值标准差, 自由度, T值 and
            // both limits are then left at 0.
            if (ckdindex != 1)
            {
                return parameters;
            }
            // The spread is the square root of listExtensions.Variance over the deviations.
            parameters.差值标准差 = converthelper._toDouble(Math.Sqrt(listExtensions.Variance(deviations)), digits);
            // Degrees of freedom are the row count minus one, so a single-row table gives 0.
            parameters.自由度 = measuredValues.Count - 1;
            // T值 comes from excelHelper.T_INV_2T, called with 0.01, the degrees of freedom and 4.
            parameters.T值 = excelHelper.T_INV_2T(0.01, parameters.自由度, 4);
            // The limits are bias ± T值 × 差值标准差 / √n; the step is converted to decimal so it can
            // combine with the decimal bias. With bias 0.2, T值 4.6, 差值标准差 0.5 and n = 5, the step
            // is 2.3 / 2.236 ≈ 1.0286. That gives about 1.2286 and −0.8286 before conversion at
            // the configured digits.
            parameters.验证上限 = converthelper._toDouble(bias + converthelper._toDecimal(parameters.T值 * parameters.差值标准差 / Math.Sqrt(measuredValues.Count)), digits);
            parameters.验证下限 = converthelper._toDouble(bias - converthelper._toDecimal(parameters.T值 * parameters.差值标准差 / Math.Sqrt(measuredValues.Count)), digits);
            return parameters;
        }
    }
}
