/*
 * Collection of callout annotations that raises CollectionResetting just before a clear, while the
 * old items are still present.
 */
using System;
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [Widget]
    [DontObfuscate]
    internal class CalloutAnnotationCollection : ObservableCollection<CalloutAnnotation>, IWidgetInternalObject
    {

        internal Infragistics.Win.DataVisualization.CalloutAnnotationCollection ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.CalloutAnnotationCollection CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CalloutAnnotationCollection(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return ExternalObject ?? this.CreateExternalObject(); }
        }

        #region Events

        /// <summary>
        /// Raised with null event arguments, so handlers must not use the second parameter.
        /// </summary>
        public event EventHandler<EventArgs> CollectionResetting;

        #endregion // Events

        #region Methods

        #region Protected Methods 

        #region ClearItems

        /// <summary>
        /// Raising the event before base.ClearItems lets handlers still enumerate the items that
        /// are about to be removed.
        /// </summary>
        protected override void ClearItems()
        {
            if (CollectionResetting != null)
                CollectionResetting(this, null);

            base.ClearItems();
        }

        #endregion // ClearItems 

        #endregion // Protected Methods 

        #endregion // Methods
    }
}
