// Stand-in for the chart engine's StackedSeriesCreatedEventArgs: raised when a stacked series creates a fragment; its settings go to that fragment.
using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class StackedSeriesCreatedEventArgs : EventArgs, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.StackedSeriesCreatedEventArgs ExternalObject;

        public StackedSeriesCreatedEventArgs(StackedFragmentSeries series)
        {
            this.Series = series;
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? new Infragistics.Win.DataVisualization.StackedSeriesCreatedEventArgs(this); }
        }

        public StackedFragmentSeries Series { get; private set; }

        public Brush Brush
        {
            get { return this.Series.Brush; }
            set { this.Series.Brush = value; }
        }

        public DoubleCollection DashArray
        {
            get { return this.Series.DashArray; }
            set { this.Series.DashArray = value; }
        }

        public PenLineCap DashCap
        {
            get { return this.Series.DashCap; }
            set { this.Series.DashCap = value; }
        }

        public int Index
        {
            get { return this.Series.Index; }
        }

        public Visibility LegendItemVisibility
        {
            get { return this.Series.LegendItemVisibility; }
            set { this.Series.LegendItemVisibility = value; }
        }

        public PenLineCap LineCap
        {
            get { return this.Series.LineCap; }
            set { this.Series.LineCap = value; }
        }

        public Brush MarkerBrush
        {
            get { return this.Series.MarkerBrush; }
            set { this.Series.MarkerBrush = value; }
        }

        public Brush MarkerOutline
        {
            get { return this.Series.MarkerOutline; }
            set { this.Series.MarkerOutline = value; }
        }

        public Style MarkerStyle
        {
            get { return this.Series.MarkerStyle; }
            set { this.Series.MarkerStyle = value; }
        }

        public double MarkerThickness
        {
            get { return this.Series.MarkerThickness; }
            set { this.Series.MarkerThickness = value; }
        }

        public MarkerType MarkerType
        {
            get { return this.Series.MarkerType; }
            set { this.Series.MarkerType = value; }
        }

        public Brush Outline
        {
            get { return this.Series.Outline; }
            set { this.Series.Outline = value; }
        }

        public double Thickness
        {
            get { return this.Series.Thickness; }
            set { this.Series.Thickness = value; }
        }

        public object Title
        {
            get { return this.Series.Title; }
            set { this.Series.Title = value; }
        }

        public int TransitionDuration
        {
            get { return this.Series.TransitionDuration; }
            set { this.Series.TransitionDuration = value; }
        }

        public EasingFunctionHandler TransitionEasingFunction
        {
            get { return this.Series.TransitionEasingFunction; }
            set { this.Series.TransitionEasingFunction = value; }
        }
    }

    internal delegate void StackedSeriesCreatedEventHandler(object sender, StackedSeriesCreatedEventArgs e);
}
