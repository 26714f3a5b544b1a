/*
 * Extends the axis annotation frame with crosshair line heights, widths, and horizontal and
 * vertical line brushes. Interpolate first runs the base blend for the annotation lists and axes.
 * It then blends the four line lists, numbers through Frame.Interpolate and brushes through
 * FrameExtended in RGB mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components;
using FrameworkElement = Infragistics.Portable.Components.UI.FrameworkElement;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;
using InterpolationMode = Infragistics.Portable.InterpolationMode;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class CrosshairLayerFrame : AxisAnnotationFrame
    {
        public List<Double> LineHeights { get; set; }
        public List<Double> LineWidths { get; set; }

        public List<Brush> HorizontalLineBrushes { get; set; }
        public List<Brush> VerticalLineBrushes { get; set; }
        public CrosshairLayerFrame()
        {
            LineHeights = new List<double>();
            LineWidths = new List<double>();
            HorizontalLineBrushes = new List<Brush>();
            VerticalLineBrushes = new List<Brush>();
        }

        public override void Interpolate(float p, Frame min, Frame max)
        {
            // The base call casts only to AxisAnnotationFrame. If min or max is not a
            // CrosshairLayerFrame, the base lists are already updated before the cast below
            // throws.
            base.Interpolate(p, min, max);
            CrosshairLayerFrame minState = (CrosshairLayerFrame)min;
            CrosshairLayerFrame maxState = (CrosshairLayerFrame)max;
            Frame.Interpolate(LineHeights, p, minState.LineHeights, maxState.LineHeights);
            Frame.Interpolate(LineWidths, p, minState.LineWidths, maxState.LineWidths);
            FrameExtended.Interpolate(HorizontalLineBrushes, p, minState.HorizontalLineBrushes, maxState.HorizontalLineBrushes, InterpolationMode.RGB);
            FrameExtended.Interpolate(VerticalLineBrushes, p, minState.VerticalLineBrushes, maxState.VerticalLineBrushes, InterpolationMode.RGB);
        }
    }

}
