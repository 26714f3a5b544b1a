using System;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

#pragma warning disable
namespace Infragistics.Controls.Charts
{
    /// <summary>
	/// Represents the arguments that are available when a <see cref="Funnel"/> control's slice event fires.
	/// </summary>
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.UwpWidgetAttribute]
    [Infragistics.Portable.Runtime.WFWidgetAttribute]
	internal partial class FunnelSliceEventArgs : EventArgs, Infragistics.Portable.Runtime.IWidgetInternalObject
	{
        #region Members
        private int _index;
        private Infragistics.Portable.Rect _bounds;
        private object _item;
        #endregion // Members

        #region Internal
        /// <summary>
        /// Stays null until something assigns it; reading through the interface does not set it.
        /// </summary>
        internal Infragistics.Win.DataVisualization.FunnelSliceEventArgs ExternalObject;

        /// <summary>
        /// Virtual so a derived type can return a different wrapper.
        /// </summary>
        internal virtual Infragistics.Win.DataVisualization.FunnelSliceEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.FunnelSliceEventArgs(this);
        }
        #endregion // Internal

        #region IWidgetInternalObject Members
 
 
        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                // Not cached. While the field is null, every read creates a fresh wrapper
                // instance.
                return ExternalObject ?? CreateExternalObject();
            }
        }
        #endregion

        #region Index

        /// <summary>
        /// Gets the index of a slice in the Funnel.
        /// </summary>
        public int Index
        {
            // Index and Item are public read-write. Only Bounds restricts its setter to the
            // assembly.
            get { return _index; }
            set { _index = value; }
        }
        #endregion

        #region Bounds
        /// <summary>
        /// Gets a value representing the bounds of a slice in the Funnel.
        /// </summary>
        [Infragistics.Portable.Runtime.TreatAsPXAttribute]
        public Infragistics.Portable.Rect Bounds
        {
            get { return _bounds; }
            // Only code inside the assembly can set the bounds.
            internal set { _bounds = value; }
        }
        #endregion

        #region Item
        /// <summary>
        /// Gets the item being represented by the slice.
        /// </summary>
        public object Item
        {
            get { return _item; }
            set { _item = value; }
        }
        #endregion
    }
}
#pragma warning restore
