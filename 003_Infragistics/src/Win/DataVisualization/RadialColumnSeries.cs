/*
 * Wraps a chart radial column series and forwards two doubles, RadiusX and RadiusY, to the inner
 * object. Each has a default of 0.0 shared by its ShouldSerialize and Reset methods. Reset
 * restores both before calling the AnchoredRadialSeries reset.
 */
using System;
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class RadialColumnSeries : AnchoredRadialSeries
	{
		public RadialColumnSeries() : this(new Infragistics.Controls.Charts.RadialColumnSeries())
		{
		}
        internal RadialColumnSeries(Infragistics.Controls.Charts.RadialColumnSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.RadialColumnSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.RadialColumnSeries)_implementation; }
		}
		
		[LocalizedDescription("LD_RadialColumnSeries_P_RadiusX")]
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
		/// Written whenever RadiusX is not exactly zero: 3.0 is kept and 0.0 is dropped. Because
		/// -0.0 equals 0.0 under Double.Equals, it is dropped as well.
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

		
		[LocalizedDescription("LD_RadialColumnSeries_P_RadiusY")]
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
		/// Same rule as RadiusX: only a nonzero RadiusY is serialized.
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

		
		/// <summary>
		/// Both radii go back to 0.0, X then Y, and then the base resets inherited settings.
		/// </summary>
		public override void Reset()
		{
			this.ResetRadiusX();
			this.ResetRadiusY();
			base.Reset();
		}
	}
}
