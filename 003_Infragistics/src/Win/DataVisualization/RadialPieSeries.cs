/*
 * Wraps a chart radial pie series and forwards RadiusX and RadiusY to the inner object. Unlike the
 * column wrappers, both default to 2.0, and the ShouldSerialize and Reset methods share that
 * value. Reset restores both radii before AnchoredRadialSeries resets the rest.
 */
using System;
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class RadialPieSeries : AnchoredRadialSeries
	{
		public RadialPieSeries() : this(new Infragistics.Controls.Charts.RadialPieSeries())
		{
		}
        internal RadialPieSeries(Infragistics.Controls.Charts.RadialPieSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.RadialPieSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.RadialPieSeries)_implementation; }
		}
		
		[LocalizedDescription("LD_RadialPieSeries_P_RadiusX")]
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
		
		protected bool ShouldSerializeRadiusX()
		{
			// A RadiusX of 2.0 is dropped from designer code, while 0.0 is written because it
			// differs from this class's default.
			return false == this.RadiusX.Equals(2.0);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusX()
		{
			this.RadiusX = 2.0;
		}

		
		[LocalizedDescription("LD_RadialPieSeries_P_RadiusY")]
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
		
		protected bool ShouldSerializeRadiusY()
		{
			// RadiusY follows the same rule: anything other than exactly 2.0 is serialized.
			return false == this.RadiusY.Equals(2.0);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusY()
		{
			this.RadiusY = 2.0;
		}

		
		/// <summary>
		/// Both radii return to 2.0, then the base reset runs.
		/// </summary>
		public override void Reset()
		{
			this.ResetRadiusX();
			this.ResetRadiusY();
			base.Reset();
		}
	}
}
