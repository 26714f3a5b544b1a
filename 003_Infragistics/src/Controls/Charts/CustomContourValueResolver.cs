namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using Infragistics;
    using Infragistics.Portable;
    using Infragistics.Controls;
    using Infragistics.Portable.Runtime;


    /// <summary>
    /// CustomContourValueResolver is a class which determines how many contour lines will be drawn on the 
    /// map and allows for the developer to set a pattern for the separation of each contour
    /// </summary>    
    [WFWidget]
    internal class CustomContourValueResolver : ContourValueResolver
    {
        /// <summary>
        /// Each resolver creates its own wrapper object of the matching type, passing itself in.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.ContourValueResolver CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CustomContourValueResolver(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomContourValueResolver"/> class.
        /// </summary>
        public CustomContourValueResolver()
        {
        }

        /// <summary>
        /// Gets the contour values for the specified value column.
        /// </summary>
        /// <param name="valueColumn">The value column.</param>        
        public override IEnumerable<double> GetContourValues(Infragistics.Portable.IFastItemColumn<double> valueColumn)
        {
            // A new args object is built for every request, so contour values set by a handler for
            // one value column never carry over to the next request.
            var cse = new CustomContourValueResolverEventArgs(valueColumn);
            this.OnGetCustomContourValues(cse);
            if (cse.ContourValuesEnumerable != null)
            {
                return cse.ContourValuesEnumerable;
            }

            // With no subscriber, or with a handler that leaves ContourValuesEnumerable null, no
            // contours are drawn; callers get an empty sequence and never null.
            return new double[0];
        }

        /// <summary>
        /// Fires when a contour is requested at value and allows for the customizable separation of the drawn contours.
        /// </summary>
        public event CustomContourValueResolverEventHandler GetCustomContourValues;

        private void OnGetCustomContourValues(CustomContourValueResolverEventArgs e)
        {
            // Invoking an event that has no subscribers would throw, so the raise only happens
            // when a handler is attached.
            if (this.GetCustomContourValues != null)
            {
                this.GetCustomContourValues(this, e);
            }
        }
    }
}
