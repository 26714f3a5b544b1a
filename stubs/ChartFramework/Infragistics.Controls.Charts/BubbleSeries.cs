// Stand-in for the chart engine's BubbleSeries: the bubble series.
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
    internal class BubbleSeries : ScatterBase
    {
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.BubbleSeries(this);
        }


        private string _radiusMemberPath;

        public string RadiusMemberPath
        {
            get
            {
                return this._radiusMemberPath;
            }
            set
            {
                string oldValue = this._radiusMemberPath;
                this._radiusMemberPath = value;
                this.RaisePropertyChanged("RadiusMemberPath", oldValue, value);
            }
        }

        private string _radiusMemberAsLegendLabel;

        public string RadiusMemberAsLegendLabel
        {
            get
            {
                return this._radiusMemberAsLegendLabel;
            }
            set
            {
                string oldValue = this._radiusMemberAsLegendLabel;
                this._radiusMemberAsLegendLabel = value;
                this.RaisePropertyChanged("RadiusMemberAsLegendLabel", oldValue, value);
            }
        }

        private string _radiusMemberAsLegendUnit;

        public string RadiusMemberAsLegendUnit
        {
            get
            {
                return this._radiusMemberAsLegendUnit;
            }
            set
            {
                string oldValue = this._radiusMemberAsLegendUnit;
                this._radiusMemberAsLegendUnit = value;
                this.RaisePropertyChanged("RadiusMemberAsLegendUnit", oldValue, value);
            }
        }

        private SizeScale _radiusScale;

        public SizeScale RadiusScale
        {
            get
            {
                return this._radiusScale;
            }
            set
            {
                SizeScale oldValue = this._radiusScale;
                this._radiusScale = value;
                this.RaisePropertyChanged("RadiusScale", oldValue, value);
            }
        }

        private bool _radiusScaleUseGlobalValues;

        public bool RadiusScaleUseGlobalValues
        {
            get
            {
                return this._radiusScaleUseGlobalValues;
            }
            set
            {
                bool oldValue = this._radiusScaleUseGlobalValues;
                this._radiusScaleUseGlobalValues = value;
                this.RaisePropertyChanged("RadiusScaleUseGlobalValues", oldValue, value);
            }
        }

        private string _fillMemberPath;

        public string FillMemberPath
        {
            get
            {
                return this._fillMemberPath;
            }
            set
            {
                string oldValue = this._fillMemberPath;
                this._fillMemberPath = value;
                this.RaisePropertyChanged("FillMemberPath", oldValue, value);
            }
        }

        private string _fillMemberAsLegendLabel;

        public string FillMemberAsLegendLabel
        {
            get
            {
                return this._fillMemberAsLegendLabel;
            }
            set
            {
                string oldValue = this._fillMemberAsLegendLabel;
                this._fillMemberAsLegendLabel = value;
                this.RaisePropertyChanged("FillMemberAsLegendLabel", oldValue, value);
            }
        }

        private string _fillMemberAsLegendUnit;

        public string FillMemberAsLegendUnit
        {
            get
            {
                return this._fillMemberAsLegendUnit;
            }
            set
            {
                string oldValue = this._fillMemberAsLegendUnit;
                this._fillMemberAsLegendUnit = value;
                this.RaisePropertyChanged("FillMemberAsLegendUnit", oldValue, value);
            }
        }

        private BrushScale _fillScale;

        public BrushScale FillScale
        {
            get
            {
                return this._fillScale;
            }
            set
            {
                BrushScale oldValue = this._fillScale;
                this._fillScale = value;
                this.RaisePropertyChanged("FillScale", oldValue, value);
            }
        }

        private bool _fillScaleUseGlobalValues;

        public bool FillScaleUseGlobalValues
        {
            get
            {
                return this._fillScaleUseGlobalValues;
            }
            set
            {
                bool oldValue = this._fillScaleUseGlobalValues;
                this._fillScaleUseGlobalValues = value;
                this.RaisePropertyChanged("FillScaleUseGlobalValues", oldValue, value);
            }
        }

        private string _labelMemberPath;

        public string LabelMemberPath
        {
            get
            {
                return this._labelMemberPath;
            }
            set
            {
                string oldValue = this._labelMemberPath;
                this._labelMemberPath = value;
                this.RaisePropertyChanged("LabelMemberPath", oldValue, value);
            }
        }

        private double _markerBrushBrightness;

        public double MarkerBrushBrightness
        {
            get
            {
                return this._markerBrushBrightness;
            }
            set
            {
                double oldValue = this._markerBrushBrightness;
                this._markerBrushBrightness = value;
                this.RaisePropertyChanged("MarkerBrushBrightness", oldValue, value);
            }
        }

        private double _markerOutlineBrightness;

        public double MarkerOutlineBrightness
        {
            get
            {
                return this._markerOutlineBrightness;
            }
            set
            {
                double oldValue = this._markerOutlineBrightness;
                this._markerOutlineBrightness = value;
                this.RaisePropertyChanged("MarkerOutlineBrightness", oldValue, value);
            }
        }

        private bool _markerOutlineUsesFillScale;

        public bool MarkerOutlineUsesFillScale
        {
            get
            {
                return this._markerOutlineUsesFillScale;
            }
            set
            {
                bool oldValue = this._markerOutlineUsesFillScale;
                this._markerOutlineUsesFillScale = value;
                this.RaisePropertyChanged("MarkerOutlineUsesFillScale", oldValue, value);
            }
        }
    }
}
