using System.Windows;
using System.Linq.Expressions;
using Infragistics.Portable.Runtime;
using IG_ = Infragistics.Controls.Charts;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Base class for all brush scales to be assigned to series.
    /// </summary>
    public abstract class BrushScale : IWidgetExternalObject
    {
        #region Members

        private BrushCollection _brushes;
        internal readonly IG_.BrushScale _implementation;
        #endregion // Members

        #region Properties
        /// <summary>
        /// Gets or sets the Brushes to use for this scale.
        /// </summary>
        [LocalizedDescription("LD_BrushScale_P_Brushes")]
        [LocalizedCategory("LC_Collection")]
        public BrushCollection Brushes
        {
            get
            {
                if (_brushes == null)
                {
                    // Created lazily over the implementation's own collection, so reading Brushes
                    // before any assignment returns a wrapper that edits the brushes the
                    // implementation already holds.
                    _brushes = new BrushCollection(this.Implementation.Brushes);
                }
                return _brushes;
            }
            set
            {
                _brushes = value;
                // Assigning null leaves the implementation holding its old collection instance but
                // empties it; the next read then builds a fresh wrapper over that emptied
                // collection.
                if (_brushes == null)
                {
                    if (this.Implementation.Brushes != null)
                        this.Implementation.Brushes.Clear();
                    return;
                }

                // The implementation is handed the wrapper's Target, so later edits through this
                // collection reach the implementation without being assigned again.
                this.Implementation.Brushes = _brushes.Target;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the <see cref="Brushes"/> property should be persisted.
        /// </summary>
        /// <returns>true if the Brushes collection has been modified.</returns>
        protected bool ShouldSerializeBrushes()
        {
            // Only a wrapper that exists and reports changes is persisted; a collection never read
            // or assigned is left out of the designer output.
            return _brushes != null && _brushes.IsDirty;
        }

        /// <summary>
        /// Resets the Brushes property to default.
        /// </summary>
        /// <remarks>
        /// To obtain the default value, we create a new BrushCollection then get its Target to reset its contents to default.  This ensures any internal behaviors are also accounted for
        /// when re-setting to default.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBrushes()
        {
            // Goes through the Brushes setter, so the implementation receives the new collection's
            // Target rather than only having the field replaced.
            this.Brushes = new BrushCollection();
        }

        #endregion // Properties

        #region Constructor

        internal BrushScale(IG_.BrushScale impl)
        {
            _implementation = impl;

            // Back-link from the implementation to this wrapper; it is set once here and is the
            // only place the shown code assigns it.
            _implementation.ExternalObject = this;
        }

        #endregion

        #region Internal Properties

        internal IG_.BrushScale Implementation { get { return this._implementation; } }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets whether the scale is ready to return valid output.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsReady { get { return this.Implementation.IsReady; } }


        object IWidgetExternalObject.InternalObject { get { return this.Implementation; } }

        #endregion


        #region Overridable Methods

        /// <summary>
        /// Gets the <see cref="Brush"/> associated with the specified index.
        /// </summary>
        /// <param name="index">The index of the brush to return.</param>
        /// <returns>The associated brush.</returns>
        public Brush GetBrush(int index)
        {
            return Brush.FromBrush(this.Implementation.GetBrush(index));
        }
        /// <summary>
        /// Notifies the series that this scale has been changed. Only applicable for custom implementations.
        /// </summary>
        public void NotifySeries()
        {
            this.Implementation.NotifySeries();
        }
        #endregion // Overridable Methods

        #region Events

        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Called when a property on this element changes.
        /// </summary>
        [LocalizedDescription("LD_BrushScale_E_PropertyChanged")]
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        /// <summary>
        /// Raises the <see cref="BrushScale.PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed as a result of the event.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var propertyChanged = this._propertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private PropertyUpdatedEventHandler _propertyUpdated;

        /// <summary>
        /// Raised when a property has been updated.
        /// </summary>
        [LocalizedDescription("LD_BrushScale_E_PropertyUpdated")]
        public event PropertyUpdatedEventHandler PropertyUpdated
        {
            add
            {
                // The implementation event is subscribed only when the first handler is added, so
                // repeated adds never register OnPropertyUpdated on it more than once.
                var originalPropertyUpdated = this._propertyUpdated;
                this._propertyUpdated += value;
                if (this._propertyUpdated != null && originalPropertyUpdated == null)
                {
                    this.Implementation.PropertyUpdated += OnPropertyUpdated;
                }
            }
            remove
            {
                var originalPropertyUpdated = this._propertyUpdated;
                this._propertyUpdated -= value;
                // Unsubscribes from the implementation only when the last handler is removed,
                // keeping exactly one subscription while any handler exists.
                if (this._propertyUpdated == null && originalPropertyUpdated != null)
                {
                    this.Implementation.PropertyUpdated -= OnPropertyUpdated;
                }
            }
        }

        private void OnPropertyUpdated(object sender, IG_.PropertyUpdatedEventArgs e)
        {
            // Converts the implementation's event arguments to the public type before raising
            // PropertyUpdated to outside handlers.
            this.OnPropertyUpdated((PropertyUpdatedEventArgs)e.ToExternalObject());
        }

        /// <summary>
        /// Raised when a property has been updated.
        /// </summary>
        /// <param name="e">Contains information about the event.</param>
        protected virtual void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            var handler = this._propertyUpdated;
            if (handler != null)
                handler(this, e);
        }
        #endregion // Events

        #region Reset

        /// <summary>
        /// Resets the object to initial conditions.
        /// </summary>
        public virtual void Reset()
        {
            this.ResetInternal();
        }

        private void ResetInternal()
        {
            this.ResetBrushes();
        }

        #endregion
    }
}
