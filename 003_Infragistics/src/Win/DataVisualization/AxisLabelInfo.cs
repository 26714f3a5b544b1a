using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Encapsulates information about an axis label.
    /// </summary>
    public class AxisLabelInfo : Object
    {
        #region Contructors

        /// <summary>
        /// Constructor. Used internally to create a new instance of an axis label info object.
        /// </summary>
        public AxisLabelInfo() : base()
        {
        }

        #endregion // Contructors

        #region Properties

        /// <summary>
        /// Gets/sets the point in the index value for the axis label.
        /// </summary>
        public double Value { get; internal set; }

        /// <summary>
        /// Gets whether the axis label has any item.
        /// </summary>
        public bool HasItem { get; internal set; }

        /// <summary>
        /// Gets/sets an object representing the axis label value for this axis label.
        /// </summary>
        public DateTime DateValue { get; internal set; }

        /// <summary>
        /// Gets whether the axis label has any data value.
        /// </summary>
        public bool HasDate { get; internal set; }

        /// <summary>
        /// Gets/sets an object representing the item bound to the axis.
        /// </summary>
        public object Item { get; internal set; }

        #endregion // Properties
    }
}
