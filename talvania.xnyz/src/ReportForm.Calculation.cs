/*
 * Builds a linearity verification report from the measurement grid. For each row, column 1 is
 * taken as the expected x value and the mean of columns 2 onward as y. Linear, quadratic and cubic
 * fits come from excelHelper, and their coefficients fill nine fixed rows of SummaryGrid. A
 * Chinese conclusion text is then assembled from an average-slope check and a polynomial check
 * that compares coefficient t statistics with two-sided 5% critical t values. The text goes to
 * IdentifierTextBox, after which the report is saved, the chart is built, the waiting dialog is
 * closed and navigator moves to page index 4.
 */
using talvania.lib;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using talvania.xnyz;
using talvania.xnyz.cls;
using talvania.xnyz.excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace talvania.xnyz
{
    public partial class ReportForm : jBase
    {
        /// <summary>
        /// Runs the whole calculation on the UI thread in one pass, from reading the grid to
        /// switching pages; qWaiting.Message is updated between stages so the waiting dialog
        /// reflects progress.
        /// </summary>
        private void GenerateReport()
        {
            // The table layout is assumed here: column 1 holds the expected value and every column
            // from index 2 on holds one parallel measurement; column 0 is not read by this method.
            DataTable dt = MeasurementGrid._getDgvSourceAsDataTable();
            ShowWaiting(this);
            // The row writes below address Rows[0] to Rows[8] by fixed index, so the grid must be
            // empty before the first Rows.Add or the values would land on old rows.
            SummaryGrid.Rows.Clear();
            // xsgs_x and xsgs_y are filled in the same row order, so index i in both refers to row
            // i of dt; the regressions pair them by position.
            ArrayOfDouble xsgs_y = new ArrayOfDouble();
            ArrayOfDouble xsgs_x = new ArrayOfDouble();

            qWaiting.Message = "计算x数据";
            //计算x数据，取每排的预期值
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string strllcs_x = dt.Rows[i][1].ToString();
                // Each expected value is converted with Config.dig, the same digit setting used
                // for every displayed number in this method.
                xsgs_x.Add(converthelper._toDouble(strllcs_x, Config.dig));
            }

            qWaiting.Message = "计算y数据";
            //计算y数据，每排的平行测量结果求均值
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                List<double> listy = new List<double>();
                // Starting at j = 2 skips the first two columns, so a row whose measurement
                // columns hold 4.9, 5.1 and 5.0 gives a y value of 5.0.
                for (int j = 2; j < dt.Columns.Count; j++)
                {
                    listy.Add(converthelper._toDouble(dt.Rows[i][j], Config.dig));
                }
                // Only the row mean enters the fits, so the regression sees one point per row
                // regardless of how many measurement columns there are.
                xsgs_y.Add(listExtensions.Mean(listy));
            }
            // CloseExcel runs between the data pass and the first LinEst call, and again once all
            // three fits are done.
            CloseExcel();

            //一阶回归方程
            dynamic xsgs = excelHelper.LinEst(xsgs_y, xsgs_x, Config.dig);
            // xsgs is dynamic, so these anonymous objects also have dynamic members and type
            // problems only surface at run time. The t value is coefficient divided by its
            // standard error; only this first-order slope row carries r2, which drives the R²
            // threshold and the equation text later.
            var xshgs1b = new { 方程阶数 = 1, 系数符号 = "b1", 系数值 = xsgs.b1, 系数标准误 = xsgs.se1, t检验 = xsgs.b1 / xsgs.se1, 自由度 = "-", 回归标准误 = "-", r2 = xsgs.r2 };
            // Degrees of freedom are the product of the two inputs minus the number of fitted
            // parameters: inputs of 5 and 3 give 15 − 2 = 13. Only the b0 row holds the degrees of
            // freedom and the regression standard error.
            var xshgs1b0 = new { 方程阶数 = 1, 系数符号 = "b0", 系数值 = xsgs.b0, 系数标准误 = xsgs.se0, t检验 = xsgs.b0 / xsgs.se0, 自由度 = ReferenceValueInput.Value * RepeatCountInput.Value - 2, 回归标准误 = xsgs.sem };

            //二阶拟合方程
            xsgs = excelHelper.LinEst2(xsgs_y, xsgs_x, Config.dig);
            var xshgs2b2 = new { 方程阶数 = 2, 系数符号 = "b2", 系数值 = xsgs.b2, 系数标准误 = xsgs.se2, t检验 = xsgs.b2 / xsgs.se2, 自由度 = "-", 回归标准误 = "-" };
            var xshgs2b1 = new { 方程阶数 = 2, 系数符号 = "b1", 系数值 = xsgs.b1, 系数标准误 = xsgs.se1, t检验 = xsgs.b1 / xsgs.se1, 自由度 = "-", 回归标准误 = "-" };
            // Three parameters are fitted here, so with inputs of 5 and 3 the degrees of freedom
            // are 15 − 3 = 12; the higher-order t tests read this value from the b0 row.
            var xshgs2b0 = new { 方程阶数 = 2, 系数符号 = "b0", 系数值 = xsgs.b0, 系数标准误 = xsgs.se0, t检验 = xsgs.b0 / xsgs.se0, 自由度 = ReferenceValueInput.Value * RepeatCountInput.Value - 3, 回归标准误 = xsgs.sem };

            //三阶拟合方程
            xsgs = excelHelper.LinEst3(xsgs_y, xsgs_x, Config.dig);
            var xshgs3b3 = new { 方程阶数 = 3, 系数符号 = "b3", 系数值 = xsgs.b3, 系数标准误 = xsgs.se3, t检验 = xsgs.b3 / xsgs.se3, 自由度 = "-", 回归标准误 = "-" };
            var xshgs3b2 = new { 方程阶数 = 3, 系数符号 = "b2", 系数值 = xsgs.b2, 系数标准误 = xsgs.se2, t检验 = xsgs.b2 / xsgs.se2, 自由度 = "-", 回归标准误 = "-" };
            var xshgs3b1 = new { 方程阶数 = 3, 系数符号 = "b1", 系数值 = xsgs.b1, 系数标准误 = xsgs.se1, t检验 = xsgs.b1 / xsgs.se1, 自由度 = "-", 回归标准误 = "-" };
            // Four parameters are fitted, so inputs of 5 and 3 give 15 − 4 = 11 degrees of freedom
            // for the cubic coefficient tests.
            var xshgs3b0 = new { 方程阶数 = 3, 系数符号 = "b0", 系数值 = xsgs.b0, 系数标准误 = xsgs.se0, t检验 = xsgs.b0 / xsgs.se0, 自由度 = ReferenceValueInput.Value * RepeatCountInput.Value - 4, 回归标准误 = xsgs.sem };
            CloseExcel();

            //第一行：一阶的b1
            SummaryGrid.Rows.Add();
            // Cell layout for all nine rows: 0 order, 1 coefficient symbol, 2 value, 3 standard
            // error, 4 t through getTtest4, 5 degrees of freedom, 6 regression standard error.
            SummaryGrid.Rows[0].Cells[0].Value = xshgs1b.方程阶数;
            SummaryGrid.Rows[0].Cells[1].Value = xshgs1b.系数符号;
            SummaryGrid.Rows[0].Cells[2].Value = xshgs1b.系数值;
            SummaryGrid.Rows[0].Cells[3].Value = xshgs1b.系数标准误;
            // Only the displayed t goes through getTtest4; the raw ratio stays in the anonymous
            // object and is what the significance comparisons below use.
            SummaryGrid.Rows[0].Cells[4].Value = getTtest4(xshgs1b.t检验);
            SummaryGrid.Rows[0].Cells[5].Value = xshgs1b.自由度;
            SummaryGrid.Rows[0].Cells[6].Value = xshgs1b.回归标准误;

            //第二行：一阶的b0
            SummaryGrid.Rows.Add();
            SummaryGrid.Rows[1].Cells[0].Value = xshgs1b0.方程阶数;
            SummaryGrid.Rows[1].Cells[1].Value = xshgs1b0.系数符号;
            SummaryGrid.Rows[1].Cells[2].Value = xshgs1b0.系数值;
            SummaryGrid.Rows[1].Cells[3].Value = xshgs1b0.系数标准误;
            SummaryGrid.Rows[1].Cells[4].Value = getTtest4(xshgs1b0.t检验);
            SummaryGrid.Rows[1].Cells[5].Value = xshgs1b0.自由度;
            SummaryGrid.Rows[1].Cells[6].Value = xshgs1b0.回归标准误;

            //第三行：二阶的b2
            SummaryGrid.Rows.Add();
            // Second-order rows follow the first-order ones in the order b2, b1, b0, highest power
            // first.
            SummaryGrid.Rows[2].Cells[0].Value = xshgs2b2.方程阶数;
            SummaryGrid.Rows[2].Cells[1].Value = xshgs2b2.系数符号;
            SummaryGrid.Rows[2].Cells[2].Value = xshgs2b2.系数值;
            SummaryGrid.Rows[2].Cells[3].Value = xshgs2b2.系数标准误;
            SummaryGrid.Rows[2].Cells[4].Value = getTtest4(xshgs2b2.t检验);
            SummaryGrid.Rows[2].Cells[5].Value = xshgs2b2.自由度;
            SummaryGrid.Rows[2].Cells[6].Value = xshgs2b2.回归标准误;

            //第四行：二阶的b1
            SummaryGrid.Rows.Add();
            SummaryGrid.Rows[3].Cells[0].Value = xshgs2b1.方程阶数;
            SummaryGrid.Rows[3].Cells[1].Value = xshgs2b1.系数符号;
            SummaryGrid.Rows[3].Cells[2].Value = xshgs2b1.系数值;
            SummaryGrid.Rows[3].Cells[3].Value = xshgs2b1.系数标准误;
            SummaryGrid.Rows[3].Cells[4].Value = getTtest4(xshgs2b1.t检验);
            SummaryGrid.Rows[3].Cells[5].Value = xshgs2b1.自由度;
            SummaryGrid.Rows[3].Cells[6].Value = xshgs2b1.回归标准误;

            //第五行：二阶的b0
            SummaryGrid.Rows.Add();
            SummaryGrid.Rows[4].Cells[0].Value = xshgs2b0.方程阶数;
            SummaryGrid.Rows[4].Cells[1].Value = xshgs2b0.系数符号;
            SummaryGrid.Rows[4].Cells[2].Value = xshgs2b0.系数值;
            SummaryGrid.Rows[4].Cells[3].Value = xshgs2b0.系数标准误;
            SummaryGrid.Rows[4].Cells[4].Value = getTtest4(xshgs2b0.t检验);
            SummaryGrid.Rows[4].Cells[5].Value = xshgs2b0.自由度;
            SummaryGrid.Rows[4].Cells[6].Value = xshgs2b0.回归标准误;

            //第六行：三阶的b3
            SummaryGrid.Rows.Add();
            // Third-order rows run b3, b2, b1, b0, ending at grid row index 8.
            SummaryGrid.Rows[5].Cells[0].Value = xshgs3b3.方程阶数;
            SummaryGrid.Rows[5].Cells[1].Value = xshgs3b3.系数符号;
            SummaryGrid.Rows[5].Cells[2].Value = xshgs3b3.系数值;
            SummaryGrid.Rows[5].Cells[3].Value = xshgs3b3.系数标准误;
            SummaryGrid.Rows[5].Cells[4].Value = getTtest4(xshgs3b3.t检验);
            SummaryGrid.Rows[5].Cells[5].Value = xshgs3b3.自由度;
            SummaryGrid.Rows[5].Cells[6].Value = xshgs3b3.回归标准误;

            //第七行：三阶的b2
            SummaryGrid.Rows.Add();
            SummaryGrid.Rows[6].Cells[0].Value = xshgs3b2.方程阶数;
            SummaryGrid.Rows[6].Cells[1].Value = xshgs3b2.系数符号;
            SummaryGrid.Rows[6].Cells[2].Value = xshgs3b2.系数值;
            SummaryGrid.Rows[6].Cells[3].Value = xshgs3b2.系数标准误;
            SummaryGrid.Rows[6].Cells[4].Value = getTtest4(xshgs3b2.t检验);
            SummaryGrid.Rows[6].Cells[5].Value = xshgs3b2.自由度;
            SummaryGrid.Rows[6].Cells[6].Value = xshgs3b2.回归标准误;

            //第八行：三阶的b1
            SummaryGrid.Rows.Add();
            SummaryGrid.Rows[7].Cells[0].Value = xshgs3b1.方程阶数;
            SummaryGrid.Rows[7].Cells[1].Value = xshgs3b1.系数符号;
            SummaryGrid.Rows[7].Cells[2].Value = xshgs3b1.系数值;
            SummaryGrid.Rows[7].Cells[3].Value = xshgs3b1.系数标准误;
            SummaryGrid.Rows[7].Cells[4].Value = getTtest4(xshgs3b1.t检验);
            SummaryGrid.Rows[7].Cells[5].Value = xshgs3b1.自由度;
            SummaryGrid.Rows[7].Cells[6].Value = xshgs3b1.回归标准误;

            //第九行：三阶的b0
            SummaryGrid.Rows.Add();
            SummaryGrid.Rows[8].Cells[0].Value = xshgs3b0.方程阶数;
            SummaryGrid.Rows[8].Cells[1].Value = xshgs3b0.系数符号;
            SummaryGrid.Rows[8].Cells[2].Value = xshgs3b0.系数值;
            SummaryGrid.Rows[8].Cells[3].Value = xshgs3b0.系数标准误;
            SummaryGrid.Rows[8].Cells[4].Value = getTtest4(xshgs3b0.t检验);
            SummaryGrid.Rows[8].Cells[5].Value = xshgs3b0.自由度;
            SummaryGrid.Rows[8].Cells[6].Value = xshgs3b0.回归标准误;

            qWaiting.Message = "计算结论";
            string t界值表_判定结果显示文字 = "";
            // The repeatability conclusion from the raw table comes first, ahead of the three
            // fitted equations.
            t界值表_判定结果显示文字 += BuildRepeatabilityConclusion(dt);
            // Replace tidies a negative term so that "y = 1.02*x + -0.3" reads "y = 1.02*x - 0.3";
            // the same cleanup is applied to every equation string.
            t界值表_判定结果显示文字 += string.Format("一阶拟合方程：y = {0}*x + {1} , R^2 = {2}", xshgs1b.系数值, xshgs1b0.系数值, xshgs1b.r2).Replace("+ -", "- ") + Environment.NewLine;
            t界值表_判定结果显示文字 += string.Format("二阶拟合方程：y = {0}*x^2 + {1}*x + {2}", xshgs2b2.系数值, xshgs2b1.系数值, xshgs2b0.系数值).Replace("+ -", "- ") + Environment.NewLine;
            t界值表_判定结果显示文字 += string.Format("三阶拟合方程：y = {0}*x^3 + {1}*x^2 + {2}*x + {3}", new object[] { xshgs3b3.系数值, xshgs3b2.系数值, xshgs3b1.系数值, xshgs3b0.系数值 }).Replace("+ -", "- ") + Environment.NewLine + Environment.NewLine;

            //平均斜率法
            if (Convert.ToDouble(xshgs1b.r2) > 0.95)
            {
                // This section is reached only when first-order R² is strictly above 0.95.
                t界值表_判定结果显示文字 += "平均斜率法验证结论：" + Environment.NewLine;
                t界值表_判定结果显示文字 += string.Format("y = {0}*x + {1}，R^2={2}说明预期值与测量值关系性极好；", xshgs1b.系数值, xshgs1b0.系数值, xshgs1b.r2).Replace("+ -", "- ") + Environment.NewLine;
                // When the first x is 1 or the second x is 2, the slope and intercept checks are
                // skipped and only a suggestion about the X values is written.
                if (xsgs_x[0] == 1 || xsgs_x[1] == 2)
                {
                    t界值表_判定结果显示文字 += "进一步用平均斜率法判定，建议把X坐标设置为理论浓度值。" + Environment.NewLine;
                }
                else
                {
                    // The bounds are strict, so a slope of exactly 0.97 or 1.03 falls into the
                    // "differs from 1" message.
                    if (xshgs1b.系数值 > 0.97 && xshgs1b.系数值 < 1.03)
                    {
                        t界值表_判定结果显示文字 += string.Format("b1={0}在0.97-1.03的范围，从经验上判断，斜率与1之间无差异；", xshgs1b.系数值) + Environment.NewLine;
                    }
                    else
                    {
                        t界值表_判定结果显示文字 += string.Format("b1={0}超过0.97-1.03的范围，从经验上判断，斜率与1之间有差异；", xshgs1b.系数值) + Environment.NewLine;
                    }

                    //截距与0差异的t检验
                    double t界值表_b0 = excelHelper.T_INV_2T(0.05, converthelper._toDouble(xshgs1b0.自由度, Config.dig), 4);
                    // Comparing the absolute value makes a negative intercept t test the same as a
                    // positive one; a |t| equal to the critical value counts as significant.
                    if (Math.Abs(Convert.ToDouble(xshgs1b0.t检验)) < t界值表_b0)
                    {
                        t界值表_判定结果显示文字 += string.Format("b0={0}做截距与0差异的t检验t={1}（自由度{2}，t0.05={3}，t={4}<{5}），说明截距是由统计引入的误差，与0无显著性差异，实际的标准曲线能通过原点；", new object[]
                        {
                            xshgs1b0.系数值,
                            getTtest4(xshgs1b0.t检验),
                            xshgs1b0.自由度,
                            converthelper._toDouble(t界值表_b0, Config.dig),
                            getTtest4(xshgs1b0.t检验),
                            converthelper._toDouble(t界值表_b0, Config.dig)
                        }) + Environment.NewLine;
                        // The verified range printed here is the minimum and maximum of the row
                        // means in xsgs_y, not of the expected x values.
                        t界值表_判定结果显示文字 += string.Format("{0}项目厂家声明的线性{1}{2}，实际验证的浓度{3}-{4}{5}的范围内呈线性。", new object[]
                        {
                            GetReportName(ReportData),
                            ReportData.mReportXX.声明的线性范围,
                            ReportData.mUnit,
                            converthelper._toDouble(xsgs_y.Min(), Config.dig),
                            converthelper._toDouble(xsgs_y.Max(), Config.dig),
                            ReportData.mUnit
                        }) + Environment.NewLine;
                    }
                    else
                    {
                        // When the intercept differs from 0, no range statement follows, so the
                        // average-slope section ends without a linearity claim.
                        t界值表_判定结果显示文字 += string.Format("b0={0}做截距与0差异的t检验t={1}（自由度{2}，t0.05={3}，t={4}>{5}），说明截距与0有显著性差异，实际的标准曲线不能通过原点；", new object[]
                        {
                            xshgs1b0.系数值,
                            getTtest4(xshgs1b0.t检验),
                            xshgs1b0.自由度,
                            converthelper._toDouble(t界值表_b0, Config.dig),
                            getTtest4(xshgs1b0.t检验),
                            converthelper._toDouble(t界值表_b0, Config.dig)
                        }) + Environment.NewLine;
                    }
                }
                // The blank line separates the average-slope section from the polynomial section
                // that follows.
                t界值表_判定结果显示文字 += Environment.NewLine;
            }
            else
            {
                // R² at or below 0.95, including exactly 0.95, only records that polynomial
                // regression is needed; the polynomial section below runs in both cases.
                t界值表_判定结果显示文字 += string.Format("一阶拟合方程：y = {0}*x + {1}，R^2={2}不满足线性要求(R^2>0.95)，需要进行多项式回归判断。", xshgs1b.系数值, xshgs1b0.系数值, xshgs1b.r2).Replace("+ -", "- ") + Environment.NewLine;
            }

            //多项式回归法
            t界值表_判定结果显示文字 += "多项式回归法验证结论：" + Environment.NewLine + Environment.NewLine;

            //二阶的b2的t检验
            double t界值表 = excelHelper.T_INV_2T(0.05, Convert.ToDouble(xshgs2b0.自由度), Config.dig);
            // cb holds the absolute t of the quadratic b2; it is reused later for the cubic b2.
            double cb = Math.Abs(Convert.ToDouble(xshgs2b2.t检验));
            // Only a strictly larger |t| counts as significant, and only then is the regression
            // standard error checked.
            if (cb > t界值表)
            {
                t界值表_判定结果显示文字 += string.Format("二阶的b2的t检验t={0}（查t界值表可知，双侧检验可信度95%，自由度为{1}时，t={2}）即{3} > {4}，p<0.05，具有统计学意义。", new object[]
                {
                    converthelper._toDouble(cb, Config.dig),
                    xshgs2b0.自由度,
                    t界值表,
                    converthelper._toDouble(cb, Config.dig),
                    t界值表
                }) + Environment.NewLine;

                string adl2 = "";
                // EvaluateAdlLimit returns the pass or fail result and writes its explanatory text
                // into adl2 by ref, which is used in both branches; the quadratic check passes 6.3
                // and the cubic check passes 6.5.
                if (EvaluateAdlLimit(ref adl2, xshgs2b0.回归标准误, 6.3))
                {
                    t界值表_判定结果显示文字 += string.Format("通过回归标准误({0})计算，{1}，数据的精密度符合线性的要求，{2}项目厂家声明的线性{3}{4}，实际验证的浓度{5}-{6}{7}的范围为临床可接受线性关系。", new object[]
                    {
                        xshgs2b0.回归标准误,
                        adl2,
                        GetReportName(ReportData),
                        ReportData.mReportXX.声明的线性范围,
                        ReportData.mUnit,
                        converthelper._toDouble(xsgs_y.Min(), Config.dig),
                        converthelper._toDouble(xsgs_y.Max(), Config.dig),
                        ReportData.mUnit
                    }) + Environment.NewLine + Environment.NewLine;
                }
                else
                {
                    t界值表_判定结果显示文字 += string.Format("通过回归标准误({0})计算，{1}，数据不符合线性的要求。", xshgs2b0.回归标准误, adl2) + Environment.NewLine;
                }
            }
            else
            {
                // When b2 is not significant, EvaluateAdlLimit is not called and no range
                // statement is written for the quadratic fit.
                t界值表_判定结果显示文字 += string.Format("二阶的b2的t检验t={0}（查t界值表可知，双侧检验可信度95%，自由度为{1}时，t={2}）即{3} < {4}，p>0.05，不具有统计学意义。", new object[]
                {
                    converthelper._toDouble(cb, Config.dig),
                    xshgs2b0.自由度,
                    t界值表,
                    converthelper._toDouble(cb, Config.dig),
                    t界值表
                }) + Environment.NewLine;
            }

            //三阶的b3和b2的t检验
            t界值表 = excelHelper.T_INV_2T(0.05, Convert.ToDouble(xshgs3b0.自由度), Config.dig);
            // Despite its name, df holds the absolute t of the cubic b3, while cb is overwritten
            // with the absolute t of the cubic b2.
            double df = Math.Abs(Convert.ToDouble(xshgs3b3.t检验));
            cb = Math.Abs(Convert.ToDouble(xshgs3b2.t检验));
            // Both cubic coefficients must exceed the critical value; if either one fails, the
            // else branch runs.
            if (df > t界值表 && cb > t界值表)
            {
                // The leading t= pair lists b3 then b2, but the comparisons that follow list b2
                // then b3 because of the argument order.
                t界值表_判定结果显示文字 += string.Format("三阶的b3和b2的t检验t={0}，{1}（查t界值表可知，双侧检验可信度95%，自由度为{2}时，t={3}）即{4} > {5}，{6} > {7}，p<0.05，具有统计学意义。", new object[]
                {
                    converthelper._toDouble(df, Config.dig),
                    converthelper._toDouble(cb, Config.dig),
                    xshgs3b0.自由度,
                    converthelper._toDouble(t界值表, Config.dig),
                    converthelper._toDouble(cb, Config.dig),
                    converthelper._toDouble(t界值表, Config.dig),
                    converthelper._toDouble(df, Config.dig),
                    converthelper._toDouble(t界值表, Config.dig)
                }) + Environment.NewLine;

                string adl3 = "";
                if (EvaluateAdlLimit(ref adl3, xshgs3b0.回归标准误, 6.5))
                {
                    t界值表_判定结果显示文字 += string.Format("通过回归标准误({0})计算，{1}，数据的精密度符合线性的要求，{2}项目厂家声明的线性{3}{4}，实际验证的浓度{5}-{6}{7}的范围为临床可接受线性关系。", new object[]
                    {
                        xshgs3b0.回归标准误,
                        adl3,
                        GetReportName(ReportData),
                        ReportData.mReportXX.声明的线性范围,
                        ReportData.mUnit,
                        converthelper._toDouble(xsgs_y.Min(), Config.dig),
                        converthelper._toDouble(xsgs_y.Max(), Config.dig),
                        ReportData.mUnit
                    }) + Environment.NewLine + Environment.NewLine;
                }
                else
                {
                    t界值表_判定结果显示文字 += string.Format("通过回归标准误({0})计算，{1}，数据不符合线性的要求。", xshgs3b0.回归标准误, adl3) + Environment.NewLine;
                }
            }
            else
            {
                // strbj collects only the comparisons that fall below the critical value. With a
                // critical value of 2.2, a b3 |t| of 3.0 and a b2 |t| of 1.5, it becomes "1.5 <
                // 2.2，". A |t| exactly equal to the critical value appears in neither comparison.
                string strbj = "";
                if (cb < t界值表)
                {
                    strbj += string.Format("{0} < {1}，", converthelper._toDouble(cb, Config.dig), t界值表);
                }
                if (df < t界值表)
                {
                    strbj += string.Format("{0} < {1}，", converthelper._toDouble(df, Config.dig), t界值表);
                }
                // No newline is appended here; the Trim below removes any trailing newlines left
                // by the other branches.
                t界值表_判定结果显示文字 += string.Format("三阶的b3和b2的t检验t={0},{1}（查t界值表可知，双侧检验可信度95%，自由度为{2}时，t={3}）即{4}p>0.05，不具有统计学意义。", new object[]
                {
                    converthelper._toDouble(df, Config.dig),
                    converthelper._toDouble(cb, Config.dig),
                    xshgs3b0.自由度,
                    t界值表,
                    strbj
                });
            }

            // Trim removes the blank lines left at the end by the final conclusion branch before
            // the text is displayed.
            IdentifierTextBox.Text = t界值表_判定结果显示文字.Trim();
            // The report is saved before the chart is built, and the waiting dialog is closed only
            // after both have finished.
            SaveReport();
            BuildLinearityChart();
            qWaiting.Close();
            // Page index 4 of navigator is shown last, once the grid, text and chart are filled.
            navigator.SelectedIndex = 4;
        }
    }
}
