/*
 * Wraps a chart plot-area mouse-button event argument for Windows Forms handlers. The internal
 * constructor links wrapper and inner object both ways. Every property is read-only and is
 * recomputed from the inner object on each read. Positions are converted to System.Drawing.Point
 * through DVAPIConverters, and the viewer is mapped back to its outer SeriesViewer.
 * EditorBrowsableState.Never hides the type from IntelliSense.
 */
using System; 
using System.ComponentModel;
using Infragistics.Controls.Charts ; 
using Infragistics.Portable.Runtime;
using Point = System.Drawing.Point;

namespace Infragistics.Win.DataVisualization
{
	[EditorBrowsable(EditorBrowsableState.Never)]
    public class PlotAreaMouseButtonEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
	{
		#region Constructors

		internal readonly Infragistics.Controls.Charts.PlotAreaMouseButtonEventArgs _implementation;
        /// <summary>
        /// The constructor is internal, so handlers only receive instances built inside this
        /// assembly and cannot construct one themselves.
        /// </summary>
        internal PlotAreaMouseButtonEventArgs(Infragistics.Controls.Charts.PlotAreaMouseButtonEventArgs impl)
        {
			this._implementation = impl;
			this._implementation.ExternalObject = this;
		}

		#endregion Constructors

		#region Properties

		#region ChartPosition
        
		public Point ChartPosition 
		{
			get
			{
				return DVAPIConverters.ConvertPoint(this.Implementation.ChartPosition);
			}
		}

		#endregion //ChartPosition

		#region ManipulationOccurred
        
		public bool ManipulationOccurred   
		{
			get
			{
				return this.Implementation.ManipulationOccurred;
			}
		}

		#endregion //ManipulationOccurred

		#region PlotAreaPosition
        
		public Point PlotAreaPosition 
		{
			get
			{
				return DVAPIConverters.ConvertPoint(this.Implementation.PlotAreaPosition);
			}
		}

		#endregion //PlotAreaPosition

		#region Viewer

		[WidgetSkipExternalCheck]
		public SeriesViewer Viewer
		{
			get
			{
				// The mapped object is cast to SeriesViewer, and the cast throws if
				// ToExternalObject yields some other type.
				return (SeriesViewer)WidgetUtilities.ToExternalObject(this.Implementation.Viewer);
			}
		}

		#endregion //Viewer

		#endregion // Properties
        
		#region Implementation

		internal Infragistics.Controls.Charts.PlotAreaMouseButtonEventArgs Implementation
		{
			get { return _implementation; }
		}

		#endregion

		#region IWidgetExternalObject implementation

		object IWidgetExternalObject.InternalObject
		{
			get 
			{
				return this.Implementation;
			}
		}

		#endregion
    }
}
