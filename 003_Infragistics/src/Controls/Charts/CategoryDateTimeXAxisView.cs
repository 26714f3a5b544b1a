/*
 * Axis view for a date-time category x axis. On init it sets the category tick length, and it
 * formats labels by treating the axis value as DateTime ticks.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class CategoryDateTimeXAxisView : CategoryAxisBaseView
	{
		#region Properties

		[Weak]
		protected CategoryDateTimeXAxis XModel { get; set; }

		#endregion // Properties

		#region Constructor

		public CategoryDateTimeXAxisView(CategoryDateTimeXAxis model)
			: base(model)
		{
			XModel = model;
		}

		#endregion // Constructor

		#region Methods

		#region Public

		/// <summary>
		/// Called when the view object is initialized, after the model is initialized with defaults.
		/// </summary>
		public override void OnInit()
		{
			base.OnInit();
			Model.TickLength = AxisDefaults.CategoryAxis_TickLength;
		}

		protected internal override string GetValueLabel(double value)
		{
			// The double is truncated to a long tick count, so any fractional ticks are dropped
			// before formatting.
			return (string)GetLabelValue(new DateTime((long)value));
		} 

		#endregion // Public

		#endregion // Methods
	}
}
