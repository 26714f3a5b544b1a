// Stand-in for the chart engine's DataLegendSummaryColumn: one column of a data legend's summary row: the values, labels and units gathered from every series, with the column's format.
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    // It carries the same format settings as one series value, so it is formatted the same way.
    internal class DataLegendSummaryColumn : DataLegendSeriesValueInfo
    {
        private readonly List<double> _values = new List<double>();
        private readonly List<string> _labels = new List<string>();
        private readonly List<string> _units = new List<string>();

        public DataLegendSummaryColumn()
        {
            this.FormatMinFractions = -1;
            this.FormatMaxFractions = -1;
            this.FormatAllowAbbreviation = true;
            this.FormatAllowCurrency = true;
            this.FormatAllowDecimal = true;
            this.FormatAllowPercent = true;
            this.AllowLabels = true;
        }

        public string[] SeriesUnits
        {
            get { return this._units.ToArray(); }
        }

        public double[] SeriesValues
        {
            get { return this._values.ToArray(); }
        }

        public IList<string> Labels
        {
            get { return this._labels; }
        }

        public IList<string> Units
        {
            get { return this._units; }
        }

        public void AddValue(double value)
        {
            this._values.Add(value);
        }

        public void AddLabel(string label)
        {
            if (!string.IsNullOrEmpty(label) && !this._labels.Contains(label))
            {
                this._labels.Add(label);
            }
        }

        public void AddUnits(string units)
        {
            if (!string.IsNullOrEmpty(units) && !this._units.Contains(units))
            {
                this._units.Add(units);
            }
        }
    }
}
