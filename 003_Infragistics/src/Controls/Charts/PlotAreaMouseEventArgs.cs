using System; using System.Collections.Generic; using System.Linq; using System.Text; using Infragistics.Portable.Runtime;using System.Collections; using System.ComponentModel; using System.Linq.Expressions; using Infragistics.Collections;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for an even that gives the mouse coordinates relative to the control, and provides an indication of
	/// whether an is currently in progress.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)][Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("Series")][Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("SeriesViewer")][Infragistics.Portable.Runtime.XamWidgetAttribute][Infragistics.Portable.Runtime.UwpWidgetAttribute][Infragistics.Portable.Runtime.WFWidgetAttribute("PlotAreaMouseEventArgs")][Infragistics.Portable.Runtime.HybridJavaWidgetAttribute]
	internal class PlotAreaMouseEventArgs : System.EventArgs
		, Infragistics.Portable.Runtime.IWidgetInternalObject
	{			
		/// <summary>
		/// Wrapper passed to WinForms handlers; null until assigned elsewhere.
		/// </summary>
		internal Infragistics.Win.DataVisualization.PlotAreaMouseEventArgs ExternalObject;
		/// <summary>
		/// While ExternalObject is unset, each read through the interface makes a new wrapper
		/// instead of reusing one.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.PlotAreaMouseEventArgs CreateExternalObject() { return new Infragistics.Win.DataVisualization.PlotAreaMouseEventArgs(this); } object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? this.CreateExternalObject(); } }

		/// <summary>
		/// Both positions are Points, so swapping the chart and plot-area arguments compiles but
		/// gives wrong coordinates.
		/// </summary>
		internal PlotAreaMouseEventArgs( Infragistics.Controls.SeriesViewer chart, Infragistics.Portable.Point chartPosition, Infragistics.Portable.Point plotAreaPosition )
			: base()
		{
			// Viewer has a private setter, so this is the only place it is set and it stays fixed
			// for the life of the args.
			this.Viewer = chart;
			this.ChartPosition = chartPosition;
			this.PlotAreaPosition = plotAreaPosition;
		}


		/// <summary>
		/// Event args storing chart viewer chart area.
		/// </summary>
		public Infragistics.Portable.Point ChartPosition
		{
			// Cursor position measured from the chart's top-left corner, distinct from
			// PlotAreaPosition.
			get;
			internal set;
		}

		/// <summary>
		/// Event args storing the point of the event arguments.
		/// </summary>		
		/// <remarks>
		/// <para class="body">
		/// PlotAreaPosition returns information about chart component area.
		/// </para>
		/// <para class="note">
		/// Chart component does not support Scaled Mode: {OS Windows Settings}.
		/// </para>
		/// </remarks>
		public Infragistics.Portable.Point PlotAreaPosition
		{
			get;
			internal set;
		}

		/// <summary>
		/// Event Args that stores the wheter the mouse is ducrinng manipulation or not.
		/// </summary>
		public bool IsDuringManipulation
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
			 private set;
		}
	}

}
