using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;
using Point = System.Drawing.Point;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Event parameters that are passed in when the dimensions of the hole change in the <see cref="DoughnutSeries"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class HoleDimensionsChangedEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs _implementation;

        /// <summary>
        /// Only created around an existing engine args object, and registers itself as that
        /// object's external object.
        /// </summary>
        internal HoleDimensionsChangedEventArgs(Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs impl)
		{
            this._implementation = impl;
			impl.ExternalObject = this;
		}
        
        /// <summary>
        /// Gets the center of the doughnut in device coordinates.
        /// </summary>
        public Point Center 
		{ 
			get
			{
				// The center point is converted from the engine value on each read.
				return DVAPIConverters.ConvertPoint(this.Implementation.Center);
			}
		}

        /// <summary>
        /// Gets the implementation.
        /// </summary>
		internal Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}

        #region IWidgetExternalObject Members

        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }


        #endregion
        
        /// <summary>
        /// Gets the radius of the doughnut in device coordinates.
        /// </summary>
        public double Radius 
		{ 
			get
			{
				// The radius is returned as the engine reports it, with no conversion.
				return this.Implementation.Radius;
			}
		}
    }
}
