using System;
using System.Windows.Forms;
using System.Drawing.Design;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// An <see cref="Axis"/> of type <see cref="Double"/>, used to represent distinct values to create a scale for the vertical (Y) axis.
	/// </summary>
	/// <remarks>
	/// <para class="body">See Also: <see cref="CategoryXAxis"/>, <see cref="NumericXAxis"/>, <see cref="OrdinalTimeXAxis"/></para>
	/// </remarks>
	public class NumericYAxis : StraightNumericAxisBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of a <see cref="NumericYAxis"/> class
		/// </summary>
		public NumericYAxis()
			: this(new Infragistics.Controls.Charts.NumericYAxis())
		{

		}

		/// <summary>
		/// Wraps the given vertical axis; all settings live in the base classes.
		/// </summary>
		internal NumericYAxis(Infragistics.Controls.Charts.NumericYAxis impl) : base(impl)
		{
			
		}
		#endregion // Constructor

		#region Properties
		internal Infragistics.Controls.Charts.NumericYAxis Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.NumericYAxis)this._implementation;
			}
		}
		#endregion //Properties

		#region Methods

		/// <summary>
		/// Resets all properties of the component to their default values.
		/// </summary>
		public override void Reset()
		{
			// No local settings, so this only resets what the base classes hold.
			base.Reset();
		}

		/// <summary>
		/// Scroll the Range into the View.
		/// </summary>
		public void ScrollRangeIntoView(Double minimum, Double maximum)
		{
			// Both bounds are passed through unchanged; the wrapped axis handles their order and
			// range.
			this.Implementation.ScrollRangeIntoView(minimum, maximum);
		}

		#endregion //Methods
	}
}
