// Stand-in for the chart engine's CategoryAxisBase: the base of category axes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal abstract class CategoryAxisBase : Axis
    {
        private IEnumerable _itemsSource;
        private int _itemsCount;

        public override bool IsCategory
        {
            get { return true; }
        }

        public virtual CategoryMode CategoryMode { get; set; }

        internal const string FastItemsSourcePropertyName = "FastItemsSource";

        private IFastItemsSource _fastItemsSource;

        internal IFastItemsSource FastItemsSource
        {
            get
            {
                return this._fastItemsSource;
            }
            set
            {
                IFastItemsSource oldValue = this._fastItemsSource;
                this._fastItemsSource = value;
                this.RaisePropertyChanged(FastItemsSourcePropertyName, oldValue, value);
            }
        }

        internal int ActualMinimum { get; set; }

        internal int ActualMaximum { get; set; }

        public IEnumerable ItemsSource
        {
            get
            {
                return this._itemsSource;
            }
            set
            {
                IEnumerable oldValue = this._itemsSource;
                this._itemsSource = value;
                this.RecountItems();
                this.RaisePropertyChanged("ItemsSource", oldValue, value);
            }
        }

        public int ItemsCount
        {
            get { return this._itemsCount; }
        }

        internal int CachedItemsCount
        {
            get { return this._itemsCount; }
        }

        public void NotifyClearItems()
        {
            this.RecountItems();
        }

        public void NotifyInsertItem(int index, object newItem)
        {
            this.RecountItems();
        }

        public void NotifyRemoveItem(int index, object oldItem)
        {
            this.RecountItems();
        }

        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            this.RenderAxis();
        }

        public void HandleCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            this.RecountItems();
        }

        public double UnscaleValue(double scaledValue)
        {
            return this.GetUnscaledValue(scaledValue, new ScalerParams(this.SeriesViewer != null ? this.SeriesViewer.WindowRect : new Rect(0, 0, 1, 1), this.ViewportRect, this.IsInverted));
        }

        // The bounds of the category that holds point, in viewport coordinates.
        public Rect GetCategoryBoundingBox(Point point, bool useInterpolation, double singularWidth)
        {
            return this.GetCategoryBoundingBoxHelper(point, useInterpolation, singularWidth, this.IsVertical);
        }

        public Rect GetCategoryBoundingBoxHelper(Point point, bool useInterpolation, double singularWidth, bool isVertical)
        {
            Rect viewport = this.ViewportRect;
            Rect window = this.SeriesViewer != null ? this.SeriesViewer.WindowRect : new Rect(0, 0, 1, 1);
            double size = this.GetCategorySize(window, viewport, viewport);
            if (double.IsNaN(size) || size <= 0.0)
            {
                size = singularWidth;
            }
            if (isVertical)
            {
                return new Rect(viewport.Left, point.Y - size / 2.0, viewport.Width, size);
            }
            return new Rect(point.X - size / 2.0, viewport.Top, size, viewport.Height);
        }

        // Category axes place item i at i / (n - 1) of the range when items sit on the categories
        // (Mode0) and at (i + 0.5) / n when they sit inside them.
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.GetScaledValue(unscaledValue, p, this.CategoryMode);
        }

        internal override double GetScaledValue(double unscaledValue, ScalerParams p, CategoryMode categoryMode)
        {
            int n = this.ItemsCount;
            double f;
            if (categoryMode == CategoryMode.Mode0)
            {
                f = n > 1 ? unscaledValue / (n - 1) : 0.5;
            }
            else
            {
                f = n > 0 ? (unscaledValue + 0.5) / n : 0.5;
            }
            return base.GetScaledValue(f, p);
        }

        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return this.GetUnscaledValue(scaledValue, p, this.CategoryMode);
        }

        internal override double GetUnscaledValue(double scaledValue, ScalerParams p, CategoryMode categoryMode)
        {
            double f = base.GetUnscaledValue(scaledValue, p);
            int n = this.ItemsCount;
            if (categoryMode == CategoryMode.Mode0)
            {
                return n > 1 ? f * (n - 1) : 0.0;
            }
            return n > 0 ? f * n - 0.5 : 0.0;
        }

        private void RecountItems()
        {
            int count = 0;
            ICollection collection = this._itemsSource as ICollection;
            if (collection != null)
            {
                count = collection.Count;
            }
            else if (this._itemsSource != null)
            {
                foreach (object item in this._itemsSource)
                {
                    count++;
                }
            }
            this._itemsCount = count;
            this.UpdateRange();
            this.RenderAxis();
        }

        protected virtual double GetCategoryValue(double unscaledValue, double majorValue, bool mode0, ScalerParams xParams)
        {
            return default(double);
        }

        protected virtual IGetItemAtIndex GetDataItems()
        {
            return default(IGetItemAtIndex);
        }

        protected virtual double GetMajorValue(double unscaledValue, ScalerParams xParams)
        {
            return default(double);
        }

        internal virtual double GetCategorySize(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
        {
            int n = Math.Max(1, this.ItemsCount);
            double span = this.IsVertical ? viewportRect.Height / windowRect.Height : viewportRect.Width / windowRect.Width;
            return span / n;
        }

        internal virtual double GetGroupCenter(int index, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
        {
            return this.GetScaledValue(index, new ScalerParams(windowRect, viewportRect, this.IsInverted), CategoryMode.Mode1);
        }

        // The gap between groups in use: Gap kept within 0 and MaximumGap.
        internal double ResolveActualGap(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
        {
            double gap = double.IsNaN(this.Gap) ? 0.0 : this.Gap;
            double maximum = double.IsNaN(this.MaximumGap) ? 1.0 : this.MaximumGap;
            return Math.Max(0.0, Math.Min(maximum, gap));
        }

        internal virtual double GetGroupSize(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
        {
            double gap = double.IsNaN(this.Gap) ? 0.0 : Math.Max(0.0, Math.Min(1.0, this.Gap));
            return this.GetCategorySize(windowRect, viewportRect, effectiveViewportRect) * (1.0 - gap);
        }


        protected internal virtual double GetOffset(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect, int seriesIndex, int categoryMode)
        {
            return default(double);
        }

        private double _gap;

        public double Gap
        {
            get
            {
                return this._gap;
            }
            set
            {
                double oldValue = this._gap;
                this._gap = value;
                this.RaisePropertyChanged("Gap", oldValue, value);
            }
        }

        private double _overlap;

        public double Overlap
        {
            get
            {
                return this._overlap;
            }
            set
            {
                double oldValue = this._overlap;
                this._overlap = value;
                this.RaisePropertyChanged("Overlap", oldValue, value);
            }
        }

        private double _maximumGap = 1.0;

        public double MaximumGap
        {
            get
            {
                return this._maximumGap;
            }
            set
            {
                double oldValue = this._maximumGap;
                this._maximumGap = value;
                this.RaisePropertyChanged("MaximumGap", oldValue, value);
            }
        }

        private double _minimumGapSize;

        public double MinimumGapSize
        {
            get
            {
                return this._minimumGapSize;
            }
            set
            {
                double oldValue = this._minimumGapSize;
                this._minimumGapSize = value;
                this.RaisePropertyChanged("MinimumGapSize", oldValue, value);
            }
        }

        private bool _useClusteringMode;

        public bool UseClusteringMode
        {
            get
            {
                return this._useClusteringMode;
            }
            set
            {
                bool oldValue = this._useClusteringMode;
                this._useClusteringMode = value;
                this.RaisePropertyChanged("UseClusteringMode", oldValue, value);
            }
        }
    }
}
