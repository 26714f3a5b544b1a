// Stand-in for the chart engine's DataLegendSeriesContext: what a data legend knows of one series at a position: its values and group.
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal class DataLegendSeriesContext
    {
        public List<DataLegendSeriesValueInfo> InternalSeriesDetails { get; set; }

        public DataLegendSeriesGroup SeriesGroup { get; set; }

        // The values of the series' columns, in column order.
        public double[] GetSeriesValues()
        {
            if (this.InternalSeriesDetails == null)
            {
                return new double[0];
            }
            double[] values = new double[this.InternalSeriesDetails.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = this.InternalSeriesDetails[i].Value;
            }
            return values;
        }

        public DataLegendSeriesValueInfo GetSeriesValue(DataLegendSeriesValueType valueType)
        {
            if (this.InternalSeriesDetails != null)
            {
                foreach (DataLegendSeriesValueInfo info in this.InternalSeriesDetails)
                {
                    if (info.ValueType == valueType)
                    {
                        return info;
                    }
                }
            }
            return null;
        }
    }
}
