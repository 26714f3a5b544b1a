namespace Infragistics.Win.DataVisualization;
/// <summary>
/// Wraps the chart-side ValueLayer. Brush-typed settings are kept in wrapper fields, and every
/// other setting is read from and written to the inner layer.
/// </summary>
public class ValueLayer : AnnotationLayer
{
    /// <summary>
    /// The public constructor creates a fresh inner layer, so Implementation is never missing for a
    /// wrapper built this way.
    /// </summary>
    public ValueLayer() : this(new Infragistics.Controls.Charts.ValueLayer()) { }

    internal ValueLayer(Infragistics.Controls.Charts.ValueLayer impl) : base(impl) { }

    #region LocalVariables
    /// <summary>
    /// These fields hold the wrapper Brush objects exactly as they were assigned. Each matching
    /// getter returns its field, so a read gives back the caller's object and not the converted
    /// brush held by the inner layer.
    /// </summary>
    private Brush _horizontalLineStroke;
    private Brush _verticalLineStroke;
    private Brush _xAxisAnnotationBackground;
    private Brush _xAxisAnnotationOutline;
    private Brush _xAxisAnnotationTextColor;
    private Brush _yAxisAnnotationBackground;
    private Brush _yAxisAnnotationOutline;
    private Brush _yAxisAnnotationTextColor;
    #endregion LocalVariables

    #region Methods

  #region ResetHorizontalLineStroke
	///<summary>
	///Resets the HorizontalLineStroke property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetHorizontalLineStroke() { HorizontalLineStroke = null; }

	/// <summary>
	/// Returns an indication of whether or not the HorizontalLineStroke property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeHorizontalLineStroke() { return ( this.HorizontalLineStroke != null ); }
	#endregion //ResetHorizontalLineStroke

  #region ResetIsAxisAnnotationEnabled
	///<summary>
	///Resets the IsAxisAnnotationEnabled property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetIsAxisAnnotationEnabled() { IsAxisAnnotationEnabled = false; }

	/// <summary>
	/// Returns an indication of whether or not the IsAxisAnnotationEnabled property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeIsAxisAnnotationEnabled() { return this.IsAxisAnnotationEnabled; }
	#endregion //ResetIsAxisAnnotationEnabled

  #region ResetSkipUnknownValues
	///<summary>
	///Resets the SkipUnknownValues property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetSkipUnknownValues() { SkipUnknownValues = true; }

	/// <summary>
	/// Returns an indication of whether or not the SkipUnknownValues property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeSkipUnknownValues() { return (!this.SkipUnknownValues); }
	#endregion //ResetSkipUnknownValues

    #region ResetTargetAxisName

	///<summary>
	///Resets the TargetAxisName property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetTargetAxisName() { TargetAxisName = null; }

	/// <summary>
	/// Returns an indication of whether or not the TargetAxisName property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeTargetAxisName() { return (this.TargetAxisName != null); }

	#endregion //ResetTargetAxisName

    #region ResetTargetSeriesName

	///<summary>
	///Resets the TargetSeriesName property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetTargetSeriesName() { TargetSeriesName = null; }

	/// <summary>
	/// Returns an indication of whether or not the TargetSeriesName property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeTargetSeriesName() { return (this.TargetSeriesName != null); }

	#endregion //ResetTargetSeriesName

	#region ResetUseInterpolation

	///<summary>
	///Resets the UseInterpolation property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetUseInterpolation() { UseInterpolation = true; }

	/// <summary>
	/// Returns an indication of whether or not the UseInterpolation property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeUseInterpolation() { return (!this.UseInterpolation); }

	#endregion //ResetUseInterpolation

	#region ResetValueMode

	///<summary>
	///Resets the ValueMode property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetValueMode() { ValueMode = ValueLayerValueMode.Auto; }

	/// <summary>
	/// Returns an indication of whether or not the ValueMode property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeValueMode() { return (this.ValueMode != ValueLayerValueMode.Auto); }
	#endregion //ResetValueMode

  #region ResetVerticalLineStroke
	///<summary>
	///Resets the VerticalLineStroke property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetVerticalLineStroke() { VerticalLineStroke = null; }

	/// <summary>
	/// Returns an indication of whether or not the VerticalLineStroke property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeVerticalLineStroke() { return ( this.VerticalLineStroke != null ); }
	#endregion //ResetVerticalLineStroke

    #region ResetXAxisAnnotationBackground
	///<summary>
	///Resets the XAxisAnnotationBackground property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetXAxisAnnotationBackground() { XAxisAnnotationBackground = null; }

	/// <summary>
	/// Returns an indication of whether or not the XAxisAnnotationBackground property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeXAxisAnnotationBackground() { return ( this.XAxisAnnotationBackground != null ); }
	#endregion //ResetXAxisAnnotationBackground

    #region ResetXAxisAnnotationBackgroundCornerRadius
	///<summary>
	///Resets the XAxisAnnotationBackgroundCornerRadius property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetXAxisAnnotationBackgroundCornerRadius() { XAxisAnnotationBackgroundCornerRadius = 3; }

	/// <summary>
	/// Returns an indication of whether or not the XAxisAnnotationBackgroundCornerRadius property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeXAxisAnnotationBackgroundCornerRadius() { return (!this.XAxisAnnotationBackgroundCornerRadius.Equals(3d)); }
	#endregion //ResetXAxisAnnotationBackgroundCornerRadius

    #region ResetXAxisAnnotationInterpolatedValuePrecision
	///<summary>
	///Resets the XAxisAnnotationInterpolatedValuePrecision property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetXAxisAnnotationInterpolatedValuePrecision() { XAxisAnnotationInterpolatedValuePrecision = 0; }

	/// <summary>
	/// Returns an indication of whether or not the XAxisAnnotationInterpolatedValuePrecision property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeXAxisAnnotationInterpolatedValuePrecision() { return (this.XAxisAnnotationInterpolatedValuePrecision != 0); }
	#endregion //ResetXAxisAnnotationInterpolatedValuePrecision

    #region ResetXAxisAnnotationOutline
	///<summary>
	///Resets the XAxisAnnotationOutline property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetXAxisAnnotationOutline() { XAxisAnnotationOutline = null; }

	/// <summary>
	/// Returns an indication of whether or not the XAxisAnnotationOutline property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeXAxisAnnotationOutline() { return ( this.XAxisAnnotationOutline != null ); }
	#endregion //ResetXAxisAnnotationOutline

    #region ResetXAxisAnnotationPaddingBottom
	///<summary>
	///Resets the XAxisAnnotationPaddingBottom property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetXAxisAnnotationPaddingBottom() { XAxisAnnotationPaddingBottom = double.NaN; }

	/// <summary>
	/// Returns an indication of whether or not the XAxisAnnotationPaddingBottom property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeXAxisAnnotationPaddingBottom() { return (!double.IsNaN(this.XAxisAnnotationPaddingBottom)); }
	#endregion //ResetXAxisAnnotationPaddingBottom

    #region ResetXAxisAnnotationPaddingLeft
	///<summary>
	///Resets the XAxisAnnotationPaddingLeft property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetXAxisAnnotationPaddingLeft() { XAxisAnnotationPaddingLeft = double.NaN; }

	/// <summary>
	/// Returns an indication of whether or not the XAxisAnnotationPaddingLeft property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeXAxisAnnotationPaddingLeft() { return (!double.IsNaN(this.XAxisAnnotationPaddingLeft)); }
	#endregion //ResetXAxisAnnotationPaddingLeft

    #region ResetXAxisAnnotationPaddingRight
	///<summary>
	///Resets the XAxisAnnotationPaddingRight property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetXAxisAnnotationPaddingRight() { XAxisAnnotationPaddingRight = double.NaN; }

	/// <summary>
	/// Returns an indication of whether or not the XAxisAnnotationPaddingRight property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeXAxisAnnotationPaddingRight() { return (!double.IsNaN(this.XAxisAnnotationPaddingRight)); }
	#endregion //ResetXAxisAnnotationPaddingRight

    #region ResetXAxisAnnotationPaddingTop
	///<summary>
	///Resets the XAxisAnnotationPaddingTop property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetXAxisAnnotationPaddingTop() { XAxisAnnotationPaddingTop = double.NaN; }

	/// <summary>
	/// Returns an indication of whether or not the XAxisAnnotationPaddingTop property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeXAxisAnnotationPaddingTop() { return (!double.IsNaN(this.XAxisAnnotationPaddingTop)); }
	#endregion //ResetXAxisAnnotationPaddingTop

    #region ResetXAxisAnnotationStrokeThickness
	///<summary>
	///Resets the XAxisAnnotationStrokeThickness property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetXAxisAnnotationStrokeThickness() { XAxisAnnotationStrokeThickness = 0; }

	/// <summary>
	/// Returns an indication of whether or not the XAxisAnnotationStrokeThickness property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeXAxisAnnotationStrokeThickness() { return (!this.XAxisAnnotationStrokeThickness.Equals(0d)); }
	#endregion //ResetXAxisAnnotationStrokeThickness

    #region ResetXAxisAnnotationTextColor
	///<summary>
	///Resets the XAxisAnnotationTextColor property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetXAxisAnnotationTextColor() { XAxisAnnotationTextColor = null; }

	/// <summary>
	/// Returns an indication of whether or not the XAxisAnnotationTextColor property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeXAxisAnnotationTextColor() { return ( this.XAxisAnnotationTextColor != null ); }
	#endregion //ResetXAxisAnnotationTextColor

    #region ResetYAxisAnnotationBackground
	///<summary>
	///Resets the YAxisAnnotationBackground property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetYAxisAnnotationBackground() { YAxisAnnotationBackground = null; }

	/// <summary>
	/// Returns an indication of whether or not the YAxisAnnotationBackground property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeYAxisAnnotationBackground() { return ( this.YAxisAnnotationBackground != null ); }
	#endregion //ResetYAxisAnnotationBackground

    #region ResetYAxisAnnotationBackgroundCornerRadius
	///<summary>
	///Resets the YAxisAnnotationBackgroundCornerRadius property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetYAxisAnnotationBackgroundCornerRadius() { YAxisAnnotationBackgroundCornerRadius = 3; }

	/// <summary>
	/// Returns an indication of whether or not the YAxisAnnotationBackgroundCornerRadius property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeYAxisAnnotationBackgroundCornerRadius() { return (!this.YAxisAnnotationBackgroundCornerRadius.Equals(3d)); }
	#endregion //ResetYAxisAnnotationBackgroundCornerRadius

    #region ResetYAxisAnnotationInterpolatedValuePrecision
	///<summary>
	///Resets the YAxisAnnotationInterpolatedValuePrecision property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetYAxisAnnotationInterpolatedValuePrecision() { YAxisAnnotationInterpolatedValuePrecision = 0; }

	/// <summary>
	/// Returns an indication of whether or not the YAxisAnnotationInterpolatedValuePrecision property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeYAxisAnnotationInterpolatedValuePrecision() { return (this.YAxisAnnotationInterpolatedValuePrecision != 0); }
	#endregion //ResetYAxisAnnotationInterpolatedValuePrecision

    #region ResetYAxisAnnotationOutline
	///<summary>
	///Resets the YAxisAnnotationOutline property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetYAxisAnnotationOutline() { YAxisAnnotationOutline = null; }

	/// <summary>
	/// Returns an indication of whether or not the YAxisAnnotationOutline property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeYAxisAnnotationOutline() { return ( this.YAxisAnnotationOutline != null ); }
	#endregion //ResetYAxisAnnotationOutline

    #region ResetYAxisAnnotationPaddingBottom
	///<summary>
	///Resets the YAxisAnnotationPaddingBottom property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetYAxisAnnotationPaddingBottom() { YAxisAnnotationPaddingBottom = double.NaN; }

	/// <summary>
	/// Returns an indication of whether or not the YAxisAnnotationPaddingBottom property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeYAxisAnnotationPaddingBottom() { return (!double.IsNaN(this.YAxisAnnotationPaddingBottom)); }
	#endregion //ResetYAxisAnnotationPaddingBottom

    #region ResetYAxisAnnotationPaddingLeft
	///<summary>
	///Resets the YAxisAnnotationPaddingLeft property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetYAxisAnnotationPaddingLeft() { YAxisAnnotationPaddingLeft = double.NaN; }

	/// <summary>
	/// Returns an indication of whether or not the YAxisAnnotationPaddingLeft property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeYAxisAnnotationPaddingLeft() { return (!double.IsNaN(this.YAxisAnnotationPaddingLeft)); }
	#endregion //ResetYAxisAnnotationPaddingLeft

    #region ResetYAxisAnnotationPaddingRight
	///<summary>
	///Resets the YAxisAnnotationPaddingRight property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetYAxisAnnotationPaddingRight() { YAxisAnnotationPaddingRight = double.NaN; }

	/// <summary>
	/// Returns an indication of whether or not the YAxisAnnotationPaddingRight property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeYAxisAnnotationPaddingRight() { return (!double.IsNaN(this.YAxisAnnotationPaddingRight)); }
	#endregion //ResetYAxisAnnotationPaddingRight

    #region ResetYAxisAnnotationPaddingTop
	///<summary>
	///Resets the YAxisAnnotationPaddingTop property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetYAxisAnnotationPaddingTop() { YAxisAnnotationPaddingTop = double.NaN; }

	/// <summary>
	/// Returns an indication of whether or not the YAxisAnnotationPaddingTop property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeYAxisAnnotationPaddingTop() { return (!double.IsNaN(this.YAxisAnnotationPaddingTop)); }
	#endregion //ResetYAxisAnnotationPaddingTop

    #region ResetYAxisAnnotationStrokeThickness
	///<summary>
	///Resets the YAxisAnnotationStrokeThickness property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetYAxisAnnotationStrokeThickness() { YAxisAnnotationStrokeThickness = 0; }

	/// <summary>
	/// Returns an indication of whether or not the YAxisAnnotationStrokeThickness property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeYAxisAnnotationStrokeThickness() { return (!this.YAxisAnnotationStrokeThickness.Equals(0d)); }
	#endregion //ResetYAxisAnnotationStrokeThickness

    #region ResetYAxisAnnotationTextColor
	///<summary>
	///Resets the YAxisAnnotationTextColor property to its default value.
	///</summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public void ResetYAxisAnnotationTextColor() { YAxisAnnotationTextColor = null; }

	/// <summary>
	/// Returns an indication of whether or not the YAxisAnnotationTextColor property should be persisted.
	/// </summary>
	/// <returns>Indicates whether or not the property should be persisted.</returns>
	protected bool ShouldSerializeYAxisAnnotationTextColor() { return ( this.YAxisAnnotationTextColor != null ); }
	#endregion //ResetYAxisAnnotationTextColor

    #region Reset
	/// <summary>
	/// Resets all serializable properties to their default values.
	/// </summary>
	public override void Reset()
	{
	    // Every property that has a ShouldSerialize method is reset here. Each value matches what
	    // that method treats as the default, so nothing on this layer is persisted after Reset. A
	    // new property needs both a Reset call in this list and its own ShouldSerialize method.
	    ResetHorizontalLineStroke();
	    ResetIsAxisAnnotationEnabled();
	    // SkipUnknownValues and UseInterpolation both default to true. Their ShouldSerialize
	    // methods persist only a false value.
	    ResetSkipUnknownValues();
        ResetTargetAxisName();
        ResetTargetSeriesName();
        ResetUseInterpolation();
        // Auto is the default mode, so only a different ValueMode is persisted.
        ResetValueMode();
        ResetVerticalLineStroke();
        ResetXAxisAnnotationBackground();
        // Both corner radii default to 3. ShouldSerialize uses double.Equals, so any other value
        // is persisted. NaN is persisted too, because 3d.Equals(NaN) is false.
        ResetXAxisAnnotationBackgroundCornerRadius();
        // The precision values default to 0 for both axes. Only a non-zero precision is persisted.
        ResetXAxisAnnotationInterpolatedValuePrecision();
        ResetXAxisAnnotationOutline();
        // All eight padding values default to NaN, meaning no padding was set. Any real number,
        // including 0, counts as set and is persisted.
        ResetXAxisAnnotationPaddingBottom();
        ResetXAxisAnnotationPaddingLeft();
        ResetXAxisAnnotationPaddingRight();
        ResetXAxisAnnotationPaddingTop();
        // The stroke thickness defaults to 0 for both axes. Any other value is persisted.
        ResetXAxisAnnotationStrokeThickness();
        ResetXAxisAnnotationTextColor();
        ResetYAxisAnnotationBackground();
        ResetYAxisAnnotationBackgroundCornerRadius();
        ResetYAxisAnnotationInterpolatedValuePrecision();
        ResetYAxisAnnotationOutline();
        ResetYAxisAnnotationPaddingBottom();
        ResetYAxisAnnotationPaddingLeft();
        ResetYAxisAnnotationPaddingRight();
        ResetYAxisAnnotationPaddingTop();
        ResetYAxisAnnotationStrokeThickness();
        ResetYAxisAnnotationTextColor();

		// The base reset runs last, after every layer-specific property has gone back to its
		// default.
		base.Reset();
	}
	#endregion //Reset


    #endregion //Methods
	#region Properties
	#region HorizontalLineStroke
	/// <summary>
	/// Gets or sets the brush or brush scale that will be used to stroke the horizontal line that helps indicate the value of the associated series at the position of the cross hair.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_HorizontalLineStroke")]
	public Brush HorizontalLineStroke
	{
	    // The getter reads the wrapper field and never reads back from the inner layer.
	    get => _horizontalLineStroke;
	    set
	    {
	        // Assigning the same value again returns early. The brush is not converted a second
	        // time and the inner layer is not updated.
	        if (_horizontalLineStroke != value)
	        {
	            // The field is updated before the converted brush is pushed, so the getter already
	            // returns the new value when the inner setter runs.
	            _horizontalLineStroke = value;
	            // Brush.ToBrush converts the wrapper brush to the type the inner layer uses. Reset
	            // passes null through this same path.
	            Implementation.HorizontalLineStroke = Brush.ToBrush(value);
	        }
	    }
	}
	#endregion //HorizontalLineStroke

    #region Implementation

    /// <summary>
    /// The cast holds because both constructors hand an inner ValueLayer to the base class.
    /// </summary>
    internal new Infragistics.Controls.Charts.ValueLayer Implementation => ((Infragistics.Controls.Charts.ValueLayer)base._implementation);

    #endregion //Implementation

	#region IsAxisAnnotationEnabled
	/// <summary>
	/// Gets or sets a value indicating whether the ultra chart should display an annotation on an axis that show the interpolated data that the layer exposes at that axis. When displayed, the annotations on the horizontal/X axis show the proper associated values from the vertical/Y axis; annotations on the vertical/Y axis show the proper associated values from the horizontal/X axis (where applicable).
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_IsAxisAnnotationEnabled")]
	public bool IsAxisAnnotationEnabled { get => Implementation.IsAxisAnnotationEnabled; set => Implementation.IsAxisAnnotationEnabled = value; }

    #endregion //IsAxisAnnotationEnabled

	#region SkipUnknownValues
	/// <summary>
	/// Gets or sets whether or not to skip unknown values while interpolating for the ValueLayer
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_SkipUnknownValues")]
	public bool SkipUnknownValues { get => Implementation.SkipUnknownValues; set => Implementation.SkipUnknownValues = value; }

	#endregion //SkipUnknownValues

	#region TargetAxisName
	/// <summary>
	/// Gets or sets the name of the axis that this layer will fetch values from.
	/// </summary>
	[LocalizedDescription("LD_ValueLayer_P_TargetAxisName")]
	public string TargetAxisName { get => Implementation.TargetAxisName; set => Implementation.TargetAxisName = value; }
	#endregion TargetAxisName

	#region TargetSeriesName
	/// <summary>
	/// Gets or sets the name of the series that this layer will fetch values from.
	/// </summary>
	[LocalizedDescription("LD_ValueLayer_P_TargetSeriesName")]
	public string TargetSeriesName { get => Implementation.TargetSeriesName; set => Implementation.TargetSeriesName = value; }
	#endregion TargetSeriesName

	#region UseInterpolation
	/// <summary>
	/// Gets or sets whether or not to use interpolation to interpolate values for the value layer.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_UseInterpolation")]
	public bool UseInterpolation { get => Implementation.UseInterpolation; set => Implementation.UseInterpolation = value; }

	#endregion //UseInterpolation

	#region ValueMode
	/// <summary>
	/// Gets or sets the mode in which to treat the merging of multiple values on the same ordinate.
	/// </summary>
	[LocalizedCategory("LC_ValueMode")]
	[LocalizedDescription("LD_ValueLayer_P_ValueMode")]
	public ValueLayerValueMode ValueMode { get => (ValueLayerValueMode)Implementation.ValueMode; set => Implementation.ValueMode = (Infragistics.Controls.Charts.ValueLayerValueMode)value; }
	#endregion //ValueMode

	#region VerticalLineStroke
	/// <summary>
	/// Gets or sets the brush or brush scale that will be used to stroke the vertical line that helps indicate the value of the associated series at the position of the cross hair.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_VerticalLineStroke")]
	public Brush VerticalLineStroke
	{
	    // Same pattern as HorizontalLineStroke: the wrapper field is the source for reads, and the
	    // converted brush goes to the inner layer only when the value changes.
	    get => _verticalLineStroke;
	    set
	    {
	        // A repeated assignment of the same value does nothing.
	        if (_verticalLineStroke != value)
	        {
	            _verticalLineStroke = value;
	            Implementation.VerticalLineStroke = Brush.ToBrush(value);
	        }
	    }
	}
	#endregion //VerticalLineStroke

    #region XAxisAnnotationBackground
	/// <summary>
	/// Gets or sets the brush or brush scale that will be used to fill the annotation that shows the current interpolated value at the position of the cross hair on the horizontal axis.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_XAxisAnnotationBackground")]
	public Brush XAxisAnnotationBackground
	{
	    // Returns the stored wrapper brush. The value held by the inner layer is the converted
	    // copy.
	    get => _xAxisAnnotationBackground;
	    set
	    {
	        // The inner layer is updated only on a change. Setting null when the field is already
	        // null does nothing.
	        if (_xAxisAnnotationBackground != value)
	        {
	            _xAxisAnnotationBackground = value;
	            Implementation.XAxisAnnotationBackground = Brush.ToBrush(value);
	        }
	    }
	}

	#endregion //XAxisAnnotationBackground

    #region XAxisAnnotationBackgroundCornerRadius
	/// <summary>
	/// Gets or sets double value indicating the XAxis annotation corner radius.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_XAxisAnnotationBackgroundCornerRadius")]
	public double XAxisAnnotationBackgroundCornerRadius { get => Implementation.XAxisAnnotationBackgroundCornerRadius; set => Implementation.XAxisAnnotationBackgroundCornerRadius = value; }

	#endregion //XAxisAnnotationBackgroundCornerRadius

    #region XAxisAnnotationInterpolatedValuePrecision
	/// <summary>
	/// Gets or sets a value that controls the precision of the interpolated value shown on the horizontal axis annotation.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_XAxisAnnotationInterpolatedValuePrecision")]
	public int XAxisAnnotationInterpolatedValuePrecision { get => Implementation.XAxisAnnotationInterpolatedValuePrecision; set => Implementation.XAxisAnnotationInterpolatedValuePrecision = value; }

	#endregion //XAxisAnnotationInterpolatedValuePrecision

    #region XAxisAnnotationOutline
	/// <summary>
	/// Gets or sets the brush or brush scale that will be used to stroke the annotation that shows the current interpolated value at the position of the cross hair on the horizontal axis.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_XAxisAnnotationOutline")]
	public Brush XAxisAnnotationOutline
	{
	    // Returns the stored wrapper brush, not the converted brush held by the inner layer.
	    get => _xAxisAnnotationOutline;
	    set
	    {
	        // The inner layer is updated only when the value differs from the stored one.
	        if (_xAxisAnnotationOutline != value)
	        {
	            _xAxisAnnotationOutline = value;
	            Implementation.XAxisAnnotationOutline = Brush.ToBrush(value);
	        }
	    }
	}

	#endregion //XAxisAnnotationOutline

    #region XAxisAnnotationPaddingBottom
	/// <summary>
	/// Gets or sets the bottom padding of XAxis annotation, providing padding between XAxis annotation and text.
	/// </summary>
	[LocalizedDescription("LD_ValueLayer_P_XAxisAnnotationPaddingBottom")]
	public double XAxisAnnotationPaddingBottom { get => Implementation.XAxisAnnotationPaddingBottom; set => Implementation.XAxisAnnotationPaddingBottom = value; }

	#endregion //XAxisAnnotationPaddingBottom

    #region XAxisAnnotationPaddingLeft
	/// <summary>
	/// Gets or sets the left padding of XAxis annotation, providing padding between XAxis annotation and text.
	/// </summary>
	[LocalizedDescription("LD_ValueLayer_P_XAxisAnnotationPaddingLeft")]
	public double XAxisAnnotationPaddingLeft { get => Implementation.XAxisAnnotationPaddingLeft; set => Implementation.XAxisAnnotationPaddingLeft = value; }

	#endregion //XAxisAnnotationPaddingLeft

    #region XAxisAnnotationPaddingRight
	/// <summary>
	/// Gets or sets the right padding of XAxis annotation, providing padding between XAxis annotation and text.
	/// </summary>
	[LocalizedDescription("LD_ValueLayer_P_XAxisAnnotationPaddingRight")]
	public double XAxisAnnotationPaddingRight { get => Implementation.XAxisAnnotationPaddingRight; set => Implementation.XAxisAnnotationPaddingRight = value; }

	#endregion //XAxisAnnotationPaddingRight

    #region XAxisAnnotationPaddingTop
	/// <summary>
	/// Gets or sets the top padding of XAxis annotation, providing padding between XAxis annotation and text.
	/// </summary>
	[LocalizedDescription("LD_ValueLayer_P_XAxisAnnotationPaddingTop")]
	public double XAxisAnnotationPaddingTop { get => Implementation.XAxisAnnotationPaddingTop; set => Implementation.XAxisAnnotationPaddingTop = value; }

	#endregion //XAxisAnnotationPaddingTop

    #region XAxisAnnotationStrokeThickness
	/// <summary>
	/// Gets or sets double value indicating the XAxis annotation stroke thickness.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_XAxisAnnotationStrokeThickness")]
	public double XAxisAnnotationStrokeThickness { get => Implementation.XAxisAnnotationStrokeThickness; set => Implementation.XAxisAnnotationStrokeThickness = value; }

	#endregion //XAxisAnnotationStrokeThickness

    #region XAxisAnnotationTextColor
	/// <summary>
	/// Gets or sets the brush or brush scale that will be used to fill the text in the annotation that shows the current interpolated value at the position of the cross hair on the horizontal axis.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_XAxisAnnotationTextColor")]
	public Brush XAxisAnnotationTextColor
	{
	    // Returns the stored wrapper brush, not the converted brush held by the inner layer.
	    get => _xAxisAnnotationTextColor;
	    set
	    {
	        // The inner layer is updated only when the value differs from the stored one.
	        if (_xAxisAnnotationTextColor != value)
	        {
	            _xAxisAnnotationTextColor = value;
	            Implementation.XAxisAnnotationTextColor = Brush.ToBrush(value);
	        }
	    }
	}

	#endregion //XAxisAnnotationTextColor

    #region YAxisAnnotationBackground
	/// <summary>
	/// Gets or sets the brush or brush scale that will be used to fill the annotation that shows the current interpolated value at the position of the cross hair on the vertical axis.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_YAxisAnnotationBackground")]
	public Brush YAxisAnnotationBackground
	{
	    // Returns the stored wrapper brush, not the converted brush held by the inner layer.
	    get => _yAxisAnnotationBackground;
	    set
	    {
	        // The inner layer is updated only when the value differs from the stored one.
	        if (_yAxisAnnotationBackground != value)
	        {
	            _yAxisAnnotationBackground = value;
	            Implementation.YAxisAnnotationBackground = Brush.ToBrush(value);
	        }
	    }
	}

	#endregion //YAxisAnnotationBackground

    #region YAxisAnnotationBackgroundCornerRadius
	/// <summary>
	/// Gets or sets double value indicating the YAxis annotation corner radius.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_YAxisAnnotationBackgroundCornerRadius")]
	public double YAxisAnnotationBackgroundCornerRadius { get => Implementation.YAxisAnnotationBackgroundCornerRadius; set => Implementation.YAxisAnnotationBackgroundCornerRadius = value; }

	#endregion //YAxisAnnotationBackgroundCornerRadius

    #region YAxisAnnotationInterpolatedValuePrecision
	/// <summary>
	/// Gets or sets a value that controls the precision of the interpolated value shown on the vertical axis annotation.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_YAxisAnnotationInterpolatedValuePrecision")]
	public int YAxisAnnotationInterpolatedValuePrecision { get => Implementation.YAxisAnnotationInterpolatedValuePrecision; set => Implementation.YAxisAnnotationInterpolatedValuePrecision = value; }

	#endregion //YAxisAnnotationInterpolatedValuePrecision

    #region YAxisAnnotationOutline
	/// <summary>
	/// Gets or sets the brush or brush scale that will be used to stroke the annotation that shows the current interpolated value at the position of the cross hair on the vertical axis.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_YAxisAnnotationOutline")]
	public Brush YAxisAnnotationOutline
	{
	    // Returns the stored wrapper brush, not the converted brush held by the inner layer.
	    get => _yAxisAnnotationOutline;
	    set
	    {
	        // The inner layer is updated only when the value differs from the stored one.
	        if (_yAxisAnnotationOutline != value)
	        {
	            _yAxisAnnotationOutline = value;
	            Implementation.YAxisAnnotationOutline = Brush.ToBrush(value);
	        }
	    }
	}

	#endregion //YAxisAnnotationOutline

    #region YAxisAnnotationPaddingBottom
	/// <summary>
	/// Gets or sets the bottom padding of YAxis annotation, providing padding between YAxis annotation and text.
	/// </summary>
	[LocalizedDescription("LD_ValueLayer_P_YAxisAnnotationPaddingBottom")]
	public double YAxisAnnotationPaddingBottom { get => Implementation.YAxisAnnotationPaddingBottom; set => Implementation.YAxisAnnotationPaddingBottom = value; }

	#endregion //YAxisAnnotationPaddingBottom

    #region YAxisAnnotationPaddingLeft
	/// <summary>
	/// Gets or sets the left padding of YAxis annotation, providing padding between YAxis annotation and text.
	/// </summary>
	[LocalizedDescription("LD_ValueLayer_P_YAxisAnnotationPaddingLeft")]
	public double YAxisAnnotationPaddingLeft { get => Implementation.YAxisAnnotationPaddingLeft; set => Implementation.YAxisAnnotationPaddingLeft = value; }

	#endregion //YAxisAnnotationPaddingLeft

    #region YAxisAnnotationPaddingRight
	/// <summary>
	/// Gets or sets the right padding of YAxis annotation, providing padding between YAxis annotation and text.
	/// </summary>
	[LocalizedDescription("LD_ValueLayer_P_YAxisAnnotationPaddingRight")]
	public double YAxisAnnotationPaddingRight { get => Implementation.YAxisAnnotationPaddingRight; set => Implementation.YAxisAnnotationPaddingRight = value; }

	#endregion //YAxisAnnotationPaddingRight

    #region YAxisAnnotationPaddingTop
	/// <summary>
	/// Gets or sets the top padding of YAxis annotation, providing padding between YAxis annotation and text.
	/// </summary>
	[LocalizedDescription("LD_ValueLayer_P_YAxisAnnotationPaddingTop")]
	public double YAxisAnnotationPaddingTop { get => Implementation.YAxisAnnotationPaddingTop; set => Implementation.YAxisAnnotationPaddingTop = value; }

	#endregion //YAxisAnnotationPaddingTop

    #region YAxisAnnotationStrokeThickness
	/// <summary>
	/// Gets or sets double value indicating the YAxis annotation stroke thickness.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_YAxisAnnotationStrokeThickness")]
	public double YAxisAnnotationStrokeThickness { get => Implementation.YAxisAnnotationStrokeThickness; set => Implementation.YAxisAnnotationStrokeThickness = value; }

	#endregion //YAxisAnnotationStrokeThickness

    #region YAxisAnnotationTextColor
	/// <summary>
	/// Gets or sets the brush or brush scale that will be used to fill the text in the annotation that shows the current interpolated value at the position of the cross hair on the vertical axis.
	/// </summary>
	[LocalizedCategory("LC_Behavior")]
	[LocalizedDescription("LD_ValueLayer_P_YAxisAnnotationTextColor")]
	public Brush YAxisAnnotationTextColor
	{
	    // Returns the stored wrapper brush, not the converted brush held by the inner layer.
	    get => _yAxisAnnotationTextColor;
	    set
	    {
	        // The inner layer is updated only when the value differs from the stored one.
	        if (_yAxisAnnotationTextColor != value)
	        {
	            _yAxisAnnotationTextColor = value;
	            Implementation.YAxisAnnotationTextColor = Brush.ToBrush(value);
	        }
	    }
	}
  #endregion //YAxisAnnotationTextColor
	#endregion //Properties
}
