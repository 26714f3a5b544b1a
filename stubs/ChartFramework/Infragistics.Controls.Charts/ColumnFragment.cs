// Stand-in for the chart engine's ColumnFragment: a column fragment of a stacked series.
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
    internal class ColumnFragment : FragmentBase
    {
        protected override SeriesView CreateView()
        {
            return new ColumnFragmentView(this);
        }

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ColumnFragment(this);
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

        private CategoryAxisBase _xAxis;

        public CategoryAxisBase XAxis
        {
            get
            {
                return this._xAxis;
            }
            set
            {
                CategoryAxisBase oldValue = this._xAxis;
                this._xAxis = value;
                this.RaisePropertyChanged("XAxis", oldValue, value);
            }
        }

        private NumericAxisBase _yAxis;

        public NumericAxisBase YAxis
        {
            get
            {
                return this._yAxis;
            }
            set
            {
                NumericAxisBase oldValue = this._yAxis;
                this._yAxis = value;
                this.RaisePropertyChanged("YAxis", oldValue, value);
            }
        }
    }
}
