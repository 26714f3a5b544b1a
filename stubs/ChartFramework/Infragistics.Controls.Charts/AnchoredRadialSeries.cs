// Stand-in for the chart engine's AnchoredRadialSeries: the base of anchored radial series.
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
    internal abstract class AnchoredRadialSeries : RadialBase
    {
        private CategoryLineRasterizer _lineRasterizer = new CategoryLineRasterizer();

        internal CategoryLineRasterizer LineRasterizer
        {
            get { return this._lineRasterizer; }
            set { this._lineRasterizer = value; }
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
                this.RaisePropertyChanged("TrendLineType", oldValue, value);
            }
        }

        private int _trendLineZIndex = 1001;

        public int TrendLineZIndex
        {
            get
            {
                return this._trendLineZIndex;
            }
            set
            {
                int oldValue = this._trendLineZIndex;
                this._trendLineZIndex = value;
                this.RaisePropertyChanged("TrendLineZIndex", oldValue, value);
            }
        }
    }
}
