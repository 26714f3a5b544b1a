/*
 * A horizontal numeric axis view that keeps a typed X model reference and, at initialization, sets
 * the model's major stroke to the default major axis brush.
 */
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class NumericXAxisView : StraightNumericAxisBaseView
	{
        [Portable.Runtime.Weak]
		protected NumericXAxis XModel { get; set; }

		#region Constructors...
		public NumericXAxisView(NumericXAxis model)
			: base(model)
		{
			this.XModel = model;
		}
		#endregion Constructors...

		#region Methods 
		public override void OnInit()
		{
			// Base initialization runs first, so the major stroke is assigned after the base setup
			// completes.
			base.OnInit();
			this.Model.MajorStroke = AxisDefaults.Axis_MajorBrush;
		}
		#endregion
	}
}
