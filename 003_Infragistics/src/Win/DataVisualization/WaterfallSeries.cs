using System;
namespace Infragistics.Win.DataVisualization;

/// <summary>
/// Wraps the chart-side WaterfallSeries. The negative-value brushes are kept in wrapper fields, and
/// the radii are forwarded to the inner series.
/// </summary>
public sealed class WaterfallSeries : HorizontalAnchoredCategorySeries
{
    public WaterfallSeries() : this(new Infragistics.Controls.Charts.WaterfallSeries()) { }

    internal WaterfallSeries(Infragistics.Controls.Charts.WaterfallSeries impl) : base(impl) { }
    #region Methods

    #region Reset
    /// <summary>
    /// Resets all serializable properties to their default values.
    /// </summary>
    public override void Reset()
    {
      // Each reset writes the default its ShouldSerialize method checks: null for both brushes and
      // 0 for both radii. The base reset runs after them.
      this.ResetNegativeBrush();
      this.ResetNegativeOutline();
      this.ResetRadiusX();
      this.ResetRadiusY();
      base.Reset();
    }
    #endregion //Reset


    #endregion //Methods

    #region Implementation
    /// <summary>
    /// The cast holds because both constructors pass an inner WaterfallSeries to the base class.
    /// </summary>
    internal new Infragistics.Controls.Charts.WaterfallSeries Implementation => ((Infragistics.Controls.Charts.WaterfallSeries)base._implementation);
    #endregion // Implementation
    #region LocalVariables
    /// <summary>
    /// These fields hold the wrapper Brush objects exactly as assigned. The getters return them
    /// instead of reading the converted brush back from the inner series.
    /// </summary>
    private Brush _negativeBrush;
    private Brush _negativeOutline;

    #endregion


    #region Properties

    #region NegativeBrush
    /// <summary>
    /// Gets or sets the brush to use to fill the series control.
    /// </summary>
    [LocalizedCategory("LC_Appearance")]
    [LocalizedDescription("LD_WaterfallSeries_P_NegativeBrush")]
    public Brush NegativeBrush
    {
        get => _negativeBrush;
        set
        {
            // The inner series is updated only when a different value is assigned. Repeating the
            // same brush skips the conversion.
            if (_negativeBrush != value)
            {
                _negativeBrush = value;
                // Brush.ToBrush converts the wrapper brush to the inner type. ResetNegativeBrush
                // passes null through this same path.
                Implementation.NegativeBrush = Brush.ToBrush(value);
            }
        }
    }
    #endregion //NegativeBrush


    #region NegativeOutline
    /// <summary>
    /// Gets or sets the brush used to outline the series control.
    /// </summary>
    [LocalizedCategory("LC_Behavior")]
    [LocalizedDescription("LD_WaterfallSeries_P_NegativeOutline")]
    public Brush NegativeOutline
    {
        get => _negativeOutline;
        set
        {
            // The inner series is updated only when a different value is assigned. Repeating the
            // same brush skips the conversion.
            if (_negativeOutline != value)
            {
                _negativeOutline = value;
                // Brush.ToBrush converts the wrapper brush to the inner type. ResetNegativeOutline
                // passes null through this same path.
                Implementation.NegativeOutline = Brush.ToBrush(value);
            }
        }
    }
    #endregion //NegativeOutline


    #region RadiusX
    /// <summary>
    /// Gets or sets the radius of the series on the X axis.
    /// </summary>
    [LocalizedCategory("LC_Behavior")]
    [LocalizedDescription("LD_WaterfallSeries_P_RadiusX")]
    public double RadiusX { get => Implementation.RadiusX; set => Implementation.RadiusX = value; }

    #endregion //RadiusX

    #region RadiusY
    /// <summary>
    /// Gets or sets the radius of the series on the Y axis.
    /// </summary>
    [LocalizedCategory("LC_Behavior")]
    [LocalizedDescription("LD_WaterfallSeries_P_RadiusY")]
    public double RadiusY { get => Implementation.RadiusY; set => Implementation.RadiusY = value; }

    #endregion //RadiusY

    #region ResetNegativeBrush
    ///<summary>
    ///Resets the NegativeBrush property to its default value.
    ///</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public void ResetNegativeBrush() { this.NegativeBrush = null; }

    /// <summary>
    /// Returns an indication of whether or not the NegativeBrush property should be persisted.
    /// </summary>
    /// <returns>Indicates whether or not the property should be persisted.</returns>
    protected bool ShouldSerializeNegativeBrush() { return (this.NegativeBrush != null); }
    #endregion //ResetNegativeBrush

    #region ResetNegativeOutline
    ///<summary>
    ///Resets the NegativeOutline property to its default value.
    ///</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public void ResetNegativeOutline() { this.NegativeOutline = null; }

    /// <summary>
    /// Returns an indication of whether or not the NegativeOutline property should be persisted.
    /// </summary>
    /// <returns>Indicates whether or not the property should be persisted.</returns>
    protected bool ShouldSerializeNegativeOutline() { return (this.NegativeOutline != null); }
    #endregion //ResetNegativeOutline

    #region ResetRadiusX
    ///<summary>
    ///Resets the RadiusX property to its default value.
    ///</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public void ResetRadiusX() { RadiusX = 0; }

    /// <summary>
    /// Returns an indication of whether or not the RadiusX property should be persisted.
    /// </summary>
    /// <returns>Indicates whether or not the property should be persisted.</returns>
    protected bool ShouldSerializeRadiusX() { return (!RadiusX.Equals(0d)); }
    #endregion //ResetRadiusX

    #region ResetRadiusY
    ///<summary>
    ///Resets the RadiusY property to its default value.
    ///</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public void ResetRadiusY() { RadiusY = 0; }

    /// <summary>
    /// Returns an indication of whether or not the RadiusY property should be persisted.
    /// </summary>
    /// <returns>Indicates whether or not the property should be persisted.</returns>
    protected bool ShouldSerializeRadiusY() { return (!RadiusY.Equals(0d)); }
    #endregion //ResetRadiusY

    #endregion //Properties
}
