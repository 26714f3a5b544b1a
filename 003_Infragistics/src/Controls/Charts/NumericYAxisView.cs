/*
 * A vertical numeric axis view that stores a typed Y model and, after base initialization, sets
 * the model's major stroke to the default major axis brush.
 */
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class NumericYAxisView : StraightNumericAxisBaseView
	{
		#region Constructors...
		public NumericYAxisView(NumericYAxis model)
			: base(model)
		{
            // YModel is assigned only after the base constructor returns, so it is still null
            // while the base classes construct.
            this.YModel = model;
		}
		#endregion Constructors...

        [Portable.Runtime.Weak]
		protected NumericYAxis YModel { get; set; }

		#region Methods 
        
        public override void OnInit()
		{
			base.OnInit();
            this.Model.MajorStroke = AxisDefaults.Axis_MajorBrush;
		}
		#endregion Methods 
	}
}
