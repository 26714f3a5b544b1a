using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Event parameters that are passed in when a label is clicked in the <see cref="AreaChart"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class LabelClickEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.LabelClickEventArgs _implementation;

        /// <summary>
        /// Only created around an existing engine args object, registering itself as that object's
        /// external object.
        /// </summary>
        internal LabelClickEventArgs(Infragistics.Controls.Charts.LabelClickEventArgs impl)
		{
            this._implementation = impl;
			impl.ExternalObject = this;
		}

        #region Properties


        #region Public


        /// <summary>
        /// Determines whether a click on the label should also trigger a slice click.
        /// </summary>
        public bool AllowSliceClick
        {
            get
            {
                return this.Implementation.AllowSliceClick;
            }

            set
            {
                // The value goes to the engine args, which is where a handler's choice is read
                // back after the event.
                this.Implementation.AllowSliceClick = value;
            }
        }

        /// <summary>
        /// Gets the implementation.
        /// </summary>
		internal Infragistics.Controls.Charts.LabelClickEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
        
        /// <summary>
        /// The object represented by the clicked label.
        /// </summary>
        /// <value>Item of type <see cref="object"/></value>
        public object Item 
		{ 
			get
			{
				return this.Implementation.Item;
			}
		}

        #endregion 

        #endregion
        #region IWidgetExternalObject Members

        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }


        #endregion
    }
}
