/*
 * Wraps a refresh-completed event argument from Infragistics.Controls, not the Charts namespace,
 * and carries no data of its own. Either constructor links both objects: the inner one gets this
 * wrapper as its ExternalObject, and InternalObject returns the inner one.
 */
using System; 
using Infragistics.Controls.Charts ; 
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	public class RefreshCompletedEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
	{
		/// <summary>
		/// Readonly, so the link made in the constructor never changes.
		/// </summary>
		internal readonly Infragistics.Controls.RefreshCompletedEventArgs _implementation;
		public RefreshCompletedEventArgs ()
			: this(new Infragistics.Controls.RefreshCompletedEventArgs())
		{
		}
        internal RefreshCompletedEventArgs(Infragistics.Controls.RefreshCompletedEventArgs impl)
        {
			this._implementation = impl;
			this._implementation.ExternalObject = this;
		}

		#region Implementation

		internal Infragistics.Controls.RefreshCompletedEventArgs Implementation
		{
			get { return _implementation; }
		}

		#endregion

		#region IWidgetExternalObject implementation

		object IWidgetExternalObject.InternalObject
		{
			get 
			{
				return Implementation;
			}
		}

		#endregion
    }
}
