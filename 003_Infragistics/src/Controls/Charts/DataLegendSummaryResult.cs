using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the result of a summary function
    /// </summary>
    internal sealed class DataLegendSummaryResult
    {
        /// <summary>
        /// One shared instance is returned for every empty summary, so callers must not change it.
        /// </summary>
        internal static readonly DataLegendSummaryResult Empty = new DataLegendSummaryResult();

        public DataLegendSummaryResult()
        {
            this.Value = double.NaN;
            this.ColumnValues = new List<double>().ToArray();
            this.ColumnMemberPath = "";
        }

        public DataLegendSummaryResult( double summary, double[] columnValues, string columnMemberPath)
        {
            this.Value = summary;
            // A null Units means the data source's units apply.
            this.Units = null;
            this.ColumnValues = columnValues;
            this.ColumnMemberPath = columnMemberPath;
        }

        /// <summary>
        /// The value
        /// </summary>
        public double Value { get; internal set; }

        /// <summary>
        /// May specify the units to use. If not specified the current IDataLegendDataSource Units will be used.
        /// </summary>
        public string Units { get; internal set; }

        /// <summary>
        /// May specify the custom row label to use for this result.
        /// </summary>
        public string Label { get; internal set; }

        public string ColumnMemberPath { get; private set; }
        public double[] ColumnValues { get; private set; }
    }
}
