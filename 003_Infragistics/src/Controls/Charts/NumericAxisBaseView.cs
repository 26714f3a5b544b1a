/*
 * A numeric axis view that keeps a typed reference to its model and answers the label questions
 * the base axis view asks. Abbreviated labels come from the model's FormatAbbreviatedLabel
 * delegate if one is set, then from its AbbreviatedLabelBindingFormatter. If neither is set, the
 * result is null. HasAbbreviatedLabelFormatting checks those same two sources. GetValueLabel turns
 * one axis value into label text by building rendering parameters from the model's current state
 * and handing them to the model's renderer.
 */
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	internal class NumericAxisBaseView : AxisView
	{
        [Portable.Runtime.Weak]
		protected NumericAxisBase NumericModel { get; set; }

		#region Constructors...
		public NumericAxisBaseView(NumericAxisBase model)
			: base(model)
		{
            this.NumericModel = model;
		}
		#endregion Constructors...

		#region Methods 
        internal void BindLogarithmBaseToActualTickmarks()
        {
        }

        protected override bool IsFormattingAbbreviatedLabel()
        {
            return NumericModel.IsFormattingAbbreviatedLargeNumber;
        }

        protected internal override bool HasAbbreviatedLabelFormatting()
        {
            // Either source alone counts as formatting. The order matches FormatAbbreviatedLabel,
            // so the two methods agree on which sources exist.
            if (this.NumericModel.FormatAbbreviatedLabel != null) { return true; }
            if (this.NumericModel.AbbreviatedLabelBindingFormatter != null) { return true; }
            return false;
        }

        protected override string FormatAbbreviatedLabel(object dataItem_)
        {
            // if the event was populated, use it first.
            if (NumericModel.FormatAbbreviatedLabel != null)
            {
                return NumericModel.FormatAbbreviatedLabel(dataItem_);
            }

            // then see if we have a BindingFormatter.
            if (NumericModel.AbbreviatedLabelBindingFormatter != null)
            {
                return NumericModel.AbbreviatedLabelBindingFormatter.Format(dataItem_);
            }

            // Reached only when neither the delegate nor the binding formatter is set.
            return null;
        }

        protected internal override string GetValueLabel(double value)
        {
            // The parameters are rebuilt on every call from the viewport rect, the viewer's window
            // rect, the effective viewport and the content viewport. The label therefore reflects
            // the model's state at the moment of the call.
            AxisRenderingParametersBase renderingParameters = 
                NumericModel.Renderer.CreateRenderingParams(
                    NumericModel.ViewportRect,
                    NumericModel.SeriesViewer.ActualWindowRect,
                    NumericModel.GetCurrentEffectiveViewport(),
                    NumericModel.GetContentViewport());
            return (string)NumericModel.Renderer.GetLabel(renderingParameters, value, -1, double.NaN);
        }

		#endregion Methods 
	}
}
