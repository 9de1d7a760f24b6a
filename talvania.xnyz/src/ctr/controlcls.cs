/*
 * A Krypton combo box whose drop-down list and autocomplete come from stored strings for one
 * category, chosen by ItemType, plus the record type that holds those strings. Once initialized,
 * the box loads its strings through mComboBoxopt and adds a close button. Leaving the box saves
 * its text as an mComboBox entry, and the close button deletes the current text after confirmation
 * and then reloads the list.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using FreeSql;
using talvania.lib.winformcls;
using Newtonsoft.Json;

namespace talvania.xnyz.ctr
{
    public class qComboBox : KryptonComboBox
    {
        private ButtonSpecAny deleteButtonSpec;
        private IContainer components;

        public qComboBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// When built with a container, the container tracks the control and the text stays
        /// editable, so new values can be typed and then saved on leave.
        /// </summary>
        public qComboBox(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            this.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// Picks the category that is loaded, saved and deleted. Set it before initialization
        /// finishes, because loading reads it then.
        /// </summary>
        [Browsable(true), Category("General")]
        public mComboBox.emType ItemType { get; set; }

        protected override void OnInitialized(EventArgs e)
        {
            var dat = (string[])mComboBoxopt.GetInstance().getComboBoxStrings(this.ItemType);
            // Clearing the items and button specs first lets this method run again after a delete
            // without duplicating the items or the close button.
            base.Items.Clear();
            base.ButtonSpecs.Clear();
            base.AutoCompleteCustomSource.Clear();
            if (!dat.IsNullOrEmpty() && dat.Length > 0)
            {
                base.Items.AddRange(dat);
                base.AutoCompleteCustomSource.AddRange(dat);
                base.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.AutoCompleteSource = AutoCompleteSource.CustomSource;
            }

            deleteButtonSpec = new ButtonSpecAny();
            this.deleteButtonSpec.Type = PaletteButtonSpecStyle.Close;
            this.deleteButtonSpec.UniqueName = "7766D8EFE69749AA8E8842246E6C0654";

            this.deleteButtonSpec.Click += (sender, args) =>
            {
                // An empty text has nothing to delete, so the click does nothing.
                if (this.Text.IsNullOrEmpty())
                {
                    return;
                }
                var r = echohelper.ShowDialogOKCancel("提示", "确认删除？");
                if (r != DialogResult.OK)
                {
                    return;
                }

                if (mComboBoxopt.GetInstance().deleteComboBox(ItemType, this.Text) > 0)
                {
                    echohelper.ShowDialogOK("<" + this.Text + ">删除成功！", echohelper.MessageType.提示);
                    // Reloads the list so the deleted entry disappears, then clears the text.
                    this.OnInitialized(args);
                    this.Text = "";
                }
            };
            base.ButtonSpecs.AddRange(new ButtonSpecAny[] {
                 this.deleteButtonSpec});
        }

        protected override void OnLeave(EventArgs e)
        {
            // Every leave passes the current text, even an empty one, to saveComboBox, and its
            // result is not used here.
            var dat = new mComboBox();
            dat.mType = this.ItemType;
            dat.DropDownStr = this.Text;

            var i = mComboBoxopt.GetInstance().saveComboBox(dat);
            base.OnLeave(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }


    public class mComboBox : mComboBoxBase
    {
        public mComboBox()
        {
        }

        /// <summary>
        /// Database-generated key for each stored entry.
        /// </summary>
        [FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public int Id
        {
            get; set;
        }

        public emType mType
        {
            get; set;
        }

        public string DropDownStr
        {
            get; set;
        } = "";

        public enum emType
        {
            方法学 = 0,
            单位 = 1,
            厂家 = 2,
            血清来源 = 3,
            项目名称 = 4,
            项目名称英文 = 5,
            模块单元 = 6,
            任职 = 7,
        }
    }
}
