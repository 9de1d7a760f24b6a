// Stand-in for the maker's talvania.lib (not available): its winformctr controls as plain
// WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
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
            TextRenderer.DrawText(g, "?", Font, ClientRectangle, Color.White,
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

    /// <summary>
    /// Runs each queued action after the handler that queued it, in the order queued, on the thread
    /// that queued it (the window thread): Mono's WinForms and GDI+ are not safe to touch from
    /// another thread (fonts shared between threads crash it).
    /// </summary>
    public class WorkQueue<T>
    {
        [ThreadStatic] static Control owner;

        public void Enqueue(T item)
        {
            if (owner == null)
            {
                owner = new Control();
                var handle = owner.Handle;
            }
            owner.BeginInvoke((Action)(() =>
            {
                try { (item as Action)?.Invoke(); }
                catch (Exception ex) { echohelper.cmdFatal(ex); }
            }));
        }
    }

    public class WorkQueue : WorkQueue<Action> { }

    /// <summary>A grid that hands its rows over as a table and takes a table back.</summary>
    public class qGridDataView : DataGridView
    {
        public qGridDataView(IContainer container) { container.Add(this); }

        /// <summary>The bound table, or, for a grid filled row by row, its cells as a table.</summary>
        public DataTable _getDgvSourceAsDataTable()
        {
            if (DataSource is DataTable bound) return bound;
            var table = new DataTable();
            foreach (DataGridViewColumn column in Columns)
                table.Columns.Add(string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName);
            foreach (DataGridViewRow row in Rows)
                if (!row.IsNewRow) table.Rows.Add(row.Cells.Cast<DataGridViewCell>().Select(c => c.Value ?? DBNull.Value).ToArray());
            return table;
        }

        /// <summary>
        /// Fills the grid row by row from the table, so the forms can still clear and add its rows: a
        /// designed column takes the table column of its own name, else the one at its position; a
        /// grid with no designed columns takes the table's. No table leaves the grid as it is.
        /// </summary>
        public void _bindDatatableToDgv(DataTable table)
        {
            if (table == null) return;
            DataSource = null;
            if (ColumnCount == 0)
                foreach (DataColumn column in table.Columns) Columns.Add(column.ColumnName, column.ColumnName);
            Rows.Clear();
            foreach (DataRow source in table.Rows)
            {
                var row = Rows[Rows.Add()];
                foreach (DataGridViewColumn column in Columns)
                {
                    int i = table.Columns.Contains(column.Name) ? table.Columns.IndexOf(column.Name) : column.Index;
                    if (i < table.Columns.Count) row.Cells[column.Index].Value = source[i] is DBNull ? null : source[i];
                }
            }
        }

        /// <summary>Shades the column, which holds labels rather than entries.</summary>
        public void _setColumBackColor(int index)
        {
            if (index < Columns.Count) Columns[index].DefaultCellStyle.BackColor = Color.Gainsboro;
        }

        /// <summary>Selects the row whose first cell holds the id.</summary>
        public void rowSelect(int id)
        {
            foreach (DataGridViewRow row in Rows)
                row.Selected = Convert.ToString(row.Cells[0].Value) == id.ToString();
        }
    }

    public class qRichTextBoxEx : RichTextBoxEx.RichTextBoxEx { public qRichTextBoxEx(IContainer container) { container.Add(this); } }

    public class qCSharpBox : ICSharpCode.TextEditor.TextEditorControlBase { public qCSharpBox(IContainer container) { container.Add(this); } }

    public class qLabel : ComponentFactory.Krypton.Toolkit.KryptonLabel { public qLabel(IContainer container) { container.Add(this); } }

    public class qTab : ComponentFactory.Krypton.Navigator.KryptonNavigator { public qTab(IContainer container) { container.Add(this); } }

    public class qListView : ListView { }

    /// <summary>The program's charts: each Draw… shows one kind of verification's series.</summary>
    public class qChart : Chart
    {
        public qChart(IContainer container) { container.Add(this); }

        Series Add(string name, SeriesChartType type, IEnumerable<double> x, IEnumerable<double> y)
        {
            var series = new Series { Name = name, ChartType = type };
            foreach (var (px, py) in x.Zip(y, (a, b) => (a, b))) series.Points.AddXY(px, py);
            Series.Add(series);
            return series;
        }

        /// <summary>Precision: each level's relative deviation from its mean, by run.</summary>
        public void DrawJMD(List<int> runs, params List<double>[] deviations)
        {
            Series.Clear();
            for (int i = 0; i < deviations.Length; i++)
                if (deviations[i].Count > 0) Add("浓度" + (i + 1), SeriesChartType.Line, runs.Select(r => (double)r), deviations[i]);
        }

        /// <summary>Trueness by comparison: each sample's difference against its reference, and the bias.</summary>
        public void DrawZQDBias(List<double> reference, double bias, List<double> difference)
        {
            Series.Clear();
            Add("差值", SeriesChartType.Point, reference, difference);
            if (reference.Count > 0) Add("偏倚", SeriesChartType.Line, new[] { reference.Min(), reference.Max() }, new[] { bias, bias });
        }

        /// <summary>Linearity: measured means against expected values, with the first-order line.</summary>
        public void DrawXX(List<double> expected, List<double> measured, double slope, double intercept, string title)
        {
            Series.Clear();
            Titles.Clear();
            Titles.Add(new Title(title));
            Add("测量均值", SeriesChartType.Point, expected, measured);
            if (expected.Count > 0)
            {
                double low = expected.Min(), high = expected.Max();
                Add("回归线", SeriesChartType.Line, new[] { low, high }, new[] { slope * low + intercept, slope * high + intercept });
            }
        }

        /// <summary>Saves the chart as name.png in the working folder, where the reports take it from.</summary>
        public void ExportChart(string name)
        {
            SaveImage(name + ".png", System.Drawing.Imaging.ImageFormat.Png);
        }
    }
}
