/*
 * Wraps a chart plot-area mouse-move event argument for Windows Forms handlers. It exposes chart
 * and plot-area positions as System.Drawing.Point, converted on every read by DVAPIConverters.
 * IsDuringManipulation is read from the inner argument. The viewer is mapped to its outer
 * SeriesViewer. All members are read-only, and the constructor links the wrapper and the inner
 * argument both ways.
 */
using System; 
using System.ComponentModel;
using Infragistics.Controls.Charts ; 
using Infragistics.Portable.Runtime;
using Point = System.Drawing.Point;

namespace Infragistics.Win.DataVisualization
{
	[EditorBrowsable(EditorBrowsableState.Never)]
    public class PlotAreaMouseEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
	{
		#region Constructors

		internal readonly Infragistics.Controls.Charts.PlotAreaMouseEventArgs _implementation;
        /// <summary>
        /// The constructor is internal, so only this assembly can create instances, always around
        /// an existing inner argument.
        /// </summary>
        internal PlotAreaMouseEventArgs(Infragistics.Controls.Charts.PlotAreaMouseEventArgs impl)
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

		#region IsDuringManipulation
        
		public bool IsDuringManipulation   
		{
			get
			{
				return this.Implementation.IsDuringManipulation;
			}
		}

		#endregion //IsDuringManipulation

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
				// The result of ToExternalObject is cast to SeriesViewer, and the cast throws if
				// that object is not one.
				return (SeriesViewer)WidgetUtilities.ToExternalObject(this.Implementation.Viewer);
			}
		}

		#endregion //Viewer

		#endregion // Properties
        
		#region Implementation

		internal Infragistics.Controls.Charts.PlotAreaMouseEventArgs Implementation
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
