namespace Infragistics.Win.DataVisualization;
/// <summary>
/// Wraps the chart-side ValueBrushScale and forwards each setting to it. The wrapper stores no
/// state of its own for these properties.
/// </summary>
public class ValueBrushScale : BrushScale
{
    /// <summary>
    /// The public constructor creates a fresh inner scale, so every wrapper always has an
    /// implementation to forward to.
    /// </summary>
    public ValueBrushScale() : this(new Infragistics.Controls.Charts.ValueBrushScale()) { }
    internal ValueBrushScale(Infragistics.Controls.Charts.ValueBrushScale impl) : base(impl) { }
    /// <summary>
    /// The cast holds because the only constructors pass an inner ValueBrushScale to the base
    /// class.
    /// </summary>
    internal new Infragistics.Controls.Charts.ValueBrushScale Implementation => ((Infragistics.Controls.Charts.ValueBrushScale)base._implementation);
    #region Methods
    ///<summary>
    ///Resets the IsLogarithmic property to its default value.
    ///</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public void ResetIsLogarithmic() { IsLogarithmic = false; }
    /// <summary>
    /// Returns an indication of whether or not the IsLogarithmic property should be persisted.
    /// </summary>
    /// <returns>Indicates whether or not the property should be persisted.</returns>
    protected bool ShouldSerializeIsLogarithmic() { return this.IsLogarithmic; }
    ///<summary>
    ///Resets the LogarithmBase property to its default value.
    ///</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public void ResetLogarithmBase() { LogarithmBase = 10; }
    /// <summary>
    /// Returns an indication of whether or not the LogarithmBase property should be persisted.
    /// </summary>
    /// <returns>Indicates whether or not the property should be persisted.</returns>
    protected bool ShouldSerializeLogarithmBase() { return this.LogarithmBase != 10; }
    ///<summary>
    ///Resets the MaximumValue property to its default value.
    ///</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public void ResetMaximumValue() { MaximumValue = double.NaN; }
    /// <summary>
    /// Returns an indication of whether or not the MaximumValue property should be persisted.
    /// </summary>
    /// <returns>Indicates whether or not the property should be persisted.</returns>
    protected bool ShouldSerializeMaximumValue() { return (!double.IsNaN(this.MaximumValue)); }
    ///<summary>
    ///Resets the MinimumValue property to its default value.
    ///</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public void ResetMinimumValue() { MinimumValue = double.NaN; }
    /// <summary>
    /// Returns an indication of whether or not the MinimumValue property should be persisted.
    /// </summary>
    /// <returns>Indicates whether or not the property should be persisted.</returns>
    protected bool ShouldSerializeMinimumValue() { return (!double.IsNaN(this.MinimumValue)); }
    #endregion //Methods
	#region Properties
	#region IsLogarithmic
	/// <summary>
	/// Gets or sets a value indicating whether or not the data points should be scaled using a logarithmic method.
	/// </summary>
	[LocalizedCategory("LC_Misc")]
	[LocalizedDescription("LD_ValueBrushScale_P_IsLogarithmic")]
	public bool IsLogarithmic { get => Implementation.IsLogarithmic; set => Implementation.IsLogarithmic = value; }
	#endregion //IsLogarithmic
    #region LogarithmBase
    /// <summary>
    /// Gets or sets logarithm base that will be used when calculating brushes if IsLogarithmic property is set to true.
    /// </summary>
    [LocalizedCategory("LC_Behavior")]
    [LocalizedDescription("LD_ValueBrushScale_P_LogarithmBase")]
    public int LogarithmBase { get => Implementation.LogarithmBase; set => Implementation.LogarithmBase = value; }
    #endregion LogarithmBase
    #region MaximumValue
    /// <summary>
    /// Gets or sets the maximum allowed data value for mapping to a brush.
    /// </summary>
    [LocalizedCategory("LC_Behavior")]
    [LocalizedDescription("LD_ValueBrushScale_P_MaximumValue")]
    public double MaximumValue { get => Implementation.MaximumValue; set => Implementation.MaximumValue = value; }
    #endregion //MaximumValue
    #region MinimumValue
    /// <summary>
    /// Gets or sets the minimum allowed data value for mapping to a brush.
    /// </summary>
    [LocalizedCategory("LC_Behavior")]
    [LocalizedDescription("LD_ValueBrushScale_P_MinimumValue")]
    public double MinimumValue { get => Implementation.MinimumValue; set => Implementation.MinimumValue = value; }
    #endregion //MinimumValue
    #endregion Properties


  #region Methods

  #region Reset
	/// <summary>
	/// Resets all serializable properties to their default values.
	/// </summary>
	public override void Reset()
	{
            // Each reset writes the same value its ShouldSerialize method treats as the default.
            // After Reset, none of these four properties is persisted: IsLogarithmic false,
            // LogarithmBase 10, and both limits NaN.
            ResetIsLogarithmic();
            ResetLogarithmBase();
            // NaN means no limit was set. The matching ShouldSerialize methods test with
            // double.IsNaN because NaN != NaN is always true, so a plain comparison would always
            // persist.
            ResetMaximumValue();
            ResetMinimumValue();

		// The local properties are reset first and the base class last. This keeps the base Reset
		// as the final step, as in the other wrappers here.
		base.Reset();
	}
	#endregion //Reset
	#endregion //Methods
}
