/*
 * Wraps a chart radial line series and forwards UnknownValuePlotting to the inner object, with
 * DontPlot as the default. ShouldSerializeUnknownValuePlotting and ResetUnknownValuePlotting both
 * depend on that default, and Reset applies it before the base reset.
 */
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class RadialLineSeries : AnchoredRadialSeries
	{
		public RadialLineSeries() : this(new Infragistics.Controls.Charts.RadialLineSeries())
		{
		}
        internal RadialLineSeries(Infragistics.Controls.Charts.RadialLineSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.RadialLineSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.RadialLineSeries)_implementation; }
		}
		
		[LocalizedDescription("LD_RadialLineSeries_P_UnknownValuePlotting")]
		[LocalizedCategory("LC_Behavior")]
		public UnknownValuePlotting UnknownValuePlotting
		{
			get
			{
				return this.Implementation.UnknownValuePlotting;
			}
			set
			{
				this.Implementation.UnknownValuePlotting = value;
			}
		}
		
		protected bool ShouldSerializeUnknownValuePlotting()
		{
			// Returns true for every value except DontPlot, so the default is never written to
			// designer code.
			return UnknownValuePlotting.DontPlot != this.UnknownValuePlotting;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnknownValuePlotting()
		{
			this.UnknownValuePlotting = UnknownValuePlotting.DontPlot;
		}

		
		/// <summary>
		/// Resets the own property, then calls the AnchoredRadialSeries reset.
		/// </summary>
		public override void Reset()
		{
			this.ResetUnknownValuePlotting();
			base.Reset();
		}
	}
}
