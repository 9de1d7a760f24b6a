/*
 * Turns the report's stored JSON results and inputs into tables and builds one point per input
 * row. It draws those points with two values read from the results table, then exports the chart
 * under the report id. The other handlers open an online article or bundled guideline PDFs, and
 * Dispose releases the designer components before the base class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace talvania.xnyz
{
	public partial class ReportForm : jBase
	{
        private void BuildLinearityChart()
        {
            try
            {
			    // Results is cast to string before it is parsed. Both payloads must be JSON arrays
			    // that deserialize into DataTables.
			    DataTable processTable = JsonConvert.DeserializeObject<DataTable>((string)this.ReportData.mReportXX.Results);
			    DataTable inputTable = JsonConvert.DeserializeObject<DataTable>(this.ReportData.mReportXX.InputsDatas);
			    if (processTable != null && processTable.Rows.Count > 0)
		        {
			        // The chart is drawn only when both tables have rows. Otherwise nothing
			        // happens.
			        if (inputTable.Rows.Count > 0)
			        {
                        List<double> listXY = new List<double>();
				        List<double> listXY2 = new List<double>();
				        // Each input row becomes one scatter point. Column 1 is the expected value
				        // (x), and the repeats from column 2 on give the measured mean (y). Both are rounded to
				        // Config.Dig digits.
				        for (int j = 0; j < inputTable.Rows.Count; j++)
				        {
					        listXY.Add(converthelper._toDouble(inputTable.Rows[j][1], Config.dig));
					        // Enumerable.Range(2, Count - 2) covers the columns from 2 to the last
					        // one, so 5 columns give 2, 3 and 4. With only two columns the range
					        // is empty, Average throws, and the catch below reports it.
					        listXY2.Add(Enumerable.Range(2, inputTable.Columns.Count - 2).Average(k => converthelper._toDouble(inputTable.Rows[j][k], Config.dig)));
				        }
                        // Column 2 of the first two result rows is read, so the results need at
                        // least two rows or indexing throws.
                        double val = converthelper._toDouble(processTable.Rows[0][2], Config.dig);
				        double val2 = converthelper._toDouble(processTable.Rows[1][2], Config.dig);
				        // The Replace turns "+ -" into "- ", so "A+ -B" becomes "A- B".
				        chart.DrawXX(listXY, listXY2, val, val2, (this.ReportData.mName + "预期值与测量均值散点图").Replace("+ -", "- "));
				        chart.ExportChart(this.ReportData.id.ToString());
			        }
		        }
            }
            catch (Exception ex)
            {
                // Any parse, index or drawing failure above ends up here.
                ShowFatalError(ex, "", true);
            }
		}

        private void OpenCalculationArticle(object sender, EventArgs e)
		{
			OpenUrl("https://www.labnotes.example/2022/01/05/%E7%BA%BF%E6%80%A7%E5%BD%92%E5%9B%9E%E7%9A%84%E8%AE%A1%E7%AE%97%E8%BF%87%E7%A8%8B%E6%AF%94%E5%AF%B9-WST%E7%9A%84%E5%B0%8F%E5%9D%91%E4%BB%AC/");
		}

		private void OpenWstGuideline(object sender, EventArgs e)
		{
			// The PDF path is built by joining the resources folder and a relative path with
			// backslashes.
			OpenUrl(GetResourcesPath() + "\\files\\WST系列文件\\WST 408-2012 临床化学设备线性评价指南.pdf");
		}

		private void OpenEp6Guideline(object sender, EventArgs e)
		{
			OpenUrl(GetResourcesPath() + "\\files\\EP文件\\EP6-A Evaluation of the Linearity of Quantitative Measurement Procedures A Statistical Approach Approved Guideline.pdf");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
