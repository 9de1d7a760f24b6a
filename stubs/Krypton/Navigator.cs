// Stand-in for the Krypton navigator and docking (ComponentFactory.Krypton.Navigator/.Docking;
// not served by any registry here): the navigator is a TabControl whose pages are TabPages.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    public enum ButtonDisplay { Logic, Hide }
    public enum NavigatorMode { BarTabGroup, BarRibbonTabGroup }

    public class NavigatorBar
    {
        public TabBorderStyle TabBorderStyle { get; set; }
        public TabStyle TabStyle { get; set; }
        public VisualOrientation BarOrientation { get; set; }
    }

    public class NavigatorButton
    {
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public ButtonDisplay ContextButtonDisplay { get; set; }
    }

    public class KryptonNavigator : TabControl, ISupportInitialize
    {
        public KryptonNavigator()
        {
            Pages = new TypedCollection<KryptonPage>(page => TabPages.Add(page));
            SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, e);
        }

        public TypedCollection<KryptonPage> Pages { get; }
        public NavigatorBar Bar { get; } = new NavigatorBar();
        public NavigatorButton Button { get; } = new NavigatorButton();
        public bool AllowPageReorder { get; set; }
        public NavigatorMode NavigatorMode { get; set; }

        public KryptonPage SelectedPage
        {
            get { return (KryptonPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public event EventHandler SelectedPageChanged;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonPage : TabPage, ISupportInitialize
    {
        public Size AutoHiddenSlideSize { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public string UniqueName { get; set; }
        public string ToolTipTitle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace ComponentFactory.Krypton.Docking
{
    public class KryptonDockableNavigator : ComponentFactory.Krypton.Navigator.KryptonNavigator { }
}
