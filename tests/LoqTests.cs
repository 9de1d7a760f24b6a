/*
 * Checks the LoQ report writer without any form. A precision record is stored with its input,
 * claimed-CV and calculated tables as JSON, a report that points to it is saved, and the report is
 * written. The written Word file is then read back for its header text, its first four
 * header-table rows and its last input row.
 */
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using talvania.lib.winformcls;
using talvania.xnyz.model;
using talvania.xnyz.verifys;
using Xunit;

namespace tests
{
    [Collection("database")]
    public class LoqTests
    {
        /// <summary>
        /// Each column is added with DataTable's default string type, and each object array fills a
        /// row by position, so no row may carry more values than there are columns. The table is
        /// returned as Newtonsoft JSON, the form in which the record's Datas_ fields are stored
        /// here.
        /// </summary>
        static string Table(string[] columns, params object[][] rows)
        {
            var table = new DataTable();
            foreach (var column in columns) table.Columns.Add(column);
            foreach (var row in rows) table.Rows.Add(row);
            return JsonConvert.SerializeObject(table);
        }

        /// <summary>
        /// LoQ has no report type or table of its own: its report writer lays out the precision
        /// record the saved report carries.
        /// </summary>
        [Fact]
        public void OutputWritesTheHeaderTableAndTheRecordOfASavedReport()
        {
            var user = ReportOutputTests.SignIn("loq@lab.example", "示例心血管医院");
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { userid = user.id, Instrument_name = "心肌标志物仪" });
            // Two runs of two repeats at two levels, so the input table below has 2 × 2 = 4 rows.
            var record = mReportJMDopt.GetInstance().saveJMD(new mReportJMD
            {
                Run = 2, Rep = 2, Levels = 2,
                Datas_Input = Table(new[] { "批次", "重复", "浓度1", "浓度2" }, new object[] { 1, 1, 0.05, 0.52 }, new object[] { 1, 2, 0.06, 0.50 }, new object[] { 2, 1, 0.05, 0.51 }, new object[] { 2, 2, 0.04, 0.53 }),
                Datas_CV = Table(new[] { "声明", "浓度1", "浓度2" }, new object[] { "批内", 10, 5 }, new object[] { "批间", 12, 6 }),
                Datas_Calc = Table(new[] { "计算", "浓度1", "浓度2", "浓度3", "浓度4", "浓度5" }, new object[] { "批内", 16.3, 2.1, "", "", "" }),
            });
            // The report is linked to the record only through mReportJMDID, and no report type is
            // set on it.
            var saved = mReportOpt.GetInstance().savemReportInfo(new mReport { mInstrumentID = instrument.Id, mName = "肌钙蛋白T", mNameEnglish = "cTnT", mUnit = "ng/mL", cal_lot = "C7", mReportJMDID = record.id });

            // The report is reloaded from the store before output, so the writer receives it as
            // saved rather than the object passed to savemReportInfo.
            j11LoQDverify.Instance16.outPut(mReportOpt.GetInstance().getmReport(saved.id));

            var path = pathhelper.DesktopReportsPath + "\\心肌标志物仪\\肌钙蛋白T-精密度.docx";
            Assert.StartsWith("示例心血管医院\n", ReportOutputTests.Text(path));
            var tables = ReferenceRangeTests.Tables(path);
            // Fields with nothing entered come out empty. The lot rows join lot and expiry with
            // "/", so no reagent lot gives "/" and calibrator lot C7 gives "C7/".
            Assert.Equal(new[] { "分析物来源：||浓度单位：|ng/mL", "项目名称：|肌钙蛋白T|仪器名称：|心肌标志物仪", "试剂来源：||试剂批号、效期：|/", "校准品来源：||校准品批号效期：|C7/" }, tables.Take(4));
            // The last input row (run 2, repeat 2, values 0.04 and 0.53) is written followed by
            // three empty cells.
            Assert.Contains("2|2|0.04|0.53|||", tables);
        }
    }
}
