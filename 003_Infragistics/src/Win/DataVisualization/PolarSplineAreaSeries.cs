/*
 * Wraps a chart polar spline area series and forwards one setting, Stiffness, to the inner object.
 * Its default of 0.5 appears in both ShouldSerializeStiffness and ResetStiffness, so the two
 * literals must change together.
 */
using System;
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class PolarSplineAreaSeries : PolarLineSeriesBase
	{
		public PolarSplineAreaSeries() : this(new Infragistics.Controls.Charts.PolarSplineAreaSeries())
		{
		}
        internal PolarSplineAreaSeries(Infragistics.Controls.Charts.PolarSplineAreaSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.PolarSplineAreaSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.PolarSplineAreaSeries)_implementation; }
		}
		
		[LocalizedDescription("LD_PolarSplineAreaSeries_P_Stiffness")]
		[LocalizedCategory("LC_Behavior")]
		public double Stiffness
		{
			get
			{
				return this.Implementation.Stiffness;
			}
			set
			{
				this.Implementation.Stiffness = value;
			}
		}
		
		/// <summary>
		/// Uses an exact double comparison: 0.5 is skipped, while 0.50001 or NaN is written.
		/// </summary>
		protected bool ShouldSerializeStiffness()
		{
			return false == this.Stiffness.Equals(0.5);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStiffness()
		{
			this.Stiffness = 0.5;
		}

		
		/// <summary>
		/// Stiffness goes back to 0.5 before the base resets inherited settings.
		/// </summary>
		public override void Reset()
		{
			this.ResetStiffness();
			base.Reset();
		}
	}
}
