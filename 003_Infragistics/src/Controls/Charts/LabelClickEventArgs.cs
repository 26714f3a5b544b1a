using System;
using System.ComponentModel;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides the <see cref="Slice"/>/slice label that was clicked as well as the underlying event args for the
    /// approriate mouse event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [XamWidgetAttribute]
    [UwpWidgetAttribute]
    [WFWidgetAttribute]
    internal class LabelClickEventArgs : EventArgs, IWidgetInternalObject
    {
        /// <summary>
        /// When this is null, each ExternalObject read creates a new wrapper, and that wrapper is
        /// not stored.
        /// </summary>
        internal Infragistics.Win.DataVisualization.LabelClickEventArgs ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.LabelClickEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.LabelClickEventArgs(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                return ExternalObject ?? CreateExternalObject();
            }
        }

        /// <summary>
        /// Slice clicks are raised unless a handler sets this to false.
        /// </summary>
        private bool _allowSliceClick = true;


        internal LabelClickEventArgs(Slice slice, object originalEvent)
        {
            this.Slice = slice;
        }

        /// <summary>
        /// Gets the <see cref="Slice"/> whose label was clicked.
        /// </summary>
        [DontObfuscateAttribute]
        internal Slice Slice 
        {
            get;
            set;
        }

		/// <summary>
		/// Gets the data context associated with the <see cref="Slice"/> that was clicked.
		/// </summary>
		public object Item
		{
			get
			{
				// Returns null when no slice is set; Slice is cast to FrameworkElement to read its
				// DataContext.
				if (this.Slice != null)
					return ((FrameworkElement)this.Slice).DataContext;

				return null;
			}
		}

		/// <summary>
		/// Gets or sets whether the slice click notification gets raised when processing the
		/// click on the slice.
		/// </summary>
		/// <remarks>Set this value to <b>false</b> to prevent the <b>SliceClick</b> notification from being raised.</remarks>
		public bool AllowSliceClick
		{
			get { return _allowSliceClick; }
			set { _allowSliceClick = value; }
		}
    }
}
