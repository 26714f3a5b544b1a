using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a value-entry in the <see cref="DataLegendColumn"/>.
    /// </summary>
    internal class DataLegendColumn
    {
        public DataLegendColumn()
        {
            this.SeriesIndexes = new List<int>();
            // Every per-series map is keyed by series index; SeriesIndexes keeps the order in
            // which they are read back out.
            this.Values = new DataLegendIndexDictionary<double>();
            this.ValueTexts = new DataLegendIndexDictionary<string>();
            this.Units = new DataLegendIndexDictionary<string>();
            this.Labels = new DataLegendIndexDictionary<string>();
            this.Units = new DataLegendIndexDictionary<string>();
            this.Abbreviations = new DataLegendIndexDictionary<DataAbbreviation>();
            this.Series = new DataLegendIndexDictionary<DataLegendSeriesValueInfo>();
            this.HasAbbreviation = false;
        }

        internal bool HasAbbreviation { get; set; }

        internal int Index { get; set; }

        /// <summary>
        /// Gets the value texts of all series
        /// </summary>
        internal DataLegendIndexDictionary<string> ValueTexts { get; set; }

        /// <summary>
        /// Gets the values of all series
        /// </summary>
        internal DataLegendIndexDictionary<double> Values { get; set; }

        /// <summary>
        /// Gets the labels of all series
        /// </summary>
        internal DataLegendIndexDictionary<string> Labels { get; set; }

        /// <summary>
        /// Gets the units of all series
        /// </summary>
        internal DataLegendIndexDictionary<string> Units { get; set; }

        /// <summary>
        /// Gets the abbreviations of all series - only valid when <see cref="HasAbbreviation"/> is true.
        /// </summary>
        internal DataLegendIndexDictionary<DataAbbreviation> Abbreviations { get; set; }

        internal DataLegendIndexDictionary<DataLegendSeriesValueInfo> Series { get; set; }

        internal List<int> SeriesIndexes { get; set; }
    }

    /// <summary>
    /// Represents an index based dictionary - just a simple dictionary with an additional Populate method.
    /// </summary>
    internal class DataLegendIndexDictionary<TValue> : Dictionary<int, TValue>
    {
        /// <summary>
        /// Adds the specified item at the specified index to the dictionary.
        /// </summary>
        public void Populate(int index, TValue item)
        {
            // A repeated index overwrites the earlier value instead of throwing.
            if (this.ContainsKey(index)) this[index] = item;
            else this.Add(index, item);
        }

        /// <summary>
        /// Converts the dictionary to an array of TValue
        /// </summary>
        /// <returns>The array of TValue items</returns>
        /// <param name="seriesIndexes">The history of legend item series indexes</param>
        internal TValue[] ToArray(List<int> seriesIndexes)
        {
            // because the unsorted dictionary keys can be shuffled, we need to use the pre-sorted indexable list
            var result = new List<TValue>();
            foreach (var index in seriesIndexes)
            {
                // Throws KeyNotFoundException if an index in the list was never populated.
                result.Add(this[index]);
            }
            return result.ToArray();
        }
    }
}
