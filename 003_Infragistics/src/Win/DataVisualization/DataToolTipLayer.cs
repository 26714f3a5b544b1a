using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a layer which can display tooltips using 2 simple modes: "Individual" and "Grouped".
	/// </summary>
	public class DataToolTipLayer : AnnotationLayer
	{
		#region Members
		/// <summary>
		/// The wrapper keeps the Brush it was given, because Implementation only receives a
		/// converted copy. The getter returns this field, never a value read back from
		/// Implementation.
		/// </summary>
		private Brush _headerTextColor;
		private Brush _labelTextColor;
		private Brush _summaryLabelTextColor;
		private Brush _summaryTitleTextColor;
		private Brush _summaryUnitsTextColor;
		private Brush _summaryValueTextColor;
		private Brush _titleTextColor;
		private Brush _unitsTextColor;
		private Brush _valueTextColor;
		#endregion //Members

		#region Constructor
		/// <summary>
		/// Constructs a new tooltip layer.
		/// </summary>
		public DataToolTipLayer()
			: this(new Infragistics.Controls.Charts.DataToolTipLayer())
		{
		}

		/// <summary>
		/// Wraps an existing tooltip layer implementation.
		/// </summary>
		internal DataToolTipLayer(Infragistics.Controls.Charts.DataToolTipLayer impl)
			: base(impl)
		{
		}
		#endregion //Constructor

		#region Public/Internal Methods
		/// <summary>
		/// Resets all properties of the layer to their default values
		/// </summary>
		public override void Reset()
		{
			// Every Reset call below goes through the public setter. Change notification and Brush
			// conversion therefore run just as they would for a designer edit.
			ResetBadgeMarginBottom();
			ResetBadgeMarginLeft();
			ResetBadgeMarginRight();
			ResetBadgeMarginTop();
			ResetBadgeShape();
			ResetDefaultPositionOffsetX();
			ResetDefaultPositionOffsetY();
			// The included and excluded column and series lists go back to null, not to empty
			// arrays. Only null counts as the default.
			ResetExcludedColumns();
			ResetExcludedSeries();
			ResetGroupedPositionModeX();
			ResetGroupedPositionModeY();
			ResetGroupingMode();
			ResetHeaderFormatCulture();
			ResetHeaderFormatDate();
			ResetHeaderFormatSpecifiers();
			ResetHeaderFormatString();
			ResetHeaderFormatTime();
			ResetHeaderRowMarginBottom();
			ResetHeaderRowMarginLeft();
			ResetHeaderRowMarginRight();
			ResetHeaderRowMarginTop();
			ResetHeaderRowVisible();
			ResetHeaderText();
			// Resetting a colour sets the cached Brush to null and sends ToBrush(null) to
			// Implementation.
			ResetHeaderTextColor();
			ResetHeaderTextFontFamily();
			ResetHeaderTextFontSize();
			ResetHeaderTextMarginBottom();
			ResetHeaderTextMarginLeft();
			ResetHeaderTextMarginRight();
			ResetHeaderTextMarginTop();
			ResetHeaderTextTextStyle();
			ResetIncludedColumns();
			ResetIncludedSeries();
			ResetLabelDisplayMode();
			ResetLabelTextColor();
			ResetLabelTextFontFamily();
			ResetLabelTextFontSize();
			ResetLabelTextMarginBottom();
			ResetLabelTextMarginLeft();
			ResetLabelTextMarginRight();
			ResetLabelTextMarginTop();
			ResetLabelTextTextStyle();
			ResetPositionOffsetX();
			ResetPositionOffsetY();
			ResetShouldUpdateWhenSeriesDataChanges();
			// The Summary* and Units* text properties default to null. ValueTextWhenMissingData is
			// the only text property with a non-null default.
			ResetSummaryLabelText();
			ResetSummaryLabelTextColor();
			ResetSummaryLabelTextFontFamily();
			ResetSummaryLabelTextFontSize();
			ResetSummaryLabelTextTextStyle();
			ResetSummaryRowMarginBottom();
			ResetSummaryRowMarginLeft();
			ResetSummaryRowMarginRight();
			ResetSummaryRowMarginTop();
			ResetSummaryTitleText();
			ResetSummaryTitleTextColor();
			ResetSummaryTitleTextFontFamily();
			ResetSummaryTitleTextFontSize();
			ResetSummaryTitleTextMarginBottom();
			ResetSummaryTitleTextMarginLeft();
			ResetSummaryTitleTextMarginRight();
			ResetSummaryTitleTextMarginTop();
			ResetSummaryTitleTextTextStyle();
			ResetSummaryType();
			ResetSummaryUnitsText();
			ResetSummaryUnitsTextColor();
			ResetSummaryUnitsTextFontFamily();
			ResetSummaryUnitsTextFontSize();
			ResetSummaryUnitsTextTextStyle();
			ResetSummaryValueTextColor();
			ResetSummaryValueTextFontFamily();
			ResetSummaryValueTextFontSize();
			ResetSummaryValueTextTextStyle();
			ResetTitleTextColor();
			ResetTitleTextFontFamily();
			ResetTitleTextFontSize();
			ResetTitleTextMarginBottom();
			ResetTitleTextMarginLeft();
			ResetTitleTextMarginRight();
			ResetTitleTextMarginTop();
			ResetTitleTextTextStyle();
			ResetUnitsDisplayMode();
			ResetUnitsText();
			ResetUnitsTextColor();
			ResetUnitsTextFontFamily();
			ResetUnitsTextFontSize();
			ResetUnitsTextMarginBottom();
			ResetUnitsTextMarginLeft();
			ResetUnitsTextMarginRight();
			ResetUnitsTextMarginTop();
			ResetUnitsTextTextStyle();
			ResetUseInterpolation();
			ResetValueFormatAbbreviation();
			ResetValueFormatCulture();
			ResetValueFormatMaxFractions();
			ResetValueFormatMinFractions();
			ResetValueFormatMode();
			ResetValueFormatSpecifiers();
			ResetValueFormatString();
			ResetValueFormatUseGrouping();
			ResetValueRowMarginBottom();
			ResetValueRowMarginLeft();
			ResetValueRowMarginRight();
			ResetValueRowMarginTop();
			ResetValueRowVisible();
			ResetValueTextColor();
			ResetValueTextFontFamily();
			ResetValueTextFontSize();
			ResetValueTextMarginBottom();
			ResetValueTextMarginLeft();
			ResetValueTextMarginRight();
			ResetValueTextMarginTop();
			ResetValueTextTextStyle();
			ResetValueTextUseSeriesColors();
			ResetValueTextWhenMissingData();

			// The base reset runs last, after every setting on this layer is back at its default.
			// Anything the base does on reset then sees the defaulted layer.
			base.Reset();
		}
		#endregion //Public/Internal Methods

		#region Properties

		#region Public

		#region ActualGroupedPositionModeX
		/// <summary>
		/// Actual position of grouped legend items in relation to the X axis.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_ActualGroupedPositionModeX")]
		public DataTooltipGroupedPositionX ActualGroupedPositionModeX
		{
			// Read-only and without a ShouldSerialize or Reset pair, so it is never persisted. It
			// may differ from GroupedPositionModeX, which is only the requested value.
			get { return Implementation.ActualGroupedPositionModeX; }
		}
		#endregion //ActualGroupedPositionModeX

		#region ActualGroupedPositionModeY
		/// <summary>
		/// Actual position of grouped legend items in relation to the Y axis.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_ActualGroupedPositionModeY")]
		public DataTooltipGroupedPositionY ActualGroupedPositionModeY
		{
			// Read-only and never persisted. It reports the mode Implementation resolved, which
			// may differ from GroupedPositionModeY.
			get { return Implementation.ActualGroupedPositionModeY; }
		}
		#endregion //ActualGroupedPositionModeY

		#region ActualGroupingMode
		/// <summary>
		/// Gets the actual grouping mode for the tooltip layer.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_ActualGroupingMode")]
		public DataToolTipLayerGroupingMode ActualGroupingMode
		{
			// Read-only, never persisted, and not touched by Reset. It reflects the grouping
			// actually in use, which may differ from GroupingMode.
			get { return Implementation.ActualGroupingMode; }
		}
		#endregion //ActualGroupingMode

		#region BadgeMarginBottom

		/// <summary>
		/// Returns or sets the size of the extra space after legend item badges.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double BadgeMarginBottom
		{
			// The margin object may be absent. An absent margin reads as 0 on every side, which is
			// also the default.
			get { return Implementation.BadgeMargin?.Bottom ?? 0d; }
			// Writes go through LazyBadgeMargin, not BadgeMargin, which the getter treats as
			// possibly null. Setting even 0 goes through this path.
			set { this.Implementation.LazyBadgeMargin.Bottom = value; }
		}

		/// <summary>
		/// Determines if the BadgeMarginBottom property should be persisted.
		/// </summary>
		protected bool ShouldSerializeBadgeMarginBottom()
		{
			// This is an exact double comparison. A side counts as changed for any value other
			// than 0, including -0.0's opposite, NaN.
			return BadgeMarginBottom != 0d;		}

		/// <summary>
		/// Resets the BadgeMarginBottom property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetBadgeMarginBottom()
		{
			// Reset writes 0 through the lazy setter. The margin object may therefore exist
			// afterwards, but ShouldSerialize still reports false because it compares values.
			this.BadgeMarginBottom = (double)0;		}
		#endregion //BadgeMarginBottom

		#region BadgeMarginLeft

		/// <summary>
		/// Returns or sets the size of the extra space before legend item badges.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double BadgeMarginLeft
		{
			// An absent BadgeMargin reads as 0, the same as an explicit 0.
			get { return Implementation.BadgeMargin?.Left ?? 0d; }
			// Only the left side is written. The other three sides keep whatever the margin object
			// already holds.
			set { this.Implementation.LazyBadgeMargin.Left = value; }
		}

		/// <summary>
		/// Determines if the BadgeMarginLeft property should be persisted.
		/// </summary>
		protected bool ShouldSerializeBadgeMarginLeft()
		{
			return BadgeMarginLeft != 0d;		}

		/// <summary>
		/// Resets the BadgeMarginLeft property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetBadgeMarginLeft()
		{
			this.BadgeMarginLeft = (double)0;		}
		#endregion //BadgeMarginLeft

		#region BadgeMarginRight

		/// <summary>
		/// Returns or sets the size of the extra space before legend item badges.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double BadgeMarginRight
		{
			// An absent BadgeMargin reads as 0.
			get { return Implementation.BadgeMargin?.Right ?? 0d; }
			// Only the right side is written. The other sides are left as they are.
			set { this.Implementation.LazyBadgeMargin.Right = value; }
		}

		/// <summary>
		/// Determines if the BadgeMarginRight property should be persisted.
		/// </summary>
		protected bool ShouldSerializeBadgeMarginRight()
		{
			return BadgeMarginRight != 0d;		}

		/// <summary>
		/// Resets the BadgeMarginRight property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetBadgeMarginRight()
		{
			this.BadgeMarginRight = (double)0;		}
		#endregion //BadgeMarginRight

		#region BadgeMarginTop

		/// <summary>
		/// Returns or sets the size of the extra space after legend item badges.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double BadgeMarginTop
		{
			// An absent BadgeMargin reads as 0.
			get { return Implementation.BadgeMargin?.Top ?? 0d; }
			// Only the top side is written. The other sides are left as they are.
			set { this.Implementation.LazyBadgeMargin.Top = value; }
		}

		/// <summary>
		/// Determines if the BadgeMarginTop property should be persisted.
		/// </summary>
		protected bool ShouldSerializeBadgeMarginTop()
		{
			return BadgeMarginTop != 0d;		}

		/// <summary>
		/// Resets the BadgeMarginTop property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetBadgeMarginTop()
		{
			this.BadgeMarginTop = (double)0;		}
		#endregion //BadgeMarginTop

		#region BadgeShape

		/// <summary>
		/// Returns or sets the badge shape of the legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_BadgeShape")]
		
		public LegendItemBadgeShape BadgeShape
		{
			get { return Implementation.BadgeShape; }

			set { Implementation.BadgeShape = value; }
		}

		/// <summary>
		/// Determines if the BadgeShape property should be persisted.
		/// </summary>
		protected bool ShouldSerializeBadgeShape()
		{
			// Rectangle is the default. Any other shape is persisted.
			return this.BadgeShape != LegendItemBadgeShape.Rectangle;
		}

		/// <summary>
		/// Resets the BadgeShape property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetBadgeShape()
		{
			this.BadgeShape = LegendItemBadgeShape.Rectangle;
		}
		#endregion //BadgeShape

		#region DefaultPositionOffsetX

		/// <summary>
		/// Returns or sets the default horizontal offset from the relative calculated position.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_DefaultPositionOffsetX")]
		
		public double DefaultPositionOffsetX
		{
			get { return Implementation.DefaultPositionOffsetX; }
			set { Implementation.DefaultPositionOffsetX = value; }
		}

		/// <summary>
		/// Determines if the DefaultPositionOffsetX property should be persisted.
		/// </summary>
		protected bool ShouldSerializeDefaultPositionOffsetX()
		{
			// The default is 10.0, not 0. A value of 0 is therefore persisted as a change, unlike
			// PositionOffsetX.
			return this.DefaultPositionOffsetX != 10.0;
		}

		/// <summary>
		/// Resets the DefaultPositionOffsetX property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDefaultPositionOffsetX()
		{
			// Must match the 10.0 in ShouldSerializeDefaultPositionOffsetX. Otherwise a reset
			// layer would still be reported as changed.
			this.DefaultPositionOffsetX = 10.0;
		}
		#endregion //DefaultPositionOffsetX

		#region DefaultPositionOffsetY

		/// <summary>
		/// Returns or sets the default vertical offset from the relative calculated position.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_DefaultPositionOffsetY")]
		
		public double DefaultPositionOffsetY
		{
			get { return Implementation.DefaultPositionOffsetY; }
			set { Implementation.DefaultPositionOffsetY = value; }
		}

		/// <summary>
		/// Determines if the DefaultPositionOffsetY property should be persisted.
		/// </summary>
		protected bool ShouldSerializeDefaultPositionOffsetY()
		{
			// The default is 10.0. A value of 0 is persisted.
			return this.DefaultPositionOffsetY != 10.0;
		}

		/// <summary>
		/// Resets the DefaultPositionOffsetY property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDefaultPositionOffsetY()
		{
			// Must match the 10.0 in ShouldSerializeDefaultPositionOffsetY.
			this.DefaultPositionOffsetY = 10.0;
		}
		#endregion //DefaultPositionOffsetY

		#region ExcludedColumns

		/// <summary>
		/// Returns or sets the columns that should not be displayed in the legend.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_ExcludedColumns")]
		
		public string[] ExcludedColumns
		{
			// The array is handed over by reference in both directions.
			get { return Implementation.ExcludedColumns; }
			set { Implementation.ExcludedColumns = value; }
		}

		/// <summary>
		/// Determines if the ExcludedColumns property should be persisted.
		/// </summary>
		protected bool ShouldSerializeExcludedColumns()
		{
			// Null is the only default. An empty array is non-null and is therefore persisted.
			return this.ExcludedColumns != null;
		}

		/// <summary>
		/// Resets the ExcludedColumns property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetExcludedColumns()
		{
			// Resets to null, not to an empty array. This keeps ShouldSerialize false after a
			// reset.
			this.ExcludedColumns = null;
		}
		#endregion //ExcludedColumns

		#region ExcludedSeries

		/// <summary>
		/// Returns or sets the series that should not be displayed in the legend.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_ExcludedSeries")]
		
		public string[] ExcludedSeries
		{
			get { return Implementation.ExcludedSeries; }
			set { Implementation.ExcludedSeries = value; }
		}

		/// <summary>
		/// Determines if the ExcludedSeries property should be persisted.
		/// </summary>
		protected bool ShouldSerializeExcludedSeries()
		{
			// Null is the only default. An empty array is persisted.
			return this.ExcludedSeries != null;
		}

		/// <summary>
		/// Resets the ExcludedSeries property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetExcludedSeries()
		{
			this.ExcludedSeries = null;
		}
		#endregion //ExcludedSeries

		#region GroupedPositionModeX
		/// <summary>
		/// Position of grouped legend items in relation to the X axis.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_GroupedPositionModeX")]
		public DataTooltipGroupedPositionX GroupedPositionModeX
		{
			get { return Implementation.GroupedPositionModeX; }
			set { Implementation.GroupedPositionModeX = value; }
		}

		/// <summary>
		/// Determines if the GroupedPositionModeX property should be persisted.
		/// </summary>
		protected bool ShouldSerializeGroupedPositionModeX()
		{
			// CursorLeft is the default.
			return this.GroupedPositionModeX != DataTooltipGroupedPositionX.CursorLeft;
		}

		/// <summary>
		/// Resets the GroupedPositionModeX property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetGroupedPositionModeX()
		{
			// Must match the CursorLeft in ShouldSerializeGroupedPositionModeX.
			this.GroupedPositionModeX = DataTooltipGroupedPositionX.CursorLeft;
		}
		#endregion //GroupedPositionModeX

		#region GroupedPositionModeY
		/// <summary>
		/// Position of grouped legend items in relation to the Y axis.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_GroupedPositionModeY")]
		public DataTooltipGroupedPositionY GroupedPositionModeY
		{
			get { return Implementation.GroupedPositionModeY; }
			set { Implementation.GroupedPositionModeY = value; }
		}

		/// <summary>
		/// Determines if the GroupedPositionModeY property should be persisted.
		/// </summary>
		protected bool ShouldSerializeGroupedPositionModeY()
		{
			// CursorLevel is the default.
			return this.GroupedPositionModeY != DataTooltipGroupedPositionY.CursorLevel;
		}

		/// <summary>
		/// Resets the GroupedPositionModeY property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetGroupedPositionModeY()
		{
			this.GroupedPositionModeY = DataTooltipGroupedPositionY.CursorLevel;
		}
		#endregion //GroupedPositionModeY

		#region GroupingMode

		/// <summary>
		/// Gets a value representing the desired grouping mode for the tooltip layer.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_GroupingMode")]
		
		public DataToolTipLayerGroupingMode GroupingMode
		{
			get { return Implementation.GroupingMode; }
			set { Implementation.GroupingMode = value; }
		}

		/// <summary>
		/// Determines if the GroupingMode property should be persisted.
		/// </summary>
		protected bool ShouldSerializeGroupingMode()
		{
			// Individual is the default. Grouped is persisted.
			return this.GroupingMode != DataToolTipLayerGroupingMode.Individual;
		}

		/// <summary>
		/// Resets the GroupingMode property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetGroupingMode()
		{
			this.GroupingMode = DataToolTipLayerGroupingMode.Individual;
		}
		#endregion //GroupingMode

		#region HeaderFormatCulture

		/// <summary>
		/// Returns or sets the culture to use when formatting legend header values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderFormatCulture")]
		
		public string HeaderFormatCulture
		{
			get { return Implementation.HeaderFormatCulture; }
			set { Implementation.HeaderFormatCulture = value; }
		}

		/// <summary>
		/// Determines if the HeaderFormatCulture property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderFormatCulture()
		{
			// Null is the default. An empty string is non-null and is therefore persisted.
			return this.HeaderFormatCulture != null;
		}

		/// <summary>
		/// Resets the HeaderFormatCulture property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHeaderFormatCulture()
		{
			this.HeaderFormatCulture = null;
		}
		#endregion //HeaderFormatCulture

		#region HeaderFormatDate

		/// <summary>
		/// Returns or sets the header date/time formatting mode to be used.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderFormatDate")]
		
		public DataLegendHeaderDateMode HeaderFormatDate
		{
			get { return Implementation.HeaderFormatDate; }
			set { Implementation.HeaderFormatDate = value; }
		}

		/// <summary>
		/// Determines if the HeaderFormatDate property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderFormatDate()
		{
			// None is the default.
			return this.HeaderFormatDate != DataLegendHeaderDateMode.None;
		}

		/// <summary>
		/// Resets the HeaderFormatDate property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHeaderFormatDate()
		{
			this.HeaderFormatDate = DataLegendHeaderDateMode.None;
		}
		#endregion //HeaderFormatDate

		#region HeaderFormatSpecifiers

		/// <summary>
		/// Returns or sets the format specifiers used in composing the legend header value.
		/// </summary>
		[Infragistics.Portable.Runtime.JsonAPITreatAsCollection("FormatSpecifier")]
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderFormatSpecifiers")]
		
		public object[] HeaderFormatSpecifiers
		{
			get { return Implementation.HeaderFormatSpecifiers; }
			set { Implementation.HeaderFormatSpecifiers = value; }
		}

		/// <summary>
		/// Determines if the HeaderFormatSpecifiers property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderFormatSpecifiers()
		{
			// Null is the default. An empty array is persisted.
			return this.HeaderFormatSpecifiers != null;
		}

		/// <summary>
		/// Resets the HeaderFormatSpecifiers property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHeaderFormatSpecifiers()
		{
			this.HeaderFormatSpecifiers = null;
		}
		#endregion //HeaderFormatSpecifiers

		#region HeaderFormatString

		/// <summary>
		/// Returns or sets the base string used to format legend header values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderFormatString")]
		
		public string HeaderFormatString
		{
			get { return Implementation.HeaderFormatString; }
			set { Implementation.HeaderFormatString = value; }
		}

		/// <summary>
		/// Determines if the HeaderFormatString property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderFormatString()
		{
			// Null is the default. An empty string is persisted.
			return this.HeaderFormatString != null;
		}

		/// <summary>
		/// Resets the HeaderFormatString property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHeaderFormatString()
		{
			this.HeaderFormatString = null;
		}
		#endregion //HeaderFormatString

		#region HeaderFormatTime

		/// <summary>
		/// Returns or sets the time formatting mode to be used.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderFormatTime")]
		
		public DataLegendHeaderTimeMode HeaderFormatTime
		{
			get { return Implementation.HeaderFormatTime; }
			set { Implementation.HeaderFormatTime = value; }
		}

		/// <summary>
		/// Determines if the HeaderFormatTime property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderFormatTime()
		{
			// None is the default.
			return this.HeaderFormatTime != DataLegendHeaderTimeMode.None;
		}

		/// <summary>
		/// Resets the HeaderFormatTime property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHeaderFormatTime()
		{
			this.HeaderFormatTime = DataLegendHeaderTimeMode.None;
		}
		#endregion //HeaderFormatTime

		#region HeaderRowMarginBottom

		/// <summary>
		/// Returns or sets the size of the extra space after the rows in legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double HeaderRowMarginBottom
		{
			// An absent HeaderRowMargin reads as 0.
			get { return Implementation.HeaderRowMargin?.Bottom ?? 0d; }
			// Writes go through LazyHeaderRowMargin, not HeaderRowMargin, which the getter treats
			// as possibly null. Only this side changes.
			set { this.Implementation.LazyHeaderRowMargin.Bottom = value; }
		}

		/// <summary>
		/// Determines if the HeaderRowMarginBottom property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderRowMarginBottom()
		{
			// Exact comparison with 0.
			return HeaderRowMarginBottom != 0d;		}

		/// <summary>
		/// Resets the HeaderRowMarginBottom property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetHeaderRowMarginBottom()
		{
			this.HeaderRowMarginBottom = (double)0;		}
		#endregion //HeaderRowMarginBottom

		#region HeaderRowMarginLeft

		/// <summary>
		/// Returns or sets the size of the extra space before the rows in legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double HeaderRowMarginLeft
		{
			// An absent HeaderRowMargin reads as 0.
			get { return Implementation.HeaderRowMargin?.Left ?? 0d; }
			// Only the left side of the header row margin is written.
			set { this.Implementation.LazyHeaderRowMargin.Left = value; }
		}

		/// <summary>
		/// Determines if the HeaderRowMarginLeft property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderRowMarginLeft()
		{
			return HeaderRowMarginLeft != 0d;		}

		/// <summary>
		/// Resets the HeaderRowMarginLeft property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetHeaderRowMarginLeft()
		{
			this.HeaderRowMarginLeft = (double)0;		}
		#endregion //HeaderRowMarginLeft

		#region HeaderRowMarginRight

		/// <summary>
		/// Returns or sets the size of the extra space before the rows in legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double HeaderRowMarginRight
		{
			// An absent HeaderRowMargin reads as 0.
			get { return Implementation.HeaderRowMargin?.Right ?? 0d; }
			// Only the right side of the header row margin is written.
			set { this.Implementation.LazyHeaderRowMargin.Right = value; }
		}

		/// <summary>
		/// Determines if the HeaderRowMarginRight property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderRowMarginRight()
		{
			return HeaderRowMarginRight != 0d;		}

		/// <summary>
		/// Resets the HeaderRowMarginRight property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetHeaderRowMarginRight()
		{
			this.HeaderRowMarginRight = (double)0;		}
		#endregion //HeaderRowMarginRight

		#region HeaderRowMarginTop

		/// <summary>
		/// Returns or sets the size of the extra space after the rows in legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double HeaderRowMarginTop
		{
			// An absent HeaderRowMargin reads as 0.
			get { return Implementation.HeaderRowMargin?.Top ?? 0d; }
			// Only the top side of the header row margin is written.
			set { this.Implementation.LazyHeaderRowMargin.Top = value; }
		}

		/// <summary>
		/// Determines if the HeaderRowMarginTop property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderRowMarginTop()
		{
			return HeaderRowMarginTop != 0d;		}

		/// <summary>
		/// Resets the HeaderRowMarginTop property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetHeaderRowMarginTop()
		{
			this.HeaderRowMarginTop = (double)0;		}
		#endregion //HeaderRowMarginTop

		#region HeaderRowVisible

		/// <summary>
		/// Returns or sets the visibility and presence of the header row.
		/// </summary>
		
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderRowVisible")]
		public bool HeaderRowVisible
		{
			get { return Implementation.HeaderRowVisible; }
			set { Implementation.HeaderRowVisible = value; }
		}

		/// <summary>
		/// Determines if the HeaderRowVisible property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderRowVisible()
		{
			// True is the default, so only a hidden header row is persisted.
			return this.HeaderRowVisible != true;
		}

		/// <summary>
		/// Resets the HeaderRowVisible property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHeaderRowVisible()
		{
			this.HeaderRowVisible = true;
		}
		#endregion //HeaderRowVisible

		#region HeaderText

		/// <summary>
		/// Returns or sets the text of the legend header row.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderText")]
		
		public string HeaderText
		{
			get { return Implementation.HeaderText; }
			set { Implementation.HeaderText = value; }
		}

		/// <summary>
		/// Determines if the HeaderText property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderText()
		{
			// Null is the default. An empty string is persisted.
			return this.HeaderText != null;
		}

		/// <summary>
		/// Resets the HeaderText property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHeaderText()
		{
			this.HeaderText = null;
		}
		#endregion //HeaderText

		#region HeaderTextColor

		/// <summary>
		/// Set this property's value to literally force Foreground to a color value.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderTextColor")]
		
		public Brush HeaderTextColor
		{
			// Returns the cached Brush, not a value read from Implementation. A colour set on
			// Implementation directly is not seen here.
			get { return _headerTextColor; }

			set
			{
				// This is a reference comparison only. Assigning the same instance skips the
				// conversion, while a different instance with an equal colour is still converted
				// and pushed.
				if (!ReferenceEquals(_headerTextColor, value))
				{
					_headerTextColor = value;
					// Implementation gets its own converted brush. Later changes to the Brush
					// object handed in here are not passed on until a different instance is
					// assigned.
					Implementation.HeaderTextColor = DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines if the HeaderTextColor property 
		/// should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderTextColor()
		{
			// Any non-null brush is persisted, whatever its colour.
			return !(this.HeaderTextColor is null);
		}

		/// <summary>
		/// Resets the HeaderTextColor property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHeaderTextColor()
		{
			this.HeaderTextColor = null;
		}
		#endregion //HeaderTextColor

		#region HeaderTextFontFamily

		/// <summary>
		/// Returns or sets the name of the font family for the header text.
		/// </summary>
		[System.ComponentModel.Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderTextFontFamily")]
		
		public string HeaderTextFontFamily
		{
			// When HeaderTextStyle has no family, this reads as "Verdana". That matches the
			// default used by ShouldSerialize and Reset.
			get { return DVAPIConverters.GetFontFamily(Implementation.HeaderTextStyle, "Verdana"); }
			// HeaderTextStyle is rebuilt from the current style and the new family. The 13 and
			// Regular are supplied for the parts the current style does not give. Family, size and
			// style all share this one HeaderTextStyle value.
			set { Implementation.HeaderTextStyle = DVAPIConverters.SetFontFamily(Implementation.HeaderTextStyle, value, 13d, System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the HeaderTextFontFamily property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderTextFontFamily()
		{
			// The string comparison is ordinal and case-sensitive, so "verdana" is persisted.
			return this.HeaderTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the HeaderTextFontFamily property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetHeaderTextFontFamily()
		{
			this.HeaderTextFontFamily = "Verdana";		}
		#endregion //HeaderTextFontFamily

		#region HeaderTextFontSize

		/// <summary>
		/// Returns or sets the font size of the header text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderTextFontSize")]
		
		public double HeaderTextFontSize
		{
			// A style without a size reads as 13, the default.
			get { return DVAPIConverters.GetFontSize(Implementation.HeaderTextStyle, 13d); }
			// Supplies "Verdana" and Regular for the parts the current style does not give. For
			// example, setting 16 on a layer with no style yields Verdana, 16, Regular.
			set { Implementation.HeaderTextStyle = DVAPIConverters.SetFontSize(Implementation.HeaderTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the HeaderTextFontSize property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderTextFontSize()
		{
			// Exact double comparison with 13.
			return HeaderTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the HeaderTextFontSize property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHeaderTextFontSize()
		{
			HeaderTextFontSize = 13d;
		}
		#endregion //HeaderTextFontSize

		#region HeaderTextMarginBottom

		/// <summary>
		/// Returns or sets the size of the extra space after the header text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double HeaderTextMarginBottom
		{
			// An absent HeaderTextMargin reads as 0.
			get { return Implementation.HeaderTextMargin?.Bottom ?? 0d; }
			// Writes go through LazyHeaderTextMargin, not HeaderTextMargin, which the getter
			// treats as possibly null. Only the bottom side changes.
			set { this.Implementation.LazyHeaderTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Determines if the HeaderTextMarginBottom property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderTextMarginBottom()
		{
			return HeaderTextMarginBottom != 0d;		}

		/// <summary>
		/// Resets the HeaderTextMarginBottom property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetHeaderTextMarginBottom()
		{
			this.HeaderTextMarginBottom = (double)0;		}
		#endregion //HeaderTextMarginBottom

		#region HeaderTextMarginLeft

		/// <summary>
		/// Returns or sets the size of the extra space before the header text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double HeaderTextMarginLeft
		{
			// An absent HeaderTextMargin reads as 0.
			get { return Implementation.HeaderTextMargin?.Left ?? 0d; }
			// Only the left side of the header text margin is written.
			set { this.Implementation.LazyHeaderTextMargin.Left = value; }
		}

		/// <summary>
		/// Determines if the HeaderTextMarginLeft property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderTextMarginLeft()
		{
			return HeaderTextMarginLeft != 0d;		}

		/// <summary>
		/// Resets the HeaderTextMarginLeft property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetHeaderTextMarginLeft()
		{
			this.HeaderTextMarginLeft = (double)0;		}
		#endregion //HeaderTextMarginLeft

		#region HeaderTextMarginRight

		/// <summary>
		/// Returns or sets the size of the extra space before the header text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double HeaderTextMarginRight
		{
			// An absent HeaderTextMargin reads as 0.
			get { return Implementation.HeaderTextMargin?.Right ?? 0d; }
			// Only the right side of the header text margin is written.
			set { this.Implementation.LazyHeaderTextMargin.Right = value; }
		}

		/// <summary>
		/// Determines if the HeaderTextMarginRight property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderTextMarginRight()
		{
			return HeaderTextMarginRight != 0d;		}

		/// <summary>
		/// Resets the HeaderTextMarginRight property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetHeaderTextMarginRight()
		{
			this.HeaderTextMarginRight = (double)0;		}
		#endregion //HeaderTextMarginRight

		#region HeaderTextMarginTop

		/// <summary>
		/// Returns or sets the size of the extra space after the header text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double HeaderTextMarginTop
		{
			// An absent HeaderTextMargin reads as 0.
			get { return Implementation.HeaderTextMargin?.Top ?? 0d; }
			// Only the top side of the header text margin is written.
			set { this.Implementation.LazyHeaderTextMargin.Top = value; }
		}

		/// <summary>
		/// Determines if the HeaderTextMarginTop property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderTextMarginTop()
		{
			return HeaderTextMarginTop != 0d;		}

		/// <summary>
		/// Resets the HeaderTextMarginTop property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetHeaderTextMarginTop()
		{
			this.HeaderTextMarginTop = (double)0;		}
		#endregion //HeaderTextMarginTop

		#region HeaderTextTextStyle

		/// <summary>
		/// Returns or sets the font emphasis (bold/italics) of the header text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_HeaderTextTextStyle")]
		
		public System.Drawing.FontStyle HeaderTextTextStyle
		{
			// A style without emphasis reads as Regular.
			get { return DVAPIConverters.GetFontStyle(Implementation.HeaderTextStyle, System.Drawing.FontStyle.Regular); }
			// Rewrites HeaderTextStyle, supplying "Verdana" and 13 for the parts the current style
			// does not give.
			set { Implementation.HeaderTextStyle = DVAPIConverters.SetFontStyle(Implementation.HeaderTextStyle, value, "Verdana", 13d); }
		}

		/// <summary>
		/// Determines if the HeaderTextTextStyle property should be persisted.
		/// </summary>
		protected bool ShouldSerializeHeaderTextTextStyle()
		{
			// Regular is the default, so any bold, italic or combined flags are persisted.
			return this.HeaderTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the HeaderTextTextStyle property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHeaderTextTextStyle()
		{
			this.HeaderTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //HeaderTextTextStyle

		/// <summary>
		/// A hard cast of the base _implementation. It throws InvalidCastException if that object
		/// is not a Charts.DataToolTipLayer. The constructors here always pass one.
		/// </summary>
		internal Infragistics.Controls.Charts.DataToolTipLayer Implementation { get { return (Infragistics.Controls.Charts.DataToolTipLayer)this._implementation; } }

		#region IncludedColumns

		/// <summary>
		/// Returns or sets the columns that should be displayed in the legend.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_IncludedColumns")]
		
		public string[] IncludedColumns
		{
			// The array is shared by reference.
			get { return Implementation.IncludedColumns; }
			set { Implementation.IncludedColumns = value; }
		}

		/// <summary>
		/// Determines if the IncludedColumns property should be persisted.
		/// </summary>
		protected bool ShouldSerializeIncludedColumns()
		{
			// Null is the default. An empty array is persisted.
			return this.IncludedColumns != null;
		}

		/// <summary>
		/// Resets the IncludedColumns property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetIncludedColumns()
		{
			this.IncludedColumns = null;
		}
		#endregion //IncludedColumns

		#region IncludedSeries

		/// <summary>
		/// Returns or sets the series that should be displayed in the legend.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_IncludedSeries")]
		
		public string[] IncludedSeries
		{
			get { return Implementation.IncludedSeries; }
			set { Implementation.IncludedSeries = value; }
		}

		/// <summary>
		/// Determines if the IncludedSeries property should be persisted.
		/// </summary>
		protected bool ShouldSerializeIncludedSeries()
		{
			// Null is the default. An empty array is persisted.
			return this.IncludedSeries != null;
		}

		/// <summary>
		/// Resets the IncludedSeries property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetIncludedSeries()
		{
			this.IncludedSeries = null;
		}
		#endregion //IncludedSeries

		#region LabelDisplayMode

		/// <summary>
		/// Returns or sets the desired display mode for the legend item labels.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_LabelDisplayMode")]
		
		public DataLegendLabelMode LabelDisplayMode
		{
			get { return Implementation.LabelDisplayMode; }
			set { Implementation.LabelDisplayMode = value; }
		}

		/// <summary>
		/// Determines if the LabelDisplayMode property should be persisted.
		/// </summary>
		protected bool ShouldSerializeLabelDisplayMode()
		{
			// Text is the default.
			return this.LabelDisplayMode != DataLegendLabelMode.Text;
		}

		/// <summary>
		/// Resets the LabelDisplayMode property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetLabelDisplayMode()
		{
			this.LabelDisplayMode = DataLegendLabelMode.Text;
		}
		#endregion //LabelDisplayMode

		#region LabelTextColor

		/// <summary>
		/// Set this property's value to literally force Foreground to a color value.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_LabelTextColor")]
		
		public Brush LabelTextColor
		{
			// Returns the cached Brush, not a value read from Implementation.
			get { return _labelTextColor; }

			set
			{
				// This is a reference comparison. An equal but different Brush instance is still
				// converted and pushed.
				if (!ReferenceEquals(_labelTextColor, value))
				{
					_labelTextColor = value;
					// Implementation receives a converted brush, not the instance held in
					// _labelTextColor.
					Implementation.LabelTextColor = DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines if the LabelTextColor property 
		/// should be persisted.
		/// </summary>
		protected bool ShouldSerializeLabelTextColor()
		{
			// Any non-null brush is persisted.
			return !(this.LabelTextColor is null);
		}

		/// <summary>
		/// Resets the LabelTextColor property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetLabelTextColor()
		{
			this.LabelTextColor = null;
		}
		#endregion //LabelTextColor

		#region LabelTextFontFamily

		/// <summary>
		/// Returns or sets the name of the font family for the label text.
		/// </summary>
		[System.ComponentModel.Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_LabelTextFontFamily")]
		
		public string LabelTextFontFamily
		{
			// A LabelTextStyle without a family reads as "Verdana".
			get { return DVAPIConverters.GetFontFamily(Implementation.LabelTextStyle, "Verdana"); }
			// Family, size and emphasis share LabelTextStyle. The 13 and Regular fill the parts
			// the current style does not give.
			set { Implementation.LabelTextStyle = DVAPIConverters.SetFontFamily(Implementation.LabelTextStyle, value, 13d, System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the LabelTextFontFamily property should be persisted.
		/// </summary>
		protected bool ShouldSerializeLabelTextFontFamily()
		{
			return this.LabelTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the LabelTextFontFamily property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetLabelTextFontFamily()
		{
			this.LabelTextFontFamily = "Verdana";		}
		#endregion //LabelTextFontFamily

		#region LabelTextFontSize

		/// <summary>
		/// Returns or sets the font size of the label text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_LabelTextFontSize")]
		
		public double LabelTextFontSize
		{
			// A LabelTextStyle without a size reads as 13.
			get { return DVAPIConverters.GetFontSize(Implementation.LabelTextStyle, 13d); }
			// Supplies "Verdana" and Regular for the parts the current style does not give.
			set { Implementation.LabelTextStyle = DVAPIConverters.SetFontSize(Implementation.LabelTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the LabelTextFontSize property should be persisted.
		/// </summary>
		protected bool ShouldSerializeLabelTextFontSize()
		{
			return LabelTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the LabelTextFontSize property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetLabelTextFontSize()
		{
			LabelTextFontSize = 13d;
		}
		#endregion //LabelTextFontSize

		#region LabelTextMarginBottom

		/// <summary>
		/// Returns or sets the size of the extra space after the label text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double LabelTextMarginBottom
		{
			// An absent LabelTextMargin reads as 0.
			get { return Implementation.LabelTextMargin?.Bottom ?? 0d; }
			// Writes go through LazyLabelTextMargin, not LabelTextMargin, which the getter treats
			// as possibly null. Only the bottom side changes.
			set { this.Implementation.LazyLabelTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Determines if the LabelTextMarginBottom property should be persisted.
		/// </summary>
		protected bool ShouldSerializeLabelTextMarginBottom()
		{
			return LabelTextMarginBottom != 0d;		}

		/// <summary>
		/// Resets the LabelTextMarginBottom property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetLabelTextMarginBottom()
		{
			this.LabelTextMarginBottom = (double)0;		}
		#endregion //LabelTextMarginBottom

		#region LabelTextMarginLeft

		/// <summary>
		/// Returns or sets the size of the extra space before the label text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double LabelTextMarginLeft
		{
			// An absent LabelTextMargin reads as 0.
			get { return Implementation.LabelTextMargin?.Left ?? 0d; }
			// Only the left side of the label text margin is written.
			set { this.Implementation.LazyLabelTextMargin.Left = value; }
		}

		/// <summary>
		/// Determines if the LabelTextMarginLeft property should be persisted.
		/// </summary>
		protected bool ShouldSerializeLabelTextMarginLeft()
		{
			return LabelTextMarginLeft != 0d;		}

		/// <summary>
		/// Resets the LabelTextMarginLeft property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetLabelTextMarginLeft()
		{
			this.LabelTextMarginLeft = (double)0;		}
		#endregion //LabelTextMarginLeft

		#region LabelTextMarginRight

		/// <summary>
		/// Returns or sets the size of the extra space before the label text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double LabelTextMarginRight
		{
			// An absent LabelTextMargin reads as 0.
			get { return Implementation.LabelTextMargin?.Right ?? 0d; }
			// Only the right side of the label text margin is written.
			set { this.Implementation.LazyLabelTextMargin.Right = value; }
		}

		/// <summary>
		/// Determines if the LabelTextMarginRight property should be persisted.
		/// </summary>
		protected bool ShouldSerializeLabelTextMarginRight()
		{
			return LabelTextMarginRight != 0d;		}

		/// <summary>
		/// Resets the LabelTextMarginRight property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetLabelTextMarginRight()
		{
			this.LabelTextMarginRight = (double)0;		}
		#endregion //LabelTextMarginRight

		#region LabelTextMarginTop

		/// <summary>
		/// Returns or sets the size of the extra space after the label text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double LabelTextMarginTop
		{
			// An absent LabelTextMargin reads as 0.
			get { return Implementation.LabelTextMargin?.Top ?? 0d; }
			// Only the top side of the label text margin is written.
			set { this.Implementation.LazyLabelTextMargin.Top = value; }
		}

		/// <summary>
		/// Determines if the LabelTextMarginTop property should be persisted.
		/// </summary>
		protected bool ShouldSerializeLabelTextMarginTop()
		{
			return LabelTextMarginTop != 0d;		}

		/// <summary>
		/// Resets the LabelTextMarginTop property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetLabelTextMarginTop()
		{
			this.LabelTextMarginTop = (double)0;		}
		#endregion //LabelTextMarginTop

		#region LabelTextTextStyle

		/// <summary>
		/// Returns or sets the font emphasis (bold/italics) of the label text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_LabelTextTextStyle")]
		
		public System.Drawing.FontStyle LabelTextTextStyle
		{
			// A LabelTextStyle without emphasis reads as Regular.
			get { return DVAPIConverters.GetFontStyle(Implementation.LabelTextStyle, System.Drawing.FontStyle.Regular); }
			// Supplies "Verdana" and 13 for the parts the current style does not give.
			set { Implementation.LabelTextStyle = DVAPIConverters.SetFontStyle(Implementation.LabelTextStyle, value, "Verdana", 13d); }
		}

		/// <summary>
		/// Determines if the LabelTextTextStyle property should be persisted.
		/// </summary>
		protected bool ShouldSerializeLabelTextTextStyle()
		{
			return this.LabelTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the LabelTextTextStyle property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetLabelTextTextStyle()
		{
			this.LabelTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //LabelTextTextStyle

		#region PositionOffsetX

		/// <summary>
		/// Returns or sets the horizontal offset from the relative calculated position.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_PositionOffsetX")]
		
		public double PositionOffsetX
		{
			get { return Implementation.PositionOffsetX; }
			set { Implementation.PositionOffsetX = value; }
		}

		/// <summary>
		/// Determines if the PositionOffsetX property should be persisted.
		/// </summary>
		protected bool ShouldSerializePositionOffsetX()
		{
			// The default here is 0.0. DefaultPositionOffsetX, by contrast, defaults to 10.0.
			return this.PositionOffsetX != 0.0;
		}

		/// <summary>
		/// Resets the PositionOffsetX property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetPositionOffsetX()
		{
			this.PositionOffsetX = 0.0;
		}
		#endregion //PositionOffsetX

		#region PositionOffsetY

		/// <summary>
		/// Returns or sets the vertical offset from the relative calculated position.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_PositionOffsetY")]
		
		public double PositionOffsetY
		{
			get { return Implementation.PositionOffsetY; }
			set { Implementation.PositionOffsetY = value; }
		}

		/// <summary>
		/// Determines if the PositionOffsetY property should be persisted.
		/// </summary>
		protected bool ShouldSerializePositionOffsetY()
		{
			// The default here is 0.0. DefaultPositionOffsetY, by contrast, defaults to 10.0.
			return this.PositionOffsetY != 0.0;
		}

		/// <summary>
		/// Resets the PositionOffsetY property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetPositionOffsetY()
		{
			this.PositionOffsetY = 0.0;
		}
		#endregion //PositionOffsetY

		#region ShouldUpdateWhenSeriesDataChanges

		/// <summary>
		/// Returns or sets whether the tooltip should automatically regenerate if any series it is tracking has data added or removed.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_ShouldUpdateWhenSeriesDataChanges")]
		
		public bool ShouldUpdateWhenSeriesDataChanges
		{
			get { return Implementation.ShouldUpdateWhenSeriesDataChanges; }
			set { Implementation.ShouldUpdateWhenSeriesDataChanges = value; }
		}

		/// <summary>
		/// Determines if the ShouldUpdateWhenSeriesDataChanges property should be persisted.
		/// </summary>
		protected bool ShouldSerializeShouldUpdateWhenSeriesDataChanges()
		{
			// True is the default, so only false is persisted.
			return this.ShouldUpdateWhenSeriesDataChanges != true;
		}

		/// <summary>
		/// Resets the ShouldUpdateWhenSeriesDataChanges property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetShouldUpdateWhenSeriesDataChanges()
		{
			this.ShouldUpdateWhenSeriesDataChanges = true;
		}
		#endregion //ShouldUpdateWhenSeriesDataChanges

		#region SummaryLabelText

		/// <summary>
		/// Returns or sets the invariant label to be used for all summary labels.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryLabelText")]
		
		public string SummaryLabelText
		{
			get { return Implementation.SummaryLabelText; }
			set { Implementation.SummaryLabelText = value; }
		}

		/// <summary>
		/// Determines if the SummaryLabelText property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryLabelText()
		{
			// Null is the default. An empty string is persisted.
			return this.SummaryLabelText != null;
		}

		/// <summary>
		/// Resets the SummaryLabelText property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryLabelText()
		{
			this.SummaryLabelText = null;
		}
		#endregion //SummaryLabelText

		#region SummaryLabelTextColor

		/// <summary>
		/// Set this property's value to literally force Foreground to a color value.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryLabelTextColor")]
		
		public Brush SummaryLabelTextColor
		{
			// Returns the cached Brush, not a value read from Implementation.
			get { return _summaryLabelTextColor; }

			set
			{
				// This is a reference comparison. Re-assigning the same instance does nothing.
				if (!ReferenceEquals(_summaryLabelTextColor, value))
				{
					_summaryLabelTextColor = value;
					// Implementation holds a converted brush, separate from the cached instance.
					Implementation.SummaryLabelTextColor = DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines if the SummaryLabelTextColor property 
		/// should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryLabelTextColor()
		{
			// Any non-null brush is persisted.
			return !(this.SummaryLabelTextColor is null);
		}

		/// <summary>
		/// Resets the SummaryLabelTextColor property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryLabelTextColor()
		{
			this.SummaryLabelTextColor = null;
		}
		#endregion //SummaryLabelTextColor

		#region SummaryLabelTextFontFamily

		/// <summary>
		/// Returns or sets the name of the font family for the summary label text.
		/// </summary>
		[System.ComponentModel.Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryLabelTextFontFamily")]
		
		public string SummaryLabelTextFontFamily
		{
			// A SummaryLabelTextStyle without a family reads as "Verdana".
			get { return DVAPIConverters.GetFontFamily(Implementation.SummaryLabelTextStyle, "Verdana"); }
			// The 13 and Regular fill the parts SummaryLabelTextStyle does not give.
			set { Implementation.SummaryLabelTextStyle = DVAPIConverters.SetFontFamily(Implementation.SummaryLabelTextStyle, value, 13d, System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the SummaryLabelTextFontFamily property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryLabelTextFontFamily()
		{
			return this.SummaryLabelTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the SummaryLabelTextFontFamily property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryLabelTextFontFamily()
		{
			this.SummaryLabelTextFontFamily = "Verdana";		}
		#endregion //SummaryLabelTextFontFamily

		#region SummaryLabelTextFontSize

		/// <summary>
		/// Returns or sets the font size of the summary label text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryLabelTextFontSize")]
		
		public double SummaryLabelTextFontSize
		{
			// A SummaryLabelTextStyle without a size reads as 13.
			get { return DVAPIConverters.GetFontSize(Implementation.SummaryLabelTextStyle, 13d); }
			// "Verdana" and Regular fill the parts SummaryLabelTextStyle does not give.
			set { Implementation.SummaryLabelTextStyle = DVAPIConverters.SetFontSize(Implementation.SummaryLabelTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the SummaryLabelTextFontSize property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryLabelTextFontSize()
		{
			return SummaryLabelTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the SummaryLabelTextFontSize property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryLabelTextFontSize()
		{
			SummaryLabelTextFontSize = 13d;
		}
		#endregion //SummaryLabelTextFontSize

		#region SummaryLabelTextTextStyle

		/// <summary>
		/// Returns or sets the font emphasis (bold/italics) of the summary label text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryLabelTextTextStyle")]
		
		public System.Drawing.FontStyle SummaryLabelTextTextStyle
		{
			// A SummaryLabelTextStyle without emphasis reads as Regular.
			get { return DVAPIConverters.GetFontStyle(Implementation.SummaryLabelTextStyle, System.Drawing.FontStyle.Regular); }
			// "Verdana" and 13 fill the parts SummaryLabelTextStyle does not give.
			set { Implementation.SummaryLabelTextStyle = DVAPIConverters.SetFontStyle(Implementation.SummaryLabelTextStyle, value, "Verdana", 13d); }
		}

		/// <summary>
		/// Determines if the SummaryLabelTextTextStyle property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryLabelTextTextStyle()
		{
			return this.SummaryLabelTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the SummaryLabelTextTextStyle property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryLabelTextTextStyle()
		{
			this.SummaryLabelTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //SummaryLabelTextTextStyle

		#region SummaryRowMarginBottom

		/// <summary>
		/// Returns or sets the size of the extra space after the summary row.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double SummaryRowMarginBottom
		{
			// An absent SummaryRowMargin reads as 0.
			get { return Implementation.SummaryRowMargin?.Bottom ?? 0d; }
			// Writes go through LazySummaryRowMargin, not SummaryRowMargin, which the getter
			// treats as possibly null. Only the bottom side changes.
			set { this.Implementation.LazySummaryRowMargin.Bottom = value; }
		}

		/// <summary>
		/// Determines if the SummaryRowMarginBottom property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryRowMarginBottom()
		{
			return SummaryRowMarginBottom != 0d;		}

		/// <summary>
		/// Resets the SummaryRowMarginBottom property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryRowMarginBottom()
		{
			this.SummaryRowMarginBottom = (double)0;		}
		#endregion //SummaryRowMarginBottom

		#region SummaryRowMarginLeft

		/// <summary>
		/// Returns or sets the size of the extra space before the summary row.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double SummaryRowMarginLeft
		{
			// An absent SummaryRowMargin reads as 0.
			get { return Implementation.SummaryRowMargin?.Left ?? 0d; }
			// Only the left side of the summary row margin is written.
			set { this.Implementation.LazySummaryRowMargin.Left = value; }
		}

		/// <summary>
		/// Determines if the SummaryRowMarginLeft property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryRowMarginLeft()
		{
			return SummaryRowMarginLeft != 0d;		}

		/// <summary>
		/// Resets the SummaryRowMarginLeft property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryRowMarginLeft()
		{
			this.SummaryRowMarginLeft = (double)0;		}
		#endregion //SummaryRowMarginLeft

		#region SummaryRowMarginRight

		/// <summary>
		/// Returns or sets the size of the extra space before the summary row.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double SummaryRowMarginRight
		{
			// An absent SummaryRowMargin reads as 0.
			get { return Implementation.SummaryRowMargin?.Right ?? 0d; }
			// Only the right side of the summary row margin is written.
			set { this.Implementation.LazySummaryRowMargin.Right = value; }
		}

		/// <summary>
		/// Determines if the SummaryRowMarginRight property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryRowMarginRight()
		{
			return SummaryRowMarginRight != 0d;		}

		/// <summary>
		/// Resets the SummaryRowMarginRight property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryRowMarginRight()
		{
			this.SummaryRowMarginRight = (double)0;		}
		#endregion //SummaryRowMarginRight

		#region SummaryRowMarginTop

		/// <summary>
		/// Returns or sets the size of the extra space after the summary row.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double SummaryRowMarginTop
		{
			// An absent SummaryRowMargin reads as 0.
			get { return Implementation.SummaryRowMargin?.Top ?? 0d; }
			// Only the top side of the summary row margin is written.
			set { this.Implementation.LazySummaryRowMargin.Top = value; }
		}

		/// <summary>
		/// Determines if the SummaryRowMarginTop property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryRowMarginTop()
		{
			return SummaryRowMarginTop != 0d;		}

		/// <summary>
		/// Resets the SummaryRowMarginTop property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryRowMarginTop()
		{
			this.SummaryRowMarginTop = (double)0;		}
		#endregion //SummaryRowMarginTop

		#region SummaryTitleText

		/// <summary>
		/// Returns or sets the text used for the legend summary title string.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryTitleText")]
		
		public string SummaryTitleText
		{
			get { return Implementation.SummaryTitleText; }
			set { Implementation.SummaryTitleText = value; }
		}

		/// <summary>
		/// Determines if the SummaryTitleText property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleText()
		{
			// Null is the default. An empty string is persisted.
			return this.SummaryTitleText != null;
		}

		/// <summary>
		/// Resets the SummaryTitleText property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryTitleText()
		{
			this.SummaryTitleText = null;
		}
		#endregion //SummaryTitleText

		#region SummaryTitleTextColor

		/// <summary>
		/// Set this property's value to literally force Foreground to a color value.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryTitleTextColor")]
		
		public Brush SummaryTitleTextColor
		{
			// Returns the cached Brush, not a value read from Implementation.
			get { return _summaryTitleTextColor; }

			set
			{
				// This is a reference comparison only.
				if (!ReferenceEquals(_summaryTitleTextColor, value))
				{
					_summaryTitleTextColor = value;
					// Implementation holds a converted brush, separate from the cached instance.
					Implementation.SummaryTitleTextColor = DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines if the SummaryTitleTextColor property 
		/// should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextColor()
		{
			// Any non-null brush is persisted.
			return !(this.SummaryTitleTextColor is null);
		}

		/// <summary>
		/// Resets the SummaryTitleTextColor property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryTitleTextColor()
		{
			this.SummaryTitleTextColor = null;
		}
		#endregion //SummaryTitleTextColor

		#region SummaryTitleTextFontFamily

		/// <summary>
		/// Returns or sets the name of the font family for the summary title text.
		/// </summary>
		[System.ComponentModel.Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryTitleTextFontFamily")]
		
		public string SummaryTitleTextFontFamily
		{
			// A SummaryTitleTextStyle without a family reads as "Verdana".
			get { return DVAPIConverters.GetFontFamily(Implementation.SummaryTitleTextStyle, "Verdana"); }
			// The 13 and Regular fill the parts SummaryTitleTextStyle does not give.
			set { Implementation.SummaryTitleTextStyle = DVAPIConverters.SetFontFamily(Implementation.SummaryTitleTextStyle, value, 13d, System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the SummaryTitleTextFontFamily property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextFontFamily()
		{
			return this.SummaryTitleTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the SummaryTitleTextFontFamily property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryTitleTextFontFamily()
		{
			this.SummaryTitleTextFontFamily = "Verdana";		}
		#endregion //SummaryTitleTextFontFamily

		#region SummaryTitleTextFontSize

		/// <summary>
		/// Returns or sets the font size of the summary title text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryTitleTextFontSize")]
		
		public double SummaryTitleTextFontSize
		{
			// A SummaryTitleTextStyle without a size reads as 13.
			get { return DVAPIConverters.GetFontSize(Implementation.SummaryTitleTextStyle, 13d); }
			// "Verdana" and Regular fill the parts SummaryTitleTextStyle does not give.
			set { Implementation.SummaryTitleTextStyle = DVAPIConverters.SetFontSize(Implementation.SummaryTitleTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the SummaryTitleTextFontSize property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextFontSize()
		{
			return SummaryTitleTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the SummaryTitleTextFontSize property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryTitleTextFontSize()
		{
			SummaryTitleTextFontSize = 13d;
		}
		#endregion //SummaryTitleTextFontSize

		#region SummaryTitleTextMarginBottom

		/// <summary>
		/// Returns or sets the size of the extra space after the summary title text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double SummaryTitleTextMarginBottom
		{
			// An absent SummaryTitleTextMargin reads as 0.
			get { return Implementation.SummaryTitleTextMargin?.Bottom ?? 0d; }
			// Writes go through LazySummaryTitleTextMargin, which the getter's margin treats as
			// possibly null. Only the bottom side changes.
			set { this.Implementation.LazySummaryTitleTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Determines if the SummaryTitleTextMarginBottom property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextMarginBottom()
		{
			return SummaryTitleTextMarginBottom != 0d;		}

		/// <summary>
		/// Resets the SummaryTitleTextMarginBottom property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryTitleTextMarginBottom()
		{
			this.SummaryTitleTextMarginBottom = (double)0;		}
		#endregion //SummaryTitleTextMarginBottom

		#region SummaryTitleTextMarginLeft

		/// <summary>
		/// Returns or sets the size of the extra space before the summary title text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double SummaryTitleTextMarginLeft
		{
			// An absent SummaryTitleTextMargin reads as 0.
			get { return Implementation.SummaryTitleTextMargin?.Left ?? 0d; }
			// Only the left side of the summary title margin is written.
			set { this.Implementation.LazySummaryTitleTextMargin.Left = value; }
		}

		/// <summary>
		/// Determines if the SummaryTitleTextMarginLeft property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextMarginLeft()
		{
			return SummaryTitleTextMarginLeft != 0d;		}

		/// <summary>
		/// Resets the SummaryTitleTextMarginLeft property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryTitleTextMarginLeft()
		{
			this.SummaryTitleTextMarginLeft = (double)0;		}
		#endregion //SummaryTitleTextMarginLeft

		#region SummaryTitleTextMarginRight

		/// <summary>
		/// Returns or sets the size of the extra space before the summary title text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double SummaryTitleTextMarginRight
		{
			// An absent SummaryTitleTextMargin reads as 0.
			get { return Implementation.SummaryTitleTextMargin?.Right ?? 0d; }
			// Only the right side of the summary title margin is written.
			set { this.Implementation.LazySummaryTitleTextMargin.Right = value; }
		}

		/// <summary>
		/// Determines if the SummaryTitleTextMarginRight property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextMarginRight()
		{
			return SummaryTitleTextMarginRight != 0d;		}

		/// <summary>
		/// Resets the SummaryTitleTextMarginRight property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryTitleTextMarginRight()
		{
			this.SummaryTitleTextMarginRight = (double)0;		}
		#endregion //SummaryTitleTextMarginRight

		#region SummaryTitleTextMarginTop

		/// <summary>
		/// Returns or sets the size of the extra space after the summary title text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double SummaryTitleTextMarginTop
		{
			// An absent SummaryTitleTextMargin reads as 0.
			get { return Implementation.SummaryTitleTextMargin?.Top ?? 0d; }
			// Only the top side of the summary title margin is written.
			set { this.Implementation.LazySummaryTitleTextMargin.Top = value; }
		}

		/// <summary>
		/// Determines if the SummaryTitleTextMarginTop property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextMarginTop()
		{
			return SummaryTitleTextMarginTop != 0d;		}

		/// <summary>
		/// Resets the SummaryTitleTextMarginTop property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryTitleTextMarginTop()
		{
			this.SummaryTitleTextMarginTop = (double)0;		}
		#endregion //SummaryTitleTextMarginTop

		#region SummaryTitleTextTextStyle

		/// <summary>
		/// Returns or sets the font emphasis (bold/italics) of the summary title text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryTitleTextTextStyle")]
		
		public System.Drawing.FontStyle SummaryTitleTextTextStyle
		{
			// A SummaryTitleTextStyle without emphasis reads as Regular.
			get { return DVAPIConverters.GetFontStyle(Implementation.SummaryTitleTextStyle, System.Drawing.FontStyle.Regular); }
			// "Verdana" and 13 fill the parts SummaryTitleTextStyle does not give.
			set { Implementation.SummaryTitleTextStyle = DVAPIConverters.SetFontStyle(Implementation.SummaryTitleTextStyle, value, "Verdana", 13d); }
		}

		/// <summary>
		/// Determines if the SummaryTitleTextTextStyle property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextTextStyle()
		{
			return this.SummaryTitleTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the SummaryTitleTextTextStyle property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryTitleTextTextStyle()
		{
			this.SummaryTitleTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //SummaryTitleTextTextStyle

		#region SummaryType

		/// <summary>
		/// Returns or sets the desired summary display mode.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryType")]
		
		public DataLegendSummaryType SummaryType
		{
			get { return Implementation.SummaryType; }
			set { Implementation.SummaryType = value; }
		}

		/// <summary>
		/// Determines if the SummaryType property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryType()
		{
			// None is the default.
			return this.SummaryType != DataLegendSummaryType.None;
		}

		/// <summary>
		/// Resets the SummaryType property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryType()
		{
			this.SummaryType = DataLegendSummaryType.None;
		}
		#endregion //SummaryType

		#region SummaryUnitsText

		/// <summary>
		/// Returns or sets the invariant units to be used for all summary values.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryUnitsText")]
		
		public string SummaryUnitsText
		{
			get { return Implementation.SummaryUnitsText; }
			set { Implementation.SummaryUnitsText = value; }
		}

		/// <summary>
		/// Determines if the SummaryUnitsText property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryUnitsText()
		{
			// Null is the default. An empty string is persisted.
			return this.SummaryUnitsText != null;
		}

		/// <summary>
		/// Resets the SummaryUnitsText property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryUnitsText()
		{
			this.SummaryUnitsText = null;
		}
		#endregion //SummaryUnitsText

		#region SummaryUnitsTextColor

		/// <summary>
		/// Set this property's value to literally force Foreground to a color value.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryUnitsTextColor")]
		
		public Brush SummaryUnitsTextColor
		{
			// Returns the cached Brush, not a value read from Implementation.
			get { return _summaryUnitsTextColor; }

			set
			{
				// This is a reference comparison only.
				if (!ReferenceEquals(_summaryUnitsTextColor, value))
				{
					_summaryUnitsTextColor = value;
					// Implementation holds a converted brush, separate from the cached instance.
					Implementation.SummaryUnitsTextColor = DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines if the SummaryUnitsTextColor property 
		/// should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryUnitsTextColor()
		{
			// Any non-null brush is persisted.
			return !(this.SummaryUnitsTextColor is null);
		}

		/// <summary>
		/// Resets the SummaryUnitsTextColor property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryUnitsTextColor()
		{
			this.SummaryUnitsTextColor = null;
		}
		#endregion //SummaryUnitsTextColor

		#region SummaryUnitsTextFontFamily

		/// <summary>
		/// Returns or sets the name of the font family for the summary units text.
		/// </summary>
		[System.ComponentModel.Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryUnitsTextFontFamily")]
		
		public string SummaryUnitsTextFontFamily
		{
			// A SummaryUnitsTextStyle without a family reads as "Verdana".
			get { return DVAPIConverters.GetFontFamily(Implementation.SummaryUnitsTextStyle, "Verdana"); }
			// The 13 and Regular fill the parts SummaryUnitsTextStyle does not give.
			set { Implementation.SummaryUnitsTextStyle = DVAPIConverters.SetFontFamily(Implementation.SummaryUnitsTextStyle, value, 13d, System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the SummaryUnitsTextFontFamily property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryUnitsTextFontFamily()
		{
			return this.SummaryUnitsTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the SummaryUnitsTextFontFamily property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryUnitsTextFontFamily()
		{
			this.SummaryUnitsTextFontFamily = "Verdana";		}
		#endregion //SummaryUnitsTextFontFamily

		#region SummaryUnitsTextFontSize

		/// <summary>
		/// Returns or sets the font size of the summary units text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryUnitsTextFontSize")]
		
		public double SummaryUnitsTextFontSize
		{
			// A SummaryUnitsTextStyle without a size reads as 13.
			get { return DVAPIConverters.GetFontSize(Implementation.SummaryUnitsTextStyle, 13d); }
			// "Verdana" and Regular fill the parts SummaryUnitsTextStyle does not give.
			set { Implementation.SummaryUnitsTextStyle = DVAPIConverters.SetFontSize(Implementation.SummaryUnitsTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the SummaryUnitsTextFontSize property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryUnitsTextFontSize()
		{
			return SummaryUnitsTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the SummaryUnitsTextFontSize property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryUnitsTextFontSize()
		{
			SummaryUnitsTextFontSize = 13d;
		}
		#endregion //SummaryUnitsTextFontSize

		#region SummaryUnitsTextTextStyle

		/// <summary>
		/// Returns or sets the font emphasis (bold/italics) of the summary units text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryUnitsTextTextStyle")]
		
		public System.Drawing.FontStyle SummaryUnitsTextTextStyle
		{
			// A SummaryUnitsTextStyle without emphasis reads as Regular.
			get { return DVAPIConverters.GetFontStyle(Implementation.SummaryUnitsTextStyle, System.Drawing.FontStyle.Regular); }
			// "Verdana" and 13 fill the parts SummaryUnitsTextStyle does not give.
			set { Implementation.SummaryUnitsTextStyle = DVAPIConverters.SetFontStyle(Implementation.SummaryUnitsTextStyle, value, "Verdana", 13d); }
		}

		/// <summary>
		/// Determines if the SummaryUnitsTextTextStyle property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryUnitsTextTextStyle()
		{
			return this.SummaryUnitsTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the SummaryUnitsTextTextStyle property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryUnitsTextTextStyle()
		{
			this.SummaryUnitsTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //SummaryUnitsTextTextStyle

		#region SummaryValueTextColor

		/// <summary>
		/// Set this property's value to literally force Foreground to a color value.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryValueTextColor")]
		
		public Brush SummaryValueTextColor
		{
			// Returns the cached Brush, not a value read from Implementation.
			get { return _summaryValueTextColor; }

			set
			{
				// This is a reference comparison only.
				if (!ReferenceEquals(_summaryValueTextColor, value))
				{
					_summaryValueTextColor = value;
					// Implementation holds a converted brush, separate from the cached instance.
					Implementation.SummaryValueTextColor = DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines if the SummaryValueTextColor property 
		/// should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryValueTextColor()
		{
			// Any non-null brush is persisted.
			return !(this.SummaryValueTextColor is null);
		}

		/// <summary>
		/// Resets the SummaryValueTextColor property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryValueTextColor()
		{
			this.SummaryValueTextColor = null;
		}
		#endregion //SummaryValueTextColor

		#region SummaryValueTextFontFamily

		/// <summary>
		/// Returns or sets the name of the font family for the summary value text.
		/// </summary>
		[System.ComponentModel.Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryValueTextFontFamily")]
		
		public string SummaryValueTextFontFamily
		{
			// A SummaryValueTextStyle without a family reads as "Verdana".
			get { return DVAPIConverters.GetFontFamily(Implementation.SummaryValueTextStyle, "Verdana"); }
			// The 13 and Regular fill the parts SummaryValueTextStyle does not give.
			set { Implementation.SummaryValueTextStyle = DVAPIConverters.SetFontFamily(Implementation.SummaryValueTextStyle, value, 13d, System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the SummaryValueTextFontFamily property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryValueTextFontFamily()
		{
			return this.SummaryValueTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the SummaryValueTextFontFamily property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetSummaryValueTextFontFamily()
		{
			this.SummaryValueTextFontFamily = "Verdana";		}
		#endregion //SummaryValueTextFontFamily

		#region SummaryValueTextFontSize

		/// <summary>
		/// Returns or sets the font size of the summary value text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryValueTextFontSize")]
		
		public double SummaryValueTextFontSize
		{
			// A SummaryValueTextStyle without a size reads as 13.
			get { return DVAPIConverters.GetFontSize(Implementation.SummaryValueTextStyle, 13d); }
			// "Verdana" and Regular fill the parts SummaryValueTextStyle does not give.
			set { Implementation.SummaryValueTextStyle = DVAPIConverters.SetFontSize(Implementation.SummaryValueTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the SummaryValueTextFontSize property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryValueTextFontSize()
		{
			return SummaryValueTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the SummaryValueTextFontSize property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryValueTextFontSize()
		{
			SummaryValueTextFontSize = 13d;
		}
		#endregion //SummaryValueTextFontSize

		#region SummaryValueTextTextStyle

		/// <summary>
		/// Returns or sets the font emphasis (bold/italics) of the summary value text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_SummaryValueTextTextStyle")]
		
		public System.Drawing.FontStyle SummaryValueTextTextStyle
		{
			// A SummaryValueTextStyle without emphasis reads as Regular.
			get { return DVAPIConverters.GetFontStyle(Implementation.SummaryValueTextStyle, System.Drawing.FontStyle.Regular); }
			// "Verdana" and 13 fill the parts SummaryValueTextStyle does not give.
			set { Implementation.SummaryValueTextStyle = DVAPIConverters.SetFontStyle(Implementation.SummaryValueTextStyle, value, "Verdana", 13d); }
		}

		/// <summary>
		/// Determines if the SummaryValueTextTextStyle property should be persisted.
		/// </summary>
		protected bool ShouldSerializeSummaryValueTextTextStyle()
		{
			return this.SummaryValueTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the SummaryValueTextTextStyle property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetSummaryValueTextTextStyle()
		{
			this.SummaryValueTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //SummaryValueTextTextStyle

		#region TitleTextColor

		/// <summary>
		/// Set this property's value to literally force Foreground to a color value.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_TitleTextColor")]
		
		public Brush TitleTextColor
		{
			// Returns the cached Brush, not a value read from Implementation.
			get { return _titleTextColor; }

			set
			{
				// This is a reference comparison only.
				if (!ReferenceEquals(_titleTextColor, value))
				{
					_titleTextColor = value;
					// Implementation holds a converted brush, separate from the cached instance.
					Implementation.TitleTextColor = DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines if the TitleTextColor property 
		/// should be persisted.
		/// </summary>
		protected bool ShouldSerializeTitleTextColor()
		{
			// Any non-null brush is persisted.
			return !(this.TitleTextColor is null);
		}

		/// <summary>
		/// Resets the TitleTextColor property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetTitleTextColor()
		{
			this.TitleTextColor = null;
		}
		#endregion //TitleTextColor

		#region TitleTextFontFamily

		/// <summary>
		/// Returns or sets the name of the font family for the Title text.
		/// </summary>
		[System.ComponentModel.Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_TitleTextFontFamily")]
		
		public string TitleTextFontFamily
		{
			// A TitleTextStyle without a family reads as "Verdana".
			get { return DVAPIConverters.GetFontFamily(Implementation.TitleTextStyle, "Verdana"); }
			// The 13 and Regular fill the parts TitleTextStyle does not give.
			set { Implementation.TitleTextStyle = DVAPIConverters.SetFontFamily(Implementation.TitleTextStyle, value, 13d, System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the TitleTextFontFamily property should be persisted.
		/// </summary>
		protected bool ShouldSerializeTitleTextFontFamily()
		{
			return this.TitleTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the TitleTextFontFamily property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetTitleTextFontFamily()
		{
			this.TitleTextFontFamily = "Verdana";		}
		#endregion //TitleTextFontFamily

		#region TitleTextFontSize

		/// <summary>
		/// Returns or sets the font size of the Title text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_TitleTextFontSize")]
		
		public double TitleTextFontSize
		{
			// A TitleTextStyle without a size reads as 13.
			get { return DVAPIConverters.GetFontSize(Implementation.TitleTextStyle, 13d); }
			// "Verdana" and Regular fill the parts TitleTextStyle does not give.
			set { Implementation.TitleTextStyle = DVAPIConverters.SetFontSize(Implementation.TitleTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the TitleTextFontSize property should be persisted.
		/// </summary>
		protected bool ShouldSerializeTitleTextFontSize()
		{
			return TitleTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the TitleTextFontSize property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetTitleTextFontSize()
		{
			TitleTextFontSize = 13d;
		}
		#endregion //TitleTextFontSize

		#region TitleTextMarginBottom

		/// <summary>
		/// Returns or sets the size of the extra space after the Title text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double TitleTextMarginBottom
		{
			// An absent TitleTextMargin reads as 0.
			get { return Implementation.TitleTextMargin?.Bottom ?? 0d; }
			// Writes go through LazyTitleTextMargin, not TitleTextMargin, which the getter treats
			// as possibly null. Only the bottom side changes.
			set { this.Implementation.LazyTitleTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Determines if the TitleTextMarginBottom property should be persisted.
		/// </summary>
		protected bool ShouldSerializeTitleTextMarginBottom()
		{
			return TitleTextMarginBottom != 0d;		}

		/// <summary>
		/// Resets the TitleTextMarginBottom property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetTitleTextMarginBottom()
		{
			this.TitleTextMarginBottom = (double)0;		}
		#endregion //TitleTextMarginBottom

		#region TitleTextMarginLeft

		/// <summary>
		/// Returns or sets the size of the extra space before the Title text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double TitleTextMarginLeft
		{
			// An absent TitleTextMargin reads as 0.
			get { return Implementation.TitleTextMargin?.Left ?? 0d; }
			// Only the left side of the title margin is written.
			set { this.Implementation.LazyTitleTextMargin.Left = value; }
		}

		/// <summary>
		/// Determines if the TitleTextMarginLeft property should be persisted.
		/// </summary>
		protected bool ShouldSerializeTitleTextMarginLeft()
		{
			return TitleTextMarginLeft != 0d;		}

		/// <summary>
		/// Resets the TitleTextMarginLeft property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetTitleTextMarginLeft()
		{
			this.TitleTextMarginLeft = (double)0;		}
		#endregion //TitleTextMarginLeft

		#region TitleTextMarginRight

		/// <summary>
		/// Returns or sets the size of the extra space before the Title text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double TitleTextMarginRight
		{
			// An absent TitleTextMargin reads as 0.
			get { return Implementation.TitleTextMargin?.Right ?? 0d; }
			// Only the right side of the title margin is written.
			set { this.Implementation.LazyTitleTextMargin.Right = value; }
		}

		/// <summary>
		/// Determines if the TitleTextMarginRight property should be persisted.
		/// </summary>
		protected bool ShouldSerializeTitleTextMarginRight()
		{
			return TitleTextMarginRight != 0d;		}

		/// <summary>
		/// Resets the TitleTextMarginRight property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetTitleTextMarginRight()
		{
			this.TitleTextMarginRight = (double)0;		}
		#endregion //TitleTextMarginRight

		#region TitleTextMarginTop

		/// <summary>
		/// Returns or sets the size of the extra space after the Title text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double TitleTextMarginTop
		{
			// An absent TitleTextMargin reads as 0.
			get { return Implementation.TitleTextMargin?.Top ?? 0d; }
			// Only the top side of the title margin is written.
			set { this.Implementation.LazyTitleTextMargin.Top = value; }
		}

		/// <summary>
		/// Determines if the TitleTextMarginTop property should be persisted.
		/// </summary>
		protected bool ShouldSerializeTitleTextMarginTop()
		{
			return TitleTextMarginTop != 0d;		}

		/// <summary>
		/// Resets the TitleTextMarginTop property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetTitleTextMarginTop()
		{
			this.TitleTextMarginTop = (double)0;		}
		#endregion //TitleTextMarginTop

		#region TitleTextTextStyle

		/// <summary>
		/// Returns or sets the font emphasis (bold/italics) of the Title text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_TitleTextTextStyle")]
		
		public System.Drawing.FontStyle TitleTextTextStyle
		{
			// A TitleTextStyle without emphasis reads as Regular.
			get { return DVAPIConverters.GetFontStyle(Implementation.TitleTextStyle, System.Drawing.FontStyle.Regular); }
			// "Verdana" and 13 fill the parts TitleTextStyle does not give.
			set { Implementation.TitleTextStyle = DVAPIConverters.SetFontStyle(Implementation.TitleTextStyle, value, "Verdana", 13d); }
		}

		/// <summary>
		/// Determines if the TitleTextTextStyle property should be persisted.
		/// </summary>
		protected bool ShouldSerializeTitleTextTextStyle()
		{
			return this.TitleTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the TitleTextTextStyle property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetTitleTextTextStyle()
		{
			this.TitleTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //TitleTextTextStyle

		#region UnitsDisplayMode

		/// <summary>
		/// Returns or sets the desired display mode for the legend item units.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_UnitsDisplayMode")]
		
		public DataLegendUnitsMode UnitsDisplayMode
		{
			get { return Implementation.UnitsDisplayMode; }
			set { Implementation.UnitsDisplayMode = value; }
		}

		/// <summary>
		/// Determines if the UnitsDisplayMode property should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnitsDisplayMode()
		{
			// None is the default.
			return this.UnitsDisplayMode != DataLegendUnitsMode.None;
		}

		/// <summary>
		/// Resets the UnitsDisplayMode property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUnitsDisplayMode()
		{
			this.UnitsDisplayMode = DataLegendUnitsMode.None;
		}
		#endregion //UnitsDisplayMode

		#region UnitsText

		/// <summary>
		/// Returns or sets the invariant units to be used for all legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_UnitsText")]
		
		public string UnitsText
		{
			get { return Implementation.UnitsText; }
			set { Implementation.UnitsText = value; }
		}

		/// <summary>
		/// Determines if the UnitsText property should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnitsText()
		{
			// Null is the default. An empty string is persisted.
			return this.UnitsText != null;
		}

		/// <summary>
		/// Resets the UnitsText property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUnitsText()
		{
			this.UnitsText = null;
		}
		#endregion //UnitsText

		#region UnitsTextColor

		/// <summary>
		/// Set this property's value to literally force Foreground to a color value.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_UnitsTextColor")]
		
		public Brush UnitsTextColor
		{
			// Returns the cached Brush, not a value read from Implementation.
			get { return _unitsTextColor; }

			set
			{
				// This is a reference comparison only.
				if (!ReferenceEquals(_unitsTextColor, value))
				{
					_unitsTextColor = value;
					// Implementation holds a converted brush, separate from the cached instance.
					Implementation.UnitsTextColor = DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines if the UnitsTextColor property 
		/// should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnitsTextColor()
		{
			// Any non-null brush is persisted.
			return !(this.UnitsTextColor is null);
		}

		/// <summary>
		/// Resets the UnitsTextColor property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUnitsTextColor()
		{
			this.UnitsTextColor = null;
		}
		#endregion //UnitsTextColor

		#region UnitsTextFontFamily

		/// <summary>
		/// Returns or sets the name of the font family for the units text.
		/// </summary>
		[System.ComponentModel.Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_UnitsTextFontFamily")]
		
		public string UnitsTextFontFamily
		{
			// A UnitsTextStyle without a family reads as "Verdana".
			get { return DVAPIConverters.GetFontFamily(Implementation.UnitsTextStyle, "Verdana"); }
			// The 13 and Regular fill the parts UnitsTextStyle does not give.
			set { Implementation.UnitsTextStyle = DVAPIConverters.SetFontFamily(Implementation.UnitsTextStyle, value, 13d, System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the UnitsTextFontFamily property should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnitsTextFontFamily()
		{
			return this.UnitsTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the UnitsTextFontFamily property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetUnitsTextFontFamily()
		{
			this.UnitsTextFontFamily = "Verdana";		}
		#endregion //UnitsTextFontFamily

		#region UnitsTextFontSize

		/// <summary>
		/// Returns or sets the font size of the units text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_UnitsTextFontSize")]
		
		public double UnitsTextFontSize
		{
			// A UnitsTextStyle without a size reads as 13.
			get { return DVAPIConverters.GetFontSize(Implementation.UnitsTextStyle, 13d); }
			// "Verdana" and Regular fill the parts UnitsTextStyle does not give.
			set { Implementation.UnitsTextStyle = DVAPIConverters.SetFontSize(Implementation.UnitsTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the UnitsTextFontSize property should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnitsTextFontSize()
		{
			return UnitsTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the UnitsTextFontSize property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUnitsTextFontSize()
		{
			UnitsTextFontSize = 13d;
		}
		#endregion //UnitsTextFontSize

		#region UnitsTextMarginBottom

		/// <summary>
		/// Returns or sets the size of the extra space after the units text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double UnitsTextMarginBottom
		{
			// An absent UnitsTextMargin reads as 0.
			get { return Implementation.UnitsTextMargin?.Bottom ?? 0d; }
			// Writes go through LazyUnitsTextMargin, not UnitsTextMargin, which the getter treats
			// as possibly null. Only the bottom side changes.
			set { this.Implementation.LazyUnitsTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Determines if the UnitsTextMarginBottom property should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnitsTextMarginBottom()
		{
			return UnitsTextMarginBottom != 0d;		}

		/// <summary>
		/// Resets the UnitsTextMarginBottom property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetUnitsTextMarginBottom()
		{
			this.UnitsTextMarginBottom = (double)0;		}
		#endregion //UnitsTextMarginBottom

		#region UnitsTextMarginLeft

		/// <summary>
		/// Returns or sets the size of the extra space before the units text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double UnitsTextMarginLeft
		{
			// An absent UnitsTextMargin reads as 0.
			get { return Implementation.UnitsTextMargin?.Left ?? 0d; }
			// Only the left side of the units margin is written.
			set { this.Implementation.LazyUnitsTextMargin.Left = value; }
		}

		/// <summary>
		/// Determines if the UnitsTextMarginLeft property should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnitsTextMarginLeft()
		{
			return UnitsTextMarginLeft != 0d;		}

		/// <summary>
		/// Resets the UnitsTextMarginLeft property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetUnitsTextMarginLeft()
		{
			this.UnitsTextMarginLeft = (double)0;		}
		#endregion //UnitsTextMarginLeft

		#region UnitsTextMarginRight

		/// <summary>
		/// Returns or sets the size of the extra space before the units text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double UnitsTextMarginRight
		{
			// An absent UnitsTextMargin reads as 0.
			get { return Implementation.UnitsTextMargin?.Right ?? 0d; }
			// Only the right side of the units margin is written.
			set { this.Implementation.LazyUnitsTextMargin.Right = value; }
		}

		/// <summary>
		/// Determines if the UnitsTextMarginRight property should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnitsTextMarginRight()
		{
			return UnitsTextMarginRight != 0d;		}

		/// <summary>
		/// Resets the UnitsTextMarginRight property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetUnitsTextMarginRight()
		{
			this.UnitsTextMarginRight = (double)0;		}
		#endregion //UnitsTextMarginRight

		#region UnitsTextMarginTop

		/// <summary>
		/// Returns or sets the size of the extra space after the units text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double UnitsTextMarginTop
		{
			// An absent UnitsTextMargin reads as 0.
			get { return Implementation.UnitsTextMargin?.Top ?? 0d; }
			// Only the top side of the units margin is written.
			set { this.Implementation.LazyUnitsTextMargin.Top = value; }
		}

		/// <summary>
		/// Determines if the UnitsTextMarginTop property should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnitsTextMarginTop()
		{
			return UnitsTextMarginTop != 0d;		}

		/// <summary>
		/// Resets the UnitsTextMarginTop property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetUnitsTextMarginTop()
		{
			this.UnitsTextMarginTop = (double)0;		}
		#endregion //UnitsTextMarginTop

		#region UnitsTextTextStyle

		/// <summary>
		/// Returns or sets the font emphasis (bold/italics) of the units text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_UnitsTextTextStyle")]
		
		public System.Drawing.FontStyle UnitsTextTextStyle
		{
			// A UnitsTextStyle without emphasis reads as Regular.
			get { return DVAPIConverters.GetFontStyle(Implementation.UnitsTextStyle, System.Drawing.FontStyle.Regular); }
			// "Verdana" and 13 fill the parts UnitsTextStyle does not give.
			set { Implementation.UnitsTextStyle = DVAPIConverters.SetFontStyle(Implementation.UnitsTextStyle, value, "Verdana", 13d); }
		}

		/// <summary>
		/// Determines if the UnitsTextTextStyle property should be persisted.
		/// </summary>
		protected bool ShouldSerializeUnitsTextTextStyle()
		{
			return this.UnitsTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the UnitsTextTextStyle property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUnitsTextTextStyle()
		{
			this.UnitsTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //UnitsTextTextStyle

		#region UseInterpolation

		/// <summary>
		/// Returns or sets whether to interpolate between category axis values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_UseInterpolation")]
		
		public bool UseInterpolation
		{
			get { return Implementation.UseInterpolation; }
			set { Implementation.UseInterpolation = value; }
		}

		/// <summary>
		/// Determines if the UseInterpolation property should be persisted.
		/// </summary>
		protected bool ShouldSerializeUseInterpolation()
		{
			// False is the default, so only true is persisted.
			return this.UseInterpolation != false;
		}

		/// <summary>
		/// Resets the UseInterpolation property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetUseInterpolation()
		{
			this.UseInterpolation = false;
		}
		#endregion //UseInterpolation

		#region ValueFormatAbbreviation

		/// <summary>
		/// Returns or sets the abbreviation formatting mode to be used.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueFormatAbbreviation")]
		
		public DataAbbreviationMode ValueFormatAbbreviation
		{
			get { return Implementation.ValueFormatAbbreviation; }
			set { Implementation.ValueFormatAbbreviation = value; }
		}

		/// <summary>
		/// Determines if the ValueFormatAbbreviation property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueFormatAbbreviation()
		{
			// None is the default.
			return this.ValueFormatAbbreviation != DataAbbreviationMode.None;
		}

		/// <summary>
		/// Resets the ValueFormatAbbreviation property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueFormatAbbreviation()
		{
			this.ValueFormatAbbreviation = DataAbbreviationMode.None;
		}
		#endregion //ValueFormatAbbreviation

		#region ValueFormatCulture

		/// <summary>
		/// Returns or sets the culture to use when formatting legend item values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueFormatCulture")]
		
		public string ValueFormatCulture
		{
			get { return Implementation.ValueFormatCulture; }
			set { Implementation.ValueFormatCulture = value; }
		}

		/// <summary>
		/// Determines if the ValueFormatCulture property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueFormatCulture()
		{
			// Null is the default. An empty string is persisted.
			return this.ValueFormatCulture != null;
		}

		/// <summary>
		/// Resets the ValueFormatCulture property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueFormatCulture()
		{
			this.ValueFormatCulture = null;
		}
		#endregion //ValueFormatCulture

		#region ValueFormatMaxFractions

		/// <summary>
		/// Returns or sets the maximum number of digits to use after the decimal separator.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueFormatMaxFractions")]
		
		public int ValueFormatMaxFractions
		{
			get { return Implementation.ValueFormatMaxFractions; }
			set { Implementation.ValueFormatMaxFractions = value; }
		}

		/// <summary>
		/// Determines if the ValueFormatMaxFractions property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueFormatMaxFractions()
		{
			// The default is -1. Zero and every other value count as changed and are persisted.
			return ValueFormatMaxFractions != -1;
		}

		/// <summary>
		/// Resets the ValueFormatMaxFractions property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueFormatMaxFractions()
		{
			// Must match the -1 in ShouldSerializeValueFormatMaxFractions.
			ValueFormatMaxFractions = -1;
		}
		#endregion //ValueFormatMaxFractions

		#region ValueFormatMinFractions

		/// <summary>
		/// Returns or sets the minimum number of digits to use after the decimal separator.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueFormatMinFractions")]
		
		public int ValueFormatMinFractions
		{
			get { return Implementation.ValueFormatMinFractions; }
			set { Implementation.ValueFormatMinFractions = value; }
		}

		/// <summary>
		/// Determines if the ValueFormatMinFractions property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueFormatMinFractions()
		{
			// The default is -1. A value of 0 is persisted as a change.
			return ValueFormatMinFractions != -1;
		}

		/// <summary>
		/// Resets the ValueFormatMinFractions property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueFormatMinFractions()
		{
			// Must match the -1 in ShouldSerializeValueFormatMinFractions.
			ValueFormatMinFractions = -1;
		}
		#endregion //ValueFormatMinFractions

		#region ValueFormatMode

		/// <summary>
		/// Returns or sets the number formatting mode to be used.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueFormatMode")]
		
		public DataLegendValueMode ValueFormatMode
		{
			get { return Implementation.ValueFormatMode; }
			set { Implementation.ValueFormatMode = value; }
		}

		/// <summary>
		/// Determines if the ValueFormatMode property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueFormatMode()
		{
			// None is the default.
			return this.ValueFormatMode != DataLegendValueMode.None;
		}

		/// <summary>
		/// Resets the ValueFormatMode property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueFormatMode()
		{
			this.ValueFormatMode = DataLegendValueMode.None;
		}
		#endregion //ValueFormatMode

		#region ValueFormatSpecifiers

		/// <summary>
		/// Returns or sets the format specifiers used in composing the legend item value.
		/// </summary>
		[Infragistics.Portable.Runtime.JsonAPITreatAsCollection("FormatSpecifier")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueFormatSpecifiers")]
		
		public object[] ValueFormatSpecifiers
		{
			get { return Implementation.ValueFormatSpecifiers; }
			set { Implementation.ValueFormatSpecifiers = value; }
		}

		/// <summary>
		/// Determines if the ValueFormatSpecifiers property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueFormatSpecifiers()
		{
			// Null is the default. An empty array is persisted.
			return this.ValueFormatSpecifiers != null;
		}

		/// <summary>
		/// Resets the ValueFormatSpecifiers property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueFormatSpecifiers()
		{
			this.ValueFormatSpecifiers = null;
		}
		#endregion //ValueFormatSpecifiers

		#region ValueFormatString

		/// <summary>
		/// Returns or sets the base string used to format legend item values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueFormatString")]
		
		public string ValueFormatString
		{
			get { return Implementation.ValueFormatString; }
			set { Implementation.ValueFormatString = value; }
		}

		/// <summary>
		/// Determines if the ValueFormatString property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueFormatString()
		{
			// Null is the default. An empty string is persisted.
			return this.ValueFormatString != null;
		}

		/// <summary>
		/// Resets the ValueFormatString property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueFormatString()
		{
			this.ValueFormatString = null;
		}
		#endregion //ValueFormatString

		#region ValueFormatUseGrouping

		/// <summary>
		/// Returns or sets whether digits are grouped when number formatting is used for legend item values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueFormatUseGrouping")]
		
		public bool ValueFormatUseGrouping
		{
			get { return Implementation.ValueFormatUseGrouping; }
			set { Implementation.ValueFormatUseGrouping = value; }
		}

		/// <summary>
		/// Determines if the ValueFormatUseGrouping property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueFormatUseGrouping()
		{
			// True is the default, so only false is persisted.
			return this.ValueFormatUseGrouping != true;
		}

		/// <summary>
		/// Resets the ValueFormatUseGrouping property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueFormatUseGrouping()
		{
			this.ValueFormatUseGrouping = true;
		}
		#endregion //ValueFormatUseGrouping

		#region ValueRowMarginBottom

		/// <summary>
		/// Returns or sets the size of the extra space after the rows in legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double ValueRowMarginBottom
		{
			// An absent ValueRowMargin reads as 0.
			get { return Implementation.ValueRowMargin?.Bottom ?? 0d; }
			// Writes go through LazyValueRowMargin, not ValueRowMargin, which the getter treats as
			// possibly null. Only the bottom side changes.
			set { this.Implementation.LazyValueRowMargin.Bottom = value; }
		}

		/// <summary>
		/// Determines if the ValueRowMarginBottom property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueRowMarginBottom()
		{
			return ValueRowMarginBottom != 0d;		}

		/// <summary>
		/// Resets the ValueRowMarginBottom property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetValueRowMarginBottom()
		{
			this.ValueRowMarginBottom = (double)0;		}
		#endregion //ValueRowMarginBottom

		#region ValueRowMarginLeft

		/// <summary>
		/// Returns or sets the size of the extra space before the rows in legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double ValueRowMarginLeft
		{
			// An absent ValueRowMargin reads as 0.
			get { return Implementation.ValueRowMargin?.Left ?? 0d; }
			// Only the left side of the value row margin is written.
			set { this.Implementation.LazyValueRowMargin.Left = value; }
		}

		/// <summary>
		/// Determines if the ValueRowMarginLeft property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueRowMarginLeft()
		{
			return ValueRowMarginLeft != 0d;		}

		/// <summary>
		/// Resets the ValueRowMarginLeft property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetValueRowMarginLeft()
		{
			this.ValueRowMarginLeft = (double)0;		}
		#endregion //ValueRowMarginLeft

		#region ValueRowMarginRight

		/// <summary>
		/// Returns or sets the size of the extra space before the rows in legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double ValueRowMarginRight
		{
			// An absent ValueRowMargin reads as 0.
			get { return Implementation.ValueRowMargin?.Right ?? 0d; }
			// Only the right side of the value row margin is written.
			set { this.Implementation.LazyValueRowMargin.Right = value; }
		}

		/// <summary>
		/// Determines if the ValueRowMarginRight property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueRowMarginRight()
		{
			return ValueRowMarginRight != 0d;		}

		/// <summary>
		/// Resets the ValueRowMarginRight property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetValueRowMarginRight()
		{
			this.ValueRowMarginRight = (double)0;		}
		#endregion //ValueRowMarginRight

		#region ValueRowMarginTop

		/// <summary>
		/// Returns or sets the size of the extra space after the rows in legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double ValueRowMarginTop
		{
			// An absent ValueRowMargin reads as 0.
			get { return Implementation.ValueRowMargin?.Top ?? 0d; }
			// Only the top side of the value row margin is written.
			set { this.Implementation.LazyValueRowMargin.Top = value; }
		}

		/// <summary>
		/// Determines if the ValueRowMarginTop property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueRowMarginTop()
		{
			return ValueRowMarginTop != 0d;		}

		/// <summary>
		/// Resets the ValueRowMarginTop property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetValueRowMarginTop()
		{
			this.ValueRowMarginTop = (double)0;		}
		#endregion //ValueRowMarginTop

		#region ValueRowVisible

		/// <summary>
		/// Returns or sets the visibility and presence of the value row.
		/// </summary>
		
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueRowVisible")]
		public bool ValueRowVisible
		{
			get { return Implementation.ValueRowVisible; }
			set { Implementation.ValueRowVisible = value; }
		}

		/// <summary>
		/// Determines if the ValueRowVisible property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueRowVisible()
		{
			// True is the default, so only a hidden value row is persisted.
			return this.ValueRowVisible != true;
		}

		/// <summary>
		/// Resets the ValueRowVisible property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueRowVisible()
		{
			this.ValueRowVisible = true;
		}
		#endregion //ValueRowVisible

		#region ValueTextColor

		/// <summary>
		/// Set this property's value to literally force Foreground to a color value.
		/// </summary>
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueTextColor")]
		
		public Brush ValueTextColor
		{
			// Returns the cached Brush, not a value read from Implementation.
			get { return _valueTextColor; }

			set
			{
				// This is a reference comparison only.
				if (!ReferenceEquals(_valueTextColor, value))
				{
					_valueTextColor = value;
					// Implementation holds a converted brush, separate from the cached instance.
					Implementation.ValueTextColor = DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines if the ValueTextColor property 
		/// should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueTextColor()
		{
			// Any non-null brush is persisted.
			return !(this.ValueTextColor is null);
		}

		/// <summary>
		/// Resets the ValueTextColor property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueTextColor()
		{
			this.ValueTextColor = null;
		}
		#endregion //ValueTextColor

		#region ValueTextFontFamily

		/// <summary>
		/// Returns or sets the name of the font family for the value text.
		/// </summary>
		[System.ComponentModel.Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueTextFontFamily")]
		
		public string ValueTextFontFamily
		{
			// A ValueTextStyle without a family reads as "Verdana".
			get { return DVAPIConverters.GetFontFamily(Implementation.ValueTextStyle, "Verdana"); }
			// The 13 and Regular fill the parts ValueTextStyle does not give.
			set { Implementation.ValueTextStyle = DVAPIConverters.SetFontFamily(Implementation.ValueTextStyle, value, 13d, System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the ValueTextFontFamily property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueTextFontFamily()
		{
			return this.ValueTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the ValueTextFontFamily property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetValueTextFontFamily()
		{
			this.ValueTextFontFamily = "Verdana";		}
		#endregion //ValueTextFontFamily

		#region ValueTextFontSize

		/// <summary>
		/// Returns or sets the font size of the value text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueTextFontSize")]
		
		public double ValueTextFontSize
		{
			// A ValueTextStyle without a size reads as 13.
			get { return DVAPIConverters.GetFontSize(Implementation.ValueTextStyle, 13d); }
			// "Verdana" and Regular fill the parts ValueTextStyle does not give.
			set { Implementation.ValueTextStyle = DVAPIConverters.SetFontSize(Implementation.ValueTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
		}

		/// <summary>
		/// Determines if the ValueTextFontSize property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueTextFontSize()
		{
			return ValueTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the ValueTextFontSize property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueTextFontSize()
		{
			ValueTextFontSize = 13d;
		}
		#endregion //ValueTextFontSize

		#region ValueTextMarginBottom

		/// <summary>
		/// Returns or sets the size of the extra space after the value text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double ValueTextMarginBottom
		{
			// An absent ValueTextMargin reads as 0.
			get { return Implementation.ValueTextMargin?.Bottom ?? 0d; }
			// Writes go through LazyValueTextMargin, not ValueTextMargin, which the getter treats
			// as possibly null. Only the bottom side changes.
			set { this.Implementation.LazyValueTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Determines if the ValueTextMarginBottom property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueTextMarginBottom()
		{
			return ValueTextMarginBottom != 0d;		}

		/// <summary>
		/// Resets the ValueTextMarginBottom property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetValueTextMarginBottom()
		{
			this.ValueTextMarginBottom = (double)0;		}
		#endregion //ValueTextMarginBottom

		#region ValueTextMarginLeft

		/// <summary>
		/// Returns or sets the size of the extra space before the value text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double ValueTextMarginLeft
		{
			// An absent ValueTextMargin reads as 0.
			get { return Implementation.ValueTextMargin?.Left ?? 0d; }
			// Only the left side of the value text margin is written.
			set { this.Implementation.LazyValueTextMargin.Left = value; }
		}

		/// <summary>
		/// Determines if the ValueTextMarginLeft property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueTextMarginLeft()
		{
			return ValueTextMarginLeft != 0d;		}

		/// <summary>
		/// Resets the ValueTextMarginLeft property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetValueTextMarginLeft()
		{
			this.ValueTextMarginLeft = (double)0;		}
		#endregion //ValueTextMarginLeft

		#region ValueTextMarginRight

		/// <summary>
		/// Returns or sets the size of the extra space before the value text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double ValueTextMarginRight
		{
			// An absent ValueTextMargin reads as 0.
			get { return Implementation.ValueTextMargin?.Right ?? 0d; }
			// Only the right side of the value text margin is written.
			set { this.Implementation.LazyValueTextMargin.Right = value; }
		}

		/// <summary>
		/// Determines if the ValueTextMarginRight property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueTextMarginRight()
		{
			return ValueTextMarginRight != 0d;		}

		/// <summary>
		/// Resets the ValueTextMarginRight property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetValueTextMarginRight()
		{
			this.ValueTextMarginRight = (double)0;		}
		#endregion //ValueTextMarginRight

		#region ValueTextMarginTop

		/// <summary>
		/// Returns or sets the size of the extra space after the value text in legend.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]

		public double ValueTextMarginTop
		{
			// An absent ValueTextMargin reads as 0.
			get { return Implementation.ValueTextMargin?.Top ?? 0d; }
			// Only the top side of the value text margin is written.
			set { this.Implementation.LazyValueTextMargin.Top = value; }
		}

		/// <summary>
		/// Determines if the ValueTextMarginTop property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueTextMarginTop()
		{
			return ValueTextMarginTop != 0d;		}

		/// <summary>
		/// Resets the ValueTextMarginTop property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]

		public void ResetValueTextMarginTop()
		{
			this.ValueTextMarginTop = (double)0;		}
		#endregion //ValueTextMarginTop

		#region ValueTextTextStyle

		/// <summary>
		/// Returns or sets the font emphasis (bold/italics) of the value text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueTextTextStyle")]
		
		public System.Drawing.FontStyle ValueTextTextStyle
		{
			// A ValueTextStyle without emphasis reads as Regular.
			get { return DVAPIConverters.GetFontStyle(Implementation.ValueTextStyle, System.Drawing.FontStyle.Regular); }
			// "Verdana" and 13 fill the parts ValueTextStyle does not give.
			set { Implementation.ValueTextStyle = DVAPIConverters.SetFontStyle(Implementation.ValueTextStyle, value, "Verdana", 13d); }
		}

		/// <summary>
		/// Determines if the ValueTextTextStyle property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueTextTextStyle()
		{
			return this.ValueTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the ValueTextTextStyle property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueTextTextStyle()
		{
			this.ValueTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //ValueTextTextStyle

		#region ValueTextUseSeriesColors

		/// <summary>
		/// Returns or sets whether value texts should take the color of the series being shown or use.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueTextUseSeriesColors")]
		
		public bool ValueTextUseSeriesColors
		{
			get { return Implementation.ValueTextUseSeriesColors; }
			set { Implementation.ValueTextUseSeriesColors = value; }
		}

		/// <summary>
		/// Determines if the ValueTextUseSeriesColors property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueTextUseSeriesColors()
		{
			// False is the default, so only true is persisted.
			return this.ValueTextUseSeriesColors != false;
		}

		/// <summary>
		/// Resets the ValueTextUseSeriesColors property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueTextUseSeriesColors()
		{
			this.ValueTextUseSeriesColors = false;
		}
		#endregion //ValueTextUseSeriesColors

		#region ValueTextWhenMissingData

		/// <summary>
		/// Returns or sets the text to display in place of data that is missing from a series.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DataToolTipLayer_P_ValueTextWhenMissingData")]
		
		public string ValueTextWhenMissingData
		{
			get { return Implementation.ValueTextWhenMissingData; }
			set { Implementation.ValueTextWhenMissingData = value; }
		}

		/// <summary>
		/// Determines if the ValueTextWhenMissingData property should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueTextWhenMissingData()
		{
			// Unlike the other text properties, the default here is "N/A", not null. Null and the
			// empty string are both persisted as changes.
			return this.ValueTextWhenMissingData != "N/A";
		}

		/// <summary>
		/// Resets the ValueTextWhenMissingData property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetValueTextWhenMissingData()
		{
			// Must match the "N/A" in ShouldSerializeValueTextWhenMissingData. Otherwise a reset
			// layer would still be reported as changed.
			this.ValueTextWhenMissingData = "N/A";
		}
		#endregion //ValueTextWhenMissingData
		#endregion //Public

		#endregion //Properties
	}
}
