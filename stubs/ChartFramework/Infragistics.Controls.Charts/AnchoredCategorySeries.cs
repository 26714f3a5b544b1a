// Stand-in for the chart engine's AnchoredCategorySeries: the base of category series anchored to one value.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal abstract class AnchoredCategorySeries : CategorySeries
    {
        private CategoryLineRasterizer _lineRasterizer = new CategoryLineRasterizer();

        internal IFastItemColumn<double> ValueColumn { get; set; }

        internal AnchoredCategorySeriesView AnchoredView
        {
            get { return this.View as AnchoredCategorySeriesView; }
        }

        internal CategoryLineRasterizer LineRasterizer
        {
            get { return this._lineRasterizer; }
            set { this._lineRasterizer = value; }
        }


        protected internal virtual double GetExactUnsortedItemIndex(Point world)
        {
            return default(double);
        }

        /// <summary>
        /// This stub ignores the point and always returns 0, whereas the chart engine's series
        /// works out the item at that world position.
        /// </summary>
        public virtual int GetItemIndex(Point world)
        {
            return default(int);
        }

        /// <summary>
        /// This stub always returns a default, zero-sized Rect, whereas the engine's series
        /// computes the value marker's bounds from the point and its data.
        /// </summary>
        public virtual Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            return default(Rect);
        }

        /// <summary>
        /// This body is empty, so passing an axis here has no effect in this stub, unlike the
        /// engine's series, which takes the axis on.
        /// </summary>
        internal virtual void SetXAxis(Axis xAxis)
        {
        }

        internal virtual void SetYAxis(Axis yAxis)
        {
        }

        private Brush _actualTrendLineBrush;

        /// <summary>
        /// The trend line brush in use: the one the view resolved, else TrendLineBrush.
        /// </summary>
        public Brush ActualTrendLineBrush
        {
            get { return this._actualTrendLineBrush ?? this.TrendLineBrush; }
            set { this._actualTrendLineBrush = value; }
        }

        private string _valueMemberPath;

        public string ValueMemberPath
        {
            get
            {
                return this._valueMemberPath;
            }
            set
            {
                string oldValue = this._valueMemberPath;
                this._valueMemberPath = value;
                this.RaisePropertyChanged("ValueMemberPath", oldValue, value);
            }
        }

        private string _valueMemberAsLegendLabel;

        public string ValueMemberAsLegendLabel
        {
            get
            {
                return this._valueMemberAsLegendLabel;
            }
            set
            {
                string oldValue = this._valueMemberAsLegendLabel;
                this._valueMemberAsLegendLabel = value;
                this.RaisePropertyChanged("ValueMemberAsLegendLabel", oldValue, value);
            }
        }

        private string _valueMemberAsLegendUnit;

        public string ValueMemberAsLegendUnit
        {
            get
            {
                return this._valueMemberAsLegendUnit;
            }
            set
            {
                string oldValue = this._valueMemberAsLegendUnit;
                this._valueMemberAsLegendUnit = value;
                this.RaisePropertyChanged("ValueMemberAsLegendUnit", oldValue, value);
            }
        }

        private Brush _trendLineBrush;

        public Brush TrendLineBrush
        {
            get
            {
                return this._trendLineBrush;
            }
            set
            {
                Brush oldValue = this._trendLineBrush;
                this._trendLineBrush = value;
                this.RaisePropertyChanged("TrendLineBrush", oldValue, value);
            }
        }

        private DoubleCollection _trendLineDashArray;

        public DoubleCollection TrendLineDashArray
        {
            get
            {
                return this._trendLineDashArray;
            }
            set
            {
                DoubleCollection oldValue = this._trendLineDashArray;
                this._trendLineDashArray = value;
                this.RaisePropertyChanged("TrendLineDashArray", oldValue, value);
            }
        }

        private int _trendLinePeriod = 7;

        public int TrendLinePeriod
        {
            get
            {
                return this._trendLinePeriod;
            }
            set
            {
                int oldValue = this._trendLinePeriod;
                this._trendLinePeriod = value;
                this.RaisePropertyChanged("TrendLinePeriod", oldValue, value);
            }
        }

        private double _trendLineThickness = 1.5;

        public double TrendLineThickness
        {
            get
            {
                return this._trendLineThickness;
            }
            set
            {
                double oldValue = this._trendLineThickness;
                this._trendLineThickness = value;
                this.RaisePropertyChanged("TrendLineThickness", oldValue, value);
            }
        }

        internal const string TrendLineTypePropertyName = "TrendLineType";

        // How far, in items, the visible range is widened on each side when the series looks
        // for the items in view.
        internal const double VisibleRangeExtension = 1.0;

        private TrendLineType _trendLineType;

        public TrendLineType TrendLineType
        {
            get
            {
                return this._trendLineType;
            }
            set
            {
                TrendLineType oldValue = this._trendLineType;
                this._trendLineType = value;
                this.RaisePropertyChanged(TrendLineTypePropertyName, oldValue, value);
            }
        }

        private ConsolidatedItemHitTestBehavior _consolidatedItemHitTestBehavior;

        public ConsolidatedItemHitTestBehavior ConsolidatedItemHitTestBehavior
        {
            get
            {
                return this._consolidatedItemHitTestBehavior;
            }
            set
            {
                ConsolidatedItemHitTestBehavior oldValue = this._consolidatedItemHitTestBehavior;
                this._consolidatedItemHitTestBehavior = value;
                this.RaisePropertyChanged("ConsolidatedItemHitTestBehavior", oldValue, value);
            }
        }

        private CategorySeriesMarkerCollisionAvoidance _markerCollisionAvoidance;

        public CategorySeriesMarkerCollisionAvoidance MarkerCollisionAvoidance
        {
            get
            {
                return this._markerCollisionAvoidance;
            }
            set
            {
                CategorySeriesMarkerCollisionAvoidance oldValue = this._markerCollisionAvoidance;
                this._markerCollisionAvoidance = value;
                this.RaisePropertyChanged("MarkerCollisionAvoidance", oldValue, value);
            }
        }
    }
}
