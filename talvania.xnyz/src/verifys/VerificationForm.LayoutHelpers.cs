/*
 * Static helpers that take untyped object arguments, cast them to a WinForms, chart, Krypton or
 * text-editor type, and then set one property or call one method. Two further helpers do decimal
 * arithmetic, and one calls qWaiting.Close(). A mismatched argument type throws
 * InvalidCastException. A null target throws NullReferenceException when its member is used, so
 * callers must pass the exact kind of object each helper expects.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ComponentFactory.Krypton.Toolkit;
using ICSharpCode.TextEditor;
using talvania.lib;
using talvania.lib.winformctr;
using talvania.xnyz.model;

namespace talvania.xnyz.verifys
{
	public partial class VerificationForm : jBase
	{
		internal static void SetAllowUserToDeleteRows(object grid, bool value)
		{
			((DataGridView)grid).AllowUserToDeleteRows = value;
		}

		internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
		{
			((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
		}

		/// <summary>
		/// Returns the grid's live column collection, so columns added through it appear in the
		/// grid.
		/// </summary>
		internal static object GetGridColumns(object grid)
		{
			return ((DataGridView)grid).Columns;
		}

		internal static void SetRowHeight(object row, int height)
		{
			((DataGridViewRow)row).Height = height;
		}

		internal static void SetControlMargin(object control, Padding margin)
		{
			((Control)control).Margin = margin;
		}

		/// <summary>
		/// A non-string name throws on the cast, while a null name passes through as null.
		/// </summary>
		internal static void SetChartElementName(object element, object name)
		{
			((ChartNamedElement)element).Name = (string)name;
		}

		internal static object GetChartLegends(object chart)
		{
			return ((Chart)chart).Legends;
		}

		internal static void SetSeriesChartArea(object series, object chartArea)
		{
			((Series)series).ChartArea = (string)chartArea;
		}

		internal static void SetSeriesChartType(object series, SeriesChartType chartType)
		{
			((Series)series).ChartType = chartType;
		}

		internal static void SetSeriesLegend(object series, object legend)
		{
			((Series)series).Legend = (string)legend;
		}

		internal static object GetChartSeries(object chart)
		{
			return ((Chart)chart).Series;
		}

		internal static void SetChartSize(object chart, Size size)
		{
			((Chart)chart).Size = size;
		}

		internal static void SetKryptonTextBoxMultiline(object textBox, bool value)
		{
			((KryptonTextBox)textBox).Multiline = value;
		}

		internal static void SetKryptonTextBoxScrollBars(object textBox, ScrollBars scrollBars)
		{
			((KryptonTextBox)textBox).ScrollBars = scrollBars;
		}

		internal static void SetTextEditorReadOnly(object editor, bool value)
		{
			((TextEditorControlBase)editor).IsReadOnly = value;
		}

		internal static void SetContainerAutoScaleDimensions(object container, SizeF dimensions)
		{
			((ContainerControl)container).AutoScaleDimensions = dimensions;
		}

		internal static void SetContainerAutoScaleMode(object container, AutoScaleMode mode)
		{
			((ContainerControl)container).AutoScaleMode = mode;
		}

		internal static object GetControlControls(object control)
		{
			return ((Control)control).Controls;
		}

		internal static void SetControlName2(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		internal static void PerformControlLayout(object control)
		{
			((Control)control).PerformLayout();
		}

		/// <summary>
		/// Controls that do not implement ISupportInitialize fail the cast.
		/// </summary>
		internal static void EndComponentInit(object component)
		{
			((ISupportInitialize)component).EndInit();
		}

		/// <summary>
		/// Passing false leaves the layout pending until PerformControlLayout is called.
		/// </summary>
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		/// <summary>
		/// Throws OverflowException when the product exceeds the decimal range.
		/// </summary>
		internal static decimal MultiplyDecimal(decimal left, decimal right)
		{
			return left * right;
		}

		/// <summary>
		/// Compares by value, so 1.0m and 1.00m count as equal and this returns false.
		/// </summary>
		internal static bool NotEqualDecimal(decimal left, decimal right)
		{
			return left != right;
		}

		internal static void CloseWaitingDialog()
		{
			qWaiting.Close();
		}
	}
}
