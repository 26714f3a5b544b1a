using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class NumericAngleAxisView : NumericAxisBaseView
	{
		#region Properties

		[Weak]
		protected NumericAngleAxis NumericAngleModel { get; set; }

		#endregion // Properties

		#region Constructor

		public NumericAngleAxisView(NumericAngleAxis model)
			: base(model)
		{
			// Typed reference to the same model that is handed to the base view.
			NumericAngleModel = model;
		}

		#endregion // Constructor

		#region Methods

		#region Public

		/// <summary>
		/// Called when the view object is initialized, after the model is initialized with defaults.
		/// </summary>
		public override void OnInit()
		{
			// Base initialization runs first, so the two brushes below replace any it assigned.
			base.OnInit();

			// initialize the brushes

			Model.MajorStroke = AxisDefaults.Axis_MajorBrush;
			Model.Stroke = AxisDefaults.Axis_LineBrush;
		}

		#endregion // Public

		#endregion // Methods
	}
}
