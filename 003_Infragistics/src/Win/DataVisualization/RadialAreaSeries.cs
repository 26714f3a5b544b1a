/*
 * Wraps a chart radial area series and forwards UnknownValuePlotting to the inner object. DontPlot
 * is the default that both the serialization check and the reset rely on. Reset restores it before
 * AnchoredRadialSeries resets inherited settings.
 */
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class RadialAreaSeries : AnchoredRadialSeries
	{
		public RadialAreaSeries() : this(new Infragistics.Controls.Charts.RadialAreaSeries())
		{
		}
        internal RadialAreaSeries(Infragistics.Controls.Charts.RadialAreaSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.RadialAreaSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.RadialAreaSeries)_implementation; }
		}
		
		[LocalizedDescription("LD_RadialAreaSeries_P_UnknownValuePlotting")]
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
			// True for any value but DontPlot, so only a changed setting ends up in
			// designer-generated code.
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
