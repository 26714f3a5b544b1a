/*
 * Holds per-tooltip coordinates, actual coordinates, sizes, leader brushes and container objects
 * for a data tooltip layer, and blends two such frames for animation. Numbers pass through
 * Frame.Interpolate and leader brushes through FrameExtended in RGB mode. Containers go through
 * InterpolationUtil.InterpolateValues with callbacks that never mix them. Two further classes
 * carry collision data and per-series details and have no behavior of their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using FrameworkElement = Infragistics.Portable.Components.UI.FrameworkElement;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;
using Infragistics.Controls.Charts.Util;
using Point = Infragistics.Portable.Point;
using InterpolationMode = Infragistics.Portable.InterpolationMode;
using InterpolationUtil = Infragistics.Portable.Controls.InterpolationUtil;

namespace Infragistics.Controls.Charts
{
    internal class DataTooltipCollisionInfo
    {
        public Point Position { get; set; }
        public Int32 Index { get; set; }
        public Double Width { get; set; }
        public Double Height { get; set; }
        public Double Order { get; set; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class DataToolTipLayerFrame : Frame
    {
        public List<double> TooltipYCoords { get; set; }
        public List<double> TooltipXCoords { get; set; }
        public List<double> ActualTooltipYCoords { get; set; }
        public List<double> ActualTooltipXCoords { get; set; }
        public List<Object> TooltipContainers { get; set; }
        public List<double> TooltipWidths { get; set; }
        public List<double> TooltipHeights { get; set; }
        public List<Brush> LeaderBrushes { get; set; }
        
        public DataToolTipLayerFrame()
        {
            this.TooltipYCoords = new List<double>();
            this.TooltipXCoords = new List<double>();
            this.ActualTooltipYCoords = new List<double>();
            this.ActualTooltipXCoords = new List<double>();
            this.TooltipContainers = new List<Object>();
            this.TooltipWidths = new List<double>();
            this.TooltipHeights = new List<double>();
            this.LeaderBrushes = new List<Brush>();
        }

        /// <summary>
        /// Both inputs must be DataToolTipLayerFrame, or the casts throw.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            DataToolTipLayerFrame minState = (DataToolTipLayerFrame)min;
            DataToolTipLayerFrame maxState = (DataToolTipLayerFrame)max;

            Frame.Interpolate(this.TooltipYCoords, p, minState.TooltipYCoords, maxState.TooltipYCoords);
            Frame.Interpolate(this.TooltipXCoords, p, minState.TooltipXCoords, maxState.TooltipXCoords);

            Frame.Interpolate(this.ActualTooltipYCoords, p, minState.ActualTooltipYCoords, maxState.ActualTooltipYCoords);
            Frame.Interpolate(this.ActualTooltipXCoords, p, minState.ActualTooltipXCoords, maxState.ActualTooltipXCoords);
            Frame.Interpolate(this.TooltipWidths, p, minState.TooltipWidths, maxState.TooltipWidths);
            Frame.Interpolate(this.TooltipHeights, p, minState.TooltipHeights, maxState.TooltipHeights);
            FrameExtended.Interpolate(this.LeaderBrushes, p, minState.LeaderBrushes, maxState.LeaderBrushes, InterpolationMode.RGB);
            // The factory yields null for new slots. The blend callback ignores p and returns the
            // max side's container, so each container object is taken from max rather than mixed.
            InterpolationUtil.InterpolateValues<Object>(this.TooltipContainers, p, minState.TooltipContainers, maxState.TooltipContainers,
                ()=>null,
                (ip, iq, minVal, maxVal) =>
                {
                    return maxVal;
                });
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class DataToolTipSeriesInfo
    {
        public Point Position { get; set; }
        public List<DataContext> DataContexts { get; set; }
        public Point ActualPosition { get; set; }
        public Boolean IsBarSeries { get; set; }
        public Double ChartWidth { get; set; }
        public double ChartHeight { get; set; }

    }
}
