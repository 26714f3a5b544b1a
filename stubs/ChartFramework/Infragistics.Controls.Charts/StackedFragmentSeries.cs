// Stand-in for the chart engine's StackedFragmentSeries: one fragment (layer) of a stacked series.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    internal class StackedFragmentSeries : DependencyObject
    {
        public CreateCustomContentHandler CreateLegendItemContent { get; set; }

        public void UpdateAreaFillOpacity()
        {
        }

        public void UpdateIsSplineShapePartOfRangePropertyName()
        {
        }

        public AnchoredCategorySeries VisualSeriesLink { get; set; }

        public DoubleCollection DashArray { get; set; }

        public object ToolTip { get; set; }

        public Infragistics.Win.DataVisualization.StackedFragmentSeries ExternalObject { get; set; }

        public double ActualAreaFillOpacity { get; set; }

        public Brush ActualBrush { get; set; }

        public DoubleCollection ActualDashArray { get; set; }

        public PenLineCap ActualDashCap { get; set; }

        public double ActualHighlightingFadeOpacity { get; set; }

        public bool ActualIsDropShadowEnabled { get; set; }

        public bool ActualIsSplineShapePartOfRange { get; set; }

        public bool ActualIsTransitionInEnabled { get; set; }

        public Infragistics.Controls.Charts.LegendItemBadgeMode ActualLegendItemBadgeMode { get; set; }

        public Infragistics.Controls.Charts.LegendItemBadgeShape ActualLegendItemBadgeShape { get; set; }

        public Visibility ActualLegendItemVisibility { get; set; }

        public PenLineCap ActualLineCap { get; set; }

        public Brush ActualMarkerBrush { get; set; }

        public MarkerFillMode ActualMarkerFillMode { get; set; }

        public double ActualMarkerFillOpacity { get; set; }

        public Brush ActualMarkerOutline { get; set; }

        public MarkerOutlineMode ActualMarkerOutlineMode { get; set; }

        public double ActualMarkerThickness { get; set; }

        public MarkerType ActualMarkerType { get; set; }

        public double ActualOpacity { get; set; }

        public Brush ActualOutline { get; set; }

        public SeriesOutlineMode ActualOutlineMode { get; set; }

        public double ActualRadiusX { get; set; }

        public double ActualRadiusY { get; set; }

        public double ActualShadowBlur { get; set; }

        public Color ActualShadowColor { get; set; }

        public double ActualShadowOffsetX { get; set; }

        public double ActualShadowOffsetY { get; set; }

        public bool ActualShowDefaultTooltip { get; set; }

        public double ActualThickness { get; set; }

        public int ActualTransitionDuration { get; set; }

        public Infragistics.Portable.EasingFunctionHandler ActualTransitionEasingFunction { get; set; }

        public int ActualTransitionInDuration { get; set; }

        public Infragistics.Portable.EasingFunctionHandler ActualTransitionInEasingFunction { get; set; }

        public CategoryTransitionInMode ActualTransitionInMode { get; set; }

        public TransitionInSpeedType ActualTransitionInSpeedType { get; set; }

        public bool ActualUseSingleShadow { get; set; }

        public string ActualValueMemberAsLegendLabel { get; set; }

        public string ActualValueMemberAsLegendUnit { get; set; }

        public Visibility ActualVisibility { get; set; }

        public double AreaFillOpacity { get; set; }

        public Brush Brush { get; set; }

        public PenLineCap DashCap { get; set; }

        public double HighlightingFadeOpacity { get; set; }

        public bool IsSplineShapePartOfRange { get; set; }

        public bool IsTransitionInEnabled { get; set; }

        public Infragistics.Controls.Charts.LegendItemBadgeMode LegendItemBadgeMode { get; set; }

        public Infragistics.Controls.Charts.LegendItemBadgeShape LegendItemBadgeShape { get; set; }

        public Visibility LegendItemVisibility { get; set; }

        public PenLineCap LineCap { get; set; }

        public Brush MarkerBrush { get; set; }

        public MarkerFillMode MarkerFillMode { get; set; }

        public double MarkerFillOpacity { get; set; }

        public Brush MarkerOutline { get; set; }

        public MarkerOutlineMode MarkerOutlineMode { get; set; }

        public Infragistics.Portable.Components.Data.DataTemplate MarkerTemplate { get; set; }

        public double MarkerThickness { get; set; }

        public MarkerType MarkerType { get; set; }

        public string Name { get; set; }

        public double Opacity { get; set; }

        public Brush Outline { get; set; }

        public SeriesOutlineMode OutlineMode { get; set; }

        public Brush ParentOrLocalBrush { get; set; }

        public double RadiusX { get; set; }

        public double RadiusY { get; set; }

        public bool ShowDefaultTooltip { get; set; }

        public double Thickness { get; set; }

        public object Title { get; set; }

        public int TransitionDuration { get; set; }

        public Infragistics.Portable.EasingFunctionHandler TransitionEasingFunction { get; set; }

        public int TransitionInDuration { get; set; }

        public CategoryTransitionInMode TransitionInMode { get; set; }

        public TransitionInSpeedType TransitionInSpeedType { get; set; }

        public string ValueMemberAsLegendLabel { get; set; }

        public string ValueMemberAsLegendUnit { get; set; }

        public string ValueMemberPath { get; set; }

        public Visibility Visibility { get; set; }

        /// <summary>
        /// In this stub every query method from here on ignores its arguments and returns the
        /// type's default (a zero Point, an empty Rect, 0, null or false), and the void methods do
        /// nothing; the chart library's fragment series work these values out from its data and
        /// axes instead.
        /// </summary>
        public Point FromWorldPosition(object world)
        {
            return default(Point);
        }

        public Rect GetEffectiveViewport()
        {
            return default(Rect);
        }

        public double GetExactItemIndexFromSeriesPixel(object mouse)
        {
            return default(double);
        }

        public object GetItem(object world)
        {
            return default(object);
        }

        public object GetItemFromSeriesPixel(object mouse)
        {
            return default(object);
        }

        public int GetItemIndex(object world)
        {
            return default(int);
        }

        public int GetItemIndexFromSeriesPixel(object mouse)
        {
            return default(int);
        }

        public double GetItemSpan()
        {
            return default(double);
        }

        public int GetNextOrExactIndex(object world, bool skipUnknowns)
        {
            return default(int);
        }

        public int GetPreviousOrExactIndex(object world, bool skipUnknowns)
        {
            return default(int);
        }

        public Infragistics.Win.DataVisualization.DefaultTooltipInfo GetDefaultTooltipInfo(DataContext context)
        {
            return default(Infragistics.Win.DataVisualization.DefaultTooltipInfo);
        }

        public double GetSeriesHighValue(object world, bool useInterpolation, bool skipUnknowns)
        {
            return default(double);
        }

        public double GetSeriesHighValueFromSeriesPixel(object mouse, bool useInterpolation, bool skipUnknowns)
        {
            return default(double);
        }

        public Point GetSeriesHighValuePosition(object world, bool useInterpolation, bool skipUnknowns)
        {
            return default(Point);
        }

        public Point GetSeriesHighValuePositionFromSeriesPixel(object mouse, bool useInterpolation, bool skipUnknowns)
        {
            return default(Point);
        }

        public double GetSeriesLowValue(object world, bool useInterpolation, bool skipUnknowns)
        {
            return default(double);
        }

        public double GetSeriesLowValueFromSeriesPixel(object mouse, bool useInterpolation, bool skipUnknowns)
        {
            return default(double);
        }

        public Point GetSeriesLowValuePosition(object world, bool useInterpolation, bool skipUnknowns)
        {
            return default(Point);
        }

        public Point GetSeriesLowValuePositionFromSeriesPixel(object mouse, bool useInterpolation, bool skipUnknowns)
        {
            return default(Point);
        }

        public double GetSeriesValue(object world, bool useInterpolation, bool skipUnknowns)
        {
            return default(double);
        }

        public Rect GetSeriesValueBoundingBox(object world)
        {
            return default(Rect);
        }

        public Rect GetSeriesValueBoundingBoxFromSeriesPixel(object pixelPosition)
        {
            return default(Rect);
        }

        public double GetSeriesValueFromSeriesPixel(object mouse, bool useInterpolation, bool skipUnknowns)
        {
            return default(double);
        }

        public Rect GetSeriesValueMarkerBoundingBox(object world)
        {
            return default(Rect);
        }

        public Rect GetSeriesValueMarkerBoundingBoxFromSeriesPixel(object pixelPosition)
        {
            return default(Rect);
        }

        public Point GetSeriesValuePosition(object world, bool useInterpolation, bool skipUnknowns)
        {
            return default(Point);
        }

        public Point GetSeriesValuePositionFromSeriesPixel(object mouse, bool useInterpolation, bool skipUnknowns)
        {
            return default(Point);
        }

        public void MoveCursorPoint(object point)
        {
        }

        public void NotifyVisualPropertiesChanged()
        {
        }

        public void ReplayTransitionIn()
        {
        }

        public bool ScrollIntoView(object item)
        {
            return default(bool);
        }

        public void SimulateHover(object point)
        {
        }

        public Point ToWorldPosition(object seriesPoint)
        {
            return default(Point);
        }

        /// <summary>
        /// This stub never raises PropertyUpdated, and its properties are plain auto-properties, so
        /// setting one notifies nothing; in the chart library, property changes on a series are
        /// reported through this event.
        /// </summary>
        public event PropertyUpdatedEventHandler PropertyUpdated;

        public List<double> LowValues { get; set; }

        public List<double> HighValues { get; set; }

        public int Index { get; set; }

        public Style MarkerStyle { get; set; }

        public IFastItemColumn<double> ValueColumn { get; set; }
    }
}
