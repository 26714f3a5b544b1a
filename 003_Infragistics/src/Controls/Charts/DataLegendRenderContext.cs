namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the current render context
    /// </summary>
    internal class DataLegendRenderContext
    {
        /// <summary>
        /// Construct a valid DataLegendRenderContext object
        /// </summary>
        public DataLegendRenderContext()
        {
            // All counters start at zero for each render pass.
            this.LegendBadgeCount = 0;
            this.TitleTextCount = 0;
            this.ValueTextCount = 0;
            this.UnitsTextCount = 0;
            this.LabelTextCount = 0;
        }

        /// <summary>
        /// Gets the count of the series rows
        /// </summary>
        public int LegendBadgeCount { get; set; }

        /// <summary>
        /// Gets the count of the series title texts which (including the HeaderRow) will be plotted
        /// </summary>
        public int TitleTextCount { get; set; }

        /// <summary>
        /// Gets the count of the cell value texts (e.g. the normal cells of the table) which will be plotted
        /// </summary>
        public int ValueTextCount { get; set; }

        /// <summary>
        /// Gets the count of the units texts which will be plotted
        /// </summary>
        public int UnitsTextCount { get; set; }

        /// <summary>
        /// Gets the count of the column title texts which (including the HeaderRow) will be plotted
        /// </summary>
        public int LabelTextCount { get; set; }
    }
}
