using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Holds the Content of the DataLegend Plot.
    /// </summary>
    internal class DataLegendContent
    {
        /// <summary>
        /// The list is created with the object and never replaced, so Clear and AddRow always act
        /// on the same instance.
        /// </summary>
        public List<DataLegendRowInfo> Rows { get { return this._rows; } }
        public double Width { get; internal set; }
        public double Height { get; internal set; }

        #region API

        /// <summary>
        /// Cleares the content - e.g. removes all rows ect.
        /// </summary>
        public void Clear()
        {
            this.Rows.Clear();
        }

        /// <summary>
        /// Adds a row.
        /// </summary>
        internal void AddRow(DataLegendRowInfo row)
        {
            this.Rows.Add(row);
        }

        #endregion

        #region Props

        private List<DataLegendRowInfo> _rows = new List<DataLegendRowInfo>();
        #endregion
    }
}
