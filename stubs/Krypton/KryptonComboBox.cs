// Stand-in for the Krypton toolkit's KryptonComboBox (not served by any registry here): a plain
// WinForms ComboBox that raises Initialized when the designer's EndInit runs and keeps its button
// specs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public ButtonSpecCollection ButtonSpecs { get; } = new ButtonSpecCollection();

        public event EventHandler Initialized;

        public void BeginInit() { }

        public void EndInit() { OnInitialized(EventArgs.Empty); }

        protected virtual void OnInitialized(EventArgs e) { Initialized?.Invoke(this, e); }
    }

    public enum PaletteButtonSpecStyle { Generic, Close }

    public class ButtonSpecAny : Component
    {
        public PaletteButtonSpecStyle Type { get; set; }
        public string UniqueName { get; set; }
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonSpecCollection : List<ButtonSpecAny>
    {
        public void AddRange(ButtonSpecAny[] specs) { base.AddRange(specs); }
    }
}
