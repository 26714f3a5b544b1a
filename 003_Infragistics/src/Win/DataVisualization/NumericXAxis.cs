using System;
using System.Windows.Forms;
using System.Drawing.Design;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// An <see cref="Axis"/> of type <see cref="Double"/>, used to represent distinct values to create a scale for the horizontal (X) axis.
	/// </summary>
	/// <remarks>
	/// <para class="body">See Also: <see cref="CategoryXAxis"/>, <see cref="NumericXAxis"/>, <see cref="OrdinalTimeXAxis"/></para>
	/// </remarks>
	public class NumericXAxis : StraightNumericAxisBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of a <see cref="NumericXAxis"/> class
		/// </summary>
		public NumericXAxis()
			: this(new Infragistics.Controls.Charts.NumericXAxis())
		{

		}

		/// <summary>
		/// Wraps the given horizontal axis; all settings live in the base classes.
		/// </summary>
		internal NumericXAxis(Infragistics.Controls.Charts.NumericXAxis impl) : base(impl)
		{
			
		}
		#endregion // Constructor

		#region Properties
		internal Infragistics.Controls.Charts.NumericXAxis Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.NumericXAxis)this._implementation;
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
			// Both bounds are passed through unchanged; the wrapped axis decides what happens if
			// they are reversed or NaN.
			this.Implementation.ScrollRangeIntoView(minimum, maximum);
		}

		#endregion //Methods
	}
}
