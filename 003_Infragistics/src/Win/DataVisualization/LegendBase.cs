using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Xml.Serialization;
using Infragistics.Portable.Runtime;
using System.ComponentModel.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Base class constituting the core functionality for legend decendents.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ToolboxItem(false)]
    public abstract class LegendBase : System.Windows.Forms.Panel,
        IChartLegend,
        IWidgetExternalObject
    {
        #region Members


        #region Public Members

        #region Protected Members

        #region Readonly Members

        /// <summary>
        /// This is the platform-neutral legend that every public member forwards to. It is set once
        /// in the constructor and is never replaced.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.LegendBase _implementation;

        #endregion // Readonly Members

        #endregion // Protected Members

        #region Private Members

        PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        [LocalizedDescription("LD_LegendBase_E_PropertyChanged")]
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        /// <summary>
        /// Wraps the internal event arguments into their public form before raising PropertyUpdated
        /// on this control.
        /// </summary>
        void OnPropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs e)
        {
            this.OnPropertyUpdated(e.ToExternalObject() as PropertyUpdatedEventArgs);
        }

        PropertyUpdatedEventHandler _propertyUpdated;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        [LocalizedDescription("LD_LegendBase_E_PropertyUpdated")]
        public event PropertyUpdatedEventHandler PropertyUpdated
        {
            add
            {
                // The old value is kept so the internal handler is attached only when the first
                // subscriber arrives.
                var oldValue = _propertyUpdated;
                _propertyUpdated += value;
                if (_propertyUpdated != null && oldValue == null)
                {
                    // The internal PropertyUpdated is subscribed only while this event has
                    // listeners, so an idle legend does not forward updates.
                    this.Implementation.PropertyUpdated += OnPropertyUpdated;
                }
            }
            remove
            {
                // The internal handler is detached only when the last subscriber leaves. If a
                // delegate that was never added is removed, nothing changes.
                var oldValue = _propertyUpdated;
                _propertyUpdated -= value;
                if (_propertyUpdated == null && oldValue != null)
                {
                    this.Implementation.PropertyUpdated -= OnPropertyUpdated;
                }
            }
        }

        #endregion // Events

        #endregion // Public Members

        #endregion // Members
        #region Base Class Overrides

        #region AutoSize

        /// <summary>
        /// AutoSize Property for Legend
        /// </summary>
        [DefaultValue(true)]
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }
        #endregion //AutoSize

        #region OnBackgroundImageLayoutChanged

        /// <summary>
        /// Called when the BackgroundImage has been changed.
        /// </summary>
        protected override void OnBackgroundImageLayoutChanged(EventArgs e)
        {
            // Passing true invalidates the child controls too, so the hosted legend items repaint
            // with the new background layout.
            this.Invalidate(true);
            base.OnBackgroundImageLayoutChanged(e);
        }

        #endregion //OnBackgroundImageLayoutChanged

        #region InitLayout

        /// <summary>
        /// Does the appropriate processing 
        /// to initialize the layout of all of the <see cref="Legend"/> element categories.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            // Forces AutoSize back to true at layout initialisation, even if it was set otherwise
            // earlier. This matches DefaultValue(true) on the property.
            this.AutoSize = true;
        }
        #endregion //InitLayout

        #region Dispose

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="Infragistics.Win.DataVisualization.LegendBase"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">Indicates the disposing of resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls are removed only on explicit disposal; the finalizer path leaves them
            // alone.
            if (disposing)
            {
                Controls.Clear();
            }

            base.Dispose(disposing);
        }
        #endregion //Dispose

        #endregion // Base Class Overrides

        #region Constructor
        /// <summary>
        /// Initializes a new <see cref="Legend"/>
        /// </summary>
        internal LegendBase(Infragistics.Controls.Charts.LegendBase impl)
        {
            _implementation = impl;
            // Gives the implementation a back-reference to this control. This pairs with
            // IWidgetExternalObject.InternalObject, so each side can reach the other.
            this._implementation.ExternalObject = this;
        }
        #endregion // Constructor

        #region Public Interface

        #region ChartOwner

        /// <summary>
        /// Gets or sets the chart that owns this legend.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.Controls.Charts.ILegendOwner ChartOwner
        {
            get { return this.Implementation.ChartOwner; }
            set { this.Implementation.ChartOwner = value; }
        }

        #region ShouldSerialize

        /// <summary>
        /// Called from property grid and returns whether the property has changed.
        /// </summary>
        protected bool ShouldSerializeChartOwner()
        {
            // Any owner that is set counts as a change, so only a null owner is left out of
            // designer serialization.
            return this.ChartOwner != null;
        }
        #endregion //ShouldSerialize

        #region Reset

        /// <summary>
        /// Called from the designer to reset the property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetChartOwner()
        {
            this.ChartOwner = null;
        }

        #endregion // Reset

        #endregion // ChartOwner

        #region Implementation


        internal Infragistics.Controls.Charts.LegendBase Implementation
        {
            get { return this._implementation; }
        }

        #endregion // Implementation

        #region IsFinancial

        /// <summary>
        /// Gets if the legend has Series that are financial
        /// </summary>
        [LocalizedDescription("LD_LegendBase_P_IsFinancial")]
        public bool IsFinancial
        {
            get { return this.Implementation.IsFinancial; }
        }

        #endregion // IsFinancial

        #region IsItemwise

        /// <summary>
        /// Gets if the legend has Series that are itemwise
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsItemwise
        {
            get { return this.Implementation.IsItemwise; }
        }

        #endregion // IsItemwise

        #region IsScale

        /// <summary>
        /// Gets if the legend has Series that define a scale
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsScale
        {
            get { return this.Implementation.IsScale; }
        }

        #endregion // IsScale

        /// <summary>
        /// Exposes the implementation as the internal object for the external-to-internal mapping.
        /// </summary>
        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }

        #region SeriesOwner

        /// <summary>
        /// Gets or sets the series that owns this legend.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.Controls.Charts.ILegendOwner SeriesOwner
        {
            get { return this.Implementation.SeriesOwner; }
            set { this.Implementation.SeriesOwner = value; }
        }

        #region ShouldSerialize

        /// <summary>
        /// Called from property grid and returns whether the property has changed.
        /// </summary>
        protected bool ShouldSerializeSeriesOwner()
        {
            return this.SeriesOwner != null;
        }
        #endregion //ShouldSerialize

        #region Reset

        /// <summary>
        /// Called from the designer to reset the property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSeriesOwner()
        {
            this.SeriesOwner = null;
        }

        #endregion // Reset

        #endregion // SeriesOwner

        #region ClearLegendItemsForSeries

        /// <summary>
        /// Called by a Series to remove LegendItems from itself.
        /// </summary>
        /// <param name="itemsHost">The Series that is getting the LegendItems removed.</param>
        public void ClearLegendItemsForSeries(Infragistics.Controls.Charts.ILegendSeries itemsHost)
        {
            this.Implementation.ClearLegendItemsForSeries(itemsHost);
        }

        #endregion // ClearLegendItemsForSeries

        /// <summary>
        /// Gets the serialized visual data as XML.
        /// </summary>
        public string ExportSerializedVisualData()
        {
            return Implementation.ExportSerializedVisualData();
        }

        /// <summary>
        /// Gets the VisualData representing the chart legend's current chart.
        /// </summary>
        public Infragistics.Portable.Charts.VisualData.LegendVisualData ExportVisualData()
        {
            return Implementation.ExportVisualData();
        }

        #endregion // Public Interface

        #region InternalInterface
        /// <summary>
        /// The IChartLegend members forward through an interface cast on the implementation, since
        /// they are explicit interface members there.
        /// </summary>
        void IChartLegend.AddChildInOrder(object legendItem, ILegendSeries series)
        {
            ((IChartLegend)this.Implementation).AddChildInOrder(legendItem, series);
        }

        bool IChartLegend.ContainsChild(object child)
        {
            return ((IChartLegend)this.Implementation).ContainsChild(child);
        }

        void IChartLegend.RemoveChild(object child)
        {
            ((IChartLegend)this.Implementation).RemoveChild(child);
        }
        #endregion // InternalInterface

        #region Protected Interface
        /// <summary>
        /// Called from the designer to reset value type properties to their default values.
        /// </summary>
        public virtual void Reset()
        {
            // The chart owner is cleared before the series owner. Subclasses override this method
            // and call base after resetting their own properties.
            this.ResetChartOwner();
            this.ResetSeriesOwner();
        }

        /// <summary>
        /// Raises the PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Nothing is raised when there are no subscribers.
            if (this._propertyChanged != null)
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises the PropertyUpdated event.
        /// </summary>
        protected virtual void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            // Does nothing when no handler is attached. Because the internal event is only
            // subscribed while handlers exist, this guard mainly covers direct calls from derived
            // classes.
            if (null != _propertyUpdated)
            {
                _propertyUpdated(this, e);
            }
        }




        #endregion // Protected Interface
    }


}
