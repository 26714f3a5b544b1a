using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[XamWidget, JAVAWidget, UwpWidget, HybridJavaWidget, WFWidget, WfWidgetDescription(true)]
	internal class RenderRequestedEventArgs : EventArgs, IWidgetInternalObject
	{
		#region Methods


		internal virtual Win.DataVisualization.RenderRequestedEventArgs CreateExternalObject()
		{
			return new Win.DataVisualization.RenderRequestedEventArgs(this);
		}


		#endregion //Methods

		#region Data
		internal Win.DataVisualization.RenderRequestedEventArgs ExternalObject;


		#endregion //Data

		#region IWidgetInternalObject implementation  

		/// <summary>
		/// Get the UI external object outside the abtraction layer.
		/// </summary>
		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				// If a wrapper has been assigned, it is returned. Otherwise a new wrapper is
				// created, and this getter does not store it, so each such read yields a distinct
				// object.
				if (this.ExternalObject != null)
					return this.ExternalObject;
				return this.CreateExternalObject();
			}
		}

		#endregion // IWidgetInternalObject implementation

		#region Animate
		/// <summary>
		/// Gets or sets whether the chart should animate its display.
		/// </summary>
		public bool Animate { get; set; }

		#endregion //Animate

		#region Constructor


		/// <summary>
		/// Initializes a new instance of a <see cref="RenderRequestedEventArgs"/> class.
		/// </summary>
		public RenderRequestedEventArgs()
		{
		}


		#endregion //Constructor
	}
}
