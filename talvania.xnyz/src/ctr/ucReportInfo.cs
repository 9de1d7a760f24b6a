/*
 * A user control for report details: it fills the instrument list from a data table and can
 * restore the previously saved details from last.json in the config folder. Changes to the plan
 * date are passed on to listeners through ChangePlanDate. Loading copies each field of the saved
 * record into the control's public inputs.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformcls;
using static talvania.xnyz.jBase;

namespace talvania.xnyz.ctr
{
    public partial class ucReportInfo : UserControl
    {
        public delegate void NumManipulationHandler();

        /// <summary>
        /// Raised by txtplantime_ValueChanged, including when LoadLastReportInfo sets a plan date
        /// that differs from the current one.
        /// </summary>
        public event NumManipulationHandler ChangePlanDate;
        public ucReportInfo()
        {
            InitializeComponent();
            // 初始化仪器列表
            txtInstrument.DataSource = model.mInstrumentopt.GetInstance().getInstrumentDataTable();
            txtInstrument.DisplayMember = "Instrument_name";
            // The saved SelectedValue is later matched against this "id" column, so both must hold
            // the same kind of value.
            txtInstrument.ValueMember = "id";
            #region 加载上一次
            // The file is read here only to label the button "加载" plus the saved item name.
            string strConfigFile = pathhelper.ConfigPath + "\\last.json";
            if (File.Exists(strConfigFile))
            {
                BasicReportInfo MateCalibrationInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<BasicReportInfo>(filehelper.ReadFile(strConfigFile, Encoding.UTF8));
                btnLoadLastResult.Text = "加载" + MateCalibrationInfo.mName;
            }
            else
            {
                // With no saved file the button stays hidden, so its click handler cannot run.
                btnLoadLastResult.Visible = false;
            }
            #endregion
        }

        public void j_xmname_focus()
        {
            ItemNameComboBox.Focus();
        }
        public void j_voperator_focus()
        {
            txtvoperator.Focus();
        }

        public void txtplantime_ValueChanged(object sender, EventArgs e)
        {
            // The event is null when nothing has subscribed, so it is checked before it is raised.
            if (ChangePlanDate != null) ChangePlanDate();
        }

        /// <summary>
        /// 加载最后一次申请
        /// </summary>
        private void btnLoadLastResult_Click(object sender, EventArgs e)
        {
            LoadLastReportInfo(this);
        }

        /// <summary>
        /// The click handler passes this control, but the saved values go to target while the
        /// button text is set on this control.
        /// </summary>
        private void LoadLastReportInfo(ucReportInfo target)
        {
            string strConfigFile = pathhelper.ConfigPath + "\\last.json";
            // The file is checked again because it may have been removed since construction; if it
            // is missing, nothing changes.
            if (File.Exists(strConfigFile))
            {
                BasicReportInfo MateCalibrationInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<BasicReportInfo>(filehelper.ReadFile(strConfigFile, Encoding.UTF8));
                btnLoadLastResult.Text = "加载" + MateCalibrationInfo.mName;
                target.txtInstrument.SelectedValue = MateCalibrationInfo.SelectedValue;
                target.ItemNameComboBox.Text = MateCalibrationInfo.mName;
                target.txtmethod.Text = MateCalibrationInfo.method;
                target.txtvoperator.Text = MateCalibrationInfo.mOperator;
                target.txtunit.Text = MateCalibrationInfo.mUnit;
                target.txtcal_lot.Text = MateCalibrationInfo.CalibrationLot;
                target.txtcal_exp.Text = MateCalibrationInfo.cal_exp;
                target.txtreagent_lot.Text = MateCalibrationInfo.reagent_lot;
                target.txtreagent_exp.Text = MateCalibrationInfo.reagent_exp;
                // This raises ValueChanged only when the saved date differs from the current
                // value.
                target.txtplantime.Value = MateCalibrationInfo.plantime;
                target.txtPlsnSatatus.Text = MateCalibrationInfo.planstatus;
                target.txtReagManuF.Text = MateCalibrationInfo.reagent_manuf;
                target.txtCalManuf.Text = MateCalibrationInfo.cal_manuf;
                target.txtmName_From.Text = MateCalibrationInfo.mName_From;
                target.txtMoKuai.Text = MateCalibrationInfo.Module;
                target.txtxmEnglish.Text = MateCalibrationInfo.mNameEnglish;
            }
        }
    }
}
