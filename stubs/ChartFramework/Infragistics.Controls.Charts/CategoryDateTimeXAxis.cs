// Stand-in for the chart engine's CategoryDateTimeXAxis: the horizontal date-time category axis.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class CategoryDateTimeXAxis : TimeAxisBase
    {
        // A zero interval lets the axis choose its own.
        public TimeSpan ActualInterval
        {
            // Just echoes Interval here, so zero stays zero, unlike the library, which reports the
            // interval in use.
            get { return this.Interval; }
        }

        public TimeSpan ActualMinorInterval
        {
            get { return this.MinorInterval; }
        }

        // Moves the window so the dates from minimum to maximum are in view.
        public void ScrollIntoView(DateTime minimum, DateTime maximum)
        {
            // Here both dates are ignored and the axis only re-renders, so the window does not
            // move as in the library.
            this.RenderAxis();
        }

        internal override AxisView CreateView()
        {
            return new CategoryDateTimeXAxisView(this);
        }

        internal override Infragistics.Win.DataVisualization.Axis CreateExternalObject()
        {
            this.ExternalObject = new Infragistics.Win.DataVisualization.CategoryDateTimeXAxis(this);
            return this.ExternalObject;
        }

        private TimeAxisDisplayType _displayType;

        public TimeAxisDisplayType DisplayType
        {
            get
            {
                return this._displayType;
            }
            set
            {
                TimeAxisDisplayType oldValue = this._displayType;
                this._displayType = value;
                this.RaisePropertyChanged("DisplayType", oldValue, value);
            }
        }

        private TimeSpan _interval;

        public TimeSpan Interval
        {
            get
            {
                return this._interval;
            }
            set
            {
                TimeSpan oldValue = this._interval;
                this._interval = value;
                this.RaisePropertyChanged("Interval", oldValue, value);
            }
        }

        private TimeSpan _minorInterval;

        public TimeSpan MinorInterval
        {
            get
            {
                return this._minorInterval;
            }
            set
            {
                TimeSpan oldValue = this._minorInterval;
                this._minorInterval = value;
                this.RaisePropertyChanged("MinorInterval", oldValue, value);
            }
        }
    }
}
