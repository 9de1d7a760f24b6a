/*
 * Compares up to five glucose meters against a reference result for each sample and writes a pass
 * or fail conclusion into a saved report. The constructor loads Config and keeps the report; Load
 * opens the meter-info page and LoadReport fills the controls, rebuilding both grids from JSON
 * text stored on the report's mReportPOCT record. The user sets the sample count and meter prefix,
 * and ResetSampleRows builds the input grid dgv0. btnVerify_Click then saves through SaveReport,
 * reads the saved JSON back, scores each row with JudgeDifference per meter and JudgeRange across
 * meters, fills dgv1, turns pass counts into rates and writes the conclusion text. Closing the
 * form can prompt for one last save, and every handler routes exceptions to echohelper.cmdFatal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using Newtonsoft.Json;

namespace talvania.xnyz.verifys
{
    /// <summary>
    /// POCT验证
    /// </summary>
    public class j09POCT : jBase
    {
        /// <summary>
        /// Report being edited. It is passed in by the caller, or created empty in LoadReport when
        /// null, and is replaced by the saved instance after each save.
        /// </summary>
        private talvania.xnyz.model.mReport report;
        /// <summary>
        /// Container that owns the components built with it in InitializeComponent, among them both
        /// grids, the rich text box, the tip and the check set; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// mr may be null, in which case LoadReport later creates an empty report.
        /// </summary>
        public j09POCT(talvania.xnyz.model.mReport mr)
        {
            {
                InitializeComponent();

                // Config must be loaded before any scoring, because JudgeDifference and JudgeRange
                // round with Config.DecimalDigits.
                Config = (talvania.xnyz.model.config.configmodel)talvania.xnyz.model.config.Load();
                _user = Config.CurrentUser;
                // Assigned after InitializeComponent, which sets the designer title, so this title
                // is the one shown.
                Text = "血糖分析仪比对" + myversion;
                report = mr;
            }

        }

        /// <summary>
        /// Tab 0 holds the instructions page. Text under 300 characters is taken to be the designer
        /// placeholder, so the bundled instructions are loaded only then and user edits to longer
        /// text are kept.
        /// </summary>
        private void tab_SelectedPageChanged(object sender, EventArgs e)
        {
            {
                TabSelectedPageChanged(phead, tab, gp1, gp2, gp3, gp4, gp5, null, null, null);
                if (tab.SelectedIndex == 0)
                {
                    // Measures the RTF markup, not the visible text, so formatting codes count
                    // toward the 300.
                    if (qRichTextBoxEx1.Rtf.Length < 300)
                        qRichTextBoxEx1.Rtf = UiResources.j09POCT;
                }
            }
        }

        /// <summary>
        /// Runs once when the form is first shown, after the constructor has set report and Config.
        /// </summary>
        private void j09POCT_Load(object sender, EventArgs e)
        {
            try
            {
                {
                    // Opens on the meter-info page. The handler is then called directly so the
                    // header and groups are laid out for that page before the data is loaded.
                    tab.SelectedIndex = 1;

                    tab_SelectedPageChanged(sender, e);
                    LoadReport();
                }

                // The waiting dialog is closed only on success. On an exception, cmdFatal handles
                // the error instead.
                qWaiting.Close();
            }
            catch (Exception z1)
            {
                echohelper.cmdFatal(z1, "", true);
            }
        }

        /// <summary>
        /// Copies the grids and form fields into report and its mReportPOCT, then saves both. The
        /// POCT record is saved first so its new id can be stored in report.mReportPOCTID before
        /// the report itself is saved.
        /// </summary>
        private void SaveReport()
        {
            try
            {
                talvania.xnyz.model.mReportPOCT newrec;
                {
                    newrec = report.mReportPOCT;
                    // Stores the spinner's value, which can differ from dgv0's row count if the
                    // spinner was changed without pressing the rebuild button; scoring divides by
                    // the grid's rows, not by this number.
                    newrec.样本数量 = txtSmpNum.Value;
                    // Index 0 is the initial-review button and 1 is the annual-review button, in
                    // the order they were added to kryptonCheckSet1.
                    newrec.年度评审 = kryptonCheckSet1.CheckedIndex;
                    // The meter prefix is saved as typed; it feeds both the dgv0 headers and the
                    // conclusion sentences.
                    newrec.POCT编号 = txtPOCT.Text;
                    // Both grids are stored as JSON DataTables. LoadReport and btnVerify read them
                    // back with the same column order.
                    newrec.DataText = JsonConvert.SerializeObject(dgv0._getDgvSourceAsDataTable());
                    newrec.DataNote = JsonConvert.SerializeObject(dgv1._getDgvSourceAsDataTable());
                    // The saved record returned here replaces newrec, and its id is what links the
                    // report to this POCT data.
                    newrec = talvania.xnyz.model.mReportPOCTopt.GetInstance().save(newrec);
                    report.mReportPOCTID = newrec.id;
                    // Tags the report with the POCT comparability type whenever it is saved from
                    // this form.
                    report.mType = talvania.xnyz.model.mReport.emType.可比性_POCT;
                    // The instrument is stored by its combo box SelectedValue converted to int,
                    // while the empty-instrument checks elsewhere look at its Text.
                    report.mInstrumentID = converthelper._toInt(basicReportInfo.txtInstrument.SelectedValue);
                    report.mName = basicReportInfo.ItemNameComboBox.Text;
                    report.method = basicReportInfo.txtmethod.Text;
                    report.mUnit = basicReportInfo.txtunit.Text;
                    report.reagent_lot = basicReportInfo.txtreagent_lot.Text;
                    report.reagent_exp = basicReportInfo.txtreagent_exp.Text;
                    report.cal_lot = basicReportInfo.txtcal_lot.Text;
                    report.cal_exp = basicReportInfo.txtcal_exp.Text;
                    report.mOperator = basicReportInfo.txtvoperator.Text;
                    report.plantime = basicReportInfo.txtplantime.Value;
                    report.planstatus = basicReportInfo.txtPlsnSatatus.Text;
                    report.mConclusion = txtConclusion.Text;
                    report.cal_manuf = basicReportInfo.txtCalManuf.Text;
                    report.reagent_manuf = basicReportInfo.txtReagManuF.Text;
                    report.mName_From = basicReportInfo.txtmName_From.Text;
                    report.MoKuai = basicReportInfo.txtMoKuai.Text;
                    report.mNameEnglish = basicReportInfo.txtxmEnglish.Text;
                }
                //保存
                report = talvania.xnyz.model.mReportOpt.GetInstance().savemReportInfo(report);
                // Reached only when the report save returned without throwing; any exception above
                // skips it and goes to cmdFatal.
                SaveBasicReportInfo(basicReportInfo);
            }
            catch (Exception z1)
            {
                echohelper.cmdFatal(z1, "", true);
            }
        }

        /// <summary>
        /// Fills the form from report. The grids are rebuilt from the JSON text in mReportPOCT.
        /// </summary>
        private void LoadReport()
        {
            try
            {
                // This message shows on the waiting dialog that j09POCT_Load closes once
                // LoadReport returns.
                qWaiting.Message = "数据加载中...";

                if (report == null)
                    report = new talvania.xnyz.model.mReport();

                // Each basicReportInfo field is filled from the same report member that SaveReport
                // writes it back to, so the two mappings must be kept in step.
                basicReportInfo.txtInstrument.SelectedValue = report.mInstrumentID;
                basicReportInfo.ItemNameComboBox.Text = report.mName;
                basicReportInfo.txtmethod.Text = report.method;
                basicReportInfo.txtunit.Text = report.mUnit;
                basicReportInfo.txtreagent_lot.Text = report.reagent_lot;
                basicReportInfo.txtreagent_exp.Text = report.reagent_exp;
                basicReportInfo.txtcal_lot.Text = report.cal_lot;
                basicReportInfo.txtcal_exp.Text = report.cal_exp;
                basicReportInfo.txtvoperator.Text = report.mOperator;
                basicReportInfo.txtplantime.Value = report.plantime;
                basicReportInfo.txtPlsnSatatus.Text = report.planstatus;
                basicReportInfo.txtmName_From.Text = report.mName_From;
                basicReportInfo.txtReagManuF.Text = report.reagent_manuf;
                basicReportInfo.txtCalManuf.Text = report.cal_manuf;
                basicReportInfo.txtMoKuai.Text = report.MoKuai;
                basicReportInfo.txtxmEnglish.Text = report.mNameEnglish;
                txtConclusion.Text = report.mConclusion;
                // txtSmpNum only accepts 5 to 20, so a stored count outside that range is rejected
                // by the control.
                txtSmpNum.Value = report.mReportPOCT.样本数量;
                // Restores the review mode; btnVerify_Click reads kryptonCheckButton2.Checked,
                // which follows from this index.
                kryptonCheckSet1.CheckedIndex = report.mReportPOCT.年度评审;
                // Only the text box is restored; dgv0's headers keep their designer names until
                // ResetSampleRows renames them.
                txtPOCT.Text = report.mReportPOCT.POCT编号;

                // The JSON holds the DataTable SaveReport wrote from dgv0, so its columns arrive
                // in grid order: sample number, reference, then meters 1 to 5.
                dgv0._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>(report.mReportPOCT.DataText));
                dgv1._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>(report.mReportPOCT.DataNote));
                // Column 0 of dgv1 is the sample number, the same column ResetSampleRows shades in
                // dgv0.
                dgv1._setColumBackColor(0);
            }
            catch (Exception z1)
            {
                echohelper.cmdFatal(z1, "", true);
            }
        }

        /// <summary>
        /// Clears every entered result and rebuilds dgv0 with one row per sample. Column 0 is the
        /// sample number, column 1 the reference result, and columns 2 to 6 are the five meters.
        /// </summary>
        private void ResetSampleRows()
        {
            try
            {
                // Removes rows only; the seven designer columns stay, which the fixed indices
                // below depend on.
                dgv0.Rows.Clear();
                // Meter columns start at index 2, after the sample number and the reference.
                int n = 2;
                for (int a = n; a < 7; a++)
                {
                    // Meter headers become the meter number plus a suffix from 1 to 5. With the
                    // default "POCT" the headers read POCT-1 to POCT-5, matching the names used in
                    // the conclusion.
                    dgv0.Columns[a].HeaderText = txtPOCT.Text + "-" + (a - 1).ToString();
                }

                int i = 0;

                // The spinner is limited to 5 to 20, so the grid gets 5 to 20 rows; with a value
                // of 8 the rows are numbered "1" to "8" as text.
                while (i < txtSmpNum.Value)
                {
                    dgv0.Rows.Add();
                    dgv0.Rows[i].Cells[0].Value = (i + 1).ToString();
                    i++;
                }

                dgv0._setColumBackColor(0);
            }
            catch (Exception z1)
            {
                echohelper.cmdFatal(z1, "", true);
            }
        }

        /// <summary>
        /// The save prompt appears only when both an instrument and an item name are filled in.
        /// base.OnClosing always runs, so the form closes whether or not the user saves.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // The prompt needs both an instrument and an item name, the same condition
                // btnVerify_Click checks before saving.
                if (!externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text))
                {
                    if (!externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                    {
                        if (echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == DialogResult.OK)
                        {
                            SaveReport();
                            // Set only when the user confirmed and SaveReport ran, so ShowDialog's
                            // return value shows whether a save was requested.
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception z1)
            {
                echohelper.cmdFatal(z1, "", true);
            }
            // e.Cancel is never set here, so the close always goes ahead.
            base.OnClosing(e);
        }

        /// <summary>
        /// Scores every sample and writes the conclusion. Both instrument and item name are
        /// required, otherwise the user is sent back to the meter-info page.
        /// </summary>
        private void btnVerify_Click(object a, System.EventArgs b)
        {
            try
            {
                if (!externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text))
                {
                    if (!externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                    {
                        // Saving comes first because scoring reads the saved DataText, not the
                        // grid. Unsaved edits in dgv0 would otherwise be ignored.
                        SaveReport();

                        // dt is the table that was just saved, so its row count is dgv0's row
                        // count at save time.
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(report.mReportPOCT.DataText);
                        JsonConvert.DeserializeObject<DataTable>(report.mReportPOCT.DataNote);

                        // One inner list per sample, holding six strings: five meter results, then
                        // the between-meter result.
                        List<List<string>> datalist = new List<List<string>>();
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                //数据收集
                                List<string> dataline = new List<string>();
                                List<double> values = new List<double>();
                                // Columns 2 to 6 hold the five meter readings. Empty cells convert
                                // to 0; like JudgeRange, the average leaves them out, so 5.0, 5.2
                                // and three empty cells give 5.1.
                                for (int k = 2; k < 7; k++)
                                {
                                    // Each reading is converted and rounded to 4 places; the five
                                    // values go both into the row average and into JudgeRange.
                                    values.Add(converthelper._toDouble(dt.Rows[i][k], 4));
                                }

                                DataRow r1 = dt.Rows[i];
                                // The row average of the meter readings, not the reference value,
                                // decides which tolerance JudgeDifference applies.
                                double avg = values.Where(v => v != 0).DefaultIfEmpty(0).Average();
                                // Column 1 is the reference result that every meter in the row is
                                // compared against.
                                double reference = converthelper._toDouble(r1[1], 4);
                                dataline.Add(JudgeDifference(converthelper._toDouble(r1[2], 4), reference, avg));
                                dataline.Add(JudgeDifference(converthelper._toDouble(r1[3], 4), reference, avg));
                                dataline.Add(JudgeDifference(converthelper._toDouble(r1[4], 4), reference, avg));
                                dataline.Add(JudgeDifference(converthelper._toDouble(r1[5], 4), reference, avg));
                                dataline.Add(JudgeDifference(converthelper._toDouble(r1[6], 4), reference, avg));
                                // The sixth entry scores the spread among all non-zero meter
                                // readings in the row.
                                dataline.Add(JudgeRange(values));

                                datalist.Add(dataline);
                            }
                        }

                        // Old results are removed so rows from an earlier run with more samples do
                        // not remain.
                        dgv1.Rows.Clear();
                        // The result grid gets one row per entered sample, and the pass rates
                        // below divide by that same count.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dgv1.Rows.Add();
                            // Sample numbers are written as integers here, while dgv0 stores them
                            // as text.
                            dgv1.Rows[i].Cells[0].Value = i + 1;
                        }

                        {
                            // Entry j goes to column j + 1 because column 0 holds the sample
                            // number: entries 0 to 4 fill the five difference columns and entry 5
                            // fills the total column.
                            for (int i = 0; i < datalist.Count; i++)
                            {
                                for (int j = 0; j < datalist[i].Count; j++)
                                {
                                    dgv1.Rows[i].Cells[j + 1].Value = datalist[i][j];
                                }
                            }
                        }

                        // d1 to d5 count passes for meters 1 to 5 and d6 counts passes of the
                        // between-meter check; after division each becomes a rate from 0 to 1.
                        double d1 = 0;
                        double d2 = 0;
                        double d3 = 0;
                        double d4 = 0;
                        double d5 = 0;
                        double d6 = 0;

                        // dgv1 does not let users add rows, so no placeholder row is counted and
                        // the loop matches dt.Rows.Count.
                        for (int i = 0; i < dgv1.Rows.Count; i++)
                        {
                            // A cell counts as passed when its text contains "√". An empty cell,
                            // meaning a missing value, counts as a fail toward the rate.
                            if (dgv1.Rows[i].Cells[1].Value.ToString().Contains("√"))
                            {
                                d1++;
                            }

                            if (dgv1.Rows[i].Cells[2].Value.ToString().Contains("√"))
                            {
                                d2++;
                            }

                            if (dgv1.Rows[i].Cells[3].Value.ToString().Contains("√"))
                            {
                                d3++;
                            }

                            if (dgv1.Rows[i].Cells[4].Value.ToString().Contains("√"))
                            {
                                d4++;
                            }

                            if (dgv1.Rows[i].Cells[5].Value.ToString().Contains("√"))
                            {
                                d5++;
                            }

                            if (dgv1.Rows[i].Cells[6].Value.ToString().Contains("√"))
                            {
                                d6++;
                            }
                        }

                        //初步判定
                        d1 = converthelper._toDouble(d1 / converthelper._toDouble(dt.Rows.Count, 4), 4);
                        // The pass rate is the passed count divided by the sample count, rounded
                        // to 4 places. For example, 17 passes out of 20 gives 0.85.
                        d2 = converthelper._toDouble(d2 / converthelper._toDouble(dt.Rows.Count, 4), 4);
                        d3 = converthelper._toDouble(d3 / converthelper._toDouble(dt.Rows.Count, 4), 4);
                        d4 = converthelper._toDouble(d4 / converthelper._toDouble(dt.Rows.Count, 4), 4);
                        d5 = converthelper._toDouble(d5 / converthelper._toDouble(dt.Rows.Count, 4), 4);
                        d6 = converthelper._toDouble(d6 / converthelper._toDouble(dt.Rows.Count, 4), 4);

                        // cs collects the opening rule sentence and one sentence for each meter
                        // that has any passes.
                        string cs = "";
                        #region "判定"
                        {
                            // Annual review passes a meter at 80% or more; initial review at 95% or
                            // more, so 19 of 20 (0.95) passes initial review. A rate of exactly 0
                            // leaves that meter's sentence out entirely, which is how unused meter
                            // columns drop out of the conclusion.
                            if (kryptonCheckButton2.Checked)
                            {
                                //年度评审：合格率80%以上
                                string vv1 = 0d != d1 ? (d1 >= 0.8 ? "血糖仪（" + txtPOCT.Text + "-1）验证通过。" : "血糖仪（" + txtPOCT.Text + "-1）验证不通过。") : "";
                                // With 20 samples and 16 passes the rate is 0.8, which passes
                                // annual review because the test is greater than or equal.
                                string vv2 = 0d != d2 ? (d2 >= 0.8 ? "血糖仪（" + txtPOCT.Text + "-2）验证通过。" : "血糖仪（" + txtPOCT.Text + "-2）验证不通过。") : "";
                                string vv3 = 0d != d3 ? (d3 >= 0.8 ? "血糖仪（" + txtPOCT.Text + "-3）验证通过。" : "血糖仪（" + txtPOCT.Text + "-3）验证不通过。") : "";
                                string vv4 = 0d != d4 ? (d4 >= 0.8 ? "血糖仪（" + txtPOCT.Text + "-4）验证通过。" : "血糖仪（" + txtPOCT.Text + "-4）验证不通过。") : "";
                                string vv5 = 0d != d5 ? (d5 >= 0.8 ? "血糖仪（" + txtPOCT.Text + "-5）验证通过。" : "血糖仪（" + txtPOCT.Text + "-5）验证不通过。") : "";
                                // The rule sentence is always first, whether or not any meter
                                // sentence follows.
                                string vv0 = "年度比对，检测合格率达到80%以上为可比性合格。";
                                // Two line breaks separate the per-meter sentences from the
                                // between-meter sentence added below.
                                cs = string.Concat(new string[] { vv0, vv1, vv2, vv3, vv4, vv5, Environment.NewLine, Environment.NewLine });
                            }
                            else
                            {
                                // This branch covers initial review; 18 passes out of 20 give 0.9,
                                // which would pass annual review but fails here.
                                string vv1 = 0d != d1 ? (d1 >= 0.95 ? "血糖仪（" + txtPOCT.Text + "-1）验证通过。" : "血糖仪（" + txtPOCT.Text + "-1）验证不通过。") : "";
                                string vv2 = 0d != d2 ? (d2 >= 0.95 ? "血糖仪（" + txtPOCT.Text + "-2）验证通过。" : "血糖仪（" + txtPOCT.Text + "-2）验证不通过。") : "";
                                string vv3 = 0d != d3 ? (d3 >= 0.95 ? "血糖仪（" + txtPOCT.Text + "-3）验证通过。" : "血糖仪（" + txtPOCT.Text + "-3）验证不通过。") : "";
                                string vv4 = 0d != d4 ? (d4 >= 0.95 ? "血糖仪（" + txtPOCT.Text + "-4）验证通过。" : "血糖仪（" + txtPOCT.Text + "-4）验证不通过。") : "";
                                string vv5 = 0d != d5 ? (d5 >= 0.95 ? "血糖仪（" + txtPOCT.Text + "-5）验证通过。" : "血糖仪（" + txtPOCT.Text + "-5）验证不通过。") : "";
                                string vv0 = "新仪器比对，检测合格率达到95%以上为可比性合格。";
                                cs = string.Concat(new string[] { vv0, vv1, vv2, vv3, vv4, vv5, Environment.NewLine, Environment.NewLine });
                            }

                            string vv6;
                            // The between-meter range check passes at 80% or more in both review
                            // modes, and here the boundary value 0.8 counts as a pass.
                            if (d6 >= 0.8)
                            {
                                // Unlike the per-meter sentences, this one is written even when d6
                                // is 0, in which case it reports a fail.
                                vv6 = "血糖仪间比对，验证通过。" + Environment.NewLine;
                            }
                            else
                            {
                                vv6 = "血糖仪间比对，验证不通过。" + Environment.NewLine;
                            }

                            // Replaces any conclusion the user typed. SaveReport ran before this,
                            // so the new text is stored only by a later save, such as the prompt
                            // on closing.
                            txtConclusion.Text = cs + vv6;
                        }
                        #endregion
                    }
                    else
                    {
                        // The same warning is shown whichever of the two fields is empty.
                        echohelper.ShowDialogOK("仪器或项目名称不能为空。", talvania.lib.winformcls.echohelper.MessageType.警告);
                        tab.SelectedIndex = 1;
                    }
                }
                else
                {
                    echohelper.ShowDialogOK("仪器或项目名称不能为空。", talvania.lib.winformcls.echohelper.MessageType.警告);
                    tab.SelectedIndex = 1;
                }
            }
            catch (Exception z1)
            {
                echohelper.cmdFatal(z1, "", true);
            }
        }

        /// <summary>
        /// Compares meter reading a with reference b, where c is the row average. When 0 &lt; c
        /// &lt; 5.5 the rule is absolute: |a−b| below 0.83 passes, so reference 4.0 and meter 4.6
        /// gives "0.6 √". Otherwise the relative difference from excelHelper.DIFF must be below
        /// 0.15. The result text is the rounded difference, a space, then √ or ×.
        /// </summary>
        private string JudgeDifference(double a, double b, double c)
        {
            // x1 first holds the mark and then the full "difference mark" text returned to the
            // caller.
            string x1 = "";
            // The absolute difference, rounded to Config.DecimalDigits, is used when the row
            // average is under 5.5.
            double dm = converthelper._toDouble(System.Math.Abs(a - b), Config.DecimalDigits);
            // Both differences are always computed, though only one is used depending on the row
            // average.
            double dx = talvania.xnyz.cls.excelHelper.DIFF(a, b, Config.DecimalDigits);
            // c is the row average of the meter readings; a value of exactly 5.5 uses the relative
            // rule below.
            if (c < 5.5 && c > 0)
            {
                if (dm < 0.83)
                {
                    x1 = "√";
                }
                else
                {
                    x1 = "×";
                }
                // The number is formatted with dm.ToString(), so its decimal separator follows the
                // current culture.
                x1 = dm.ToString() + " " + x1;
            }
            else
            {
                // With a row average of 7.0 and dx of 0.12 the text is "0.12 √"; a dx of exactly
                // 0.15 fails because the test is strict.
                if (dx < 0.15)
                {
                    x1 = "√";
                }
                else
                {
                    x1 = "×";
                }
                x1 = dx.ToString() + " " + x1;
            }

            // If any input is 0, meaning a missing value, the result is an empty string. A later
            // check for "√" therefore counts it as not passed.
            if (a == 0 || b == 0 || c == 0)
            {
                // The missing-value check runs after the text is built, so a zero reading,
                // reference or average always ends as an empty string.
                x1 = "";
            }
            return x1;
        }

        /// <summary>
        /// Checks the spread across meters for one sample. Zero readings are dropped first. At
        /// least two non-zero readings are needed; otherwise the result is an empty string. The
        /// spread is DIFF of the maximum against the minimum and must be below 0.1 to pass.
        /// </summary>
        private string JudgeRange(System.Collections.Generic.List<double> a)
        {
            // x1 holds the spread and x the returned text, which stays empty unless the spread is
            // computed.
            double x1 = 0;
            string x = "";
            System.Collections.Generic.List<double> l1 = new System.Collections.Generic.List<double>();
            // Empty meter cells were converted to 0 by the caller, so keeping only non-zero values
            // leaves the meters actually read.
            for (int i = 0; i < a.Count; i++)
            {
                if (a[i] != 0)
                {
                    l1.Add(a[i]);
                }
            }

            // With a single reading there is nothing to compare, so the result stays empty and
            // counts as not passed.
            if (l1.Count > 1)
            {
                x1 = talvania.xnyz.cls.excelHelper.DIFF(l1.Max(), l1.Min(), Config.DecimalDigits);
                // The limit is strict: a spread of exactly 0.1 gives "0.1 ×".
                x = x1 < 0.1 ? "√" : "×";
                x = x1.ToString() + " " + x;
            }
            return x;
        }

        /// <summary>
        /// Rebuilds dgv0 from the current sample count and meter prefix after the user confirms.
        /// </summary>
        private void btnAddVerifyList_Click(object sender, EventArgs e)
        {
            // Rebuilding the sample grid wipes all entered results, hence the confirmation.
            if (echohelper.ShowDialogOKCancel("确认?", "录入的结果数据会被清空.是否继续?") == DialogResult.OK)
            {
                // Saved data is untouched until the next SaveReport writes the emptied grid.
                ResetSampleRows();
            }
        }

        /// <summary>
        /// Opens the bundled guideline PDF from the files folder under the resources path.
        /// </summary>
        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            talvania.lib.winformcls.processhelper.openUrl(talvania.lib.winformcls.pathhelper.ResourcesPath + "\\files\\WST系列文件\\WST-781-2021便携式血糖仪操作和质量管理指南.pdf");
        }

        /// <summary>
        /// Releases the component container when disposing, then lets the base class dispose the
        /// form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 代码生成
        private KryptonPanel phead;
        private KryptonLabel kryptonLabel9;
        /// <summary>
        /// Pages by index: 0 instructions, 1 meter info, 2 plan, 3 results, 4 source text; code
        /// selects pages by these numbers.
        /// </summary>
        private KryptonDockableNavigator tab;
        private KryptonPage kryptonPage1;
        private KryptonPage kryptonPage4;
        private KryptonPage kryptonPage7;
        private KryptonPage kryptonPage2;
        private KryptonGroup gp3;
        private KryptonGroup gp1;
        private KryptonGroup gp2;
        private KryptonGroup gp5;
        /// <summary>
        /// Shared report-info control on page 1; LoadReport and SaveReport copy its fields to and
        /// from report.
        /// </summary>
        private talvania.xnyz.ctr.ucReportInfo basicReportInfo;
        /// <summary>
        /// Result grid: sample number, five meter difference columns and a between-meter column,
        /// filled only by btnVerify_Click.
        /// </summary>
        private qGridDataView dgv1;
        private qRichTextBoxEx qRichTextBoxEx1;
        /// <summary>
        /// Shows text loaded from the form's resources on the source page; nothing else in the form
        /// reads it.
        /// </summary>
        private qCSharpBox qCalculateCode1;
        private KryptonTextBox txtConclusion;
        private KryptonButton btnVerify;
        private KryptonButton btnAddVerifyList;
        private KryptonPage kryptonPage3;
        private KryptonGroup gp4;
        /// <summary>
        /// Input grid: sample number, reference and five meter columns; users cannot add or delete
        /// rows, so its size follows ResetSampleRows.
        /// </summary>
        private qGridDataView dgv0;
        private KryptonLabel kryptonLabel4;
        /// <summary>
        /// Sample count spinner, limited to 5 to 20 and starting at 5.
        /// </summary>
        private KryptonNumericUpDown txtSmpNum;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel6;
        private HelpTip qTip1;
        private KryptonLabel kryptonLabel1;
        /// <summary>
        /// Annual-review button, checked by default; its state picks the 80% rule in
        /// btnVerify_Click.
        /// </summary>
        private KryptonCheckButton kryptonCheckButton2;
        private KryptonCheckButton kryptonCheckButton1;
        /// <summary>
        /// Groups the two review buttons so exactly one is checked; CheckedIndex 0 is initial
        /// review and 1 annual review.
        /// </summary>
        private KryptonCheckSet kryptonCheckSet1;
        private KryptonLabel kryptonLabel2;
        /// <summary>
        /// Meter prefix, "POCT" by default, used in dgv0 headers and conclusion sentences.
        /// </summary>
        private KryptonTextBox txtPOCT;
        private KryptonLabel kryptonLabel5;
        private DataGridViewTextBoxColumn colNo;
        private DataGridViewTextBoxColumn colDiff1;
        private DataGridViewTextBoxColumn colDiff2;
        private DataGridViewTextBoxColumn colDiff3;
        private DataGridViewTextBoxColumn colDiff4;
        private DataGridViewTextBoxColumn colDiff5;
        private DataGridViewTextBoxColumn colDiffTotal;
        private KryptonLinkLabel kryptonLinkLabel1;
        private DataGridViewTextBoxColumn colSampleNo;
        private DataGridViewTextBoxColumn colReference;
        private DataGridViewTextBoxColumn colMeter1;
        private DataGridViewTextBoxColumn colMeter2;
        private DataGridViewTextBoxColumn colMeter3;
        private DataGridViewTextBoxColumn colMeter4;
        private DataGridViewTextBoxColumn colMeter5;
        /// <summary>
        /// Builds the header panel, the five-page navigator and every control, then wires the tab,
        /// button, link and Load handlers that drive the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new
               System.ComponentModel.ComponentResourceManager(typeof(j09POCT));
            this.phead = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tab = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.gp1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.qRichTextBoxEx1 = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.kryptonPage4 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.gp2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.basicReportInfo = new talvania.xnyz.ctr.ucReportInfo();
            this.kryptonPage7 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.gp3 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.txtPOCT = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSmpNum = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dgv0 = new talvania.lib.winformctr.qGridDataView(this.components);
            this.colSampleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnAddVerifyList = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPage3 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.gp4 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonCheckButton2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.qTip1 = new talvania.lib.winformctr.HelpTip(this.components);
            this.kryptonCheckButton1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.btnVerify = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dgv1 = new talvania.lib.winformctr.qGridDataView(this.components);
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiff1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiff2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiff3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiff4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiff5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtConclusion = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.gp5 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.qCalculateCode1 = new talvania.lib.winformctr.qCSharpBox(this.components);
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.phead)).BeginInit();
            this.phead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp1.Panel)).BeginInit();
            this.gp1.Panel.SuspendLayout();
            this.gp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).BeginInit();
            this.kryptonPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp2.Panel)).BeginInit();
            this.gp2.Panel.SuspendLayout();
            this.gp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage7)).BeginInit();
            this.kryptonPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp3.Panel)).BeginInit();
            this.gp3.Panel.SuspendLayout();
            this.gp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).BeginInit();
            this.kryptonPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp4.Panel)).BeginInit();
            this.gp4.Panel.SuspendLayout();
            this.gp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qTip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp5.Panel)).BeginInit();
            this.gp5.Panel.SuspendLayout();
            this.gp5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // phead
            // 
            this.phead.Controls.Add(this.kryptonLinkLabel1);
            this.phead.Controls.Add(this.kryptonLabel9);
            this.phead.Dock = System.Windows.Forms.DockStyle.Top;
            this.phead.Location = new System.Drawing.Point(0, 0);
            this.phead.Name = "phead";
            this.phead.Size = new System.Drawing.Size(869, 101);
            this.phead.StateNormal.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.phead.TabIndex = 5;
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(12, 44);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(313, 20);
            this.kryptonLinkLabel1.TabIndex = 16;
            this.kryptonLinkLabel1.Values.Text = "WST 781-2021 便携式血糖仪临床操作和质量管理指南";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(313, 26);
            this.kryptonLabel9.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel9.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel9.TabIndex = 0;
            this.kryptonLabel9.Values.Text = "性能验证解决方案 便携式血糖分析仪比对";
            // 
            // tab
            // 
            this.tab.AllowPageReorder = false;
            this.tab.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.tab.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.tab.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.tab.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.tab.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab.Location = new System.Drawing.Point(0, 101);
            this.tab.Name = "tab";
            this.tab.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage4,
            this.kryptonPage7,
            this.kryptonPage3,
            this.kryptonPage2});
            this.tab.SelectedIndex = 2;
            this.tab.Size = new System.Drawing.Size(869, 648);
            this.tab.TabIndex = 8;
            this.tab.Text = "kryptonDockableNavigator1";
            this.tab.SelectedPageChanged += new System.EventHandler(this.tab_SelectedPageChanged);
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.gp1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage1.Size = new System.Drawing.Size(867, 617);
            this.kryptonPage1.Text = "POCT血糖验证的说明";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // gp1
            // 
            this.gp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp1.Location = new System.Drawing.Point(3, 3);
            this.gp1.Name = "gp1";
            // 
            // gp1.Panel
            // 
            this.gp1.Panel.Controls.Add(this.qRichTextBoxEx1);
            this.gp1.Size = new System.Drawing.Size(861, 284);
            this.gp1.TabIndex = 0;
            // 
            // qRichTextBoxEx1
            // 
            this.qRichTextBoxEx1.AllowBullets = true;
            this.qRichTextBoxEx1.AllowDefaultInsertText = true;
            this.qRichTextBoxEx1.AllowDefaultSmartText = true;
            this.qRichTextBoxEx1.AllowHyphenation = true;
            this.qRichTextBoxEx1.AllowPictures = true;
            this.qRichTextBoxEx1.AllowSpellCheck = true;
            this.qRichTextBoxEx1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.qRichTextBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qRichTextBoxEx1.FilePath = "";
            this.qRichTextBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.qRichTextBoxEx1.Name = "qRichTextBoxEx1";
            this.qRichTextBoxEx1.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat{\\fonttbl{\\f0\\fnil\\fcharset134 Arial;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\lang2052 qRichTextBoxEx1\\par\r\n}\r\n";
            this.qRichTextBoxEx1.SetColorWithFont = true;
            this.qRichTextBoxEx1.ShowToolStrip = false;
            this.qRichTextBoxEx1.Size = new System.Drawing.Size(859, 282);
            this.qRichTextBoxEx1.TabIndex = 0;
            // 
            // kryptonPage4
            // 
            this.kryptonPage4.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage4.Controls.Add(this.gp2);
            this.kryptonPage4.Flags = 65534;
            this.kryptonPage4.LastVisibleSet = true;
            this.kryptonPage4.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage4.Name = "kryptonPage4";
            this.kryptonPage4.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage4.Size = new System.Drawing.Size(867, 617);
            this.kryptonPage4.Text = "血糖仪信息";
            this.kryptonPage4.ToolTipTitle = "Page ToolTip";
            this.kryptonPage4.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // gp2
            // 
            this.gp2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp2.Location = new System.Drawing.Point(3, 3);
            this.gp2.Name = "gp2";
            // 
            // gp2.Panel
            // 
            this.gp2.Panel.Controls.Add(this.basicReportInfo);
            this.gp2.Size = new System.Drawing.Size(861, 338);
            this.gp2.TabIndex = 0;
            // 
            // basicReportInfo
            // 
            this.basicReportInfo.BackColor = System.Drawing.Color.Transparent;
            this.basicReportInfo.Location = new System.Drawing.Point(103, 31);
            this.basicReportInfo.Name = "basicReportInfo";
            this.basicReportInfo.Size = new System.Drawing.Size(630, 283);
            this.basicReportInfo.TabIndex = 0;
            // 
            // kryptonPage7
            // 
            this.kryptonPage7.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage7.Controls.Add(this.gp3);
            this.kryptonPage7.Flags = 65534;
            this.kryptonPage7.LastVisibleSet = true;
            this.kryptonPage7.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage7.Name = "kryptonPage7";
            this.kryptonPage7.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage7.Size = new System.Drawing.Size(867, 617);
            this.kryptonPage7.Text = "评估方案";
            this.kryptonPage7.ToolTipTitle = "Page ToolTip";
            this.kryptonPage7.UniqueName = "1A10A3D18A8D446CB89ECD209134616F";
            // 
            // gp3
            // 
            this.gp3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp3.Location = new System.Drawing.Point(3, 3);
            this.gp3.Name = "gp3";
            // 
            // gp3.Panel
            // 
            this.gp3.Panel.Controls.Add(this.txtPOCT);
            this.gp3.Panel.Controls.Add(this.kryptonLabel7);
            this.gp3.Panel.Controls.Add(this.kryptonLabel6);
            this.gp3.Panel.Controls.Add(this.kryptonLabel2);
            this.gp3.Panel.Controls.Add(this.kryptonLabel4);
            this.gp3.Panel.Controls.Add(this.txtSmpNum);
            this.gp3.Panel.Controls.Add(this.kryptonLabel5);
            this.gp3.Panel.Controls.Add(this.dgv0);
            this.gp3.Panel.Controls.Add(this.kryptonLabel3);
            this.gp3.Panel.Controls.Add(this.btnAddVerifyList);
            this.gp3.Size = new System.Drawing.Size(861, 364);
            this.gp3.TabIndex = 0;
            // 
            // txtPOCT
            // 
            this.txtPOCT.Location = new System.Drawing.Point(121, 54);
            this.txtPOCT.Name = "txtPOCT";
            this.txtPOCT.Size = new System.Drawing.Size(100, 23);
            this.txtPOCT.TabIndex = 83;
            this.txtPOCT.Text = "POCT";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(31, 193);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(178, 20);
            this.kryptonLabel7.TabIndex = 82;
            this.kryptonLabel7.Values.Text = "浓度>5.5mmol/L，15%以内。";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(32, 167);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(207, 20);
            this.kryptonLabel6.TabIndex = 82;
            this.kryptonLabel6.Values.Text = "浓度<5.5mmol/L，差异0.83mmol/L";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(32, 94);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(250, 20);
            this.kryptonLabel2.TabIndex = 82;
            this.kryptonLabel2.Values.Text = "一份报告最多同时支持5个血糖仪同时比对";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(31, 141);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel4.TabIndex = 82;
            this.kryptonLabel4.Values.Text = "WST781质量要求：";
            // 
            // txtSmpNum
            // 
            this.txtSmpNum.Location = new System.Drawing.Point(121, 26);
            this.txtSmpNum.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtSmpNum.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSmpNum.Name = "txtSmpNum";
            this.txtSmpNum.Size = new System.Drawing.Size(95, 22);
            this.txtSmpNum.TabIndex = 81;
            this.txtSmpNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSmpNum.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(28, 56);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel5.TabIndex = 47;
            this.kryptonLabel5.Values.Text = "血糖仪编号：";
            // 
            // dgv0
            // 
            this.dgv0.AllowUserToAddRows = false;
            this.dgv0.AllowUserToDeleteRows = false;
            this.dgv0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSampleNo,
            this.colReference,
            this.colMeter1,
            this.colMeter2,
            this.colMeter3,
            this.colMeter4,
            this.colMeter5});
            this.dgv0.Location = new System.Drawing.Point(288, 14);
            this.dgv0.Name = "dgv0";
            this.dgv0.RowTemplate.Height = 23;
            this.dgv0.Size = new System.Drawing.Size(563, 335);
            this.dgv0.TabIndex = 80;
            // 
            // colSampleNo
            // 
            this.colSampleNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSampleNo.HeaderText = "样本编号";
            this.colSampleNo.Name = "样本编号";
            this.colSampleNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSampleNo.Width = 80;
            // 
            // colReference
            // 
            this.colReference.HeaderText = "参比结果";
            this.colReference.Name = "参比结果";
            this.colReference.Width = 80;
            // 
            // colMeter1
            // 
            this.colMeter1.HeaderText = "血糖仪1";
            this.colMeter1.Name = "血糖仪1";
            this.colMeter1.Width = 70;
            // 
            // colMeter2
            // 
            this.colMeter2.HeaderText = "血糖仪2";
            this.colMeter2.Name = "血糖仪2";
            this.colMeter2.Width = 70;
            // 
            // colMeter3
            // 
            this.colMeter3.HeaderText = "血糖仪3";
            this.colMeter3.Name = "血糖仪3";
            this.colMeter3.Width = 70;
            // 
            // colMeter4
            // 
            this.colMeter4.HeaderText = "血糖仪4";
            this.colMeter4.Name = "血糖仪4";
            this.colMeter4.Width = 70;
            // 
            // colMeter5
            // 
            this.colMeter5.HeaderText = "血糖仪5";
            this.colMeter5.Name = "血糖仪5";
            this.colMeter5.Width = 70;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(28, 28);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel3.TabIndex = 47;
            this.kryptonLabel3.Values.Text = "比对样本数：";
            // 
            // btnAddVerifyList
            // 
            this.btnAddVerifyList.Location = new System.Drawing.Point(32, 219);
            this.btnAddVerifyList.Name = "btnAddVerifyList";
            this.btnAddVerifyList.Size = new System.Drawing.Size(216, 48);
            this.btnAddVerifyList.TabIndex = 77;
            this.btnAddVerifyList.Values.Text = "设置方案";
            this.btnAddVerifyList.Click += new System.EventHandler(this.btnAddVerifyList_Click);
            // 
            // kryptonPage3
            // 
            this.kryptonPage3.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage3.Controls.Add(this.gp4);
            this.kryptonPage3.Flags = 65534;
            this.kryptonPage3.LastVisibleSet = true;
            this.kryptonPage3.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage3.Name = "kryptonPage3";
            this.kryptonPage3.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage3.Size = new System.Drawing.Size(867, 617);
            this.kryptonPage3.Text = "数据结果验证";
            this.kryptonPage3.ToolTipTitle = "Page ToolTip";
            this.kryptonPage3.UniqueName = "22A2A819F8DE4D5D2FAE504FADE5FC78";
            // 
            // gp4
            // 
            this.gp4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp4.Location = new System.Drawing.Point(3, 3);
            this.gp4.Name = "gp4";
            // 
            // gp4.Panel
            // 
            this.gp4.Panel.Controls.Add(this.kryptonCheckButton2);
            this.gp4.Panel.Controls.Add(this.qTip1);
            this.gp4.Panel.Controls.Add(this.kryptonCheckButton1);
            this.gp4.Panel.Controls.Add(this.btnVerify);
            this.gp4.Panel.Controls.Add(this.dgv1);
            this.gp4.Panel.Controls.Add(this.txtConclusion);
            this.gp4.Panel.Controls.Add(this.kryptonLabel1);
            this.gp4.Size = new System.Drawing.Size(861, 364);
            this.gp4.TabIndex = 72;
            // 
            // kryptonCheckButton2
            // 
            this.kryptonCheckButton2.Checked = true;
            this.kryptonCheckButton2.Location = new System.Drawing.Point(25, 57);
            this.kryptonCheckButton2.Name = "kryptonCheckButton2";
            this.kryptonCheckButton2.Size = new System.Drawing.Size(169, 25);
            this.kryptonCheckButton2.TabIndex = 73;
            this.kryptonCheckButton2.Values.Text = "年度：合格率80%以上";
            // 
            // qTip1
            // 
            this.qTip1._tipstring = "如果其中有不同的血糖仪评审方式，请自行修改结论。";
            this.qTip1.Location = new System.Drawing.Point(200, 63);
            this.qTip1.Name = "qTip1";
            this.qTip1.Size = new System.Drawing.Size(16, 16);
            this.qTip1.TabIndex = 85;
            this.qTip1.TabStop = false;
            // 
            // kryptonCheckButton1
            // 
            this.kryptonCheckButton1.Location = new System.Drawing.Point(25, 26);
            this.kryptonCheckButton1.Name = "kryptonCheckButton1";
            this.kryptonCheckButton1.Size = new System.Drawing.Size(169, 25);
            this.kryptonCheckButton1.TabIndex = 73;
            this.kryptonCheckButton1.Values.Text = "初评：合格率95%以上";
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(25, 94);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(207, 44);
            this.btnVerify.TabIndex = 71;
            this.btnVerify.Values.Text = "数据验证";
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colDiff1,
            this.colDiff2,
            this.colDiff3,
            this.colDiff4,
            this.colDiff5,
            this.colDiffTotal});
            this.dgv1.Location = new System.Drawing.Point(261, 3);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(591, 346);
            this.dgv1.TabIndex = 0;
            // 
            // colNo
            // 
            this.colNo.HeaderText = "样本号";
            this.colNo.Name = "样本号";
            this.colNo.Width = 80;
            // 
            // colDiff1
            // 
            this.colDiff1.HeaderText = "差异1";
            this.colDiff1.Name = "血糖仪比1";
            this.colDiff1.Width = 70;
            // 
            // colDiff2
            // 
            this.colDiff2.HeaderText = "差异2";
            this.colDiff2.Name = "血糖仪比2";
            this.colDiff2.Width = 70;
            // 
            // colDiff3
            // 
            this.colDiff3.HeaderText = "差异3";
            this.colDiff3.Name = "血糖仪比3";
            this.colDiff3.Width = 70;
            // 
            // colDiff4
            // 
            this.colDiff4.HeaderText = "差异4";
            this.colDiff4.Name = "血糖仪比4";
            this.colDiff4.Width = 70;
            // 
            // colDiff5
            // 
            this.colDiff5.HeaderText = "差异5";
            this.colDiff5.Name = "血糖仪比5";
            this.colDiff5.Width = 70;
            // 
            // colDiffTotal
            // 
            this.colDiffTotal.HeaderText = "差异总";
            this.colDiffTotal.Name = "血糖仪比总";
            this.colDiffTotal.Width = 80;
            // 
            // txtConclusion
            // 
            this.txtConclusion.Location = new System.Drawing.Point(25, 170);
            this.txtConclusion.Multiline = true;
            this.txtConclusion.Name = "txt验证结论";
            this.txtConclusion.Size = new System.Drawing.Size(207, 179);
            this.txtConclusion.TabIndex = 69;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(28, 144);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel1.TabIndex = 70;
            this.kryptonLabel1.Values.Text = "验证结论：";
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.gp5);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage2.Size = new System.Drawing.Size(867, 617);
            this.kryptonPage2.Text = "源代码";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "4AB9D01A6A6448A232AEC385CB938EEB";
            // 
            // gp5
            // 
            this.gp5.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp5.Location = new System.Drawing.Point(3, 3);
            this.gp5.Name = "gp5";
            // 
            // gp5.Panel
            // 
            this.gp5.Panel.Controls.Add(this.qCalculateCode1);
            this.gp5.Size = new System.Drawing.Size(861, 520);
            this.gp5.TabIndex = 0;
            // 
            // qCalculateCode1
            // 
            this.qCalculateCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qCalculateCode1.IsReadOnly = false;
            this.qCalculateCode1.Location = new System.Drawing.Point(0, 0);
            this.qCalculateCode1.Name = "qCalculateCode1";
            this.qCalculateCode1.Size = new System.Drawing.Size(859, 518);
            this.qCalculateCode1.TabIndex = 2;
            this.qCalculateCode1.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton1);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton2);
            this.kryptonCheckSet1.CheckedButton = this.kryptonCheckButton2;
            // 
            // j09POCT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 741);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.phead);
            this.Name = "j09POCT";
            this.Text = "j03KBGFW";
            this.Load += new System.EventHandler(this.j09POCT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.phead)).EndInit();
            this.phead.ResumeLayout(false);
            this.phead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp1.Panel)).EndInit();
            this.gp1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp1)).EndInit();
            this.gp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).EndInit();
            this.kryptonPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp2.Panel)).EndInit();
            this.gp2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp2)).EndInit();
            this.gp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage7)).EndInit();
            this.kryptonPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp3.Panel)).EndInit();
            this.gp3.Panel.ResumeLayout(false);
            this.gp3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp3)).EndInit();
            this.gp3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).EndInit();
            this.kryptonPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp4.Panel)).EndInit();
            this.gp4.Panel.ResumeLayout(false);
            this.gp4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp4)).EndInit();
            this.gp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qTip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp5.Panel)).EndInit();
            this.gp5.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp5)).EndInit();
            this.gp5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
