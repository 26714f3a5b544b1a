using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    #region ContourValueResolver

	/// <summary>
	/// ContourValueResolver
	/// </summary>
	[WFWidget]
	[TSWidget]
	[TSEmitModuleDefinitions]
	[XamWrapper]
	[HybridJavaWidget]
	internal abstract class ContourValueResolver : DependencyObject, IWidgetInternalObject
    {
        #region Member Variables

        /// <summary>
        /// Can be null. The interface getter then falls back to CreateExternalObject.
        /// </summary>
        internal Infragistics.Win.DataVisualization.ContourValueResolver ExternalObject;

        #endregion // Member Variables

        #region Methods

        #region Internal

        #region GetContourValues

        /// <summary>
        /// When implemented, this method allows a derived class to provide the contour values.
        /// </summary>
        /// <param name="valueColumn">The column from which the contour values will be derived.</param>
        /// <returns>Collection of values that will be used to generate the contour boundary lines.</returns>
        [TSSuppressWidgetMember]
        public abstract IEnumerable<double> GetContourValues(IFastItemColumn<double> valueColumn);


        #endregion GetContourValues

        #region PropertyUpdated

        /// <summary>
        /// Called when a property has been updated on this object allowing for perform updates on other aspects of the object.
        /// </summary>
        /// <param name="propertyName">The name of the property that was updated.</param>
        /// <param name="oldValue">The old value of the property</param>
        /// <param name="newValue">The new value of the property</param>
        protected virtual void PropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // Raises Updated for any property change. The name and the old and new values are not
            // passed to listeners, so they must re-read whatever they need.
            if (this.Updated != null)
                this.Updated(this, EventArgs.Empty);
        }

        #endregion // PropertyUpdated

        #region CreateExternalObject

        /// <summary>
        /// Creates the respective external object for the internal object.
        /// </summary>
        /// <returns>The external object.</returns>
        internal abstract Infragistics.Win.DataVisualization.ContourValueResolver CreateExternalObject();

        #endregion // CreateExternalObject

        #endregion // Internal

        #endregion // Methods

        #region IWidgetInternalObject Members

        /// <summary>
        /// Explicit implementation, reachable only through IWidgetInternalObject.
        /// </summary>
        object IWidgetInternalObject.ExternalObject
        {
            // If the field is null, a new external object is created on every read and is not
            // stored back. Repeated reads then return different instances until ExternalObject is
            // assigned.
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        #endregion

        #region Events

        #region Updated

        /// <summary>
        /// Occurs when a property is updated.
        /// </summary>
        public event EventHandler<EventArgs> Updated;

        #endregion // Updated

        #endregion //Events
    }

    #endregion //ContourValueResolver
}
