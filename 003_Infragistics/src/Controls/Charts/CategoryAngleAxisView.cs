using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class CategoryAngleAxisView : CategoryAxisBaseView
	{
		#region Properties

		[Weak]
		protected CategoryAngleAxis CategoryAngleModel { get; set; }

		#endregion // Properties

		#region Constructor

		public CategoryAngleAxisView(CategoryAngleAxis model)
			: base(model)
		{
			// Typed reference to the same model that is handed to the base view.
			CategoryAngleModel = model;
		}

		#endregion // Constructor

		#region Methods

		#region Public

		/// <summary>
		/// Called when the view object is initialized, after the model is initialized with defaults.
		/// </summary>
		public override void OnInit()
		{
			// Base initialization runs first, so the brushes set below take precedence over
			// anything it assigns.
			base.OnInit();

			// initialize the brushes

			Model.MajorStroke = AxisDefaults.Axis_MajorBrush;
			Model.Stroke = AxisDefaults.Axis_LineBrush;
		}

		#endregion // Public

		#endregion // Methods
	}
}
