using Infragistics.Controls.Charts;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.Design;
using Infragistics.Win;
using Infragistics.Win.DataVisualization;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Win.DataVisualization
{
	public abstract partial class UltraDomainChart : DVBaseControl, Infragistics.Controls.Toolbar.IToolbarTarget, IWidgetExternalObject, IUltraLicensedComponent
	{
		#region Properties

		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueFormatMode()
		{
			// Auto is the reset value for the format mode.
			this.DataToolTipValueFormatMode = DataLegendValueMode.Auto;	
		}
		
		/// <summary>
		/// Gets or sets the format specifiers used to format the legend values displayed in the tooltip.
		/// </summary>
		[JsonAPITreatAsCollection("FormatSpecifier")]
		public object[] DataToolTipValueFormatSpecifiers
        {
            get
            {
				return this._implementation.DataToolTipValueFormatSpecifiers;
			}
            set
            {
				this._implementation.DataToolTipValueFormatSpecifiers = value;
			}
        }
		

		protected bool ShouldSerializeDataToolTipValueFormatSpecifiers()
		{
			// Null means no specifiers were given; only an assigned array, even an empty one, is
			// serialized.
			return
				this.DataToolTipValueFormatSpecifiers != null;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueFormatSpecifiers()
		{
			this.DataToolTipValueFormatSpecifiers = null;	
		}
		
		/// <summary>
		/// Gets or sets a formatting specifier used to format the legend values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		public string DataToolTipValueFormatString
		{
			get
			{
				return this._implementation.DataToolTipValueFormatString;
			}
			set
			{
				this._implementation.DataToolTipValueFormatString = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueFormatString()
		{
			// Null is the unset value, so an empty string still counts as set and is serialized.
			return
				this.DataToolTipValueFormatString != null;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueFormatString()
		{
			this.DataToolTipValueFormatString = null;	
		}
		
		/// <summary>
		/// Gets or sets whether to use grouping format characters to format the legend values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		public bool DataToolTipValueFormatUseGrouping
		{
			get
			{
				return this._implementation.DataToolTipValueFormatUseGrouping;
			}
			set
			{
				this._implementation.DataToolTipValueFormatUseGrouping = value;
			}
		}	


		protected bool ShouldSerializeDataToolTipValueFormatUseGrouping()
		{
			// The default is true, so only a cleared flag is serialized; Reset restores true to
			// match.
			return !this.DataToolTipValueFormatUseGrouping;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueFormatUseGrouping()
		{
			this.DataToolTipValueFormatUseGrouping = true;	
		}
		
		/// <summary>
		/// Gets or sets the bottom margin of the legend values displayed in the tooltip.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double DataToolTipValueRowMarginBottom
		{
			get
			{
				// A null margin object reads as 0, so all four sides report 0 until one is set.
				// The getter reads DataToolTipValueRowMargin directly rather than the Lazy
				// accessor the setter uses, so reading a side does not go through the lazy path.
				return _implementation.DataToolTipValueRowMargin == null ? 0d : _implementation.DataToolTipValueRowMargin.Bottom;
			}
			set
			{
				// Writes go through the Lazy accessor so one side can be set before any margin
				// object exists; the other sides keep whatever that object holds.
				this._implementation.LazyDataToolTipValueRowMargin.Bottom = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueRowMarginBottom()
		{
			// Zero is both the default and the null-margin reading, so a margin that was never set
			// is not serialized.
			return !(this.DataToolTipValueRowMarginBottom == 0d);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueRowMarginBottom()
		{
			this.DataToolTipValueRowMarginBottom = 0d;	
		}
		
		/// <summary>
		/// Gets or sets the left margin of the legend values displayed in the tooltip.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double DataToolTipValueRowMarginLeft
		{
			get
			{
				return _implementation.DataToolTipValueRowMargin == null ? 0d : _implementation.DataToolTipValueRowMargin.Left;
			}
			set
			{
				this._implementation.LazyDataToolTipValueRowMargin.Left = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueRowMarginLeft()
		{
			return !(this.DataToolTipValueRowMarginLeft == 0d);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueRowMarginLeft()
		{
			this.DataToolTipValueRowMarginLeft = 0d;	
		}
		
		/// <summary>
		/// Gets or sets the right margin of the legend values displayed in the tooltip.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double DataToolTipValueRowMarginRight
		{
			get
			{
				return _implementation.DataToolTipValueRowMargin == null ? 0d : _implementation.DataToolTipValueRowMargin.Right;
			}
			set
			{
				this._implementation.LazyDataToolTipValueRowMargin.Right = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueRowMarginRight()
		{
			return !(this.DataToolTipValueRowMarginRight == 0d);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueRowMarginRight()
		{
			this.DataToolTipValueRowMarginRight = 0d;	
		}
		
		/// <summary>
		/// Gets or sets the top margin of the legend values displayed in the tooltip.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double DataToolTipValueRowMarginTop
		{
			get
			{
				return _implementation.DataToolTipValueRowMargin == null ? 0d : _implementation.DataToolTipValueRowMargin.Top;
			}
			set
			{
				this._implementation.LazyDataToolTipValueRowMargin.Top = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueRowMarginTop()
		{
			return !(this.DataToolTipValueRowMarginTop == 0d);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueRowMarginTop()
		{
			this.DataToolTipValueRowMarginTop = 0d;	
		}
		
		/// <summary>
		/// Gets or sets whether to show the legend values row in the tooltip.
		/// </summary>
		public bool DataToolTipValueRowVisible
		{
			get
			{
				return this._implementation.DataToolTipValueRowVisible;
			}
			set
			{
				this._implementation.DataToolTipValueRowVisible = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueRowVisible()
		{
			// Visible by default: only false is written, and Reset sets it back to true.
			return !this.DataToolTipValueRowVisible;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueRowVisible()
		{
			this.DataToolTipValueRowVisible = true;	
		}
		
		/// <summary>
		/// Gets or sets the color of the legend tooltip's value text.
		/// </summary>
        public Brush DataToolTipValueTextColor
		{
			get
			{
				return this._dataToolTipValueTextColor;
			}
			set
			{
				// The wrapper brush is cached here and the getter returns this cached value, not
				// the engine's brush. The engine is only updated when the value differs, so
				// assigning the same brush twice converts it once.
				if (this._dataToolTipValueTextColor != value)
				{
					this._dataToolTipValueTextColor = value;
					// The engine takes its own brush type; Brush.ToBrush converts the wrapper each
					// time the value changes, including to null on reset.
					this._implementation.DataToolTipValueTextColor = Brush.ToBrush(value);
				}
			}
		}

		protected bool ShouldSerializeDataToolTipValueTextColor()
		{
			// Null means "not set", which is also what Reset restores, so only an assigned brush
			// is serialized.
			return null != this.DataToolTipValueTextColor;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueTextColor()
		{
			this.DataToolTipValueTextColor = null;	
		}
		
		/// <summary>
		/// Gets or sets the font used for displaying the legend tooltip's text.
		/// </summary>
		[Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategory("LC_Appearance")] 
		public string DataToolTipValueTextFontFamily
		{
			get
			{
				// "Verdana" is returned when the text style carries no family. This default must
				// stay equal to the one in ShouldSerialize, Reset and the size and style setters,
				// or a reset would be serialized as a change.
				return DVAPIConverters.GetFontFamily(this._implementation.DataToolTipValueTextStyle, "Verdana");
			}
			set
			{
				// Setting the family builds a style from the current one; 13 and Regular fill in
				// size and style when no style exists yet, matching the defaults the other two
				// getters report.
				this._implementation.DataToolTipValueTextStyle = DVAPIConverters.SetFontFamily(this._implementation.DataToolTipValueTextStyle, value, 13d, System.Drawing.FontStyle.Regular);
			}
		}


		protected bool ShouldSerializeDataToolTipValueTextFontFamily()
		{
			// A family equal to "Verdana" is treated as unset and left out of serialization.
			return this.DataToolTipValueTextFontFamily != "Verdana";
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueTextFontFamily()
		{
			this.DataToolTipValueTextFontFamily = "Verdana";	
		}
		
		/// <summary>
		/// Gets or sets the font size used for displaying the legend tooltip's text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double DataToolTipValueTextFontSize
		{
			get
			{
				// 13 is the size reported when no style is set; the family and style setters pass
				// the same 13, so the three font properties stay consistent.
				return DVAPIConverters.GetFontSize(this._implementation.DataToolTipValueTextStyle, 13d);
			}
			set
			{
				// Changing the size keeps the current family and style, falling back to "Verdana"
				// and Regular when there is no style yet.
				this._implementation.DataToolTipValueTextStyle = DVAPIConverters.SetFontSize(this._implementation.DataToolTipValueTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular);
			}
		}


		protected bool ShouldSerializeDataToolTipValueTextFontSize()
		{
			return !(this.DataToolTipValueTextFontSize == 13d);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueTextFontSize()
		{
			this.DataToolTipValueTextFontSize = 13d;	
		}
		
		/// <summary>
		/// Gets or sets the bottom margin of the legend tooltip's value text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double DataToolTipValueTextMarginBottom
		{
			get
			{
				// Same pattern as the row margin: a null text margin reads as 0 on every side, and
				// only the setter uses the Lazy accessor.
				return _implementation.DataToolTipValueTextMargin == null ? 0d : _implementation.DataToolTipValueTextMargin.Bottom;
			}
			set
			{
				// Setting one side goes through the Lazy accessor, so the remaining sides stay as
				// the margin object already has them.
				this._implementation.LazyDataToolTipValueTextMargin.Bottom = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueTextMarginBottom()
		{
			return !(this.DataToolTipValueTextMarginBottom == 0d);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueTextMarginBottom()
		{
			this.DataToolTipValueTextMarginBottom = 0d;	
		}
		
		/// <summary>
		/// Gets or sets the left margin of the legend tooltip's value text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double DataToolTipValueTextMarginLeft
		{
			get
			{
				return _implementation.DataToolTipValueTextMargin == null ? 0d : _implementation.DataToolTipValueTextMargin.Left;
			}
			set
			{
				this._implementation.LazyDataToolTipValueTextMargin.Left = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueTextMarginLeft()
		{
			return !(this.DataToolTipValueTextMarginLeft == 0d);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueTextMarginLeft()
		{
			this.DataToolTipValueTextMarginLeft = 0d;	
		}
		
		/// <summary>
		/// Gets or sets the right margin of the legend tooltip's value text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double DataToolTipValueTextMarginRight
		{
			get
			{
				return _implementation.DataToolTipValueTextMargin == null ? 0d : _implementation.DataToolTipValueTextMargin.Right;
			}
			set
			{
				this._implementation.LazyDataToolTipValueTextMargin.Right = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueTextMarginRight()
		{
			return !(this.DataToolTipValueTextMarginRight == 0d);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueTextMarginRight()
		{
			this.DataToolTipValueTextMarginRight = 0d;	
		}
		
		/// <summary>
		/// Gets or sets the top margin of the legend tooltip's value text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double DataToolTipValueTextMarginTop
		{
			get
			{
				return _implementation.DataToolTipValueTextMargin == null ? 0d : _implementation.DataToolTipValueTextMargin.Top;
			}
			set
			{
				this._implementation.LazyDataToolTipValueTextMargin.Top = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueTextMarginTop()
		{
			return !(this.DataToolTipValueTextMarginTop == 0d);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueTextMarginTop()
		{
			this.DataToolTipValueTextMarginTop = 0d;	
		}
		
		/// <summary>
		/// Gets or sets the font style used for displaying the legend tooltip's text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public FontStyle DataToolTipValueTextTextStyle
		{
			get
			{
				return DVAPIConverters.GetFontStyle(this._implementation.DataToolTipValueTextStyle, System.Drawing.FontStyle.Regular);
			}
			set
			{
				// Changing the style keeps the current family and size, falling back to "Verdana"
				// and 13 when there is no style yet.
				this._implementation.DataToolTipValueTextStyle = DVAPIConverters.SetFontStyle(this._implementation.DataToolTipValueTextStyle, value, "Verdana", 13d);
			}
		}


		protected bool ShouldSerializeDataToolTipValueTextTextStyle()
		{
            return this.DataToolTipValueTextTextStyle != FontStyle.Regular;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueTextTextStyle()
		{
			this.DataToolTipValueTextTextStyle = System.Drawing.FontStyle.Regular;	
		}
		
		/// <summary>
		/// Gets or sets whether to color legend tooltip's value text using chart item brushes.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public bool DataToolTipValueTextUseSeriesColors
		{
			get
			{
				return this._implementation.DataToolTipValueTextUseSeriesColors;
			}
			set
			{
				this._implementation.DataToolTipValueTextUseSeriesColors = value;
			}
		}


		protected bool ShouldSerializeDataToolTipValueTextUseSeriesColors()
		{
			// Off by default: only true is serialized, and Reset clears it to false.
			return this.DataToolTipValueTextUseSeriesColors;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueTextUseSeriesColors()
		{
			this.DataToolTipValueTextUseSeriesColors = false;	
		}
		
		/// <summary>
		/// Gets or sets the text that will be displayed in the legend value item where data is missing.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public string DataToolTipValueTextWhenMissingData
		{
			get
			{
				return this._implementation.DataToolTipValueTextWhenMissingData;
			}
			set
			{
				this._implementation.DataToolTipValueTextWhenMissingData = value;
			}
		}

		protected bool ShouldSerializeDataToolTipValueTextWhenMissingData()
		{
			// "N/A" is the default placeholder for missing data; any other text, including null,
			// is serialized. Reset must use the same string.
			return this.DataToolTipValueTextWhenMissingData != "N/A";
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetDataToolTipValueTextWhenMissingData()
		{
			this.DataToolTipValueTextWhenMissingData = "N/A";	
		}
		
		/// <summary>
		/// Gets the chart's domain type.
		/// </summary>
		public DomainType DomainType
		{
			get
			{
				// A cast between the public enum and the engine's value; it relies on both sharing
				// the same numeric values.
				return (DomainType)this._implementation.DomainType;
			}
		}
		
		/// <summary>
		/// Gets or sets a string array for the Property Grid to exclude
		/// </summary>
		public string[] ExcludedProperties
		{
			get
			{
				return this._implementation.ExcludedProperties;
			}
			set
			{
				this._implementation.ExcludedProperties = value;
			}
		}
		
		protected bool ShouldSerializeExcludedProperties()
		{
			// Only an assigned array is serialized; an empty array still counts as set.
			return
				null != this.ExcludedProperties;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetExcludedProperties()
		{
			this.ExcludedProperties = null;	
		}

		/// <summary>
		/// Gets a collection of data filters.
		/// </summary>
		[JsonAPITreatAsCollection]
		public Infragistics.Win.DataVisualization.DataSource.FilterExpressionCollection FilterExpressions
		{
			get
			{
				return this._implementation.FilterExpressions;
			}
		}
		
		/// <summary>
		/// Gets or sets the background of the final value annotations.
		/// </summary>
        public Brush FinalValueAnnotationsBackground
		{
			get
			{
				return this._finalValueAnnotationsBackground;
			}
			set
			{
				if (this._finalValueAnnotationsBackground != value)
				{
					this._finalValueAnnotationsBackground = value;
					this._implementation.FinalValueAnnotationsBackground = Brush.ToBrush(value);
				}
			}
		}

		protected bool ShouldSerializeFinalValueAnnotationsBackground()
		{
			return null != this.FinalValueAnnotationsBackground;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetFinalValueAnnotationsBackground()
		{
			this.FinalValueAnnotationsBackground = null;	
		}
		
		/// <summary>
		/// Gets or sets the number of significant digits to appear in final value annotations.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		public int FinalValueAnnotationsPrecision
		{
			get
			{
				return this._implementation.FinalValueAnnotationsPrecision;
			}
			set
			{
				this._implementation.FinalValueAnnotationsPrecision = value;
			}
		}


		protected bool ShouldSerializeFinalValueAnnotationsPrecision()
		{
			// -1 is the default precision here; any other value, including 0, is serialized.
			return !(this.FinalValueAnnotationsPrecision == -1);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetFinalValueAnnotationsPrecision()
		{
			this.FinalValueAnnotationsPrecision = -1;	
		}
		
		/// <summary>
		/// Gets or sets the text color of the final value annotations.
		/// </summary>
        public Brush FinalValueAnnotationsTextColor
		{
			get
			{
				return this._finalValueAnnotationsTextColor;
			}
			set
			{
				if (this._finalValueAnnotationsTextColor != value)
				{
					this._finalValueAnnotationsTextColor = value;
					this._implementation.FinalValueAnnotationsTextColor = Brush.ToBrush(value);
				}
			}
		}

		protected bool ShouldSerializeFinalValueAnnotationsTextColor()
		{
			return null != this.FinalValueAnnotationsTextColor;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetFinalValueAnnotationsTextColor()
		{
			this.FinalValueAnnotationsTextColor = null;	
		}
		
		/// <summary>
		/// Gets or sets whether final value annotations should be visible.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		public bool FinalValueAnnotationsVisible
		{
			get
			{
				return this._implementation.FinalValueAnnotationsVisible;
			}
			set
			{
				this._implementation.FinalValueAnnotationsVisible = value;
			}
		}


		protected bool ShouldSerializeFinalValueAnnotationsVisible()
		{
			// Hidden by default, so only true is serialized.
			return this.FinalValueAnnotationsVisible;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetFinalValueAnnotationsVisible()
		{
			this.FinalValueAnnotationsVisible = false;	
		}
		
		/// <summary>
		/// Gets the collection of group descriptions
		/// </summary>
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection GroupDescriptions
		{
			get
			{
				// The engine collection is wrapped through WidgetUtilities.ToExternalObject and
				// cast to the public collection type, so callers never get the engine object
				// itself. There is no setter; callers change the returned collection.
				return (ChartSortDescriptionCollection)WidgetUtilities.ToExternalObject(this._implementation.GroupDescriptions);
			}
		}
		
		/// <summary>
		/// Gets the collection of group sort descriptions
		/// </summary>
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection GroupSortDescriptions
		{
			get
			{
				return (ChartSortDescriptionCollection)WidgetUtilities.ToExternalObject(this._implementation.GroupSortDescriptions);
			}
		}
		
		/// <summary>
		/// Gets or sets the groups to apply to the Data Source
		/// </summary>
		public string GroupSorts
		{
			get
			{
				return this._implementation.GroupSorts;
			}
			set
			{
				this._implementation.GroupSorts = value;
			}
		}
		
		protected bool ShouldSerializeGroupSorts()
		{
			// Null is the unset value for this string; an empty string is still serialized.
			return
				null != this.GroupSorts;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetGroupSorts()
		{
			this.GroupSorts = null;	
		}
		
		/// <summary>
		/// Gets or sets a value that determines whether hovered series should be highlighted, or an
		/// accelerator should determine when highlighting should take place.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		public SeriesHighlightingBehavior HighlightingBehavior
		{
			get
			{
				// Getter and setter cast between this assembly's enum and the one in
				// Infragistics.Controls.Charts by number, so both enums must keep the same members
				// in the same order of values.
				return (SeriesHighlightingBehavior)this._implementation.HighlightingBehavior;
			}
			set
			{
				this._implementation.HighlightingBehavior = (Infragistics.Controls.Charts.SeriesHighlightingBehavior)value;
			}
		}


		protected bool ShouldSerializeHighlightingBehavior()
		{
			// Auto is the default, so only an explicit behavior is serialized.
			return this.HighlightingBehavior != SeriesHighlightingBehavior.Auto;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHighlightingBehavior()
		{
			this.HighlightingBehavior = SeriesHighlightingBehavior.Auto;	
		}
		
		/// <summary>
		/// Gets or sets how to highlight: by fading, or by bringing the affected series to the front.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		public SeriesHighlightingMode HighlightingMode
		{
			get
			{
				// Same numeric cast as HighlightingBehavior; both enum types must keep matching
				// values.
				return (SeriesHighlightingMode)this._implementation.HighlightingMode;
			}
			set
			{
				this._implementation.HighlightingMode = (Infragistics.Controls.Charts.SeriesHighlightingMode)value;
			}
		}


		protected bool ShouldSerializeHighlightingMode()
		{
			return this.HighlightingMode != SeriesHighlightingMode.Auto;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHighlightingMode()
		{
			this.HighlightingMode = SeriesHighlightingMode.Auto;	
		}
		
		/// <summary>
		/// Gets or sets the corner radius of the Horizontal Scrollbar.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HorizontalViewScrollbarCornerRadius
		{
			get
			{
				return this._implementation.HorizontalViewScrollbarCornerRadius;
			}
			set
			{
				this._implementation.HorizontalViewScrollbarCornerRadius = value;
			}
		}


		protected bool ShouldSerializeHorizontalViewScrollbarCornerRadius()
		{
			// NaN stands for "not set" on the scrollbar doubles. Equals is used because NaN == NaN
			// is false, so a == comparison would make every value look changed and always be
			// serialized.
			return !this.HorizontalViewScrollbarCornerRadius.Equals(double.NaN);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarCornerRadius()
		{
			// Resetting to NaN returns the value to the unset state that ShouldSerialize checks
			// for.
			this.HorizontalViewScrollbarCornerRadius = double.NaN;	
		}
		
        [LocalizedCategory("LC_Appearance")]
        public Brush HorizontalViewScrollbarFill
		{
			get
			{
				return this._horizontalViewScrollbarFill;
			}
			set
			{
				if (this._horizontalViewScrollbarFill != value)
				{
					this._horizontalViewScrollbarFill = value;
					this._implementation.HorizontalViewScrollbarFill = Brush.ToBrush(value);
				}
			}
		}

		protected bool ShouldSerializeHorizontalViewScrollbarFill()
		{
			return null != this.HorizontalViewScrollbarFill;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarFill()
		{
			this.HorizontalViewScrollbarFill = null;	
		}
		
		/// <summary>
		/// Gets or sets the height of the Horizontal Scrollbar.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HorizontalViewScrollbarHeight
		{
			get
			{
				return this._implementation.HorizontalViewScrollbarHeight;
			}
			set
			{
				this._implementation.HorizontalViewScrollbarHeight = value;
			}
		}


		protected bool ShouldSerializeHorizontalViewScrollbarHeight()
		{
			return !this.HorizontalViewScrollbarHeight.Equals(double.NaN);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarHeight()
		{
			this.HorizontalViewScrollbarHeight = double.NaN;	
		}
		
		/// <summary>
		/// Gets or sets the inset of the horizontal scroll bar.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HorizontalViewScrollbarInset
		{
			get
			{
				return this._implementation.HorizontalViewScrollbarInset;
			}
			set
			{
				this._implementation.HorizontalViewScrollbarInset = value;
			}
		}


		protected bool ShouldSerializeHorizontalViewScrollbarInset()
		{
			return !this.HorizontalViewScrollbarInset.Equals(double.NaN);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarInset()
		{
			this.HorizontalViewScrollbarInset = double.NaN;	
		}
		
		/// <summary>
		/// Gets or sets the maximum opacity of the horizontal scroll bar.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HorizontalViewScrollbarMaxOpacity
		{
			get
			{
				return this._implementation.HorizontalViewScrollbarMaxOpacity;
			}
			set
			{
				this._implementation.HorizontalViewScrollbarMaxOpacity = value;
			}
		}


		protected bool ShouldSerializeHorizontalViewScrollbarMaxOpacity()
		{
			return !this.HorizontalViewScrollbarMaxOpacity.Equals(double.NaN);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarMaxOpacity()
		{
			this.HorizontalViewScrollbarMaxOpacity = double.NaN;	
		}
		
		/// <summary>
		/// Gets or sets the scrollbar mode of the horizontal scroll bar.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		public SeriesViewerScrollbarMode HorizontalViewScrollbarMode
		{
			get
			{
				// Numeric cast between the public and the engine scrollbar mode enums; their
				// values must match.
				return (SeriesViewerScrollbarMode)this._implementation.HorizontalViewScrollbarMode;
			}
			set
			{
				this._implementation.HorizontalViewScrollbarMode = (Infragistics.Controls.Charts.SeriesViewerScrollbarMode)value;
			}
		}


		protected bool ShouldSerializeHorizontalViewScrollbarMode()
		{
			// None is this property's default; Reset restores it and any other mode is serialized.
			return this.HorizontalViewScrollbarMode != SeriesViewerScrollbarMode.None;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarMode()
		{
			this.HorizontalViewScrollbarMode = SeriesViewerScrollbarMode.None;	
		}
		
        [LocalizedCategory("LC_Appearance")]
        public Brush HorizontalViewScrollbarOutline
		{
			get
			{
				return this._horizontalViewScrollbarOutline;
			}
			set
			{
				if (this._horizontalViewScrollbarOutline != value)
				{
					this._horizontalViewScrollbarOutline = value;
					this._implementation.HorizontalViewScrollbarOutline = Brush.ToBrush(value);
				}
			}
		}

		protected bool ShouldSerializeHorizontalViewScrollbarOutline()
		{
			return null != this.HorizontalViewScrollbarOutline;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarOutline()
		{
			this.HorizontalViewScrollbarOutline = null;	
		}
		
		/// <summary>
		/// Gets or sets the position of the horizontal scroll bar.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public SeriesViewerHorizontalScrollbarPosition HorizontalViewScrollbarPosition
		{
			get
			{
				// Numeric cast between the public and the engine position enums; their values must
				// match.
				return (SeriesViewerHorizontalScrollbarPosition)this._implementation.HorizontalViewScrollbarPosition;
			}
			set
			{
				this._implementation.HorizontalViewScrollbarPosition = (Infragistics.Controls.Charts.SeriesViewerHorizontalScrollbarPosition)value;
			}
		}


		protected bool ShouldSerializeHorizontalViewScrollbarPosition()
		{
			// Auto is the default position, so only an explicit position is serialized.
			return this.HorizontalViewScrollbarPosition != SeriesViewerHorizontalScrollbarPosition.Auto;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarPosition()
		{
			this.HorizontalViewScrollbarPosition = SeriesViewerHorizontalScrollbarPosition.Auto;	
		}
		
		/// <summary>
		/// Gets or sets if the Scroll Bar should take the track insets into account when positioning.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public bool HorizontalViewScrollbarShouldAddAutoTrackInsets
		{
			get
			{
				return this._implementation.HorizontalViewScrollbarShouldAddAutoTrackInsets;
			}
			set
			{
				this._implementation.HorizontalViewScrollbarShouldAddAutoTrackInsets = value;
			}
		}


		protected bool ShouldSerializeHorizontalViewScrollbarShouldAddAutoTrackInsets()
		{
			// The default is true, so only false is serialized.
			return !this.HorizontalViewScrollbarShouldAddAutoTrackInsets;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarShouldAddAutoTrackInsets()
		{
			this.HorizontalViewScrollbarShouldAddAutoTrackInsets = true;	
		}
		
		/// <summary>
		/// Gets or sets the thickness of the border stroke of the Scrollbar.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HorizontalViewScrollbarStrokeThickness
		{
			get
			{
				return this._implementation.HorizontalViewScrollbarStrokeThickness;
			}
			set
			{
				this._implementation.HorizontalViewScrollbarStrokeThickness = value;
			}
		}


		protected bool ShouldSerializeHorizontalViewScrollbarStrokeThickness()
		{
			return !this.HorizontalViewScrollbarStrokeThickness.Equals(double.NaN);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarStrokeThickness()
		{
			this.HorizontalViewScrollbarStrokeThickness = double.NaN;	
		}
		
		/// <summary>
		/// Gets or sets the track end inset of the Horizontal Scrollbar.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HorizontalViewScrollbarTrackEndInset
		{
			get
			{
				return this._implementation.HorizontalViewScrollbarTrackEndInset;
			}
			set
			{
				this._implementation.HorizontalViewScrollbarTrackEndInset = value;
			}
		}


		protected bool ShouldSerializeHorizontalViewScrollbarTrackEndInset()
		{
			return !this.HorizontalViewScrollbarTrackEndInset.Equals(double.NaN);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarTrackEndInset()
		{
			this.HorizontalViewScrollbarTrackEndInset = double.NaN;	
		}
		
		/// <summary>
		/// Gets or sets the track start inset of the Horizontal Scrollbar.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HorizontalViewScrollbarTrackStartInset
		{
			get
			{
				return this._implementation.HorizontalViewScrollbarTrackStartInset;
			}
			set
			{
				this._implementation.HorizontalViewScrollbarTrackStartInset = value;
			}
		}


		protected bool ShouldSerializeHorizontalViewScrollbarTrackStartInset()
		{
			return !this.HorizontalViewScrollbarTrackStartInset.Equals(double.NaN);
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHorizontalViewScrollbarTrackStartInset()
		{
			this.HorizontalViewScrollbarTrackStartInset = double.NaN;	
		}
		
		/// <summary>
		/// Gets or sets a string array for the Property Grid to include
		/// </summary>
		public string[] IncludedProperties
		{
			get
			{
				return this._implementation.IncludedProperties;
			}
			set
			{
				this._implementation.IncludedProperties = value;
			}
		}
		
		protected bool ShouldSerializeIncludedProperties()
		{
			// Same rule as ExcludedProperties: null is unset, any array is written.
			return
				null != this.IncludedProperties;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetIncludedProperties()
		{
			this.IncludedProperties = null;	
		}
		
		/// <summary>
		/// Gets the collection of initial group descriptions
		/// </summary>
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection InitialGroupDescriptions
		{
			get
			{
				// Wrapped the same way as GroupDescriptions; the property is read-only and its
				// content is changed through the returned collection.
				return (ChartSortDescriptionCollection)WidgetUtilities.ToExternalObject(this._implementation.InitialGroupDescriptions);
			}
		}
		
		/// <summary>
		/// Gets or sets the initial groups to apply to the Data Source
		/// </summary>
		public string InitialGroups
		{
			get
			{
				return this._implementation.InitialGroups;
			}
			set
			{
				this._implementation.InitialGroups = value;
			}
		}
		
		protected bool ShouldSerializeInitialGroups()
		{
			// Null means no initial groups; any other string, including an empty one, is
			// serialized.
			return
				null != this.InitialGroups;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetInitialGroups()
		{
			this.InitialGroups = null;	
		}
		
		/// <summary>
		/// Gets the collection of initial group sort descriptions
		/// </summary>
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection InitialGroupSortDescriptions
		{
			get
			{
				return (ChartSortDescriptionCollection)WidgetUtilities.ToExternalObject(this._implementation.InitialGroupSortDescriptions);
			}
		}
		
		/// <summary>
		/// Gets the collection of initial sort descriptions
		/// </summary>
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection InitialSortDescriptions
		{
			get
			{
				return (ChartSortDescriptionCollection)WidgetUtilities.ToExternalObject(this._implementation.InitialSortDescriptions);
			}
		}
		
		/// <summary>
		/// Gets or sets the initial sorts to apply to the Data Source
		/// </summary>
		public string InitialSorts
		{
			get
			{
				return this._implementation.InitialSorts;
			}
			set
			{
				this._implementation.InitialSorts = value;
			}
		}
		
		protected bool ShouldSerializeInitialSorts()
		{
			// Null means no initial sorts; any other string is serialized.
			return
				null != this.InitialSorts;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetInitialSorts()
		{
			this.InitialSorts = null;	
		}
		
		/// <summary>
		/// Gets or sets the initial summaries to apply to the Data Source
		/// </summary>
		public string InitialSummaries
		{
			get
			{
				return this._implementation.InitialSummaries;
			}
			set
			{
				this._implementation.InitialSummaries = value;
			}
		}
		
		protected bool ShouldSerializeInitialSummaries()
		{
			// Null means no initial summaries; any other string is serialized.
			return
				null != this.InitialSummaries;
		}
		
		///<summary>For the Property Grid</summary>
		///<exclude/>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetInitialSummaries()
		{
			this.InitialSummaries = null;	
		}
		
		/// <summary>
		/// Gets the collection of initial summary descriptions
		/// </summary>
		[JsonAPITreatAsCollection]
		public ChartSummaryDescriptionCollection InitialSummaryDescriptions
		{
			get
			{
				// The summary collection is wrapped and cast like the sort description
				// collections; a wrapper of another type would make this cast throw.
				return (ChartSummaryDescriptionCollection)WidgetUtilities.ToExternalObject(this._implementation.InitialSummaryDescriptions);
			}
		}
		#endregion Properties
	}
}
