// Stand-in for the chart engine's ColumnSeries: the column series.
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
    internal class ColumnSeries : HorizontalAnchoredCategorySeries
    {
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ColumnSeries(this);
        }


        private double _radiusX;

        public double RadiusX
        {
            get
            {
                return this._radiusX;
            }
            set
            {
                double oldValue = this._radiusX;
                this._radiusX = value;
                this.RaisePropertyChanged("RadiusX", oldValue, value);
            }
        }

        private double _radiusY;

        public double RadiusY
        {
            get
            {
                return this._radiusY;
            }
            set
            {
                double oldValue = this._radiusY;
                this._radiusY = value;
                this.RaisePropertyChanged("RadiusY", oldValue, value);
            }
        }

        private ConsolidatedItemsPosition _consolidatedColumnVerticalPosition;

        public ConsolidatedItemsPosition ConsolidatedColumnVerticalPosition
        {
            get
            {
                return this._consolidatedColumnVerticalPosition;
            }
            set
            {
                ConsolidatedItemsPosition oldValue = this._consolidatedColumnVerticalPosition;
                this._consolidatedColumnVerticalPosition = value;
                this.RaisePropertyChanged("ConsolidatedColumnVerticalPosition", oldValue, value);
            }
        }
    }
}
