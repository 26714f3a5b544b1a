using System;
using System.ComponentModel;
using Infragistics.Portable.Charts;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the financial calculation information passed from one User Interface (UI) component to another.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    internal class FinancialEventArgs : System.EventArgs, IWidgetInternalObject
	{
        #region Members

        /// <summary>
        /// An instance of <see cref="Infragistics.Win.DataVisualization.FinancialEventArgs"/> that wraps this event argument for the external API.
        /// </summary>
        internal Infragistics.Win.DataVisualization.FinancialEventArgs ExternalObject;
        #endregion // Members

        /// <summary>
        /// The method is virtual so derived argument types can supply their own wrapper type.
        /// </summary>
        internal virtual Infragistics.Win.DataVisualization.FinancialEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.FinancialEventArgs(this);
        }

        /// <summary>
        /// ExternalObject is exposed through the interface for the external API wrapper.
        /// </summary>
        object IWidgetInternalObject.ExternalObject
        {
            // When ExternalObject is null, a new wrapper is created on every access and is not
            // stored, so repeated reads return different instances.
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the FinancialEventArgs class.
        /// </summary>
        /// <param name="position">The position of the <see cref="Infragistics.Controls.Charts.DataChart"/> locator.</param>
        /// <param name="count">Indicates the Count property of data item.</param>
        /// <param name="dataSource">The dataSource from which to retrieve the DataItem at the given index. Determines which axis the given index is relative to.</param>
        /// <param name="supportingCalculations">The supporting calculations available to the financial calculation.</param>
        public FinancialEventArgs(int position, int count, FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            // Position and count are stored without range checks. The data source and supporting
            // calculations may be null.
            this.Position = position;
            this.Count = count;
            this.DataSource = dataSource;
            this.SupportingCalculations = supportingCalculations;
        }

        #endregion // Constructor

        #region Properties
        /// <summary>
        /// Get the 'Position' value of a <see cref="Infragistics.Controls.Charts.DataChart"/>'s locator. 
        /// </summary>
		public int Position { get; private set; }

        /// <summary>
        /// Get the 'Count' property value of DataItems.
        /// </summary>
        public int Count { get; private set; }

        /// <summary>
        /// Gets the dataSource from which to retrieve the DataItem at the given index. Determines which axis the given index is relative to.
        /// </summary>
        public FinancialCalculationDataSource DataSource { get; private set; }

        /// <summary>
        /// Gets the types of supporting calculations that may be available for a value of a particular financial calculation.
        /// </summary>
        public FinancialCalculationSupportingCalculations SupportingCalculations { get; private set; }
        /// <summary>
        /// Get the 'Basedon' property value to indicate which of the financial value off a data item is used to create this field.
        /// </summary>
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        [DartSuppressWidgetMember]
        public IList<string> BasedOn { get; set; }
        #endregion // Properties

    }
}
