/*
 * A numeric axis view for straight axes that keeps a typed model reference and can push the
 * model's actual range into that model's scaler.
 */
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class StraightNumericAxisBaseView : NumericAxisBaseView
	{
        [Portable.Runtime.Weak]
		protected StraightNumericAxisBase StraightModel { get; set; }

		#region Constructors...
		public StraightNumericAxisBaseView(StraightNumericAxisBase model)
			: base(model)
		{
			this.StraightModel = model;
		}
		#endregion Constructors...

		#region Methods 
        /// <summary>
        /// Copies ActualMaximumValue and then ActualMinimumValue into ActualScaler. Nothing here
        /// re-runs when the range later changes, so callers must call this again.
        /// </summary>
        internal void BindScalerProperties()
        {
            this.StraightModel.ActualScaler.SetActualMaximumValue(this.StraightModel.ActualMaximumValue);
            this.StraightModel.ActualScaler.SetActualMinimumValue(this.StraightModel.ActualMinimumValue);
        }
		#endregion Methods 
	}
}
