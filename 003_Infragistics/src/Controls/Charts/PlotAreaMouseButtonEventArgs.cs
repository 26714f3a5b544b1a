using System; using System.Collections.Generic; using System.Linq; using System.Text; using Infragistics.Portable.Runtime;using System.Collections; using System.ComponentModel; using System.Linq.Expressions; using Infragistics.Collections;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the EventHandler events that occur when a mouse button is pushed or released.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("Series")][Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("SeriesViewer")][Infragistics.Portable.Runtime.XamWidgetAttribute][Infragistics.Portable.Runtime.UwpWidgetAttribute][Infragistics.Portable.Runtime.WFWidgetAttribute("PlotAreaMouseButtonEventArgs")][Infragistics.Portable.Runtime.HybridJavaWidgetAttribute]
	internal class PlotAreaMouseButtonEventArgs : System.EventArgs
		, Infragistics.Portable.Runtime.IWidgetInternalObject
	{			
		/// <summary>
		/// Wrapper passed to WinForms handlers; null until assigned elsewhere.
		/// </summary>
		internal Infragistics.Win.DataVisualization.PlotAreaMouseButtonEventArgs ExternalObject;
		/// <summary>
		/// While ExternalObject is unset, each read through the interface makes a new wrapper
		/// instead of reusing one.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.PlotAreaMouseButtonEventArgs CreateExternalObject() { return new Infragistics.Win.DataVisualization.PlotAreaMouseButtonEventArgs(this); } object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? this.CreateExternalObject(); } }

		/// <summary>
		/// Both positions are Points, so swapping the chart and plot-area arguments compiles but
		/// gives wrong coordinates.
		/// </summary>
		internal PlotAreaMouseButtonEventArgs(Infragistics.Controls.SeriesViewer chart, Infragistics.Portable.Point chartPosition, Infragistics.Portable.Point plotAreaPosition )
			: base()
		{
			// Viewer has a private setter, so this is the only place it is set and it stays fixed
			// for the life of the args.
			this.Viewer = chart;
			this.ChartPosition = chartPosition;
			this.PlotAreaPosition = plotAreaPosition;
		}

		/// <summary>
		/// Returns the location of the mouse cursor relative to the top-left corner of the chart in client coordinates.		
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Chart component does not support Scaled Mode: {OS Windows Settings}.
		/// </para>
		/// </remarks>
		public Infragistics.Portable.Point ChartPosition
		{
			// Measured from the chart's top-left corner; PlotAreaPosition measures the same cursor
			// from the plot area's corner.
			get;
			internal set;
		}

		/// <summary>
		/// Returns the location of the mouse cursor relative to the top-left corner of the plot area in client coordinates.
		/// </summary>
		public Infragistics.Portable.Point PlotAreaPosition
		{
			get;
			internal set;
		}

		/// <summary>
		/// Returns whether a series manipulation occurred. Currently only applied to pie series.
		/// </summary>
		public bool ManipulationOccurred
		{
			// Stays false unless this assembly sets it after construction.
			get;
			internal set;
		}

		/// <summary>
		/// Returns the viewer that generated the event.
		/// </summary>
		[Infragistics.Portable.Runtime.WidgetSkipExternalCheckAttribute]public Infragistics.Controls.SeriesViewer Viewer
		{
			get;
			 // Private setter: only the constructor assigns the viewer.
			 private set;
		}

	}
}
