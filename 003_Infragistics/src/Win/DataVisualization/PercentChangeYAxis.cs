using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
	#pragma warning disable 1591

    /// <summary>
    /// A numeric y axis that is used for scaling top level percent change values of data.
    /// </summary>
	[TSWidgetIncludeDepends("System.Collections.Generic.IList`1")]
	public class PercentChangeYAxis : NumericYAxis
    {
        /// <summary>
        /// Initializes an instance of <see cref="PercentChangeYAxis"/> class.
        /// </summary>
        public PercentChangeYAxis()
            : this(new Infragistics.Controls.Charts.PercentChangeYAxis())
        {

        }

        internal Infragistics.Controls.Charts.PercentChangeYAxis Implementation
        {
            get
            {
                // Hides NumericYAxis.Implementation with the narrower type. The cast holds because
                // the constructor below passes only this type.
                return (Infragistics.Controls.Charts.PercentChangeYAxis)this._implementation;
            }
        }

        /// <summary>
        /// Passes the percent-change axis up as a NumericYAxis, so the vertical-axis members work
        /// on the same object.
        /// </summary>
        internal PercentChangeYAxis(Infragistics.Controls.Charts.PercentChangeYAxis impl)
            : base(impl)
        {
        }

        /// <inheritdoc />
        public override void Reset()
        {
            // No local settings, so only the inherited vertical-axis settings are reset.
            base.Reset();
        }
    }
	#pragma warning restore 1591
}
