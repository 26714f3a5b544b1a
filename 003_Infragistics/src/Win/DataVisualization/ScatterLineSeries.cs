using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an XY Line chart series. A horizontal and vertical line are drawn in the chart to connect individual points by their X and Y properties.
	/// </summary>
	public sealed class ScatterLineSeries : ScatterBase
	{
		#region Constructors
		/// <summary>
		/// Initializes an instance of the ScatterLineSeries.
		/// </summary>
		public ScatterLineSeries()
			: this(new Infragistics.Controls.Charts.ScatterLineSeries()) { }


		/// <summary>
		/// Internal constructor.
		/// </summary>
		/// <param name="impl"></param>
		internal ScatterLineSeries(Infragistics.Controls.Charts.ScatterLineSeries impl) : base(impl)
		{	
		}
		#endregion //Constructors


		#region Internal Properties
		/// <summary>
		/// Access to the implementation instance.
		/// </summary>
		internal Infragistics.Controls.Charts.ScatterLineSeries Implementation
		{
			get
			{
				// Typed access to the shared implementation field, matching the engine type given
				// to the constructor.
				return (Infragistics.Controls.Charts.ScatterLineSeries)this._implementation;
			}
		}
		#endregion //Internal Properties

		#region Public Properties
		#region UnknownValuePlotting

		/// <summary>
		/// Gets or sets how points of an unknown value (represented by the property SeriesBase.UnknownValueRepresentation) are to be plotted (if anyway).
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ScatterLineSeries_P_UnknownValuePlotting")]
		public UnknownValuePlotting UnknownValuePlotting
		{
			get
			{
				return Implementation.UnknownValuePlotting;
			}
			set
			{
				Implementation.UnknownValuePlotting = value;
			}
		}
		/// <summary>
		/// Determines whether UnknownValuePlotting should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnknownValuePlotting()
		{
			// DontPlot is the default, so only other modes are persisted; this must stay in step
			// with the value used by the reset method below.
			return this.UnknownValuePlotting != Infragistics.Controls.Charts.UnknownValuePlotting.DontPlot;
		}
		/// <summary>
		/// Resets UnknownValuePlotting to its default value (DontPlot).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUnknownValuePlotting()
		{
			// If the default changes, the persistence check above must change with it or the
			// designer will write out the default.
			this.UnknownValuePlotting = Infragistics.Controls.Charts.UnknownValuePlotting.DontPlot;
		}
		#endregion //UnknownValuePlotting
		#endregion //Public Properties

		#region Public Methods

		#region Reset

		/// <summary>
		/// Resets all properties to their default values.
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		public override void Reset()
		{
			// Resets the line-specific gap handling before the base clears shared settings.
			this.ResetUnknownValuePlotting();
			base.Reset();
		}

		#endregion
		#endregion //Public Methods

	}
}
