/*
 * Wraps a chart render-requested event argument and forwards its one setting, Animate, both ways
 * to the inner object. A value a handler sets here is what the inner object then holds. The
 * constructors link both objects, and the explicit IWidgetExternalObject member returns the inner
 * argument.
 */
using System; 
using Infragistics.Controls.Charts ; 

namespace Infragistics.Win.DataVisualization
{
	public class RenderRequestedEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
	{
		internal readonly Infragistics.Controls.Charts.RenderRequestedEventArgs _implementation;
		public RenderRequestedEventArgs ()
			: this(new Infragistics.Controls.Charts.RenderRequestedEventArgs())
		{
		}
        internal RenderRequestedEventArgs(Infragistics.Controls.Charts.RenderRequestedEventArgs impl)
        {
			this._implementation = impl;
			this._implementation.ExternalObject = this;
		}

		#region Animate
        
		[LocalizedDescription("LD_RenderRequestedEventArgs_P_Animate")]
		public bool Animate 
		{
			get
			{
				return this.Implementation.Animate;
			}
			// Unlike the plot-area event-argument wrappers shown here, this property is writable,
			// and the write goes straight to the inner argument.
			set
			{
				this.Implementation.Animate = value;
			}
		}

		#endregion //Animate


		#region Implementation

		internal Infragistics.Controls.Charts.RenderRequestedEventArgs Implementation
		{
			get { return _implementation; }
		}

		#endregion

		#region IWidgetExternalObject implementation

		object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
		{
			get 
			{
				return Implementation;
			}
		}

		#endregion
    }
}
