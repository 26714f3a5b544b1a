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
    }
}
