// Stand-in for the chart engine's CategoryXAxis: the horizontal category axis.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class CategoryXAxis : CategoryAxisBase
    {
        internal override AxisLabelPanelBase CreateLabelPanel()
        {
            return new HorizontalAxisLabelPanel();
        }

        internal override AxisView CreateView()
        {
            return new CategoryAxisBaseView(this);
        }

        public override bool IsVertical
        {
            get { return false; }
        }

        internal override Infragistics.Win.DataVisualization.Axis CreateExternalObject()
        {
            this.ExternalObject = new Infragistics.Win.DataVisualization.CategoryXAxis(this);
            return this.ExternalObject;
        }

        public double ActualInterval
        {
            // An unset Interval gives 1 in this stub; the library works out an interval from the
            // room the labels have.
            get { return double.IsNaN(this.Interval) ? 1.0 : this.Interval; }
        }

        public double ActualMinorInterval
        {
            get { return this.MinorInterval; }
        }

        private double _interval = double.NaN;

        public double Interval
        {
            get
            {
                return this._interval;
            }
            set
            {
                double oldValue = this._interval;
                this._interval = value;
                this.RaisePropertyChanged("Interval", oldValue, value);
            }
        }

        private double _minorInterval = double.NaN;

        public double MinorInterval
        {
            get
            {
                return this._minorInterval;
            }
            set
            {
                double oldValue = this._minorInterval;
                this._minorInterval = value;
                this.RaisePropertyChanged("MinorInterval", oldValue, value);
            }
        }

        private double _zoomMaximumCategoryRange = double.NaN;

        public double ZoomMaximumCategoryRange
        {
            get
            {
                return this._zoomMaximumCategoryRange;
            }
            set
            {
                double oldValue = this._zoomMaximumCategoryRange;
                this._zoomMaximumCategoryRange = value;
                this.RaisePropertyChanged("ZoomMaximumCategoryRange", oldValue, value);
            }
        }

        private double _zoomMaximumItemSpan = double.NaN;

        public double ZoomMaximumItemSpan
        {
            get
            {
                return this._zoomMaximumItemSpan;
            }
            set
            {
                double oldValue = this._zoomMaximumItemSpan;
                this._zoomMaximumItemSpan = value;
                this.RaisePropertyChanged("ZoomMaximumItemSpan", oldValue, value);
            }
        }

        private double _zoomToCategoryRange = double.NaN;

        public double ZoomToCategoryRange
        {
            get
            {
                return this._zoomToCategoryRange;
            }
            set
            {
                double oldValue = this._zoomToCategoryRange;
                this._zoomToCategoryRange = value;
                this.RaisePropertyChanged("ZoomToCategoryRange", oldValue, value);
            }
        }

        private double _zoomToCategoryStart = double.NaN;

        public double ZoomToCategoryStart
        {
            get
            {
                return this._zoomToCategoryStart;
            }
            set
            {
                double oldValue = this._zoomToCategoryStart;
                this._zoomToCategoryStart = value;
                this.RaisePropertyChanged("ZoomToCategoryStart", oldValue, value);
            }
        }

        private double _zoomToItemSpan = double.NaN;

        public double ZoomToItemSpan
        {
            get
            {
                return this._zoomToItemSpan;
            }
            set
            {
                double oldValue = this._zoomToItemSpan;
                this._zoomToItemSpan = value;
                this.RaisePropertyChanged("ZoomToItemSpan", oldValue, value);
            }
        }
    }
}
