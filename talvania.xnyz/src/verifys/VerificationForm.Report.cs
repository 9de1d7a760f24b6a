/*
 * Builds the precision verification report for the form. It reads each concentration's declared
 * values from declaredGrid and turns that concentration's column of ReportGrid into a list. It
 * passes the list, with the level, repetition and decimals settings, to j01JMDverify.calculate,
 * writes the four returned figures into calibrationGrid's table and appends a pass or fail line
 * for each pair of figures to the message. Concentrations 1 and 2 are evaluated once their
 * declared data is complete, and 3 to 5 are added as decimalsUpDown.Value rises above 2, 3 and 4.
 * Missing declared data stops the run with a warning and a page switch; the table is rebound and
 * the chart exported only after every enabled concentration is done.
 */
using talvania.lib.winformcls;
using System;
using System.Collections.Generic;
using System.Data;

namespace talvania.xnyz.verifys
{
    public partial class VerificationForm:jBase
    {
        /// <summary>
        /// Returns the report lines, trimmed after a normal run or an exception but untrimmed from
        /// the early exits for missing declared data. The result is empty when concentration 1 or 2
        /// lacks declared values. Any exception is handed to DealException, and the text built so
        /// far is still returned.
        /// </summary>
        string BuildReport()
        {
            // msg collects one line per check, each ending in Environment.NewLine, in the order
            // concentration 1 batch, concentration 1 lab, concentration 2 batch, and so on.
            string msg = "";
            try
            {
                //获取声明数据表：第1行批内，第2行实验室内，各列对应浓度
                DataTable dtDeclared = declaredGrid._getDgvSourceAsDataTable();
                // Column 0 of the declared table is never read; column k feeds concentration k,
                // and the row 0 and row 1 values become the last two arguments of calculate.
                double batch1 = converthelper._toDouble(dtDeclared.Rows[0][1], Config.dig);
                double lab1 = converthelper._toDouble(dtDeclared.Rows[1][1], Config.dig);
                double batch2 = converthelper._toDouble(dtDeclared.Rows[0][2], Config.dig);
                double lab2 = converthelper._toDouble(dtDeclared.Rows[1][2], Config.dig);
                // A declared value that converts to 0 counts as missing. Concentrations 1 and 2
                // are checked together, so neither is calculated if either pair is incomplete.
                if (batch1 == 0 || lab1 == 0 || batch2 == 0 || lab2 == 0)
                {
                    echohelper.ShowDialogOK("声明数据不完整,请填写!", echohelper.MessageType.警告);
                    // Switches dockNavigator to page index 2 before returning, while the checks
                    // for concentrations 3 to 5 switch to index 3.
                    dockNavigator.SelectedIndex = 2;
                    return msg;
                }
                //主体
                DataTable dataSource = ReportGrid._getDgvSourceAsDataTable();
                // One j01JMDverify instance serves every concentration; each call gets its own
                // list and its own declared pair.
                j01JMDverify j01 = new j01JMDverify();

                List<double> 浓度1 = new List<double>();
                // Data column 2 holds concentration 1, and each later concentration k reads column
                // k+1. The list gets one entry per grid row, whatever _toDouble makes of that
                // cell.
                for (int i = 0; i < dataSource.Rows.Count; i++)
                {
                    浓度1.Add(converthelper._toDouble(dataSource.Rows[i][2], Config.dig));
                }
                // The level, repetition and decimals arguments come from the same three controls
                // for every concentration, so only the list and the declared batch and lab values
                // differ between calls.
                JMDPara jm = j01.calculate(浓度1, converthelper._toInt(LevelsUpDown.Value), converthelper._toInt(RepUpDown.Value), converthelper._toInt(decimalsUpDown.Value), batch1, lab1);

                //结果表：第1行批内变异系数，第2行实验室内变异系数，第3行批内CV验证值，第4行实验室内CV验证值
                DataTable dtResult = calibrationGrid._getDgvSourceAsDataTable();
                // Result column k holds concentration k. Each figure goes through _toDouble with
                // Config.dig before it is stored, while the checks below compare the unconverted
                // values in jm.
                dtResult.Rows[0][1] = converthelper._toDouble(jm.批内变异系数, Config.dig);
                dtResult.Rows[1][1] = converthelper._toDouble(jm.实验室内变异系数, Config.dig);
                dtResult.Rows[2][1] = converthelper._toDouble(jm.批内CV验证值, Config.dig);
                dtResult.Rows[3][1] = converthelper._toDouble(jm.实验室内CV验证值, Config.dig);

                List<double> 浓度2 = new List<double>();
                for (int i = 0; i < dataSource.Rows.Count; i++)
                {
                    浓度2.Add(converthelper._toDouble(dataSource.Rows[i][3], Config.dig));
                }
                // jm2 uses the concentration 2 declared pair batch2 and lab2 read at the top, and
                // its figures go to result column 2.
                JMDPara jm2 = j01.calculate(浓度2, converthelper._toInt(LevelsUpDown.Value), converthelper._toInt(RepUpDown.Value), converthelper._toInt(decimalsUpDown.Value), batch2, lab2);
                dtResult.Rows[0][2] = converthelper._toDouble(jm2.批内变异系数, Config.dig);
                dtResult.Rows[1][2] = converthelper._toDouble(jm2.实验室内变异系数, Config.dig);
                dtResult.Rows[2][2] = converthelper._toDouble(jm2.批内CV验证值, Config.dig);
                dtResult.Rows[3][2] = converthelper._toDouble(jm2.实验室内CV验证值, Config.dig);

                // Each concentration gets two checks, the batch one first and then the lab one.
                // Equality passes because the test is <=: for example, 批内变异系数 2.0 against 批内CV验证值
                // 2.0 adds the passing line.
                if (jm.批内变异系数 <= jm.批内CV验证值)
                {
                    msg += "浓度1，批内精密度验证通过：批内变异系数" + converthelper._toDouble(jm.批内变异系数, Config.dig) + "%<批内CV验证值" + converthelper._toDouble(jm.批内CV验证值, Config.dig) + "%" + Environment.NewLine;
                }
                else
                {
                    msg += "浓度1，批内精密度验证不通过：批内变异系数" + converthelper._toDouble(jm.批内变异系数, Config.dig) + "%>批内CV验证值" + converthelper._toDouble(jm.批内CV验证值, Config.dig) + "%" + Environment.NewLine;
                }
                if (jm.实验室内变异系数 <= jm.实验室内CV验证值)
                {
                    msg += "浓度1，实验室（批间）变异验证通过：实验室变异系数" + converthelper._toDouble(jm.实验室内变异系数, Config.dig) + "%<实验室CV验证值" + converthelper._toDouble(jm.实验室内CV验证值, Config.dig) + "%" + Environment.NewLine;
                }
                else
                {
                    msg += "浓度1，实验室（批间）变异验证不通过：实验室变异系数" + converthelper._toDouble(jm.实验室内变异系数, Config.dig) + "%>实验室CV验证值" + converthelper._toDouble(jm.实验室内CV验证值, Config.dig) + "%" + Environment.NewLine;
                }
                if (jm2.批内变异系数 <= jm2.批内CV验证值)
                {
                    msg += "浓度2，批内精密度验证通过：批内变异系数" + converthelper._toDouble(jm2.批内变异系数, Config.dig) + "%<批内CV验证值" + converthelper._toDouble(jm2.批内CV验证值, Config.dig) + "%" + Environment.NewLine;
                }
                else
                {
                    msg += "浓度2，批内精密度验证不通过：批内变异系数" + converthelper._toDouble(jm2.批内变异系数, Config.dig) + "%>批内CV验证值" + converthelper._toDouble(jm2.批内CV验证值, Config.dig) + "%" + Environment.NewLine;
                }
                if (jm2.实验室内变异系数 <= jm2.实验室内CV验证值)
                {
                    msg += "浓度2，实验室（批间）变异验证通过：实验室变异系数" + converthelper._toDouble(jm2.实验室内变异系数, Config.dig) + "%<实验室CV验证值" + converthelper._toDouble(jm2.实验室内CV验证值, Config.dig) + "%" + Environment.NewLine;
                }
                else
                {
                    msg += "浓度2，实验室（批间）变异验证不通过：实验室变异系数" + converthelper._toDouble(jm2.实验室内变异系数, Config.dig) + "%>实验室CV验证值" + converthelper._toDouble(jm2.实验室内CV验证值, Config.dig) + "%" + Environment.NewLine;
                }

                // decimalsUpDown.Value sets how many concentrations are evaluated. At 4, the
                // blocks for concentration 3 (Value > 2) and concentration 4 (Value > 3) run and
                // the one for 5 (Value > 4) does not, so msg ends with eight lines. Each block
                // repeats the concentration 1 steps with every column index one higher per
                // concentration.
                if (decimalsUpDown.Value > 2)
                {
                    double batch3 = converthelper._toDouble(dtDeclared.Rows[0][3], Config.dig);
                    double lab3 = converthelper._toDouble(dtDeclared.Rows[1][3], Config.dig);
                    // Only this concentration's declared pair is checked here, so an incomplete
                    // later concentration is found only after the earlier ones have been
                    // calculated and written into dtResult.
                    if (batch3 == 0 || lab3 == 0)
                    {
                        echohelper.ShowDialogOK("声明数据不完整,请填写!", echohelper.MessageType.警告);
                        dockNavigator.SelectedIndex = 3;
                        // This exit returns the lines already built for concentrations 1 and 2,
                        // and skips rebinding calibrationGrid and exporting the chart.
                        return msg;
                    }
                    List<double> 浓度3 = new List<double>();
                    for (int i = 0; i < dataSource.Rows.Count; i++)
                    {
                        浓度3.Add(converthelper._toDouble(dataSource.Rows[i][4], Config.dig));
                    }
                    JMDPara j3 = j01.calculate(浓度3, converthelper._toInt(LevelsUpDown.Value), converthelper._toInt(RepUpDown.Value), converthelper._toInt(decimalsUpDown.Value), batch3, lab3);
                    dtResult.Rows[0][3] = converthelper._toDouble(j3.批内变异系数, Config.dig);
                    dtResult.Rows[1][3] = converthelper._toDouble(j3.实验室内变异系数, Config.dig);
                    dtResult.Rows[2][3] = converthelper._toDouble(j3.批内CV验证值, Config.dig);
                    dtResult.Rows[3][3] = converthelper._toDouble(j3.实验室内CV验证值, Config.dig);
                    if (j3.批内变异系数 <= j3.批内CV验证值)
                    {
                        msg += "浓度3，批内精密度验证通过：批内变异系数" + converthelper._toDouble(j3.批内变异系数, Config.dig) + "%<批内CV验证值" + converthelper._toDouble(j3.批内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                    else
                    {
                        msg += "浓度3，批内精密度验证不通过：批内变异系数" + converthelper._toDouble(j3.批内变异系数, Config.dig) + "%>批内CV验证值" + converthelper._toDouble(j3.批内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                    if (j3.实验室内变异系数 <= j3.实验室内CV验证值)
                    {
                        msg += "浓度3，实验室（批间）变异验证通过：实验室变异系数" + converthelper._toDouble(j3.实验室内变异系数, Config.dig) + "%<实验室CV验证值" + converthelper._toDouble(j3.实验室内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                    else
                    {
                        msg += "浓度3，实验室（批间）变异验证不通过：实验室变异系数" + converthelper._toDouble(j3.实验室内变异系数, Config.dig) + "%>实验室CV验证值" + converthelper._toDouble(j3.实验室内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                }

                // Runs when decimalsUpDown.Value is above 3, using declared column 4, data column
                // 5 and result column 4.
                if (decimalsUpDown.Value > 3)
                {
                    double batch4 = converthelper._toDouble(dtDeclared.Rows[0][4], Config.dig);
                    double lab4 = converthelper._toDouble(dtDeclared.Rows[1][4], Config.dig);
                    if (batch4 == 0 || lab4 == 0)
                    {
                        echohelper.ShowDialogOK("声明数据不完整,请填写!", echohelper.MessageType.警告);
                        dockNavigator.SelectedIndex = 3;
                        // Returns the lines for concentrations 1 to 3 built so far, and leaves the
                        // grid binding and chart export undone.
                        return msg;
                    }
                    List<double> 浓度4 = new List<double>();
                    for (int i = 0; i < dataSource.Rows.Count; i++)
                    {
                        浓度4.Add(converthelper._toDouble(dataSource.Rows[i][5], Config.dig));
                    }
                    // j4 gets the same level, repetition and decimals settings as the earlier
                    // calls, with batch4 and lab4 as its declared pair.
                    JMDPara j4 = j01.calculate(浓度4, converthelper._toInt(LevelsUpDown.Value), converthelper._toInt(RepUpDown.Value), converthelper._toInt(decimalsUpDown.Value), batch4, lab4);
                    dtResult.Rows[0][4] = converthelper._toDouble(j4.批内变异系数, Config.dig);
                    dtResult.Rows[1][4] = converthelper._toDouble(j4.实验室内变异系数, Config.dig);
                    dtResult.Rows[2][4] = converthelper._toDouble(j4.批内CV验证值, Config.dig);
                    dtResult.Rows[3][4] = converthelper._toDouble(j4.实验室内CV验证值, Config.dig);
                    if (j4.批内变异系数 <= j4.批内CV验证值)
                    {
                        msg += "浓度4，批内精密度验证通过：批内变异系数" + converthelper._toDouble(j4.批内变异系数, Config.dig) + "%<批内CV验证值" + converthelper._toDouble(j4.批内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                    else
                    {
                        msg += "浓度4，批内精密度验证不通过：批内变异系数" + converthelper._toDouble(j4.批内变异系数, Config.dig) + "%>批内CV验证值" + converthelper._toDouble(j4.批内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                    if (j4.实验室内变异系数 <= j4.实验室内CV验证值)
                    {
                        msg += "浓度4，实验室（批间）变异验证通过：实验室变异系数" + converthelper._toDouble(j4.实验室内变异系数, Config.dig) + "%<实验室CV验证值" + converthelper._toDouble(j4.实验室内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                    else
                    {
                        msg += "浓度4，实验室（批间）变异验证不通过：实验室变异系数" + converthelper._toDouble(j4.实验室内变异系数, Config.dig) + "%>实验室CV验证值" + converthelper._toDouble(j4.实验室内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                }

                // The fifth and last concentration, reached when decimalsUpDown.Value is above 4;
                // it reads declared column 5, data column 6 and result column 5.
                if (decimalsUpDown.Value > 4)
                {
                    double batch5 = converthelper._toDouble(dtDeclared.Rows[0][5], Config.dig);
                    double lab5 = converthelper._toDouble(dtDeclared.Rows[1][5], Config.dig);
                    if (batch5 == 0 || lab5 == 0)
                    {
                        echohelper.ShowDialogOK("声明数据不完整,请填写!", echohelper.MessageType.警告);
                        dockNavigator.SelectedIndex = 3;
                        return msg;
                    }
                    List<double> 浓度5 = new List<double>();
                    for (int i = 0; i < dataSource.Rows.Count; i++)
                    {
                        // Data column 6 has to exist in ReportGrid's table whenever this block
                        // runs, or the exception path below is taken.
                        浓度5.Add(converthelper._toDouble(dataSource.Rows[i][6], Config.dig));
                    }
                    JMDPara j5 = j01.calculate(浓度5, converthelper._toInt(LevelsUpDown.Value), converthelper._toInt(RepUpDown.Value), converthelper._toInt(decimalsUpDown.Value), batch5, lab5);
                    dtResult.Rows[0][5] = converthelper._toDouble(j5.批内变异系数, Config.dig);
                    dtResult.Rows[1][5] = converthelper._toDouble(j5.实验室内变异系数, Config.dig);
                    dtResult.Rows[2][5] = converthelper._toDouble(j5.批内CV验证值, Config.dig);
                    dtResult.Rows[3][5] = converthelper._toDouble(j5.实验室内CV验证值, Config.dig);
                    if (j5.批内变异系数 <= j5.批内CV验证值)
                    {
                        msg += "浓度5，批内精密度验证通过：批内变异系数" + converthelper._toDouble(j5.批内变异系数, Config.dig) + "%<批内CV验证值" + converthelper._toDouble(j5.批内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                    else
                    {
                        msg += "浓度5，批内精密度验证不通过：批内变异系数" + converthelper._toDouble(j5.批内变异系数, Config.dig) + "%>批内CV验证值" + converthelper._toDouble(j5.批内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                    if (j5.实验室内变异系数 <= j5.实验室内CV验证值)
                    {
                        msg += "浓度5，实验室（批间）变异验证通过：实验室变异系数" + converthelper._toDouble(j5.实验室内变异系数, Config.dig) + "%<实验室CV验证值" + converthelper._toDouble(j5.实验室内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                    else
                    {
                        msg += "浓度5，实验室（批间）变异验证不通过：实验室变异系数" + converthelper._toDouble(j5.实验室内变异系数, Config.dig) + "%>实验室CV验证值" + converthelper._toDouble(j5.实验室内CV验证值, Config.dig) + "%" + Environment.NewLine;
                    }
                }

                // Binds the table edited above, so a grid filled row by row shows the results too.
                calibrationGrid._bindDatatableToDgv(dtResult);
                // Reached only after every enabled concentration has been calculated; the chart is
                // exported under the value of GetId(IEEGZAbciE) converted to a string.
                ExportChart(chart, GetId(IEEGZAbciE).ToString());
            }
            catch (Exception ex)
            {
                // After an exception the lines built so far are kept, and they are returned
                // trimmed below.
                ex.DealException("", true);
            }
            //呈现结果
            return msg.Trim();
        }
    }
}
