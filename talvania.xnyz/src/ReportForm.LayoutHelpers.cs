/*
 * Gives the report form's setup code static helpers that take a control, chart part, editor or
 * form as a plain object, cast it to its concrete WinForms, Krypton, chart or text-editor type,
 * and set one property, attach one handler or make one layout call. Because every argument is
 * untyped, the cast inside each helper is where a wrong argument surfaces, as an
 * InvalidCastException.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ComponentFactory.Krypton.Toolkit;
using FluentValidation;
using FreeSql;
using FreeSql.DataAnnotations;
using ICSharpCode.TextEditor;
using talvania.lib.winformctr;
using MathNet.Numerics.Distributions;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using RichTextBoxEx;

namespace talvania.xnyz
{
    public partial class ReportForm : jBase
    {
        internal static void SetMultiline(object textBox, bool value)
        {
            ((KryptonTextBox)textBox).Multiline = value;
        }

        internal static void SetScrollBars(object textBox, ScrollBars value)
        {
            ((KryptonTextBox)textBox).ScrollBars = value;
        }

        /// <summary>
        /// The (string) cast lets a null name through, but any non-string object throws.
        /// </summary>
        internal static void SetChartElementName(object element, object name)
        {
            ((ChartNamedElement)element).Name = (string)name;
        }

        /// <summary>
        /// Returns the chart's own ChartAreas collection, typed as object, so changes made through
        /// it affect the chart.
        /// </summary>
        internal static object GetChartAreas(object chart)
        {
            return ((Chart)chart).ChartAreas;
        }

        /// <summary>
        /// A series is tied to its area by name, so this string should match a Name given to a
        /// chart area, for example through SetChartElementName.
        /// </summary>
        internal static void SetSeriesChartArea(object series, object chartArea)
        {
            ((Series)series).ChartArea = (string)chartArea;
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

        internal static void SetEditorReadOnly(object editor, bool value)
        {
            ((TextEditorControlBase)editor).IsReadOnly = value;
        }

        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetControlName4(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// The handler must already be an EventHandler delegate; subscribing the same handler twice
        /// makes it run twice on Load.
        /// </summary>
        internal static void AttachFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With performLayout true, pending layout requests are applied at once; with false they
        /// wait for the next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static object GetResources()
        {
            return UiResources.j03XXYZ;
        }

        internal static void StopWaiting()
        {
            // Stops qWaiting, which is static and so shared by every ReportForm.
            qWaiting.Stop();
        }
    }
}
