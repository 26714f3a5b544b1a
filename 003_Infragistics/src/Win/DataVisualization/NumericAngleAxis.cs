using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// An axis that is used for scaling of angular coordinates of data.
	/// </summary>
	/// <remarks>
	/// <para class="body">This axis can only be used with a <see cref="PolarSeriesGroup"/>.</para>
	/// </remarks>
	public class NumericAngleAxis : NumericAxisBase
	{
		/// <summary>
		/// Creates a Numeric Angle Axis
		/// </summary>
		public NumericAngleAxis()
			: this(new Infragistics.Controls.Charts.NumericAngleAxis())
		{

		}

		/// <summary>
		/// Wraps the given angle axis, which holds every value read and written here.
		/// </summary>
		internal NumericAngleAxis(Infragistics.Controls.Charts.NumericAngleAxis impl)
			: base(impl)
		{
			
		}

		internal Infragistics.Controls.Charts.NumericAngleAxis Implementation
		{
			get
			{
				// Valid only while the base holds the angle-axis object passed in by the
				// constructors.
				return (Infragistics.Controls.Charts.NumericAngleAxis)this._implementation;
			}
		}

		#region StartAngleOffset

		/// <summary>
		/// Gets/Sets the start angle (in degrees) for where the circular ruler begins.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericAngleAxis_P_StartAngleOffset")]
		public double StartAngleOffset
		{
			get
			{
				return this.Implementation.StartAngleOffset;
			}
			set
			{
				this.Implementation.StartAngleOffset = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeStartAngleOffset()
		{
			// Equals is used instead of == to match the double comparisons in the other axis
			// classes; for 0.0 both give the same result.
			return !this.StartAngleOffset.Equals(/*InternalDefault*/0.0);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetStartAngleOffset()
		{
			this.StartAngleOffset = /*InternalDefault*/0.0;
		}

		#endregion //StartAngleOffset

		/// <summary>
		/// Scale an angle to degrees representing the number of degrees clockwise from this axis
		/// location on a circular ruler.
		/// </summary>
		[Strong]
		public double GetScaledAngle(double unscaledAngle)
		{
			// Conversion is done entirely by the wrapped axis; GetUnscaledAngle is its inverse,
			// taking degrees back to data units.
			return this.Implementation.GetScaledAngle(unscaledAngle);
		}

		/// <summary>Converts a data value expressed in degrees to a data model unit, radians.</summary>
		/// <param name="scaledAngle">A double value expressed in degrees.</param>
		/// <returns>The converted data value.</returns>
		[Strong]
		public double GetUnscaledAngle(double scaledAngle)
		{
			return this.Implementation.GetUnscaledAngle(scaledAngle);
		}

		/// <summary>
		/// Resets all properties of the component to their default values.
		/// </summary>
		public override void Reset()
		{
			// Local setting first, then the shared numeric-axis settings in the base.
			this.ResetStartAngleOffset();
			

			base.Reset();
		}
	}
}
