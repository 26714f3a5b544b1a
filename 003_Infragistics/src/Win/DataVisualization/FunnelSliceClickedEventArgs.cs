using System;
using System.Linq;
using Infragistics.Portable.Runtime;
using Rectangle = System.Drawing.Rectangle;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Event parameters for slice clicked events.
    /// </summary>
    public class FunnelSliceClickedEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.FunnelSliceClickedEventArgs _implementation;

        /// <summary>
        /// Initializes a new instance of the <see cref="FunnelSliceClickedEventArgs"/> class.
        /// </summary>
        public FunnelSliceClickedEventArgs() : this(new Infragistics.Controls.Charts.FunnelSliceClickedEventArgs())
		{
		}

		/// <summary>
		/// Wraps an existing engine object and registers this instance as its external object, so
		/// the engine side can hand back this same wrapper.
		/// </summary>
		internal FunnelSliceClickedEventArgs(Infragistics.Controls.Charts.FunnelSliceClickedEventArgs impl)
		{
            this._implementation = impl;
			// Overwrites any external object the engine args already had, so the newest wrapper
			// becomes the one returned for this engine object.
			impl.ExternalObject = this;
		}
        
        /// <summary>
        /// The bounds in device space of the clicked area.
        /// </summary>
        public Rectangle Bounds 
		{ 
			get
			{
				// Bounds are converted on every read, so each call returns a new Rectangle built
				// from the engine's current value.
				return DVAPIConverters.ConvertRect(this.Implementation.Bounds);
			}
		}

        /// <summary>
        /// Gets the implementation.
        /// </summary>
		internal Infragistics.Controls.Charts.FunnelSliceClickedEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
        
        /// <summary>
        /// The index into the <see cref="Series"/>.<see cref="FunnelSeries.Slices"/> collection of the clicked slice.
        /// </summary>
        public int Index 
		{ 
			get
			{
				return this.Implementation.Index;
			}
			set
			{
				// Setting Index goes straight to the engine args; no bounds check against the
				// slice collection is made here.
				this.Implementation.Index = value;
			}
		}
        
        /// <summary>
        /// The associated data item from the <see cref="DataSource"/> for the clicked item.
        /// </summary>
        public object Item 
		{ 
			get
			{
				return this.Implementation.Item;
			}
			set
			{
				this.Implementation.Item = value;
			}
		}

        #region IWidgetExternalObject Members

        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }


        #endregion
    }
}
