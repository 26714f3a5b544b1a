using System;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal partial class XamDataChart
	{
        internal override void ReconsiderTruncationScenarios()
        {
            base.ReconsiderTruncationScenarios();

            // Size-driven modes redo the margins and angle whenever truncation is reconsidered.
            if (this.AutoMarginAndAngleUpdateMode == AutoMarginsAndAngleUpdateMode.SizeChanging ||
                    this.AutoMarginAndAngleUpdateMode == AutoMarginsAndAngleUpdateMode.SizeChangingAndZoom)
            {
                this.RecalculateMarginAutoExpansion();
            }
        }

		/// <summary>
        /// This function is only called when the ActualWidth or ActualHeight in the 
        /// internal ChartView class changes. NOT when the ActualWindowRect changes
        /// In other words the code in this block is typically suppressed during a zoom show
        /// </summary>
        protected internal override void OnContainerSizeChanged()
        {
            base.OnContainerSizeChanged();
            // Container resizes recalculate only when auto expansion or rotation is on, a non-None
            // mode is chosen, and the recalculation is not suppressed.
            if(this.ActualShouldAutoExpandMarginForInitialLabels &&
                this.AutoMarginAndAngleUpdateMode != AutoMarginsAndAngleUpdateMode.None &&
                !this.SuppressAutoMarginAndAngleRecalculation)
            {
                this.RecalculateMarginAutoExpansion();
            }
        }

        /// <summary>
        /// Occurs when the actual window rectangle of the chart is updated and provides the before and after values through its event arguments.
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        protected override void OnActualWindowRectUpdated(Rect oldValue, Rect newValue)
        {
            base.OnActualWindowRectUpdated(oldValue, newValue);

            // Only a real horizontal zoom change triggers recalculation. Empty rectangles and
            // width changes of 1e-10 or less are ignored, so pans and vertical zooms do not
            // trigger it.
            if (this.ActualShouldAutoExpandMarginForInitialLabels &&
                this.AutoMarginAndAngleUpdateMode == AutoMarginsAndAngleUpdateMode.SizeChangingAndZoom  &&
                !oldValue.IsEmpty && !newValue.IsEmpty && Math.Abs(oldValue.Width - newValue.Width) > 1e-10 &&
                !this.SuppressAutoMarginAndAngleRecalculation)
            {
                this.RecalculateMarginAutoExpansion();
            }
        }
    }
}
