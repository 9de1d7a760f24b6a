/*
 * Builds the qualitative limit-of-detection verification report as a Word document from one
 * mReport, then saves it to the desktop reports folder. outPut loads a template, fills in the
 * header placeholders, and then appends the sections in order. The sections are the reference
 * documents, a 4x4 project-information table, fixed method text, the dilution-scheme table, the
 * result table, the conclusion lines, the raw-data heading and the signature block. Both data
 * tables are rebuilt from JSON strings held in mReport.mReportJCX, so their size follows whatever
 * DataTable the JSON holds. Sign, SetNewParagraph and ToReport come from jBaseVerify.
 */
using System.IO;
using Newtonsoft.Json;
using NPOI.XWPF.UserModel;
using System.Linq;
using System.Data;
using NPOI.XWPF.Model;
using talvania.lib.winformcls;
using talvania.xnyz.model;

namespace talvania.xnyz.verifys
{
    /// <summary>
    /// 定性检验系统 - 检出限验证报告
    /// </summary>
    public class j07JCXverify : jBaseVerify
    {
        /// <summary>
        /// Backing field for Instance12; it stays null until the getter first runs or a value is
        /// assigned.
        /// </summary>
        private static j07JCXverify _JCXVerify;
        /// <summary>
        /// Lazily created shared instance: the first get constructs a j07JCXverify, and later gets
        /// return that same object. Assigning replaces it, and assigning null makes the next get
        /// build a fresh one.
        /// </summary>
        public static j07JCXverify Instance12
        {
            get => _JCXVerify ?? (_JCXVerify = new j07JCXverify());
            set => _JCXVerify = value;
        }

        /// <summary>
        /// word文档生成
        /// </summary>
        /// <param name="mreport"></param>
        public void outPut(mReport mreport)
        {
            // The template stream is opened before the try block, so a missing temp.dat throws
            // here and the finally block never runs. Once the stream opens, it is disposed by the
            // finally block whether or not building the report succeeds.
            FileStream fs = File.OpenRead(pathhelper.ResourcesPath + "\\temp.dat");
            try
            {
                XWPFDocument document = new XWPFDocument(fs);
                #region 标题
                // Removes the first body element of the loaded template before any placeholder
                // replacement or appending happens.
                document.RemoveBodyElement(0);
                // Each RepDocument call receives the document by ref together with a replacement
                // object. The hospital comes from the current user in the loaded config; the dates
                // come from the report's planned time and the current clock.
                npoiDocumenthelper._.RepDocument(ref document, new HospitalReplacement<string>(config.Load().CurrentUser.Hospital));
                npoiDocumenthelper._.RepDocument(ref document, new DateReplacement<string>("验证日期：" + mreport.plantime.ToShortDateString()));
                npoiDocumenthelper._.RepDocument(ref document, new TimeReplacement<string>("报告生成时间：" + timehelper.DateTimeStringFull()));

                //创建一个段落
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, mreport.mName + "（" + mreport.mNameEnglish + "）", true, 18, "宋体", ParagraphAlignment.CENTER, false, "", "000000", false), document.Paragraphs.Count() - 1);
                #endregion

                #region 参加验证文件
                // Every appended paragraph passes the index of the document's current last
                // paragraph as the SetParagraph position. That index is recomputed on each call,
                // so the order of these statements is the order of the text in the output.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "1、定性检出限验证", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "CNAS-GL038：2019《免疫定性检验程序性能验证指南》(2020年9月1日第一次修订）", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "CNAS-GL039：2019《分子诊断检验程序性能验证指南》(2019年2月15日）", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "WS/T 494 - 2017 临床定性免疫检验重要常规项目分析质量要求", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "验证过程的环境温湿度、操作人员、试剂校准、保养、质控、验证的完成期限等均以上述文件为准。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                // An empty paragraph placed with the same call pattern, used as spacing before the
                // project-information table.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                #endregion

                #region 项目信息
                // Fixed 4x4 key/value grid. Columns 0 and 2 hold bold centred labels, and columns
                // 1 and 3 hold the report values. The four column widths of 1250 add up to the
                // table width of 5000.
                XWPFTable ws = document.CreateTable(4, 4);
                ws.Width = 5000;
                ws.SetColumnWidth(0, 1250);
                ws.SetColumnWidth(1, 1250);
                ws.SetColumnWidth(2, 1250);
                ws.SetColumnWidth(3, 1250);
                ws.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, "分析物来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ws.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, mreport.mName_From, "楷体"));
                ws.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, "浓度单位：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ws.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, mreport.mUnit, "楷体"));
                ws.GetRow(1).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, "项目名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ws.GetRow(1).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, mreport.mName, "楷体"));
                ws.GetRow(1).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, "仪器名称：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ws.GetRow(1).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, mreport.mInstrument.Instrument_name, "楷体"));
                ws.GetRow(2).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, "试剂来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ws.GetRow(2).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, mreport.reagent_manuf, "楷体"));
                ws.GetRow(2).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, "试剂批号、效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // Lot and expiry are joined with a slash. For example, lot "L01" and expiry
                // "2025-06" print as "L01/2025-06"; a null part simply becomes empty text in the
                // concatenation.
                ws.GetRow(2).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, mreport.reagent_lot + "/" + mreport.reagent_exp, "楷体"));
                ws.GetRow(3).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, "校准品来源：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ws.GetRow(3).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, mreport.cal_manuf, "楷体"));
                ws.GetRow(3).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, "校准品批号效期：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                ws.GetRow(3).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, ws, mreport.cal_lot + "/" + mreport.cal_exp, "楷体"));
                SetNewParagraph(document);
                #endregion

                #region 固定文本
                // Fixed method text printed as-is. The acceptance rule it states is 18 of 20
                // positive (18/20 = 90%), or 5 of 5 for five repeats. No count is computed in this
                // method; the pass or fail wording comes only from mConclusion further down.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "使用定值标准物质的样本梯度稀释至厂商声明的检出限浓度，在不同批内对该浓度样本进行测定（测定5天，每天测定4份样本），样本总数量不少于20个。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "稀释液可根据情况选用厂商提供的稀释液或者阴性血清。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "可接受标准：如果20次，必须检出至少18次（90%的样本）阳性，检出限验证通过。如果是5次重复检测，必须100%检出阳性。", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                SetNewParagraph(document);
                #endregion

                #region 标准物质稀释方案
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "2、标准物质稀释方案", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);

                // Json.NET turns the stored JSON into a DataTable. Its row and column counts
                // decide the size of the dilution table built next.
                var dtInputs = JsonConvert.DeserializeObject<DataTable>(mreport.mReportJCX.InputsData1);
                // One extra row is reserved for the header. For example, a DataTable with 4 rows
                // and 4 columns gives a 5x4 table. Only columns 0 and 1 get explicit widths (1000
                // and 800).
                XWPFTable t1 = document.CreateTable(dtInputs.Rows.Count + 1, dtInputs.Columns.Count);
                t1.Width = 5000;
                t1.SetColumnWidth(0, 1000);
                t1.SetColumnWidth(1, 800);
                // The header writes cells 0 to 3 by fixed index, so the labels only line up with
                // the data if the deserialized columns are, in order, sample number, dilution
                // factor, judgement and test value.
                t1.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, t1, "样本号：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t1.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, t1, "稀释倍数：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t1.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, t1, "判定结果：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t1.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, t1, "测试值：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                #region 读取数据到表格中
                // Data row i goes into table row i + 1 because row 0 holds the header. Every cell
                // value is written as its ToString text, so a DBNull cell prints as empty text.
                for (int i = 0; i < dtInputs.Rows.Count; i++)
                {
                    for (int k = 0; k < dtInputs.Columns.Count; k++)
                    {
                        t1.GetRow(i + 1).GetCell(k).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, t1, dtInputs.Rows[i][k].ToString(), "楷体"));
                    }
                }
                #endregion
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                #endregion

                #region 验证数据结果
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "3、验证数据结果", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);

                // Same pattern as the dilution table, but fed from InputsDataResult. Here the
                // header labels are batch, repeat, judgement and test value.
                var dtResult = JsonConvert.DeserializeObject<DataTable>(mreport.mReportJCX.InputsDataResult);
                XWPFTable t2 = document.CreateTable(dtResult.Rows.Count + 1, dtResult.Columns.Count);
                t2.Width = 5000;
                t2.SetColumnWidth(0, 1000);
                t2.SetColumnWidth(1, 800);
                t2.GetRow(0).GetCell(0).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, t2, "批次：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t2.GetRow(0).GetCell(1).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, t2, "重复：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t2.GetRow(0).GetCell(2).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, t2, "判定结果：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                t2.GetRow(0).GetCell(3).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, t2, "测试值：", ParagraphAlignment.CENTER, 22, true, 10, "000000", false, "宋体"));
                // For example, 20 result rows (5 days × 4 samples, as the method text describes)
                // fill table rows 1 to 20 under the header.
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    for (int k = 0; k < dtResult.Columns.Count; k++)
                    {
                        t2.GetRow(i + 1).GetCell(k).SetParagraph(npoiWordParagraphTextStyleHelper._.SetTableParagraphInstanceSetting(document, t2, dtResult.Rows[i][k].ToString(), "楷体"));
                    }
                }
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                #endregion

                #region 检出限验证结论
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "4、验证结论", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                // The conclusion lead-in names the instrument and project, repeating the Chinese
                // and English names used in the title.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "对于" + mreport.mInstrument.Instrument_name + "的" + mreport.mName + "（" + mreport.mNameEnglish + "）检出限验证结果如下:", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);

                // The free-text conclusion is split on '\n' only, and each piece becomes its own
                // paragraph. For example, "A\r\nB" yields "A\r" and "B", an empty conclusion
                // yields a single empty paragraph, and a trailing newline adds an empty last
                // paragraph.
                string[] report_文件 = mreport.mConclusion.Split('\n');
                for (int df = 0; df < report_文件.Count(); df++)
                {
                    document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, report_文件[df], false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                }
                SetNewParagraph(document);

                // Section 5 is only a heading; the raw data itself is not added by this method.
                document.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(document, "5、原始数据(后附)", true, 14, "宋体", ParagraphAlignment.LEFT, false, "", "000000", false), document.Paragraphs.Count() - 1);
                // The signature block is appended after every section, so it ends up at the bottom
                // of the document.
                Sign(document);
                #endregion

                #region 存储路径；报告模板标识

                //save
                string reportName = pathhelper.DesktopReportsPath + "\\" + mreport.mInstrument.Instrument_name + mreport.MoKuai + "\\" + mreport.mName + "-" + mreport.mType.ToString() + ".docx";
                // The target is DesktopReportsPath\<instrument name><MoKuai>\<project
                // name>-<type>.docx, with the instrument name and MoKuai joined without a
                // separator. For example, instrument "X1" and MoKuai "M2" give folder "X1M2".
                // Writing the file is left to ToReport.
                ToReport(reportName, document);

                #endregion
            }
            finally
            {
                // Releases the template stream on every path out of the try block; any exception
                // from building or saving still reaches the caller.
                if (fs != null) { fs.Dispose(); }
            }
        }
    }
}
