using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Defines the arguments for attaching an eventhandler to the CustomContourValueResolver that fires on the GetCustomContourValues event.
    /// </summary>        
    [TSWidget(UseOnlyExplicitNames=true, 
            PreserveMemberCase=true,
            SerializeInEnvelope = true)]
    [HybridJavaWidget(
        name = "CustomContourValueResolverEventArgs",
        packageName = "com.infragistics.charts",
        visibility = TypeVisibility.Public
    )]
    [WFWidget(UseLegacyCleanup=false)]
    internal sealed class CustomContourValueResolverEventArgs : EventArgs, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.CustomContourValueResolverEventArgs ExternalObject;
        internal Infragistics.Win.DataVisualization.CustomContourValueResolverEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CustomContourValueResolverEventArgs(this);
        }

        object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject
        {
            get
            {
                // While ExternalObject is unset, every read builds a new wrapper that is not
                // stored, so two reads return different instances.
                return this.ExternalObject ?? CreateExternalObject();
            }
        }

        /// <summary>
        /// Only code inside this assembly creates these args. Handlers read ValueColumn and answer
        /// by assigning ContourValuesEnumerable; leaving it null means no contours.
        /// </summary>
        internal CustomContourValueResolverEventArgs(IFastItemColumn<double> valueColumn)
        {            
            this.ValueColumn = valueColumn;
        }

        /// <summary>
        /// the value column for the contour
        /// </summary>
        [TSSuppressWidgetMember]
        public Infragistics.Portable.IFastItemColumn<double> ValueColumn { get; private set; }

        /// <summary>
        /// The contour values to use for the <see cref="ValueColumn"/>.
        /// </summary>
        [TSSuppressWidgetMember]
        public IEnumerable<double> ContourValuesEnumerable { get; set; }
    }
}
