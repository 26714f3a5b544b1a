using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// An axis that is used for scaling of radial coordinates of data.
	/// </summary>
	/// <remarks>
	/// <para class="body">This axis can only be used with a <see cref="PolarSeriesGroup"/>.</para>
	/// </remarks>
	public class NumericRadiusAxis : NumericAxisBase
	{
		/// <summary>
		/// Creates a Numeric Radius Axis
		/// </summary>
		public NumericRadiusAxis()
			: this(new Infragistics.Controls.Charts.NumericRadiusAxis())
		{

		}

		/// <summary>
		/// Wraps the given radius axis, which stores the extent settings below.
		/// </summary>
		internal NumericRadiusAxis(Infragistics.Controls.Charts.NumericRadiusAxis impl)
			: base(impl)
		{
			
		}

		internal Infragistics.Controls.Charts.NumericRadiusAxis Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.NumericRadiusAxis)this._implementation;
			}
		}

		#region InnerRadiusExtentScale

		/// <summary>
		/// Gets/Sets a normalized value [0.0, 1.0] where we should begin drawing the inner circle.
		/// </summary>
		/// <remarks>
		/// Setting this property to a value will increased the radial extent until it works.
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericRadiusAxis_P_InnerRadiusExtentScale")]
		public double InnerRadiusExtentScale
		{
			get
			{
				return this.Implementation.InnerRadiusExtentScale;
			}
			set
			{
				this.Implementation.InnerRadiusExtentScale = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeInnerRadiusExtentScale()
		{
			// The inner extent defaults to 0.0, so it is serialized only when moved off the
			// center.
			return !this.InnerRadiusExtentScale.Equals(/*InternalDefault*/0.0);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetInnerRadiusExtentScale()
		{
			this.InnerRadiusExtentScale = /*InternalDefault*/0.0;
		}

		#endregion //InnerRadiusExtentScale

		#region RadiusExtentScale

		/// <summary>
		/// Gets/Sets a normalized value [0.0, 1.0] where we should begin drawing the outer circle.
		/// </summary>
		/// <remarks>
		/// Setting this property to a value will increased the radial extent until it works.
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericRadiusAxis_P_RadiusExtentScale")]
		public double RadiusExtentScale
		{
			get
			{
				return this.Implementation.RadiusExtentScale;
			}
			set
			{
				this.Implementation.RadiusExtentScale = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeRadiusExtentScale()
		{
			// Must stay equal to the 0.75 written by ResetRadiusExtentScale, or a reset axis would
			// still be serialized.
			return !this.RadiusExtentScale.Equals(/*InternalDefault*/0.75);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetRadiusExtentScale()
		{
			this.RadiusExtentScale = 0.75;
		}

		#endregion //RadiusExtentScale

		/// <summary>
		/// Converts a data value to the normalized axis radius for the corresponding position.
		/// </summary>
		/// <param name="unscaledValue">A data value.</param>
		/// <returns>A normalized unit in rage [0.0, 1.0].</returns>
		[Strong]
		public double GetScaledValue(double unscaledValue)
		{
			// Scaling is delegated entirely to the wrapped radius axis.
			return this.Implementation.GetScaledValue(unscaledValue);
		}

		/// <summary>
		/// Resets all properties of the component to their default values.
		/// </summary>
		public override void Reset()
		{
			// The inner and outer extents are reset before the shared numeric settings in the
			// base.
			this.ResetInnerRadiusExtentScale();
			this.ResetRadiusExtentScale();

			base.Reset();
		}
	}
}
