/*
 * Runs a WinForms form that checks trueness against five proficiency-testing samples (ZQD1 to
 * ZQD5): the user enters repeat results and a reference value for each sample, and the form
 * reports the mean, difference and percent bias per sample, with a pass or fail line for each.
 * Loading runs ResetGrid, LoadData and Calculate in that order, so the input grid has its four
 * fixed rows before saved data is bound and read. The field mr holds the report record. SaveData
 * copies the controls into mr and its mReportZQDC part, and Calculate reads the repeat count and
 * criterion back from that part, so validation saves before it calculates. Four small holder
 * classes each carry one computed result row.
 */
using FluentValidation;
using talvania.lib.winformcls;
using talvania.lib.winformctr;
using System;
using talvania.lib;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using talvania.xnyz.model;
using talvania.xnyz.ctr;
using System.Text;
using MathNet.Numerics;
using System.Linq.Expressions;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Navigator;
using Newtonsoft.Json;
using Color = System.Drawing.Color;

namespace talvania.xnyz.verifys
{
    public class AccuracyVerifyForm : jBase
    {
        /// <summary>
        /// Report being edited. LoadData replaces it with a new mReport when null, and SaveData
        /// replaces it with the object that savemReportInfo returns.
        /// </summary>
        model.mReport mr;
        /// <summary>
        /// InitializeComponent must run first so qWaiting and the other controls exist. The waiting
        /// indicator started here stays up until the load work calls qWaiting.Close.
        /// </summary>
        public AccuracyVerifyForm(model.mReport mr)
        {
            InitializeComponent();

            qWaiting.Start(null);
            qWaiting.Message = "验证方案加载中，请稍后...";

            Config = config.Load();

            _user = Config.CurrentUser;

            this.Text = "正确度验证（PTP项目比对）" + jBase.myversion;
            this.mr = mr;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void AccuracyVerifyForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters inside this work item: ResetGrid builds rows 0 to 3 before
                // LoadData binds data and before Calculate reads those fixed row indexes.
                // Calculate also overwrites the conclusion text that LoadData just loaded from
                // mr.mConclusion.
                new WorkQueue().Enqueue(() =>
                {
                    q正确度_说明.Rtf = UiResources.j02ZQDC;
                    ResetGrid(false);
                    // Index 1 is the "选择仪器" page, the second of the five pages added in
                    // InitializeComponent. The handler is then called directly so
                    // TabSelectedPageChanged runs for that page during load.
                    kryptonDockableNavigator1.SelectedIndex = 1;
                    navigator_SelectedPageChanged(sender, e);
                    LoadData();
                    Calculate();
                    qWaiting.Close();
                });
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void ClearData(object sender, EventArgs e)
        {

            try
            {
                // Only dgvA is rebuilt. The result grid dgvB and the conclusion text keep their
                // values until Calculate runs again.
                if (echohelper.ShowDialogOKCancel("确认？", "录入的数据会被清空。是否继续？") == DialogResult.OK)
                {
                    ResetGrid(true);
                }

            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// 数据加载
        /// </summary>
        private void LoadData()
        {
            try
            {

                qWaiting.Message = "数据加载中...";

                // Creating an empty mReport lets the form open for a new report, but every step
                // below still reads mr.mReportZQDC.
                if (this.mr == null)
                    this.mr = new mReport();

                this.basicReportInfo.txtInstrument.SelectedValue = mr.mInstrumentID;
                this.basicReportInfo.ItemNameComboBox.Text = mr.mName;
                this.basicReportInfo.txtmethod.Text = mr.method;
                this.basicReportInfo.txtunit.Text = mr.mUnit;
                this.basicReportInfo.txtreagent_lot.Text = mr.reagent_lot;
                this.basicReportInfo.txtreagent_exp.Text = mr.reagent_exp;
                this.basicReportInfo.txtcal_lot.Text = mr.cal_lot;
                this.basicReportInfo.txtcal_exp.Text = mr.cal_exp;
                this.basicReportInfo.txtvoperator.Text = mr.mOperator;
                this.basicReportInfo.txtplantime.Value = mr.plantime;
                this.basicReportInfo.txtPlsnSatatus.Text = mr.planstatus;
                this.basicReportInfo.txtmName_From.Text = mr.mName_From;
                this.basicReportInfo.txtReagManuF.Text = mr.reagent_manuf;
                this.basicReportInfo.txtCalManuf.Text = mr.cal_manuf;
                this.basicReportInfo.txtMoKuai.Text = mr.MoKuai;
                this.basicReportInfo.txtxmEnglish.Text = mr.mNameEnglish;

                this.txt验证结论.Text = mr.mConclusion;

                this.txtSource_Eq.Text = mr.mReportZQDC.质控品来源;
                this.txtSource_No.Text = mr.mReportZQDC.质控品批号;

                this.txtRepeat.Value = mr.mReportZQDC.重复次数;
                this.txtBiaoZhun.Value = mr.mReportZQDC.判断标准;

                // The grids are stored as JSON-serialised DataTables in Datas_A and Datas_B;
                // SaveData writes them back in the same form.
                this.dgvA._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>(mr.mReportZQDC.Datas_A));
                this.dgvB._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>(mr.mReportZQDC.Datas_B));

            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveData()
        {
            try
            {

                // The extension record is saved first because its returned id is copied into
                // mr.mReportZQDCID before mr itself is saved. Reversing the two saves would store
                // the report without that id.
                var ext = mr.mReportZQDC;
                ext.质控品来源 = txtSource_Eq.Text;
                ext.质控品批号 = txtSource_No.Text;
                ext.重复次数 = txtRepeat.Value;
                ext.判断标准 = txtBiaoZhun.Value;

                ext.Datas_A = JsonConvert.SerializeObject(dgvA._getDgvSourceAsDataTable());
                ext.Datas_B = JsonConvert.SerializeObject(dgvB._getDgvSourceAsDataTable());

                ext = (QcReport)mReportZQDCopt.GetInstance().save(ext);

                mr.mReportZQDCID = ext.id;

                mr.mInstrumentID = converthelper._toInt(basicReportInfo.txtInstrument.SelectedValue);
                mr.mName = basicReportInfo.ItemNameComboBox.Text;
                mr.method = basicReportInfo.txtmethod.Text;
                mr.mUnit = basicReportInfo.txtunit.Text;
                mr.reagent_lot = basicReportInfo.txtreagent_lot.Text;
                mr.reagent_exp = basicReportInfo.txtreagent_exp.Text;
                mr.cal_lot = basicReportInfo.txtcal_lot.Text;
                mr.cal_exp = basicReportInfo.txtcal_exp.Text;
                mr.mOperator = basicReportInfo.txtvoperator.Text;
                mr.plantime = basicReportInfo.txtplantime.Value;
                mr.planstatus = basicReportInfo.txtPlsnSatatus.Text;
                // The type is set on every save, so any report passed through this form is stored
                // as the PTP trueness type.
                mr.mType = model.mReport.emType.正确度_PTP;
                mr.mConclusion = txt验证结论.Text;
                mr.cal_manuf = basicReportInfo.txtCalManuf.Text;
                mr.reagent_manuf = basicReportInfo.txtReagManuF.Text;
                mr.mName_From = basicReportInfo.txtmName_From.Text;
                mr.MoKuai = basicReportInfo.txtMoKuai.Text;
                mr.mNameEnglish = basicReportInfo.txtxmEnglish.Text;

                mr = mReportOpt.GetInstance().savemReportInfo(mr);

                // Runs after mr is saved. SaveBasicReportInfo is not shown in this class.
                SaveBasicReportInfo(basicReportInfo);

            }
            catch (Exception ex)
            {
               echohelper.cmdFatal(ex, "", true);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // The save prompt appears only when both the instrument and the item name are
                // filled in. Choosing Cancel skips the save, but e.Cancel is never set, so the
                // form closes either way.
                if (!externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text)
                    && !externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                {
                    if (echohelper.ShowDialogOKCancel("请确认", "当前的方案是否保存？") == DialogResult.OK)
                    {
                        SaveData();
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }

            // Outside the try block, so the base close handling runs even after a save error has
            // been reported.
            base.OnClosing(e);
        }

        /// <summary>
        /// 选项卡切换
        /// </summary>
        private void navigator_SelectedPageChanged(object sender, EventArgs e)
        {
            // Passes the header panel and the five group boxes kgb1 to kgb5; the three trailing
            // nulls fill unused slots of the jBase helper.
            TabSelectedPageChanged(
                  this.kryptonPanel1, this.kryptonDockableNavigator1, this.kgb1, this.kgb2, this.kgb3, this.kgb4, this.kgb5, null, null, null);
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            try
            {
                // The same instrument and item-name check that OnClosing uses, enforced here
                // before anything is saved.
                if (externhelper._isNullOrEmpty(basicReportInfo.txtInstrument.Text)
                    || externhelper._isNullOrEmpty(basicReportInfo.ItemNameComboBox.Text))
                {
                    echohelper.ShowDialogOK("仪器或项目名称不能为空。", echohelper.MessageType.警告);
                    this.kryptonDockableNavigator1.SelectedIndex = 1;
                    return;
                }

                // Save must come first: Calculate reads the repeat count and criterion from
                // mr.mReportZQDC, and only SaveData copies txtRepeat and txtBiaoZhun into it.
                SaveData();

                Calculate();
            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void ResetGrid(Boolean clearRows = false)
        {

            try
            {

                // Builds the fixed input layout that Calculate relies on: rows 0 to 2 are the
                // repeats "重复1" to "重复3", and row 3 is "参考值". Column 0 holds these labels and
                // columns 1 to 5 the five samples. Labels are written by index, so with clearRows
                // false the grid is expected to start empty.
                qWaiting.Message = "DataGridview初始化中...";

                if (clearRows)
                    dgvA.Rows.Clear();

                for (int i = 0; i < 3; i++)
                {
                    dgvA.Rows.Add();
                    dgvA.Rows[i].Cells[0].Value = "重复" + (i + 1);
                }
                dgvA.Rows.Add();
                dgvA.Rows[3].Cells[0].Value = "参考值";

                dgvA._setColumBackColor(0);

            }
            catch (Exception ex)
            {
                echohelper.cmdFatal(ex, "", true);
            }
        }


        /// <summary>
        /// Rebuilds dgvB from scratch as four rows (mean, reference, difference, %bias) and writes
        /// one verdict line per sample into txt验证结论. Every intermediate value passes through
        /// converthelper._toDouble with the configured DecimalDigits. Example: repeats 10.0, 10.4
        /// and 10.2 with reference 10.0 give mean 10.2, difference 0.2, bias 0.2/10.0 = 0.02 and 2
        /// in the %bias row. With criterion 15, 2 &lt; 15 passes.
        /// </summary>
        private void Calculate()
        {
            var digits = jBase.Config.DecimalDigits;

            dgvB.Rows.Clear();

            var a = new List<double>();
            var b = new List<double>();
            // If the saved repeat count is zero or less, the loop adds nothing and Average then
            // throws InvalidOperationException on the empty lists. Calculate has no handler of its
            // own.
            var c = new List<double>();
            var d = new List<double>();
            var e = new List<double>();

            // The repeat count comes from the saved report, not from txtRepeat, so edits to the
            // control only take effect once SaveData has copied them into mr.mReportZQDC. The grid
            // holds three repeat rows (see ResetGrid), so no more than three are read.
            for (int i = 0; i < Math.Min(mr.mReportZQDC.重复次数, 3); i++)
            {
                var cells = dgvA.Rows[i].Cells;
                a.Add(converthelper._toDouble(cells[1].Value, digits));
                b.Add(converthelper._toDouble(cells[2].Value, digits));
                c.Add(converthelper._toDouble(cells[3].Value, digits));
                d.Add(converthelper._toDouble(cells[4].Value, digits));
                e.Add(converthelper._toDouble(cells[5].Value, digits));
            }

            // Row 3 is the reference row laid out by ResetGrid. Its values are converted but
            // otherwise stored as entered.
            var refCells = dgvA.Rows[3].Cells;
            var r1 = converthelper._toDouble(refCells[1].Value, digits);
            var r2 = converthelper._toDouble(refCells[2].Value, digits);
            var r3 = converthelper._toDouble(refCells[3].Value, digits);
            var r4 = converthelper._toDouble(refCells[4].Value, digits);
            var r5 = converthelper._toDouble(refCells[5].Value, digits);

            var amean = new AverageSet<double, double, double, double, double>(
                converthelper._toDouble(a.Average(), digits),
                converthelper._toDouble(b.Average(), digits),
                converthelper._toDouble(c.Average(), digits),
                converthelper._toDouble(d.Average(), digits),
                converthelper._toDouble(e.Average(), digits));

            var rmean = new ReferenceSet<double, double, double, double, double>(r1, r2, r3, r4, r5);

            // The sign is kept here: mean minus reference, so results below the reference show a
            // negative difference.
            var dxvalue = new DifferenceSet<double, double, double, double, double>(
                converthelper._toDouble(amean.av1 - r1, digits),
                converthelper._toDouble(amean.av2 - r2, digits),
                converthelper._toDouble(amean.av3 - r3, digits),
                converthelper._toDouble(amean.av4 - r4, digits),
                converthelper._toDouble(amean.av5 - r5, digits));

            // Bias is the absolute difference divided by the reference, kept as a fraction. It is
            // converted with the digit setting before the later multiplication by 100, so the
            // digit handling applies to the fraction and not to the percentage.
            var pvalue = new BiasSet<double, double, double, double, double>(
                converthelper._toDouble(Math.Abs(dxvalue.zqd1差值 / rmean.zqd1参考值), digits),
                converthelper._toDouble(Math.Abs(dxvalue.zqd2差值 / rmean.zqd2参考值), digits),
                converthelper._toDouble(Math.Abs(dxvalue.zqd3差值 / rmean.zqd3参考值), digits),
                converthelper._toDouble(Math.Abs(dxvalue.zqd4差值 / rmean.zqd4参考值), digits),
                converthelper._toDouble(Math.Abs(dxvalue.zqd5差值 / rmean.zqd5参考值), digits));

            //均值
            dgvB.Rows.Add();
            dgvB.Rows[0].Cells[0].Value = "均值";
            dgvB.Rows[0].Cells[1].Value = amean.av1;
            dgvB.Rows[0].Cells[2].Value = amean.av2;
            dgvB.Rows[0].Cells[3].Value = amean.av3;
            dgvB.Rows[0].Cells[4].Value = amean.av4;
            dgvB.Rows[0].Cells[5].Value = amean.av5;

            //参考值
            dgvB.Rows.Add();
            dgvB.Rows[1].Cells[0].Value = "参考值";
            dgvB.Rows[1].Cells[1].Value = rmean.zqd1参考值;
            dgvB.Rows[1].Cells[2].Value = rmean.zqd2参考值;
            dgvB.Rows[1].Cells[3].Value = rmean.zqd3参考值;
            dgvB.Rows[1].Cells[4].Value = rmean.zqd4参考值;
            dgvB.Rows[1].Cells[5].Value = rmean.zqd5参考值;

            //差值
            dgvB.Rows.Add();
            dgvB.Rows[2].Cells[0].Value = "差值";
            dgvB.Rows[2].Cells[1].Value = dxvalue.zqd1差值;
            dgvB.Rows[2].Cells[2].Value = dxvalue.zqd2差值;
            dgvB.Rows[2].Cells[3].Value = dxvalue.zqd3差值;
            dgvB.Rows[2].Cells[4].Value = dxvalue.zqd4差值;
            dgvB.Rows[2].Cells[5].Value = dxvalue.zqd5差值;

            //偏倚
            dgvB.Rows.Add();
            dgvB.Rows[3].Cells[0].Value = "%偏倚";
            dgvB.Rows[3].Cells[1].Value = 100 * pvalue.zqd1偏倚;
            dgvB.Rows[3].Cells[2].Value = 100 * pvalue.zqd2偏倚;
            dgvB.Rows[3].Cells[3].Value = 100 * pvalue.zqd3偏倚;
            dgvB.Rows[3].Cells[4].Value = 100 * pvalue.zqd4偏倚;
            dgvB.Rows[3].Cells[5].Value = 100 * pvalue.zqd5偏倚;

            // The criterion also comes from the saved record, not from txtBiaoZhun. The control is
            // limited to 0 to 30 and defaults to 15.
            var criterion = converthelper._toDouble(mr.mReportZQDC.判断标准, digits);

            // The test is strictly less-than, so a bias exactly equal to the criterion counts as a
            // failure. Each sample is judged on its own, and each line ends with
            // Environment.NewLine for the multiline text box.
            var retval = "";
            if (100 * pvalue.zqd1偏倚 < criterion)
                retval += string.Format("浓度1，正确度偏倚满足要求（{0}%<{1}%），验证通过；", 100 * pvalue.zqd1偏倚, criterion) + Environment.NewLine;
            else
                retval += "浓度1，正确度偏倚不满足要求，验证失败；" + Environment.NewLine;

            if (100 * pvalue.zqd2偏倚 < criterion)
                retval += string.Format("浓度2，正确度偏倚满足要求（{0}%<{1}%），验证通过；", 100 * pvalue.zqd2偏倚, criterion) + Environment.NewLine;
            else
                retval += "浓度2，正确度偏倚不满足要求，验证失败；" + Environment.NewLine;

            if (100 * pvalue.zqd3偏倚 < criterion)
                retval += string.Format("浓度3，正确度偏倚满足要求（{0}%<{1}%），验证通过；", 100 * pvalue.zqd3偏倚, criterion) + Environment.NewLine;
            else
                retval += "浓度3，正确度偏倚不满足要求，验证失败；" + Environment.NewLine;

            if (100 * pvalue.zqd4偏倚 < criterion)
                retval += string.Format("浓度4，正确度偏倚满足要求（{0}%<{1}%），验证通过；", 100 * pvalue.zqd4偏倚, criterion) + Environment.NewLine;
            else
                retval += "浓度4，正确度偏倚不满足要求，验证失败；" + Environment.NewLine;

            if (100 * pvalue.zqd5偏倚 < criterion)
                retval += string.Format("浓度5，正确度偏倚满足要求（{0}%<{1}%），验证通过；", 100 * pvalue.zqd5偏倚, criterion) + Environment.NewLine;
            else
                retval += "浓度5，正确度偏倚不满足要求，验证失败；" + Environment.NewLine;

            // Replaces any conclusion text typed in by the user. SaveData later stores this text
            // as mr.mConclusion.
            txt验证结论.Text = retval;
        }

        private void linkWst492_LinkClicked(object sender, EventArgs e)
        {
            // Opens a PDF at this fixed path under pathhelper.ResourcesPath; the folder and file
            // names must match that resources layout.
            processhelper.openUrl(pathhelper.ResourcesPath + "\\files\\WST系列文件\\wst492-2016精密度正确度验证.pdf");
        }

        private void linkCnasGl037_LinkClicked(object sender, EventArgs e)
        {
            // Same approach as the WS/T 492 link, opening a second PDF under the resources path.
            processhelper.openUrl(pathhelper.ResourcesPath + "\\files\\CNAS-G系列实验室认可指南\\CNAS-GL037：2019《临床化学定量检验程序性能验证指南》.pdf");
        }

        /// <summary>
        /// Disposes the designer container, which owns the components created with this.components,
        /// before the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The navigator pages are added in index order 0 "正确度（PTP比对）", 1 "选择仪器",
        /// 2 "数据录入", 3 "验证报告" and 4 "源代码", and the code above relies on index 1 being the
        /// instrument page. txtRepeat is limited to 3 to 5 with a default of 3. The designer
        /// selects page 4, but loading switches to page 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccuracyVerifyForm));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonDockableNavigator1 = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgb1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.q正确度_说明 = new talvania.lib.winformctr.qRichTextBoxEx(this.components);
            this.kryptonPage4 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgb2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.basicReportInfo = new talvania.xnyz.ctr.ucReportInfo();
            this.kryptonPageA = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgb3 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.txtSource_No = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSource_Eq = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lb质控品来源 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtBiaoZhun = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtRepeat = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dgvA = new talvania.lib.winformctr.qGridDataView(this.components);
            this.PTP编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZQD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZQD2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZQD3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZQD4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZQD5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgb4 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.dgvB = new talvania.lib.winformctr.qGridDataView(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn数据验证 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt验证结论 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPage5 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgb5 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.qCalculateCode1 = new talvania.lib.winformctr.qCSharpBox(this.components);
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDockableNavigator1)).BeginInit();
            this.kryptonDockableNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgb1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgb1.Panel)).BeginInit();
            this.kgb1.Panel.SuspendLayout();
            this.kgb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).BeginInit();
            this.kryptonPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgb2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgb2.Panel)).BeginInit();
            this.kgb2.Panel.SuspendLayout();
            this.kgb2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPageA)).BeginInit();
            this.kryptonPageA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgb3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgb3.Panel)).BeginInit();
            this.kgb3.Panel.SuspendLayout();
            this.kgb3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgb4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgb4.Panel)).BeginInit();
            this.kgb4.Panel.SuspendLayout();
            this.kgb4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage5)).BeginInit();
            this.kryptonPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgb5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgb5.Panel)).BeginInit();
            this.kgb5.Panel.SuspendLayout();
            this.kgb5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "phead";
            this.kryptonPanel1.Size = new System.Drawing.Size(800, 101);
            this.kryptonPanel1.StateNormal.Color1 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.kryptonPanel1.TabIndex = 5;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(362, 26);
            this.kryptonLabel9.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel9.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel9.TabIndex = 0;
            this.kryptonLabel9.Values.Text = "性能验证解决方案 正确度验证（PTP项目比对）";
            // 
            // kryptonDockableNavigator1
            // 
            this.kryptonDockableNavigator1.AllowPageReorder = false;
            this.kryptonDockableNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonDockableNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonDockableNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.kryptonDockableNavigator1.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.kryptonDockableNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonDockableNavigator1.Location = new System.Drawing.Point(0, 101);
            this.kryptonDockableNavigator1.Name = "tab";
            this.kryptonDockableNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage4,
            this.kryptonPageA,
            this.kryptonPage2,
            this.kryptonPage5});
            this.kryptonDockableNavigator1.SelectedIndex = 4;
            this.kryptonDockableNavigator1.Size = new System.Drawing.Size(800, 717);
            this.kryptonDockableNavigator1.TabIndex = 8;
            this.kryptonDockableNavigator1.Text = "kryptonDockableNavigator1";
            this.kryptonDockableNavigator1.SelectedPageChanged += new System.EventHandler(this.navigator_SelectedPageChanged);
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.kgb1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage1.Size = new System.Drawing.Size(798, 686);
            this.kryptonPage1.Text = "正确度（PTP比对）";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "D44DB76AA2D04D5BB78F25E979348C3F";
            // 
            // kgb1
            // 
            this.kgb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgb1.Location = new System.Drawing.Point(3, 3);
            this.kgb1.Name = "gp1";
            // 
            // kgb1.Panel
            // 
            this.kgb1.Panel.Controls.Add(this.q正确度_说明);
            this.kgb1.Size = new System.Drawing.Size(792, 520);
            this.kgb1.TabIndex = 0;
            // 
            // q正确度_说明
            // 
            this.q正确度_说明.AllowBullets = true;
            this.q正确度_说明.AllowDefaultInsertText = true;
            this.q正确度_说明.AllowDefaultSmartText = true;
            this.q正确度_说明.AllowHyphenation = true;
            this.q正确度_说明.AllowPictures = true;
            this.q正确度_说明.AllowSpellCheck = true;
            this.q正确度_说明.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.q正确度_说明.Dock = System.Windows.Forms.DockStyle.Fill;
            this.q正确度_说明.FilePath = "";
            this.q正确度_说明.Location = new System.Drawing.Point(0, 0);
            this.q正确度_说明.Name = "q正确度_说明";
            this.q正确度_说明.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\nouicompat\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\fs20\\lang2052\\par\r\n}\r\n";
            this.q正确度_说明.SetColorWithFont = true;
            this.q正确度_说明.ShowToolStrip = false;
            this.q正确度_说明.Size = new System.Drawing.Size(790, 518);
            this.q正确度_说明.TabIndex = 1;
            // 
            // kryptonPage4
            // 
            this.kryptonPage4.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage4.Controls.Add(this.kgb2);
            this.kryptonPage4.Flags = 65534;
            this.kryptonPage4.LastVisibleSet = true;
            this.kryptonPage4.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage4.Name = "kryptonPage4";
            this.kryptonPage4.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage4.Size = new System.Drawing.Size(798, 686);
            this.kryptonPage4.Text = "选择仪器";
            this.kryptonPage4.ToolTipTitle = "Page ToolTip";
            this.kryptonPage4.UniqueName = "A8C49717FE754EA4F29985113AF7AD24";
            // 
            // kgb2
            // 
            this.kgb2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgb2.Location = new System.Drawing.Point(3, 3);
            this.kgb2.Name = "gp2";
            // 
            // kgb2.Panel
            // 
            this.kgb2.Panel.Controls.Add(this.basicReportInfo);
            this.kgb2.Size = new System.Drawing.Size(792, 327);
            this.kgb2.TabIndex = 0;
            // 
            // basicReportInfo
            // 
            this.basicReportInfo.BackColor = System.Drawing.Color.Transparent;
            this.basicReportInfo.Location = new System.Drawing.Point(101, 19);
            this.basicReportInfo.Name = "basicReportInfo";
            this.basicReportInfo.Size = new System.Drawing.Size(597, 283);
            this.basicReportInfo.TabIndex = 0;
            // 
            // kryptonPageA
            // 
            this.kryptonPageA.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPageA.Controls.Add(this.kgb3);
            this.kryptonPageA.Flags = 65534;
            this.kryptonPageA.LastVisibleSet = true;
            this.kryptonPageA.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPageA.Name = "kryptonPageA";
            this.kryptonPageA.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPageA.Size = new System.Drawing.Size(798, 686);
            this.kryptonPageA.Text = "数据录入";
            this.kryptonPageA.ToolTipTitle = "Page ToolTip";
            this.kryptonPageA.UniqueName = "065920F08296409F7DAD62FC45EA3425";
            // 
            // kgb3
            // 
            this.kgb3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgb3.Location = new System.Drawing.Point(3, 3);
            this.kgb3.Name = "gp3";
            // 
            // kgb3.Panel
            // 
            this.kgb3.Panel.Controls.Add(this.txtSource_No);
            this.kgb3.Panel.Controls.Add(this.kryptonLabel1);
            this.kgb3.Panel.Controls.Add(this.txtSource_Eq);
            this.kgb3.Panel.Controls.Add(this.lb质控品来源);
            this.kgb3.Panel.Controls.Add(this.txtBiaoZhun);
            this.kgb3.Panel.Controls.Add(this.kryptonLabel3);
            this.kgb3.Panel.Controls.Add(this.txtRepeat);
            this.kgb3.Panel.Controls.Add(this.kryptonLabel8);
            this.kgb3.Panel.Controls.Add(this.dgvA);
            this.kgb3.Size = new System.Drawing.Size(792, 261);
            this.kgb3.TabIndex = 0;
            // 
            // txtSource_No
            // 
            this.txtSource_No.Location = new System.Drawing.Point(101, 45);
            this.txtSource_No.Name = "txt质控品批号";
            this.txtSource_No.Size = new System.Drawing.Size(120, 23);
            this.txtSource_No.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(7, 45);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel1.TabIndex = 83;
            this.kryptonLabel1.Values.Text = "质控品批号：";
            // 
            // txtSource_Eq
            // 
            this.txtSource_Eq.Location = new System.Drawing.Point(101, 19);
            this.txtSource_Eq.Name = "txt质控品来源";
            this.txtSource_Eq.Size = new System.Drawing.Size(120, 23);
            this.txtSource_Eq.TabIndex = 0;
            // 
            // lb质控品来源
            // 
            this.lb质控品来源.Location = new System.Drawing.Point(7, 19);
            this.lb质控品来源.Name = "lb质控品来源";
            this.lb质控品来源.Size = new System.Drawing.Size(88, 20);
            this.lb质控品来源.TabIndex = 83;
            this.lb质控品来源.Values.Text = "质控品来源：";
            // 
            // txtBiaoZhun
            // 
            this.txtBiaoZhun.Location = new System.Drawing.Point(101, 99);
            this.txtBiaoZhun.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.txtBiaoZhun.Name = "txt判断标准";
            this.txtBiaoZhun.Size = new System.Drawing.Size(95, 22);
            this.txtBiaoZhun.TabIndex = 3;
            this.txtBiaoZhun.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(10, 100);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel3.TabIndex = 79;
            this.kryptonLabel3.Values.Text = "%判断标准：";
            // 
            // txtRepeat
            // 
            this.txtRepeat.Location = new System.Drawing.Point(101, 71);
            this.txtRepeat.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtRepeat.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.txtRepeat.Name = "txt重复次数";
            this.txtRepeat.Size = new System.Drawing.Size(95, 22);
            this.txtRepeat.TabIndex = 2;
            this.txtRepeat.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(20, 72);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel8.TabIndex = 79;
            this.kryptonLabel8.Values.Text = "重复次数：";
            // 
            // dgvA
            // 
            this.dgvA.AllowUserToAddRows = false;
            this.dgvA.AllowUserToDeleteRows = false;
            this.dgvA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PTP编号,
            this.ZQD1,
            this.ZQD2,
            this.ZQD3,
            this.ZQD4,
            this.ZQD5});
            this.dgvA.Location = new System.Drawing.Point(256, 9);
            this.dgvA.Name = "dgvA";
            this.dgvA.RowTemplate.Height = 23;
            this.dgvA.Size = new System.Drawing.Size(527, 238);
            this.dgvA.TabIndex = 78;
            // 
            // PTP编号
            // 
            this.PTP编号.HeaderText = "PTP编号";
            this.PTP编号.Name = "PTP编号";
            this.PTP编号.Width = 80;
            // 
            // ZQD1
            // 
            this.ZQD1.HeaderText = "ZQD1";
            this.ZQD1.Name = "ZQD1";
            this.ZQD1.Width = 80;
            // 
            // ZQD2
            // 
            this.ZQD2.HeaderText = "ZQD2";
            this.ZQD2.Name = "ZQD2";
            this.ZQD2.Width = 80;
            // 
            // ZQD3
            // 
            this.ZQD3.HeaderText = "ZQD3";
            this.ZQD3.Name = "ZQD3";
            this.ZQD3.Width = 80;
            // 
            // ZQD4
            // 
            this.ZQD4.HeaderText = "ZQD4";
            this.ZQD4.Name = "ZQD4";
            this.ZQD4.Width = 80;
            // 
            // ZQD5
            // 
            this.ZQD5.HeaderText = "ZQD5";
            this.ZQD5.Name = "ZQD5";
            this.ZQD5.Width = 80;
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.kgb4);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage2.Size = new System.Drawing.Size(798, 686);
            this.kryptonPage2.Text = "验证报告";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "E6A069ECFFAB4BA8A4948185A469A289";
            // 
            // kgb4
            // 
            this.kgb4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgb4.Location = new System.Drawing.Point(3, 3);
            this.kgb4.Name = "gp4";
            // 
            // kgb4.Panel
            // 
            this.kgb4.Panel.Controls.Add(this.dgvB);
            this.kgb4.Panel.Controls.Add(this.btn数据验证);
            this.kgb4.Panel.Controls.Add(this.kryptonLabel15);
            this.kgb4.Panel.Controls.Add(this.txt验证结论);
            this.kgb4.Size = new System.Drawing.Size(792, 385);
            this.kgb4.TabIndex = 0;
            // 
            // dgvB
            // 
            this.dgvB.AllowUserToAddRows = false;
            this.dgvB.AllowUserToDeleteRows = false;
            this.dgvB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dgvB.Location = new System.Drawing.Point(7, 9);
            this.dgvB.Name = "dgvB";
            this.dgvB.RowTemplate.Height = 23;
            this.dgvB.Size = new System.Drawing.Size(776, 238);
            this.dgvB.TabIndex = 79;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "PTP物质编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "ZQD1";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "ZQD2";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "ZQD3";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "ZQD4";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "ZQD5";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // btn数据验证
            // 
            this.btn数据验证.Location = new System.Drawing.Point(39, 266);
            this.btn数据验证.Name = "btn数据验证";
            this.btn数据验证.Size = new System.Drawing.Size(90, 25);
            this.btn数据验证.TabIndex = 62;
            this.btn数据验证.Values.Text = "数据验证";
            this.btn数据验证.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(15, 332);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(140, 20);
            this.kryptonLabel15.TabIndex = 61;
            this.kryptonLabel15.Values.Text = "置信区间与验证结论：";
            // 
            // txt验证结论
            // 
            this.txt验证结论.Location = new System.Drawing.Point(161, 266);
            this.txt验证结论.Multiline = true;
            this.txt验证结论.Name = "txt验证结论";
            this.txt验证结论.Size = new System.Drawing.Size(600, 99);
            this.txt验证结论.TabIndex = 58;
            // 
            // kryptonPage5
            // 
            this.kryptonPage5.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage5.Controls.Add(this.kgb5);
            this.kryptonPage5.Flags = 65534;
            this.kryptonPage5.LastVisibleSet = true;
            this.kryptonPage5.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage5.Name = "kryptonPage5";
            this.kryptonPage5.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonPage5.Size = new System.Drawing.Size(798, 686);
            this.kryptonPage5.Text = "源代码";
            this.kryptonPage5.ToolTipTitle = "Page ToolTip";
            this.kryptonPage5.UniqueName = "6514710BEC684140C28629C361BDE154";
            // 
            // kgb5
            // 
            this.kgb5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgb5.Location = new System.Drawing.Point(3, 3);
            this.kgb5.Name = "gp5";
            // 
            // kgb5.Panel
            // 
            this.kgb5.Panel.Controls.Add(this.qCalculateCode1);
            this.kgb5.Size = new System.Drawing.Size(792, 520);
            this.kgb5.TabIndex = 0;
            // 
            // qCalculateCode1
            // 
            this.qCalculateCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qCalculateCode1.IsReadOnly = false;
            this.qCalculateCode1.Location = new System.Drawing.Point(0, 0);
            this.qCalculateCode1.Name = "qCalculateCode1";
            this.qCalculateCode1.Size = new System.Drawing.Size(790, 518);
            this.qCalculateCode1.TabIndex = 3;
            this.qCalculateCode1.Text = resources.GetString("qCalculateCode1.Text");
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(12, 70);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(557, 20);
            this.kryptonLinkLabel2.TabIndex = 9;
            this.kryptonLinkLabel2.Values.Text = "中华人民共和国卫生行业标准WS/T492-2016《临床检验定量测定项目精密度与正确度性能验证》\r\n";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.linkWst492_LinkClicked);
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(12, 44);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(354, 20);
            this.kryptonLinkLabel1.TabIndex = 8;
            this.kryptonLinkLabel1.Values.Text = "CNAS-GL037：2019《临床化学定量检验程序性能验证指南》";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.linkCnasGl037_LinkClicked);
            // 
            // AccuracyVerifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 741);
            this.Controls.Add(this.kryptonDockableNavigator1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "AccuracyVerifyForm";
            this.Text = "AccuracyVerifyForm";
            this.Load += new System.EventHandler(this.AccuracyVerifyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDockableNavigator1)).EndInit();
            this.kryptonDockableNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgb1.Panel)).EndInit();
            this.kgb1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgb1)).EndInit();
            this.kgb1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).EndInit();
            this.kryptonPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgb2.Panel)).EndInit();
            this.kgb2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgb2)).EndInit();
            this.kgb2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPageA)).EndInit();
            this.kryptonPageA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgb3.Panel)).EndInit();
            this.kgb3.Panel.ResumeLayout(false);
            this.kgb3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgb3)).EndInit();
            this.kgb3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgb4.Panel)).EndInit();
            this.kgb4.Panel.ResumeLayout(false);
            this.kgb4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgb4)).EndInit();
            this.kgb4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage5)).EndInit();
            this.kryptonPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgb5.Panel)).EndInit();
            this.kgb5.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgb5)).EndInit();
            this.kgb5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Docking.KryptonDockableNavigator kryptonDockableNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage4;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPageA;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage5;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kgb3;
        /// <summary>
        /// Input grid: a label column plus ZQD1 to ZQD5. Users cannot add or delete rows, so its
        /// rows come only from ResetGrid or from the bound data.
        /// </summary>
        private talvania.lib.winformctr.qGridDataView dgvA;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kgb1;
        /// <summary>
        /// Filled with the description text from UiResources during load.
        /// </summary>
        private talvania.lib.winformctr.qRichTextBoxEx q正确度_说明;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kgb2;
        /// <summary>
        /// Shared report-header control that LoadData fills from mr and SaveData reads back into
        /// mr.
        /// </summary>
        private talvania.xnyz.ctr.ucReportInfo basicReportInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kgb4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn数据验证;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        /// <summary>
        /// Multiline text box that holds the verdict lines written by Calculate, stored as the
        /// report conclusion.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt验证结论;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kgb5;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
        private talvania.lib.winformctr.qCSharpBox qCalculateCode1;
        /// <summary>
        /// Result grid, cleared and refilled by each Calculate call.
        /// </summary>
        private talvania.lib.winformctr.qGridDataView dgvB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        /// <summary>
        /// Its value reaches Calculate only after SaveData copies it into mReportZQDC.重复次数.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txtRepeat;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSource_Eq;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb质控品来源;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSource_No;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTP编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZQD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZQD2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZQD3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZQD4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZQD5;
        /// <summary>
        /// Criterion in percent. Like txtRepeat, it affects the verdict only after a save.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txtBiaoZhun;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
    }

    /// <summary>
    /// One row of Calculate's result grid, a value for each of the five PT samples (ZQD1 to ZQD5):
    /// the means here, then the reference values, differences and biases below.
    /// </summary>
    public class AverageSet<T1, T2, T3, T4, T5>
    {
        public AverageSet(T1 av1, T2 av2, T3 av3, T4 av4, T5 av5) { this.av1 = av1; this.av2 = av2; this.av3 = av3; this.av4 = av4; this.av5 = av5; }
        public T1 av1 { get; }
        public T2 av2 { get; }
        public T3 av3 { get; }
        public T4 av4 { get; }
        public T5 av5 { get; }
    }

    /// <summary>
    /// Reference row passed from Calculate. Values come from input row 3 after the digit
    /// conversion.
    /// </summary>
    public class ReferenceSet<T1, T2, T3, T4, T5>
    {
        public ReferenceSet(T1 zqd1参考值, T2 zqd2参考值, T3 zqd3参考值, T4 zqd4参考值, T5 zqd5参考值) { this.zqd1参考值 = zqd1参考值; this.zqd2参考值 = zqd2参考值; this.zqd3参考值 = zqd3参考值; this.zqd4参考值 = zqd4参考值; this.zqd5参考值 = zqd5参考值; }
        public T1 zqd1参考值 { get; }
        public T2 zqd2参考值 { get; }
        public T3 zqd3参考值 { get; }
        public T4 zqd4参考值 { get; }
        public T5 zqd5参考值 { get; }
    }

    /// <summary>
    /// Difference row: mean minus reference per sample, with the sign kept.
    /// </summary>
    public class DifferenceSet<T1, T2, T3, T4, T5>
    {
        public DifferenceSet(T1 zqd1差值, T2 zqd2差值, T3 zqd3差值, T4 zqd4差值, T5 zqd5差值) { this.zqd1差值 = zqd1差值; this.zqd2差值 = zqd2差值; this.zqd3差值 = zqd3差值; this.zqd4差值 = zqd4差值; this.zqd5差值 = zqd5差值; }
        public T1 zqd1差值 { get; }
        public T2 zqd2差值 { get; }
        public T3 zqd3差值 { get; }
        public T4 zqd4差值 { get; }
        public T5 zqd5差值 { get; }
    }

    /// <summary>
    /// Bias row, stored as fractions; Calculate multiplies by 100 both for display and for the pass
    /// test.
    /// </summary>
    public class BiasSet<T1, T2, T3, T4, T5>
    {
        public BiasSet(T1 zqd1偏倚, T2 zqd2偏倚, T3 zqd3偏倚, T4 zqd4偏倚, T5 zqd5偏倚) { this.zqd1偏倚 = zqd1偏倚; this.zqd2偏倚 = zqd2偏倚; this.zqd3偏倚 = zqd3偏倚; this.zqd4偏倚 = zqd4偏倚; this.zqd5偏倚 = zqd5偏倚; }
        public T1 zqd1偏倚 { get; }
        public T2 zqd2偏倚 { get; }
        public T3 zqd3偏倚 { get; }
        public T4 zqd4偏倚 { get; }
        public T5 zqd5偏倚 { get; }
    }
}
