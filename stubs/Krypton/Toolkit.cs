// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit; not served by any registry
// here): each Krypton control is the plain WinForms control it draws, so the program's windows
// run. Style members (palettes, states) keep what is set; Values.Text reaches the real Text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Krypton controls here are their WinForms base controls, and the palette and state objects
    /// only hold what is set; a few values are read: KryptonPanel and KryptonLabel copy StateNormal
    /// colours and font, the Values wrappers forward to the control's own Text and Image,
    /// KryptonCheckSet unchecks the other buttons, and ButtonSpecCollection adds clickable labels
    /// laid out on the owner's Layout event.
    /// </summary>
    public enum PaletteMode { Global, Office2010Silver }
    public enum PaletteColorStyle { Solid, GlassPressedFull }
    public enum PaletteDrawBorders { None, All, TopBottomLeftRight }
    public enum InheritBool { Inherit, True, False }
    public enum TabBorderStyle { OneNote }
    public enum TabStyle { OneNote }
    public enum LabelStyle { NormalControl, NormalPanel, TitleControl, ItalicControl, AlternateControl, ToolTip }
    public enum VisualOrientation { Top, Bottom, Left, Right }
    public enum PaletteButtonSpecStyle { Generic, Close, WorkspaceRestore }

    /// <summary>A collection that tells its owner of each item added.</summary>
    public class TypedCollection<T> : Collection<T>
    {
        readonly Action<T> added;

        public TypedCollection(Action<T> added = null) { this.added = added; }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }

        public void AddRange(T[] items) { foreach (var item in items) Add(item); }
    }

    public class PaletteBorder
    {
        public Color Color1 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Rounding { get; set; }
        public int Width { get; set; }
    }

    public class PaletteBack
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
    }

    public class PaletteContentText
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Font Font { get; set; }
    }

    public class PaletteContent
    {
        public PaletteContentText ShortText { get; } = new PaletteContentText();
    }

    public class PaletteTriple
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
    }

    public class PaletteDoubleRedirect : PaletteTriple { }

    public class PaletteStates
    {
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
    }

    public class PaletteFormStyles
    {
        public PaletteStates FormMain { get; } = new PaletteStates();
    }

    public class PaletteHeaderStyles
    {
        public PaletteStates HeaderForm { get; } = new PaletteStates();
    }

    public class PaletteToolStrip
    {
        public Color ToolStripBorder { get; set; }
        public Color ToolStripGradientBegin { get; set; }
        public Color ToolStripGradientEnd { get; set; }
        public Color ToolStripGradientMiddle { get; set; }
        public Color ToolStripText { get; set; }
    }

    public class PaletteToolMenuStatus
    {
        public PaletteToolStrip ToolStrip { get; } = new PaletteToolStrip();
        public InheritBool UseRoundedEdges { get; set; }
    }

    public class KryptonPalette : Component
    {
        public KryptonPalette() { }
        public KryptonPalette(IContainer container) { container.Add(this); }
        public PaletteMode BasePaletteMode { get; set; }
        public PaletteFormStyles FormStyles { get; } = new PaletteFormStyles();
        public PaletteHeaderStyles HeaderStyles { get; } = new PaletteHeaderStyles();
        public PaletteToolMenuStatus ToolMenuStatus { get; } = new PaletteToolMenuStatus();
    }

    public class KryptonManager : Component
    {
        public KryptonManager() { }
        public KryptonManager(IContainer container) { container.Add(this); }
        /// <summary>
        /// Setting a global palette changes nothing in this stub; in Krypton the manager applies it
        /// to the Krypton controls.
        /// </summary>
        public KryptonPalette GlobalPalette { get; set; }
    }

    /// <summary>
    /// A plain Form in this stub, with the system's own title bar, unlike Krypton, which draws its
    /// own window chrome from the palette.
    /// </summary>
    public class KryptonForm : Form { }

    /// <summary>Text of the control it belongs to.</summary>
    public class LabelValues
    {
        readonly Control owner;
        public LabelValues(Control owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        public Image Image { get; set; }
    }

    public class ButtonValues
    {
        readonly ButtonBase owner;
        public ButtonValues(ButtonBase owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        public Image Image { get { return owner.Image; } set { owner.Image = value; owner.ImageAlign = ContentAlignment.MiddleLeft; } }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteBack StateNormal { get; } = new PaletteBack();
        public PaletteBack StateCommon { get; } = new PaletteBack();
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // This colour is read once, when the control is created, and StateCommon is never
            // read; in Krypton the states are read whenever the control draws, so later changes
            // show.
            if (!StateNormal.Color1.IsEmpty) BackColor = StateNormal.Color1;
        }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            Values = new LabelValues(this);
        }
        public LabelValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteContent StateNormal { get; } = new PaletteContent();
        public PaletteContent StateCommon { get; } = new PaletteContent();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var text = StateNormal.ShortText;
            if (!text.Color1.IsEmpty) ForeColor = text.Color1;
            if (text.Font != null) Font = text.Font;
        }
    }

    /// <summary>A label drawn as a link that raises LinkClicked when clicked.</summary>
    public class KryptonLinkLabel : KryptonLabel
    {
        public KryptonLinkLabel()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
            Font = new Font(Font, FontStyle.Underline);
        }
        public event EventHandler LinkClicked;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            LinkClicked?.Invoke(this, e);
        }
    }

    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox() { ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this); }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
    }

    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new ButtonValues(this); }
        public ButtonValues Values { get; }
        public VisualOrientation Orientation { get; set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox() { AutoSize = true; Values = new LabelValues(this); }
        public LabelValues Values { get; }
    }

    public class KryptonCheckButton : CheckBox
    {
        public KryptonCheckButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Values = new ButtonValues(this);
        }
        public ButtonValues Values { get; }
    }

    /// <summary>Keeps one of its check buttons checked at a time.</summary>
    public class KryptonCheckSet : Component, ISupportInitialize
    {
        KryptonCheckButton checkedButton;

        public KryptonCheckSet() { }
        public KryptonCheckSet(IContainer container) { container.Add(this); }

        public TypedCollection<KryptonCheckButton> CheckButtons { get; private set; }

        public event EventHandler CheckedButtonChanged;

        public void BeginInit()
        {
            // CheckButtons stays null until BeginInit, so CheckedIndex and CheckedButton throw if
            // used before it, and a second BeginInit starts an empty list; Krypton's check set has
            // its collection from construction.
            CheckButtons = new TypedCollection<KryptonCheckButton>(button => button.Click += (s, e) => CheckedButton = button);
        }

        public void EndInit() { }

        /// <summary>The position of the checked button among the set's buttons; -1 for none.</summary>
        public int CheckedIndex
        {
            get { return CheckButtons.IndexOf(checkedButton); }
            set { CheckedButton = value >= 0 && value < CheckButtons.Count ? CheckButtons[value] : null; }
        }

        public KryptonCheckButton CheckedButton
        {
            get { return checkedButton; }
            set
            {
                foreach (var button in CheckButtons) button.Checked = button == value;
                if (checkedButton == value) return;
                checkedButton = value;
                CheckedButtonChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class KryptonNumericUpDown : NumericUpDown { }

    public class KryptonDataGridView : DataGridView { }

    /// <summary>A thin line between parts of a window.</summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge() { BackColor = SystemColors.ControlDark; }
    }

    /// <summary>A group box whose contents sit on its Panel.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        public KryptonGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Panel.Dock = DockStyle.Fill;
            Controls.Add(Panel);
        }
        public KryptonGroupPanel Panel { get; } = new KryptonGroupPanel();
        public PaletteDoubleRedirect StateCommon { get; } = new PaletteDoubleRedirect();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ButtonSpec : Component
    {
        public string UniqueName { get; set; }
        public event EventHandler Click;
        internal void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonSpecAny : ButtonSpec
    {
        public PaletteButtonSpecStyle Type { get; set; }
    }

    /// <summary>Each spec added shows as a small button at the right end of its control, left of
    /// a combo box's drop-down arrow.</summary>
    public class ButtonSpecCollection<T> : Collection<T> where T : ButtonSpec
    {
        readonly Control owner;
        readonly List<Label> buttons = new List<Label>();

        public ButtonSpecCollection(Control owner)
        {
            this.owner = owner;
            owner.Layout += (s, e) => Arrange();
        }

        /// <summary>Lines the buttons up from the right, at the owner's full height.</summary>
        void Arrange()
        {
            int right = owner.ClientSize.Width - (owner is ComboBox ? SystemInformation.VerticalScrollBarWidth : 0);
            foreach (var button in buttons)
            {
                right -= button.Width;
                button.SetBounds(right, 0, button.Width, owner.ClientSize.Height);
            }
        }

        protected override void InsertItem(int index, T spec)
        {
            base.InsertItem(index, spec);
            // A label, as a Button leaves out text that its padding leaves no full line for.
            var button = new Label
            {
                BorderStyle = BorderStyle.FixedSingle,
                TextAlign = ContentAlignment.MiddleCenter,
                Cursor = Cursors.Default,
                Text = (spec as ButtonSpecAny)?.Type == PaletteButtonSpecStyle.Close ? "x" : "<>",
            };
            button.Width = TextRenderer.MeasureText(button.Text, button.Font).Width + 4;
            button.Click += (s, e) => spec.PerformClick();
            buttons.Add(button);
            owner.Controls.Add(button);
            Arrange();
        }

        /// <summary>
        /// Only clearing takes the labels off the owner; Remove or RemoveAt of one spec leaves its
        /// label shown and clickable in this stub, while in Krypton the button goes with its spec.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            foreach (var button in buttons)
            {
                owner.Controls.Remove(button);
                button.Dispose();
            }
            buttons.Clear();
        }

        public void AddRange(T[] specs) { foreach (var spec in specs) Add(spec); }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public KryptonComboBox() { ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this); }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }

        public event EventHandler Initialized;

        public void BeginInit() { }

        public void EndInit() { OnInitialized(EventArgs.Empty); }

        protected virtual void OnInitialized(EventArgs e) { Initialized?.Invoke(this, e); }
    }
}
