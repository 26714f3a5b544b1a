// Stand-in for the chart engine's CategoryDateTimeXAxis: the horizontal date-time category axis.
using Infragistics.Portable.Runtime;
using System.ComponentModel;
using System.Collections.Generic;
using System;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class CategoryDateTimeXAxis : TimeAxisBase
    {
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
