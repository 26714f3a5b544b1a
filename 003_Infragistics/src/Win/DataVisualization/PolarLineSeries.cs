/*
 * Wraps a chart polar line series and forwards UnknownValuePlotting to the inner object. DontPlot
 * is the default, used both by ShouldSerializeUnknownValuePlotting and by
 * ResetUnknownValuePlotting. Reset restores it and then lets PolarLineSeriesBase reset inherited
 * settings.
 */
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class PolarLineSeries : PolarLineSeriesBase
	{
		public PolarLineSeries() : this(new Infragistics.Controls.Charts.PolarLineSeries())
		{
		}
        internal PolarLineSeries(Infragistics.Controls.Charts.PolarLineSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.PolarLineSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.PolarLineSeries)_implementation; }
		}
		
		[LocalizedDescription("LD_PolarLineSeries_P_UnknownValuePlotting")]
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
		
		/// <summary>
		/// Returns true for every enum value except DontPlot, so a series left at its default adds
		/// nothing to designer code.
		/// </summary>
		protected bool ShouldSerializeUnknownValuePlotting()
		{
			return UnknownValuePlotting.DontPlot != this.UnknownValuePlotting;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnknownValuePlotting()
		{
			this.UnknownValuePlotting = UnknownValuePlotting.DontPlot;
		}

		
		/// <summary>
		/// The own property is reset first, then the base reset runs.
		/// </summary>
		public override void Reset()
		{
			this.ResetUnknownValuePlotting();
			base.Reset();
		}
	}
}
