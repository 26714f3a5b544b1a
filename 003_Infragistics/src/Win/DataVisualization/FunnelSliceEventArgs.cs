using System;
using System.Linq;
using Infragistics.Portable.Runtime;
using Rectangle = System.Drawing.Rectangle;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Event parameters for slice events.
    /// </summary>
    public class FunnelSliceEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.FunnelSliceEventArgs _implementation;

        /// <summary>
        /// Initializes a new instance of the <see cref="FunnelSliceEventArgs"/> class.
        /// </summary>
        public FunnelSliceEventArgs() : this(new Infragistics.Controls.Charts.FunnelSliceEventArgs())
		{
		}

		/// <summary>
		/// Registers this wrapper as the engine args' external object, replacing any earlier one.
		/// </summary>
		internal FunnelSliceEventArgs(Infragistics.Controls.Charts.FunnelSliceEventArgs impl)
		{
            this._implementation = impl;
			impl.ExternalObject = this;
		}
        
        /// <summary>
        /// The bounds in device space of the item area.
        /// </summary>
        public Rectangle Bounds 
		{ 
			get
			{
				// A new Rectangle is converted from the engine bounds on each read.
				return DVAPIConverters.ConvertRect(this.Implementation.Bounds);
			}
		}

        /// <summary>
        /// Gets the implementation.
        /// </summary>
		internal Infragistics.Controls.Charts.FunnelSliceEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
        
        /// <summary>
        /// The index into the <see cref="Series"/>.<see cref="FunnelSeries.Slices"/> collection of the slice.
        /// </summary>
        public int Index 
		{ 
			get
			{
				return this.Implementation.Index;
			}
			set
			{
				this.Implementation.Index = value;
			}
		}
        
        /// <summary>
        /// The associated data item from the <see cref="DataSource"/> for the item.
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
