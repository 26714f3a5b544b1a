// Stand-in for the chart engine's base of financial indicators: a value column computed from the price columns, drawn as a line, area or columns.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal abstract class FinancialIndicator : FinancialSeries
    {
        private IndicatorDisplayType? _displayType;

        protected FinancialIndicator()
        {
            this.IndicatorColumn = new List<double>();
            this.TrendLinePeriod = 7;
            this.TrendLineThickness = 1.5;
        }

        public List<double> IndicatorColumn { get; protected set; }

        public virtual IndicatorDisplayType DefaultDisplayType
        {
            get { return IndicatorDisplayType.Line; }
        }

        public IndicatorDisplayType DisplayType
        {
            get { return this._displayType.HasValue ? this._displayType.Value : this.DefaultDisplayType; }
            set { this._displayType = value; }
        }

        public int IgnoreFirst { get; set; }

        public Brush TrendLineBrush { get; set; }

        public Brush ActualTrendLineBrush
        {
            get { return this.TrendLineBrush; }
        }

        public DoubleCollection TrendLineDashArray { get; set; }

        public int TrendLinePeriod { get; set; }

        public double TrendLineThickness { get; set; }

        public TrendLineType TrendLineType { get; set; }

        public int TrendLineZIndex { get; set; }
    }
}
