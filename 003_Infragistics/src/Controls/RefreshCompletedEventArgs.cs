using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
	/// <summary>
	/// Provides additional event information for the refresh completed event.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[HybridJavaWidget]
	internal class RefreshCompletedEventArgs : EventArgs, IWidgetInternalObject
	{
		#region Members

		internal Infragistics.Win.DataVisualization.RefreshCompletedEventArgs ExternalObject;

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RefreshCompletedEventArgs"/> class.
		/// </summary>
		public RefreshCompletedEventArgs()
		{
			
		}

		#endregion

		#region Internal properties

		internal virtual Infragistics.Win.DataVisualization.RefreshCompletedEventArgs CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.RefreshCompletedEventArgs(this);
		}

		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				// When no external object has been assigned, a new one is built on each read and
				// not stored, so repeated reads give different instances.
				return ExternalObject ?? CreateExternalObject();
			}
		}

		#endregion
	}
}
