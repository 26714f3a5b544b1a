using System;
using System.ComponentModel;



using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an axis which is specialized for time data.
	/// </summary>
	/// <seealso cref="TimeAxisBreak"/>
	/// <seealso cref="TimeAxisInterval"/>
	/// <seealso cref="TimeAxisLabelFormat"/>
	public class TimeXAxis : TimeAxisBase
	{


		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeXAxis"/> class.
		/// </summary>
		public TimeXAxis() : this (new Infragistics.Controls.Charts.TimeXAxis()) { }



		internal TimeXAxis(Infragistics.Controls.Charts.TimeXAxis impl) : base (impl) { }
		#endregion

		#region Properties

		#region Public


		#region Breaks

		/// <summary>
		/// Gets the breaks for the axis.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_TimeXAxis_P_Breaks")]
		[JsonAPITreatAsCollection]
		public Collections.ObservableCollectionWrapper<TimeAxisBreak> Breaks
		{
			get
			{
				// The public collection is built over the engine's Breaks, so adding or removing
				// items here changes the engine axis.
				return ConversionUtilities<Infragistics.Controls.Charts.TimeAxisBreak, TimeAxisBreak>.GetPublicCollection(this.Implementation.Breaks);
			}
		}
		#endregion Breaks







		#region Intervals

		/// <summary>
		/// Gets the intervals for the axis.
		/// </summary>
		[LocalizedDescription("LD_TimeXAxis_P_Intervals")]
		[JsonAPITreatAsCollection]
		public Collections.ObservableCollectionWrapper<TimeAxisInterval> Intervals
		{
			get
			{
				// Wraps the engine's Intervals collection; changes go straight to the engine axis.
				return ConversionUtilities<Infragistics.Controls.Charts.TimeAxisInterval, TimeAxisInterval>.GetPublicCollection(this.Implementation.Intervals);
			}
		}
		#endregion Intervals



		#region LabelFormats

		/// <summary>
		/// Gets the label formats collection.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_TimeXAxis_P_LabelFormats")]
		[JsonAPITreatAsCollection]
		public Collections.ObservableCollectionWrapper<TimeAxisLabelFormat> LabelFormats
		{
			get
			{
				// Wraps the engine's LabelFormats collection; changes go straight to the engine
				// axis.
				return ConversionUtilities<Infragistics.Controls.Charts.TimeAxisLabelFormat, TimeAxisLabelFormat>.GetPublicCollection(this.Implementation.LabelFormats);
			}
		}
		#endregion LabelFormats



		#region LabellingMode


		/// <summary>
		/// Holds the public subscribers; the engine event is hooked only while this is non-null.
		/// </summary>
		private System.EventHandler<System.EventArgs> _visibleRangeChanged;
		/// <summary>
		/// Gets/sets a value specifying the mode to control labelling of the axis.
		/// </summary>
		/// <remarks>
		/// <p class="body">This property defines the mode to control labelling on the axis.</p>
		/// </remarks>
		/// <seealso cref="TimeAxisLabellingMode"/>
		[LocalizedDescription("LD_TimeXAxis_P_LabellingMode")]
		public TimeAxisLabellingMode LabellingMode
		{
			get
			{
				return (TimeAxisLabellingMode)this.Implementation.LabellingMode;
			}
			set
			{
				// The public and engine enums are cast by numeric value, so their members must
				// keep matching values.
				Implementation.LabellingMode = (Infragistics.Controls.Charts.TimeAxisLabellingMode)value;
			}
		}
		/// <summary>
		/// Returns a value indicating whether the LabellingMode property should be serialized.
		/// </summary>
		/// <returns>
		/// True if the value of the LabellingMode property is not the default value, or false otherwise.
		/// </returns>
		protected bool ShouldSerializeLabellingMode()
		{
			// Auto is the default, so only other modes are serialized.
			return this.LabellingMode != TimeAxisLabellingMode.Auto;
		}
	
		/// <summary>
		/// Resets the LabellingMode property to its default value.
		/// </summary>
		/// <remarks>
		/// This method is useful when using a Windows.Forms PropertyGrid to work with the properties of this class.
		/// </remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetLabellingMode()
		{
			LabellingMode = TimeAxisLabellingMode.Auto;
		}
		#endregion LabellingMode





		#endregion Public


		#region Internal

		internal new Infragistics.Controls.Charts.TimeXAxis Implementation
		{
			get
			{
				// The base field is typed as the base engine axis; the cast holds because the
				// constructors only accept an engine TimeXAxis.
				return (Infragistics.Controls.Charts.TimeXAxis)this._implementation;
			}
		}






		#endregion Internal





		#endregion Properties



		#region Methods


		#region Public



		/// <summary>
		/// Resets this object to its default values.
		/// </summary>
		public override void Reset()
		{
			// This class's own property is reset first, then the base resets the inherited
			// settings.
			this.ResetLabellingMode();
			base.Reset();
		}


		#endregion Public



		#region Private



		/// <summary>
		/// Observer method for the inner axis VisibleRangeChanged event.
		/// Have to have this method, because in case of unsubscribing the event observer must be disconnected from backend, that is not good to do in case of anonymous method.
		/// </summary>
		/// <param name="sender">
		/// Sender of the event.
		/// </param>
		/// <param name="e">
		/// The event arguments.
		/// </param>
		private void OnVisibleRangeChanged(Object sender, EventArgs e)
		{
			// A named method is used so the same delegate can later be removed from the engine
			// event.
			this.OnVisibleRangeChanged(e);
		}
		#endregion Private





		#region Protected



		#region OnVisibleRangeChanged

		/// <summary>
		/// Raised when the visible range of the axis changes.
		/// </summary>
		/// <param name="e">
		/// No event data.
		/// </param>
		protected virtual void OnVisibleRangeChanged(EventArgs e)
		{
			// Copying the delegate first means a concurrent unsubscribe cannot null it between the
			// check and the call.
			var handler = this._visibleRangeChanged;
			if (handler != null)
				handler(this, e);
		}
		#endregion OnVisibleRangeChanged



		#endregion Protected



		#region Events





		/// <summary>
		/// Occurs when the visible range of the axis changes.
		/// </summary>
		[LocalizedDescription("LD_TimeXAxis_E_VisibleRangeChanged")]
		public event EventHandler<EventArgs> VisibleRangeChanged
		{
			add
			{
				var prev = this._visibleRangeChanged;
				// The engine event is subscribed only when the first public handler arrives, so it
				// is never hooked twice.
				this._visibleRangeChanged += value;
				if (!(this._visibleRangeChanged is null) && prev is null)
					this.Implementation.VisibleRangeChanged += this.OnVisibleRangeChanged;
			}
			remove
			{
				var prev = this._visibleRangeChanged;
				this._visibleRangeChanged -= value;
				// The engine event is unhooked only when the last public handler leaves, so the
				// engine stops holding a reference to this axis.
				if (this._visibleRangeChanged is null && !(prev is null))
					this.Implementation.VisibleRangeChanged -= this.OnVisibleRangeChanged;
			}
		}
		#endregion Events





		#endregion Methods


	}
}
