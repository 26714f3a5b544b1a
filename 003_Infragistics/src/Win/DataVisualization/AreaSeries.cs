using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <include file='../../docs/Series/AreaSeries.xml' path='/AreaSeries/Class/*'/>
	public sealed class AreaSeries : HorizontalAnchoredCategorySeries
	{
		/// <include file='../../docs/Series/AreaSeries.xml' path='/AreaSeries/Constructor/*'/>
		public AreaSeries() : this( new Infragistics.Controls.Charts.AreaSeries() ) { }

		/// <summary>
		/// Used to wrap an existing engine series; the public constructor creates a new one.
		/// </summary>
		internal AreaSeries( Infragistics.Controls.Charts.AreaSeries impl ) : base( impl ) { }

		internal Infragistics.Controls.Charts.AreaSeries Implementation
		{
			get
			{
				// Hides the base Implementation and returns the engine type specific to this
				// class.
				return (Infragistics.Controls.Charts.AreaSeries)this._implementation;
			}
		}

		
		/// <summary>
		/// Gets or sets the value of the UnknownValuePlotting property.
		/// </summary>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AreaSeries_P_UnknownValuePlotting" )]
		public Infragistics.Controls.Charts.UnknownValuePlotting	UnknownValuePlotting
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
		/// Returns whether the <see cref="AreaSeries.UnknownValuePlotting"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeUnknownValuePlotting()
		{
			// DontPlot is the default, shared with the reset method.
			return this.UnknownValuePlotting		!= UnknownValuePlotting.DontPlot;
		}
		
		/// <summary>
		/// Resets the <see cref="AreaSeries.UnknownValuePlotting"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetUnknownValuePlotting()
		{
			this.UnknownValuePlotting = UnknownValuePlotting.DontPlot;
		}

        /// <include file='../../docs/Series/AreaSeries.xml' path='/AreaSeries/Reset/*'/>
		public override void Reset()
		{
			// This property is reset first, then all inherited anchored category properties.
			this.ResetUnknownValuePlotting();
			base.Reset();
		}
	}
}
