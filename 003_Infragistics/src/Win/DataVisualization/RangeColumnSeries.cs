/*
 * Wraps a chart range column series and forwards two corner-radius doubles, RadiusX and RadiusY,
 * to the inner object. Each defaults to 0.0 in both its ShouldSerialize and Reset methods. Reset
 * restores them before HorizontalRangeCategorySeries resets inherited settings.
 */
using System;
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class RangeColumnSeries : HorizontalRangeCategorySeries
	{
		public RangeColumnSeries() : this(new Infragistics.Controls.Charts.RangeColumnSeries())
		{
		}
        internal RangeColumnSeries(Infragistics.Controls.Charts.RangeColumnSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.RangeColumnSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.RangeColumnSeries)_implementation; }
		}

		#region RadiusX
		
		[LocalizedDescription("LD_RangeColumnSeries_P_RadiusX")]
		[LocalizedCategory("LC_Behavior")]
		public double RadiusX
		{
			get
			{
				return this.Implementation.RadiusX;
			}
			set
			{
				this.Implementation.RadiusX = value;
			}
		}
		

		/// <summary>
		/// Written only when RadiusX is not exactly zero; for example, 4.0 is kept and 0.0 is
		/// skipped.
		/// </summary>
		protected bool ShouldSerializeRadiusX()
		{
			return false == this.RadiusX.Equals(0.0);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusX()
		{
			this.RadiusX = 0.0;
		}

		#endregion
		#region RadiusY
		
		[LocalizedDescription("LD_RangeColumnSeries_P_RadiusY")]
		[LocalizedCategory("LC_Behavior")]
		public double RadiusY
		{
			get
			{
				return this.Implementation.RadiusY;
			}
			set
			{
				this.Implementation.RadiusY = value;
			}
		}
		

		/// <summary>
		/// RadiusY follows the same rule: any nonzero value is serialized.
		/// </summary>
		protected bool ShouldSerializeRadiusY()
		{
			return false == this.RadiusY.Equals(0.0);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusY()
		{
			this.RadiusY = 0.0;
		}

		#endregion

		
		/// <summary>
		/// Restores X and then Y to 0.0, then defers to the base reset.
		/// </summary>
		public override void Reset()
		{
			this.ResetRadiusX();
			this.ResetRadiusY();
			base.Reset();
		}
	}
}
