using Infragistics.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Runtime;
using System;
using System.Linq;

namespace Infragistics.Controls
{
	/// <summary>
	/// Provides data for series viewer manipulation events.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[HybridJavaWidget]
	internal class SeriesViewerManipulationEventArgs : EventArgs, IWidgetInternalObject
	{
		/// <summary>
		/// When set, this wins over CreateExternalObject in the interface getter.
		/// </summary>
		internal Infragistics.Win.DataVisualization.SeriesViewerManipulationEventArgs ExternalObject;

		/// <summary>
		/// Virtual, so derived event args can return their own wrapper type. The wrapper is handed
		/// this instance.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.SeriesViewerManipulationEventArgs CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.SeriesViewerManipulationEventArgs(this);
		}

		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				// When ExternalObject is null, a new wrapper is built on every read and is not
				// stored, so two reads can return different instances. Code that compares wrappers
				// by identity must assign the field first.
				return ExternalObject ?? CreateExternalObject();
			}
		}

		/// <summary>
		/// Gets/Sets a value indicating whether the manipulation originated from zoom/pan control.
		/// </summary>
		/// <value>
		/// Returns <c>true</c> if the current manipulation is performed using zoom/pan controls. Otherwise <c>false</c>.
		/// </value>
		public bool IsZoomPan
		{
			// Both flags default to false and are set independently. Nothing here keeps them
			// mutually exclusive.
			get;
			set;
		}

		/// <summary>
		/// Gets/Sets a value indicating whether the manipulation originated from drag zoom control.
		/// </summary>
		/// <value>
		/// Returns <c>true</c> if the current manipulation is performed using drag zoom controls. Otherwise <c>false</c>.
		/// </value>
		public bool IsDragZoom
		{
			get;
			set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SeriesViewerManipulationEventArgs"/> class.
		/// </summary>
		public SeriesViewerManipulationEventArgs()
			: base()
		{
		}
	}
}
