/*
 * Presents the chart library's value-mode collection as an observable collection of this
 * namespace's ValueLayerValueMode, handing the inner collection and two element converters to an
 * adapter. The wrapper also registers itself as the inner collection's external object.
 */
namespace Infragistics.Win.DataVisualization;
public class ValueModeCollection : Infragistics.Collections.ObservableCollectionWrapper<Infragistics.Win.DataVisualization.ValueLayerValueMode>, Infragistics.Portable.Runtime.IWidgetExternalObject
{
    internal readonly Infragistics.Controls.Charts.ValueModeCollection _implementation;
    public ValueModeCollection() : this(new Infragistics.Controls.Charts.ValueModeCollection()) { }
    /// <summary>
    /// The inner collection gets a back-reference to this wrapper through ExternalObject, the same
    /// object InternalObject returns in the other direction.
    /// </summary>
    internal ValueModeCollection(Infragistics.Controls.Charts.ValueModeCollection impl) : base(new Infragistics.Collections.AdapterNotifyCollection<ValueLayerValueMode, Infragistics.Controls.Charts.ValueLayerValueMode>(impl, ConvertFrom, ConvertTo)) { this._implementation = impl; this._implementation.ExternalObject = this; }
    #region Methods
    internal Infragistics.Controls.Charts.ValueModeCollection Implementation { get { return this._implementation; } }
    object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject => Implementation;

    /// <summary>
    /// Both conversions are plain enum casts on the underlying number, so members must share
    /// numeric values. A value with no matching member passes through without error.
    /// </summary>
    private static Infragistics.Win.DataVisualization.ValueLayerValueMode ConvertFrom(Infragistics.Controls.Charts.ValueLayerValueMode x)
    {
        return (Infragistics.Win.DataVisualization.ValueLayerValueMode)x;
    }
    private static Infragistics.Controls.Charts.ValueLayerValueMode ConvertTo(Infragistics.Win.DataVisualization.ValueLayerValueMode x)
    {
        return (Infragistics.Controls.Charts.ValueLayerValueMode)x;
    }
    #region Reset
    /// <summary>
    /// Resets all serializable properties to their default values.
    /// </summary>
    public virtual void Reset()
    {
    }
    #endregion //Reset
    #endregion //Methods
}
