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
	/// Represents the arguments that are available when a <see cref="Funnel"/> control's SliceClicked event fires.
	/// </summary>
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    [Infragistics.Portable.Runtime.UwpWidgetAttribute]
    [Infragistics.Portable.Runtime.WFWidgetAttribute]
	internal partial class FunnelSliceClickedEventArgs : EventArgs, Infragistics.Portable.Runtime.IWidgetInternalObject
	{
        #region Members
        private int _index;
        private Infragistics.Portable.Rect _bounds;
        private object _item;
        #endregion // Members

        #region Internal
        /// <summary>
        /// Stays null until something assigns it; the getter below does not fill it in.
        /// </summary>
        internal Infragistics.Win.DataVisualization.FunnelSliceClickedEventArgs ExternalObject;

        /// <summary>
        /// Virtual so a derived type can supply its own wrapper.
        /// </summary>
        internal virtual Infragistics.Win.DataVisualization.FunnelSliceClickedEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.FunnelSliceClickedEventArgs(this);
        }
        #endregion // Internal

        #region IWidgetInternalObject Members
 
 
        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                // The result is not stored. While the field is null, each read builds a new
                // wrapper, so two reads give two different objects.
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
            // Index and Item are publicly settable. Bounds can be set only from inside the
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
            // Internal setter: outside code can read the slice bounds but not change them.
            internal set { _bounds = value; }
        }
        #endregion

        #region Item
        /// <summary>
        /// Gets the item being represented by the clicked slice.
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
