/*
 * Provides a shared Krypton-styled base form. Its constructor builds a palette and manager,
 * installs the palette globally, and sets form defaults such as centring and key preview. Derived
 * forms call TabSelectedPageChanged when their navigator changes page, and it resizes the
 * navigator and the form to fit the selected page's group. SaveBasicReportInfo copies the inputs
 * of a ucReportInfo control into the nested BasicReportInfo object and writes it as JSON to
 * last.json in the configuration directory. The static Config instance, and the myversion string
 * built from it, are shared by every form that derives from this class.
 */
using System;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using talvania.lib.winformcls;

using Newtonsoft.Json;

namespace talvania.xnyz
{
    /// <summary>
    /// 所有form的基类
    /// </summary>
    public class jBase : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Held for derived forms; nothing in this class sets or reads it.
        /// </summary>
        protected talvania.xnyz.model.User _user;

        /// <summary>
        /// One configuration object per process, created during static initialization and shared by
        /// all derived forms. Static initializers run in textual order, so Config exists before
        /// myversion below reads Config.version. myversion is computed only once, so a later change
        /// to Config.version does not update it.
        /// </summary>
        public static talvania.xnyz.model.config.configmodel Config = new talvania.xnyz.model.config.configmodel();

        //版本加版本号

        protected static string myversion = " v" + Config.version;

        /// <summary>
        /// Owns the palette and manager, so that Dispose releases them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private KryptonPalette kryptonPalette1;
        private KryptonManager kryptonManager1;

        public jBase()
        {
            // Must run first, so that the palette and manager exist before the next line links
            // them.
            InitializeComponent();

            // GlobalPalette applies this palette to Krypton controls across the whole application,
            // not just this form. Each derived form sets its own palette instance here, so the
            // palette of the most recently constructed form becomes the global one.
            this.kryptonManager1.GlobalPalette = this.kryptonPalette1;
            // A static, process-wide setting that stops WinForms from throwing when a control is
            // accessed from a thread other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Lets the form receive key events before the focused control does, so derived forms
            // can handle shortcuts in their own key handlers.
            this.KeyPreview = true;
        }

        /// <summary>
        /// Styles the palette with a silver Office 2010 base, a black rounded border, a dark grey
        /// header gradient and light tool strip colours. It then sets the form to a 365×458 client
        /// area, centred on screen, with no maximize box, hidden from the taskbar, and using the
        /// icon from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(jBase));
            this.kryptonPalette1 = new KryptonPalette(this.components);
            this.kryptonManager1 = new KryptonManager(this.components);
            this.SuspendLayout();
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = PaletteMode.Office2010Silver;
            this.kryptonPalette1.FormStyles.FormMain.StateCommon.Border.Color1 = System.Drawing.Color.Black;//根据主体色进行设置
            this.kryptonPalette1.FormStyles.FormMain.StateCommon.Border.ColorStyle = PaletteColorStyle.GlassPressedFull;
            this.kryptonPalette1.FormStyles.FormMain.StateCommon.Border.DrawBorders = PaletteDrawBorders.TopBottomLeftRight;
            this.kryptonPalette1.FormStyles.FormMain.StateCommon.Border.Rounding = 2;
            //头部样式
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(90, 90, 90);
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(50, 50, 50);
            //工具栏菜单格式
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripBorder = System.Drawing.Color.LightGray;
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripGradientBegin = System.Drawing.Color.Transparent;
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripGradientEnd = System.Drawing.Color.LightGray;
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripGradientMiddle = System.Drawing.Color.WhiteSmoke;
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripText = System.Drawing.Color.Black;
            this.kryptonPalette1.ToolMenuStatus.UseRoundedEdges = InheritBool.False;//右键菜单 弧线
            // 
            // jBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 458);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "jBase";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Base";
            this.Load += new EventHandler(this.jBase_Load);
            this.ResumeLayout(false);
        }

        private void jBase_Load(object sender, EventArgs e)
        {
            var designMode = System.ComponentModel.LicenseManager.UsageMode;
        }

        #region 选项卡切换调整大小
        /// <summary>
        /// 根据选中的选项卡调整选项卡和窗体的高度
        /// </summary>
        /// <param name="phead">定义的panel容器</param>
        /// <param name="tab">选项卡</param>
        /// <param name="kgp1">里面的分组</param>
        /// <param name="kgp2">定义的第二种格式的分组</param>
        protected void TabSelectedPageChanged(ComponentFactory.Krypton.Toolkit.KryptonPanel phead, ComponentFactory.Krypton.Docking.KryptonDockableNavigator tab,
            ComponentFactory.Krypton.Toolkit.KryptonGroup kgp1, ComponentFactory.Krypton.Toolkit.KryptonGroup kgp2 = null, ComponentFactory.Krypton.Toolkit.KryptonGroup kgp3 = null,
            ComponentFactory.Krypton.Toolkit.KryptonGroup kgp4 = null, ComponentFactory.Krypton.Toolkit.KryptonGroup kgp5 = null, ComponentFactory.Krypton.Toolkit.KryptonGroup kgp6 = null,
            ComponentFactory.Krypton.Toolkit.KryptonGroup kgp7 = null, ComponentFactory.Krypton.Toolkit.KryptonGroup kgp8 = null
            )
        {
            // Each index n maps to group kgp(n+1). Indexes outside 0–7 fall to default and leave
            // all sizes unchanged. A group that is not passed stays null, so the caller must
            // supply a group for every page index that can be selected.
            switch ((int)tab.SelectedIndex)
            {
                case 0:
                    // The navigator's height becomes the group's height plus a fixed 37 pixels,
                    // while its width is kept; for example, a group 200 pixels high gives a
                    // navigator 237 pixels high.
                    tab.Size = new System.Drawing.Size(tab.Size.Width, kgp1.Size.Height + 37);
                    if (this != null)
                    {
                        // The form's height is the header panel plus the navigator plus a fixed 38
                        // pixels. With a 60-pixel panel and the 237-pixel navigator above, the
                        // form becomes 335 pixels high; its width is unchanged.
                        this.Size = new System.Drawing.Size(this.Size.Width, phead.Size.Height + tab.Size.Height + 38);
                    }
                    break;
                // Cases 1 to 7 repeat the same two steps, each using the next group in order.
                case 1:
                    tab.Size = new System.Drawing.Size(tab.Size.Width, kgp2.Size.Height + 37);
                    if (this != null)
                    {
                        this.Size = new System.Drawing.Size(this.Size.Width, phead.Size.Height + tab.Size.Height + 38);
                    }
                    break;
                case 2:
                    tab.Size = new System.Drawing.Size(tab.Size.Width, kgp3.Size.Height + 37);
                    if (this != null)
                    {
                        this.Size = new System.Drawing.Size(this.Size.Width, phead.Size.Height + tab.Size.Height + 38);
                    }
                    break;
                case 3:
                    tab.Size = new System.Drawing.Size(tab.Size.Width, kgp4.Size.Height + 37);
                    if (this != null)
                    {
                        this.Size = new System.Drawing.Size(this.Size.Width, phead.Size.Height + tab.Size.Height + 38);
                    }
                    break;
                case 4:
                    tab.Size = new System.Drawing.Size(tab.Size.Width, kgp5.Size.Height + 37);
                    if (this != null)
                    {
                        this.Size = new System.Drawing.Size(this.Size.Width, phead.Size.Height + tab.Size.Height + 38);
                    }
                    break;
                case 5:
                    tab.Size = new System.Drawing.Size(tab.Size.Width, kgp6.Size.Height + 37);
                    if (this != null)
                    {
                        this.Size = new System.Drawing.Size(this.Size.Width, phead.Size.Height + tab.Size.Height + 38);
                    }
                    break;
                case 6:
                    tab.Size = new System.Drawing.Size(tab.Size.Width, kgp7.Size.Height + 37);
                    if (this != null)
                    {
                        this.Size = new System.Drawing.Size(this.Size.Width, phead.Size.Height + tab.Size.Height + 38);
                    }
                    break;
                case 7:
                    tab.Size = new System.Drawing.Size(tab.Size.Width, kgp8.Size.Height + 37);
                    if (this != null)
                    {
                        this.Size = new System.Drawing.Size(this.Size.Width, phead.Size.Height + tab.Size.Height + 38);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The container, and with it the palette and manager, is disposed only on explicit
        /// disposal; the base call then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #region 基本报告信息保存3

        /// <summary>
        /// 基本报告信息保存
        /// </summary>
        /// <param name="basicReportInfo">ucReportInfo</param>
        public void SaveBasicReportInfo(ctr.ucReportInfo basicReportInfo)
        {
            // Takes a snapshot of the report control's current inputs. Each property takes the
            // matching control's text, except the instrument selection and the plan time.
            BasicReportInfo bfo = new BasicReportInfo();
            // The instrument combo box's SelectedValue is passed through converthelper._toInt to
            // fill the int property.
            bfo.SelectedValue = converthelper._toInt(basicReportInfo.txtInstrument.SelectedValue);
            bfo.mName = (string)basicReportInfo.ItemNameComboBox.Text;
            bfo.method = (string)basicReportInfo.txtmethod.Text;
            bfo.mUnit = (string)basicReportInfo.txtunit.Text;
            bfo.reagent_lot = basicReportInfo.txtreagent_lot.Text;
            bfo.reagent_exp = (string)basicReportInfo.txtreagent_exp.Text;

            bfo.CalibrationLot = basicReportInfo.txtcal_lot.Text;
            bfo.cal_exp = basicReportInfo.txtcal_exp.Text;
            bfo.mOperator = (string)basicReportInfo.txtvoperator.Text;
            // plantime takes the date control's Value, a DateTime, rather than its text.
            bfo.plantime = basicReportInfo.txtplantime.Value;
            bfo.planstatus = basicReportInfo.txtPlsnSatatus.Text;
            bfo.mName_From = (string)basicReportInfo.txtmName_From.Text;
            bfo.reagent_manuf = (string)basicReportInfo.txtReagManuF.Text;
            bfo.cal_manuf = (string)basicReportInfo.txtCalManuf.Text;
            bfo.Module = (string)basicReportInfo.txtMoKuai.Text;//模块
            bfo.mNameEnglish = (string)basicReportInfo.txtxmEnglish.Text;//英语名称

            #region "保存到文件"
            //  当前获取信息的各个数据           
            string jsonStr = JsonConvert.SerializeObject(bfo);

            // Newtonsoft writes the public property names, such as CalibrationLot and Module, as
            // the JSON keys, so renaming a property changes the key stored in last.json. The path
            // joins the directory returned by pathhelper.ConfigPath and the file name with a
            // backslash.
            string m_strLast = pathhelper.ConfigPath + "\\last.json";
            filehelper.WriteFile(m_strLast, jsonStr);
            #endregion
        }

        #endregion




        #endregion




        #region 基本报告信息保存3

        /// <summary>
        /// A plain data holder for one set of report inputs. Every property is a get/set pair over
        /// a private field, and SaveBasicReportInfo fills it and serializes it.
        /// </summary>
        public class BasicReportInfo
        {
            private int _SelectedValue;
            public int SelectedValue
            {
                get { return _SelectedValue; }
                set { _SelectedValue = value; }
            }
            private string _mName;

            //项目名称
            public string mName
            {
                get { return _mName; }
                set { _mName = value; }
            }
            private string _method;

            //检测方法
            public string method
            {
                get { return _method; }
                set { _method = value; }
            }
            private string _mUnit;

            //单位
            public string mUnit
            {
                get { return _mUnit; }
                set { _mUnit = value; }
            }
            private string _reagent_lot;

            //试剂批号
            public string reagent_lot
            {
                get { return _reagent_lot; }
                set { _reagent_lot = value; }
            }
            private string _reagent_exp;

            //试剂有效期
            public string reagent_exp
            {
                get { return _reagent_exp; }
                set { _reagent_exp = value; }
            }
            /// <summary>
            /// The backing field is named _cal_lot, but the property, and so the JSON key, is
            /// CalibrationLot.
            /// </summary>
            private string _cal_lot;

            //校准品批号
            public string CalibrationLot
            {
                get { return _cal_lot; }
                set { _cal_lot = value; }
            }
            private string _cal_exp;

            //校准品有效期
            public string cal_exp
            {
                get { return _cal_exp; }
                set { _cal_exp = value; }
            }
            private string _mOperator;
            /// <summary>
            /// 操作者
            /// </summary>
            public String mOperator
            {
                get { return _mOperator; }
                set { _mOperator = value; }
            }
            /// <summary>
            /// DateTime is a value type, so an unset plantime is serialized as DateTime.MinValue,
            /// not null.
            /// </summary>
            private DateTime _plantime;
            /// <summary>
            /// 性能验证的时间
            /// </summary>
            public DateTime plantime
            {
                get { return _plantime; }
                set { _plantime = value; }
            }
            private String _planstatus;
            /// <summary>
            /// 性能验证的状态
            /// </summary>
            public String planstatus
            {
                get { return _planstatus; }
                set { _planstatus = value; }
            }

            private string _mNameFrom;

            //项目来源
            public string mName_From
            {
                get { return _mNameFrom; }
                set { _mNameFrom = value; }
            }

            private string _reagent_manuf;
            /// <summary>
            /// 试剂制造商
            /// </summary>
            public string reagent_manuf
            {
                get { return _reagent_manuf; }
                set { _reagent_manuf = value; }

            }

            private string _cal_manuf;
            /// <summary>
            /// 校准品制造商
            /// </summary>
            public string cal_manuf
            {
                get { return _cal_manuf; }
                set { _cal_manuf = value; }

            }


            /// <summary>
            /// The backing field _MoKuai serves the Module property, so the JSON key is Module.
            /// </summary>
            private string _MoKuai;
            /// <summary>
            /// 模块
            /// </summary>
            public string Module
            {
                get { return _MoKuai; }
                set { _MoKuai = value; }
                
            }


            private string _mNameEnglish;
            /// <summary>
            /// 英语名称
            /// </summary>
            public string mNameEnglish
            {
                get { return _mNameEnglish; }
                set { _mNameEnglish = value; }

            }



        }





        #endregion

    }
}
