/*
 * Wraps a chart polar spline series and forwards its double Stiffness to the inner object. The
 * value 0.5 serves as the default in both the serialization check and the reset, and Reset applies
 * it before PolarLineSeriesBase's reset.
 */
using System;
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class PolarSplineSeries : PolarLineSeriesBase
	{
		public PolarSplineSeries() : this(new Infragistics.Controls.Charts.PolarSplineSeries())
		{
		}
        internal PolarSplineSeries(Infragistics.Controls.Charts.PolarSplineSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.PolarSplineSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.PolarSplineSeries)_implementation; }
		}
		
		[LocalizedDescription("LD_PolarSplineSeries_P_Stiffness")]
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
		/// Equals(0.5) is exact, so 0.49 or 0.6 is serialized and only exactly 0.5 is skipped.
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
		/// Restores Stiffness, then hands off to the base reset.
		/// </summary>
		public override void Reset()
		{
			this.ResetStiffness();
			base.Reset();
		}
	}
}
