// Stand-in for the chart engine's MarkerSeries: the base of series that draw markers.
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
    internal abstract class MarkerSeries : Series
    {
        public virtual bool HasOnlyMarkers
        {
            get { return default(bool); }
        }

        public virtual bool IsSpline
        {
            get { return default(bool); }
        }

        protected virtual double ResolveDefaultMarkerFillOpacity()
        {
            return default(double);
        }

        protected internal virtual MarkerFillMode ResolveMarkerFillMode()
        {
            return default(MarkerFillMode);
        }

        public MarkerType MarkerType { get; set; }

        public MarkerSeriesView MarkerView { get; set; }

        public bool ShouldDisplayMarkers()
        {
            return default(bool);
        }

        public static MarkerType ResolveMarkerType(Series series, MarkerType markerType)
        {
            return default(MarkerType);
        }

        public Brush ActualMarkerBrush { get; set; }

        public Brush ActualMarkerOutline { get; set; }

        public Brush MarkerBrush { get; set; }

        public MarkerFillMode MarkerFillMode { get; set; }

        public Brush MarkerOutline { get; set; }

        public MarkerOutlineMode MarkerOutlineMode { get; set; }

        public Infragistics.Portable.Components.Data.DataTemplate MarkerTemplate { get; set; }

        public double MarkerThickness { get; set; }

        public Infragistics.Portable.Components.Data.DataTemplate ActualMarkerTemplate { get; set; }

        public static Infragistics.Portable.Components.Data.DataTemplate NullMarkerTemplate { get; set; }

        public static string GetMarkerTemplatePropertyName(object markerType)
        {
            return default(string);
        }

        public Infragistics.Portable.Components.Data.DataTemplate CachedActualMarkerTemplate { get; set; }

        public bool IsCustomCategoryMarkerStyleAllowed { get; set; }

        public bool IsCustomCategoryStyleAllowed { get; set; }

        public bool IsTransitionInEnabled { get; set; }

        public CategoryTransitionInMode TransitionInMode { get; set; }

        public bool UseHighMarkerFidelity { get; set; }

        public object[] GetCategoryItems(int startIndex, int endIndex)
        {
            return default(object[]);
        }

        public event AssigningCategoryMarkerStyleEventHandler AssigningCategoryMarkerStyle;

        public event AssigningCategoryStyleEventHandler AssigningCategoryStyle;
    }
}
