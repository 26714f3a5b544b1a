using System;
using System.Windows;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The arguments for the GetLegendSummary event of the <see cref="DataLegend"/>.
    /// </summary>
    public class DataLegendSummaryEventArgs : EventArgs, IWidgetExternalObject
    {
        /// <summary>
        /// Every property reads and writes through this inner object; being readonly, it is fixed
        /// for the life of the wrapper.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.DataLegendSummaryEventArgs _implementation;

        /// <summary>
        /// Constructs a new instance of the <see cref="DataLegendSummaryEventArgs"/> class.
        /// </summary>
        /// <param name="columnValues">The values for the column being summarized.</param>
        /// <param name="columnMemberPath">The member path for the column being summarized.</param>
        public DataLegendSummaryEventArgs(double[] columnValues, string columnMemberPath) : this(new Infragistics.Controls.Charts.DataLegendSummaryEventArgs(columnValues, columnMemberPath))
        {
        }

        internal DataLegendSummaryEventArgs(Infragistics.Controls.Charts.DataLegendSummaryEventArgs impl)
        {
            _implementation = impl;
            // Links the inner object back to this wrapper, so code holding only the inner object
            // can reach the public one.
            _implementation.ExternalObject = this;
        }
        /// <summary>
        /// Gets the COLUMN member path.
        /// </summary>
        public string ColumnMemberPath
        {
            get
            {
                return Implementation.ColumnMemberPath;
            }
        }
        /// <summary>
        /// Gets the values of the COLUMN for which a summary value is being computed.
        /// </summary>
        public double[] ColumnValues
        {
            get
            {
                // Returns the array held by the inner object, so changes made to its elements by a
                // handler are seen by anything else reading that array.
                return Implementation.ColumnValues;
            }
        }
        internal Infragistics.Controls.Charts.DataLegendSummaryEventArgs Implementation
        {
            get
            {
                return _implementation;
            }
        }
        /// <summary>
        /// Hands the inner object to code that works through the interface, the reverse of the link
        /// set in the constructor.
        /// </summary>
        object IWidgetExternalObject.InternalObject
        {
            get
            {
                return this.Implementation;
            }
        }
        /// <summary>
        /// Gets or sets the summary label.
        /// </summary>
        public string SummaryLabel
        {
            get
            {
                return Implementation.SummaryLabel;
            }
            set
            {
                Implementation.SummaryLabel = value;
            }
        }
        /// <summary>
        /// Gets or sets the units of the SUMMARY (e.g. $).
        /// </summary>
        public string SummaryUnits
        {
            get
            {
                return Implementation.SummaryUnits;
            }
            set
            {
                Implementation.SummaryUnits = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the SUMMARY.
        /// </summary>
        public double SummaryValue
        {
            get
            {
                return Implementation.SummaryValue;
            }
            // The summary has no setter logic of its own; it is written straight to the inner
            // object, with no check for NaN or infinity.
            set
            {
                Implementation.SummaryValue = value;
            }
        }
    }
}
