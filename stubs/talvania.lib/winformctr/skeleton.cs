// Stand-in for the maker's talvania.lib (not available): its winformctr controls as plain
// WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using talvania.lib.winformcls;

namespace talvania.lib.winformctr
{
    /// <summary>A small question mark that shows its tip while the mouse is over it.</summary>
    public class HelpTip : PictureBox, ISupportInitialize
    {
        readonly ToolTip tip = new ToolTip();

        public HelpTip(IContainer container)
        {
            container.Add(this);
            Size = new Size(16, 16);
            Cursor = Cursors.Help;
        }

        public string _tipstring
        {
            get { return tip.GetToolTip(this); }
            set { tip.SetToolTip(this, value); }
        }

        public string TipString { get { return _tipstring; } set { _tipstring = value; } }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            var g = pe.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.FillEllipse(Brushes.SteelBlue, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(g, "?", new Font(Font, FontStyle.Bold), ClientRectangle, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// The waiting indicator: what the program is waiting for goes to the console log, which the
    /// program keeps open beside its windows.
    /// </summary>
    public static class qWaiting
    {
        static string message = "";

        public static string Message
        {
            get { return message; }
            set { message = value; echohelper.cmdNormal("请稍候：" + value); }
        }

        public static void Start(object owner = null) { echohelper.cmdStart("请稍候..."); }

        public static void Stop() { Close(); }

        public static void Close() { echohelper.cmdEnd("完成"); }
    }

    /// <summary>Runs each queued action on a worker thread of its own, in the order queued.</summary>
    public class WorkQueue<T>
    {
        readonly System.Collections.Concurrent.BlockingCollection<T> items = new System.Collections.Concurrent.BlockingCollection<T>();

        public WorkQueue()
        {
            new System.Threading.Thread(() =>
            {
                foreach (var item in items.GetConsumingEnumerable())
                {
                    try { (item as Action)?.Invoke(); }
                    catch (Exception ex) { echohelper.cmdFatal(ex); }
                }
            }) { IsBackground = true }.Start();
        }

        public void Enqueue(T item) { items.Add(item); }
    }

    public class WorkQueue : WorkQueue<Action> { }

    public class qGridDataView : DataGridView { public qGridDataView(IContainer c) { c.Add(this); } }
    public class qRichTextBoxEx : RichTextBox { public qRichTextBoxEx(IContainer c) { c.Add(this); } }
    public class qCSharpBox : ICSharpCode.TextEditor.TextEditorControlBase { public qCSharpBox(IContainer c) { c.Add(this); } }
    public class qLabel : Label { public qLabel(IContainer c) { c.Add(this); } }
    public class qTab : ComponentFactory.Krypton.Navigator.KryptonNavigator { public qTab(IContainer c) { c.Add(this); } }
    public class qChart : System.Windows.Forms.DataVisualization.Charting.Chart { public qChart(IContainer c) { c.Add(this); } }
    public class qListView : ListView { }
}
