/*
 * Wraps a chart polar area series and adds one forwarded property, UnknownValuePlotting, whose
 * default is DontPlot. The designer finds the ShouldSerialize/Reset pair by name. Reset restores
 * that default before the base resets the rest.
 */
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class PolarAreaSeries : PolarLineSeriesBase
	{
		public PolarAreaSeries() : this(new Infragistics.Controls.Charts.PolarAreaSeries())
		{
		}
        internal PolarAreaSeries(Infragistics.Controls.Charts.PolarAreaSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.PolarAreaSeries Implementation
		{
			// Casts the base's stored inner object to the polar area type. The cast holds because
			// both constructors pass a typed PolarAreaSeries inner object to the base.
			get { return (Infragistics.Controls.Charts.PolarAreaSeries)_implementation; }
		}
		
		[LocalizedDescription("LD_PolarAreaSeries_P_UnknownValuePlotting")]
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
			return UnknownValuePlotting.DontPlot != this.UnknownValuePlotting;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnknownValuePlotting()
		{
			this.UnknownValuePlotting = UnknownValuePlotting.DontPlot;
		}

		
		public override void Reset()
		{
			this.ResetUnknownValuePlotting();
			base.Reset();
		}
	}
}
