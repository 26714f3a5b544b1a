#pragma warning disable 1574
#pragma warning disable 1587

using System;
using Infragistics.Portable.Runtime;
using Infragistics.Controls;
using System.Linq;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An abstract Chart class that serves as the basis of other Xam charts. Exposes common styling and property interface to code that deals with Xam charts.
	/// </summary>
	internal abstract partial class DomainChart : IWidgetInternalObject, System.ComponentModel.INotifyPropertyChanged, IDataLegendTarget, Toolbar.IToolbarTarget
	{
		/// <summary>
		/// Gets or sets the text shown for the value when the item has no value.
		/// </summary>
		[WidgetDefaultString("N/A")]
		[WFWidgetCategory("Appearance")]
		public string DataToolTipValueTextWhenMissingData
		{
			get
			{
				return this._dataToolTipValueTextWhenMissingData;
			}
			set
			{
				
				// The old value is captured before the write so it can be compared with the new
				// one and passed to the update notification along with it.
				string oldValue = this._dataToolTipValueTextWhenMissingData;
				// The field is written before OnPropertyUpdated runs, so any handler that reads
				// the property back during the notification sees the new text.
				this._dataToolTipValueTextWhenMissingData = value;
				// String inequality compares text, not references. Assigning an equal string, even
				// a separately built one, raises no update. Going from null to "" or back does
				// count as a change and raises one.
				if (oldValue != this._dataToolTipValueTextWhenMissingData)
					this.OnPropertyUpdated(DataToolTipValueTextWhenMissingDataPropertyName, oldValue, this._dataToolTipValueTextWhenMissingData);
			}
		}
					
		/// <summary>
		/// Gets or sets a value indicating whether series colors, according to the chart palette,
		/// are used to color datatip value text of the series that the datatip belongs to.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		public bool DataToolTipValueTextUseSeriesColors
		{
			get
			{
				return this._dataToolTipValueTextUseSeriesColors;
			}
			set
			{
				
				// Every setter in this part follows the same steps: capture the old value, store
				// the new one, then notify only when the two differ.
				bool oldValue = this._dataToolTipValueTextUseSeriesColors;
				this._dataToolTipValueTextUseSeriesColors = value;
				// A bool only notifies when it actually flips, so setting the current value again
				// is a no-op for listeners.
				if (oldValue != this._dataToolTipValueTextUseSeriesColors)
					this.OnPropertyUpdated(DataToolTipValueTextUseSeriesColorsPropertyName, oldValue, this._dataToolTipValueTextUseSeriesColors);
			}
		}
					
		/// <summary>
		/// Gets or sets the margin around the value text displayed in the content of the tooltip.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("DataToolTipValueTextMargin"), ]
		public Infragistics.Portable.Graphics.Media.Thickness DataToolTipValueTextMargin
		{
			get
			{
				return this._dataToolTipValueTextMargin;
			}
			set
			{
				
				// Margins are compared with the Thickness type's own inequality operator, so
				// whether an equal copy counts as a change depends on that operator.
				Infragistics.Portable.Graphics.Media.Thickness oldValue = this._dataToolTipValueTextMargin;
				this._dataToolTipValueTextMargin = value;
				// A notification goes out only when that operator reports a difference, and it
				// carries both the old and new margin.
				if (oldValue != this._dataToolTipValueTextMargin)
					this.OnPropertyUpdated(DataToolTipValueTextMarginPropertyName, oldValue, this._dataToolTipValueTextMargin);
			}
		}
					
		/// <summary>
		/// Gets or sets a Brush to apply to the color of text displayed in the content of the tooltip.
		/// </summary>
		public Infragistics.Portable.Graphics.Media.Brush DataToolTipValueTextColor
		{
			get
			{
				return this._dataToolTipValueTextColor;
			}
			set
			{
				
				// The brush compared here is the one the caller supplied. A brush changed in place
				// after assignment is never compared, so it raises no update.
				Infragistics.Portable.Graphics.Media.Brush oldValue = this._dataToolTipValueTextColor;
				this._dataToolTipValueTextColor = value;
				// Brushes are compared with the Brush type's inequality operator. Setting null
				// when the field is already null raises nothing, while moving between null and a
				// brush does.
				if (oldValue != this._dataToolTipValueTextColor)
					this.OnPropertyUpdated(DataToolTipValueTextColorPropertyName, oldValue, this._dataToolTipValueTextColor);
			}
		}
					
		/// <summary>
		/// Gets or sets the style to use when rendering datatip value texts.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("DataToolTipValueText", "value text", @"Verdana", 13.0, false, false )]
		public Infragistics.Portable.FontInfo DataToolTipValueTextStyle
		{
			get
			{
				return this._dataToolTipValueTextStyle;
			}
			set
			{
				
				// Fonts follow the same rule as brushes. Only a new assignment that compares
				// unequal notifies, and editing the held FontInfo afterwards does not.
				Infragistics.Portable.FontInfo oldValue = this._dataToolTipValueTextStyle;
				this._dataToolTipValueTextStyle = value;
				// The default font named in the attribute above is metadata only. This setter
				// never applies it, so the field holds whatever was last assigned.
				if (oldValue != this._dataToolTipValueTextStyle)
					this.OnPropertyUpdated(DataToolTipValueTextStylePropertyName, oldValue, this._dataToolTipValueTextStyle);
			}
		}
		
		/// <summary>
		/// Gets or sets the format string applied when displaying header value, using <run ref="String.Format"/> with passed-in DataToolTipHeaderFormatSpecifiers and culture active settings.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public string DataToolTipHeaderFormatString
		{
			get
			{
				return this._dataToolTipHeaderFormatString;
			}
			set
			{
				
				// The format string is only stored and announced here. It is not checked, so a
				// malformed pattern is accepted and its effect shows up wherever the header is
				// formatted.
				string oldValue = this._dataToolTipHeaderFormatString;
				this._dataToolTipHeaderFormatString = value;
				// Same-text assignments are ignored because of the string comparison, so
				// re-applying identical settings does not trigger header reformatting.
				if (oldValue != this._dataToolTipHeaderFormatString)
					this.OnPropertyUpdated(DataToolTipHeaderFormatStringPropertyName, oldValue, this._dataToolTipHeaderFormatString);
			}
		}
		/// <summary>
		/// Gets or sets the set of format specifiers applied when formatting header value and passed to <c>Format</c> call alongside with the value.
		/// </summary>
		[JsonAPITreatAsCollection("FormatSpecifier")]
		public object[] DataToolTipHeaderFormatSpecifiers
		{
			get
			{
				return this._dataToolTipHeaderFormatSpecifiers;
			}
			set
			{
				// The array reference is stored as given, with no copy taken, so the caller and
				// the chart share the same array.
				object[] oldValue = this._dataToolTipHeaderFormatSpecifiers;
				this._dataToolTipHeaderFormatSpecifiers = value;
				// Arrays are compared by reference. Assigning a new array with identical contents
				// still notifies, while changing an element of the stored array in place never
				// does, so replace the array to make a change visible.
				if (oldValue != this._dataToolTipHeaderFormatSpecifiers)
					this.OnPropertyUpdated(DataToolTipHeaderFormatSpecifiersPropertyName, oldValue, this._dataToolTipHeaderFormatSpecifiers);
			}
		}
		
		/// <summary>
		/// Gets or sets the culture to be used with formatting the tooltip header value, passed-in to <c>Format</c> call.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public string DataToolTipHeaderFormatCulture
		{
			get
			{
				return this._dataToolTipHeaderFormatCulture;
			}
			set
			{
				
				// The culture name is stored as given and not checked here. An empty or unknown
				// name is accepted without error.
				string oldValue = this._dataToolTipHeaderFormatCulture;
				this._dataToolTipHeaderFormatCulture = value;
				if (oldValue != this._dataToolTipHeaderFormatCulture)
					this.OnPropertyUpdated(DataToolTipHeaderFormatCulturePropertyName, oldValue, this._dataToolTipHeaderFormatCulture);
			}
		}
					
		/// <summary>
		/// Gets or sets the format to use for date value in the tooltip header.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("auto")]
		public DataLegendHeaderDateMode DataToolTipHeaderFormatDate
		{
			get
			{
				return this._dataToolTipHeaderFormatDate;
			}
			set
			{
				
				// Enum values compare by their underlying value, so re-selecting the current mode
				// raises nothing.
				DataLegendHeaderDateMode oldValue = this._dataToolTipHeaderFormatDate;
				this._dataToolTipHeaderFormatDate = value;
				if (oldValue != this._dataToolTipHeaderFormatDate)
					this.OnPropertyUpdated(DataToolTipHeaderFormatDatePropertyName, oldValue, this._dataToolTipHeaderFormatDate);
			}
		}
					
		/// <summary>
		/// Gets or sets the format to use for time value in the tooltip header.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("auto")]
		public DataLegendHeaderTimeMode DataToolTipHeaderFormatTime
		{
			get
			{
				return this._dataToolTipHeaderFormatTime;
			}
			set
			{
				
				DataLegendHeaderTimeMode oldValue = this._dataToolTipHeaderFormatTime;
				this._dataToolTipHeaderFormatTime = value;
				if (oldValue != this._dataToolTipHeaderFormatTime)
					this.OnPropertyUpdated(DataToolTipHeaderFormatTimePropertyName, oldValue, this._dataToolTipHeaderFormatTime);
			}
		}
		
		/// <summary>
		/// Gets or sets the text to display in the header of the tooltip. If not specified, a default header text will be generated from DataToolTipHeader* properties.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		public string DataToolTipHeaderText
		{
			get
			{
				return this._dataToolTipHeaderText;
			}
			set
			{
				
				// Null and empty are distinct values here. Switching between them notifies even
				// though neither supplies header text.
				string oldValue = this._dataToolTipHeaderText;
				this._dataToolTipHeaderText = value;
				if (oldValue != this._dataToolTipHeaderText)
					this.OnPropertyUpdated(DataToolTipHeaderTextPropertyName, oldValue, this._dataToolTipHeaderText);
			}
		}
					
		/// <summary>
		/// Gets or sets a Brush to apply to the color of text displayed in the header of the tooltip.
		/// </summary>
		public Infragistics.Portable.Graphics.Media.Brush DataToolTipHeaderTextColor
		{
			get
			{
				return this._dataToolTipHeaderTextColor;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Brush oldValue = this._dataToolTipHeaderTextColor;
				this._dataToolTipHeaderTextColor = value;
				if (oldValue != this._dataToolTipHeaderTextColor)
					this.OnPropertyUpdated(DataToolTipHeaderTextColorPropertyName, oldValue, this._dataToolTipHeaderTextColor);
			}
		}
					
		/// <summary>
		/// Gets or sets the layout margin around the header text displayed in the content of the tooltip.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("DataToolTipHeaderTextMargin"), ]
		public Infragistics.Portable.Graphics.Media.Thickness DataToolTipHeaderTextMargin
		{
			get
			{
				return this._dataToolTipHeaderTextMargin;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Thickness oldValue = this._dataToolTipHeaderTextMargin;
				this._dataToolTipHeaderTextMargin = value;
				if (oldValue != this._dataToolTipHeaderTextMargin)
					this.OnPropertyUpdated(DataToolTipHeaderTextMarginPropertyName, oldValue, this._dataToolTipHeaderTextMargin);
			}
		}
					
		/// <summary>
		/// Gets or sets the layout margin around the header of the tooltip.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("DataToolTipHeaderRowMargin"), ]
		public Infragistics.Portable.Graphics.Media.Thickness DataToolTipHeaderRowMargin
		{
			get
			{
				return this._dataToolTipHeaderRowMargin;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Thickness oldValue = this._dataToolTipHeaderRowMargin;
				this._dataToolTipHeaderRowMargin = value;
				if (oldValue != this._dataToolTipHeaderRowMargin)
					this.OnPropertyUpdated(DataToolTipHeaderRowMarginPropertyName, oldValue, this._dataToolTipHeaderRowMargin);
			}
		}
					
		/// <summary>
		/// Gets or sets a value indicating whether the header of the tooltip is visible.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public bool DataToolTipHeaderRowVisible
		{
			get
			{
				return this._dataToolTipHeaderRowVisible;
			}
			set
			{
				
				// Visibility only notifies on a real toggle. Listeners that rebuild the layout
				// therefore run once for each actual show or hide.
				bool oldValue = this._dataToolTipHeaderRowVisible;
				this._dataToolTipHeaderRowVisible = value;
				if (oldValue != this._dataToolTipHeaderRowVisible)
					this.OnPropertyUpdated(DataToolTipHeaderRowVisiblePropertyName, oldValue, this._dataToolTipHeaderRowVisible);
			}
		}
					
		/// <summary>
		/// Gets or sets the style to use when rendering text in the header of the tooltip.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("DataToolTipHeaderText", "data tooltip header text", @"Verdana", 13.0, false, false )]
		public Infragistics.Portable.FontInfo DataToolTipHeaderTextStyle
		{
			get
			{
				return this._dataToolTipHeaderTextStyle;
			}
			set
			{
				
				Infragistics.Portable.FontInfo oldValue = this._dataToolTipHeaderTextStyle;
				this._dataToolTipHeaderTextStyle = value;
				if (oldValue != this._dataToolTipHeaderTextStyle)
					this.OnPropertyUpdated(DataToolTipHeaderTextStylePropertyName, oldValue, this._dataToolTipHeaderTextStyle);
			}
		}
					
		/// <summary>
		/// Gets or sets a Brush to apply to the color of text displayed in the summary title of the tooltip.
		/// </summary>
		public Infragistics.Portable.Graphics.Media.Brush DataToolTipSummaryTitleTextColor
		{
			get
			{
				return this._dataToolTipSummaryTitleTextColor;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Brush oldValue = this._dataToolTipSummaryTitleTextColor;
				this._dataToolTipSummaryTitleTextColor = value;
				if (oldValue != this._dataToolTipSummaryTitleTextColor)
					this.OnPropertyUpdated(DataToolTipSummaryTitleTextColorPropertyName, oldValue, this._dataToolTipSummaryTitleTextColor);
			}
		}
					
		/// <summary>
		/// Gets or sets the style to use when rendering datatip title texts.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("DataToolTipSummaryTitleText", "data tooltip summary text", @"Verdana", 13.0, false, false )]
		public Infragistics.Portable.FontInfo DataToolTipSummaryTitleTextStyle
		{
			get
			{
				return this._dataToolTipSummaryTitleTextStyle;
			}
			set
			{
				
				Infragistics.Portable.FontInfo oldValue = this._dataToolTipSummaryTitleTextStyle;
				this._dataToolTipSummaryTitleTextStyle = value;
				if (oldValue != this._dataToolTipSummaryTitleTextStyle)
					this.OnPropertyUpdated(DataToolTipSummaryTitleTextStylePropertyName, oldValue, this._dataToolTipSummaryTitleTextStyle);
			}
		}
					
		/// <summary>
		/// Gets or sets which summaries display for their summaries in the data tooltip
		/// </summary>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("auto")]
		public DataLegendSummaryType DataToolTipSummaryType
		{
			get
			{
				return this._dataToolTipSummaryType;
			}
			set
			{
				
				// Summary type follows the enum rule: only a different member raises an update.
				DataLegendSummaryType oldValue = this._dataToolTipSummaryType;
				this._dataToolTipSummaryType = value;
				if (oldValue != this._dataToolTipSummaryType)
					this.OnPropertyUpdated(DataToolTipSummaryTypePropertyName, oldValue, this._dataToolTipSummaryType);
			}
		}
					
		/// <summary>
		/// Gets or sets the a value used as summary title
		/// </summary>
		[WFWidgetCategory("Appearance")]
		public string DataToolTipSummaryTitleText
		{
			get
			{
				return this._dataToolTipSummaryTitleText;
			}
			set
			{
				
				// The summary title is kept exactly as given, including surrounding whitespace.
				// Whitespace-only differences still count as changes.
				string oldValue = this._dataToolTipSummaryTitleText;
				this._dataToolTipSummaryTitleText = value;
				if (oldValue != this._dataToolTipSummaryTitleText)
					this.OnPropertyUpdated(DataToolTipSummaryTitleTextPropertyName, oldValue, this._dataToolTipSummaryTitleText);
			}
		}
					
		/// <summary>
		/// Gets or sets the layout margin around the summary title in the content of the tooltip
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("DataToolTipSummaryTitleTextMargin"), ]
		public Infragistics.Portable.Graphics.Media.Thickness DataToolTipSummaryTitleTextMargin
		{
			get
			{
				return this._dataToolTipSummaryTitleTextMargin;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Thickness oldValue = this._dataToolTipSummaryTitleTextMargin;
				this._dataToolTipSummaryTitleTextMargin = value;
				if (oldValue != this._dataToolTipSummaryTitleTextMargin)
					this.OnPropertyUpdated(DataToolTipSummaryTitleTextMarginPropertyName, oldValue, this._dataToolTipSummaryTitleTextMargin);
			}
		}
					
		/// <summary>
		/// Gets or sets the layout margin around the rows of summaries in the content of the tooltip.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("DataToolTipSummaryRowMargin"), ]
		public Infragistics.Portable.Graphics.Media.Thickness DataToolTipSummaryRowMargin
		{
			get
			{
				return this._dataToolTipSummaryRowMargin;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Thickness oldValue = this._dataToolTipSummaryRowMargin;
				this._dataToolTipSummaryRowMargin = value;
				if (oldValue != this._dataToolTipSummaryRowMargin)
					this.OnPropertyUpdated(DataToolTipSummaryRowMarginPropertyName, oldValue, this._dataToolTipSummaryRowMargin);
			}
		}
					
		/// <summary>
		/// Gets or sets a Brush to apply to the color of the summary value text displayed in the summary rows of the tooltip.
		/// </summary>
		public Infragistics.Portable.Graphics.Media.Brush DataToolTipSummaryValueTextColor
		{
			get
			{
				return this._dataToolTipSummaryValueTextColor;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Brush oldValue = this._dataToolTipSummaryValueTextColor;
				this._dataToolTipSummaryValueTextColor = value;
				if (oldValue != this._dataToolTipSummaryValueTextColor)
					this.OnPropertyUpdated(DataToolTipSummaryValueTextColorPropertyName, oldValue, this._dataToolTipSummaryValueTextColor);
			}
		}
					
		/// <summary>
		/// Gets or sets the style to use when rendering summary value texts.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("DataToolTipSummaryValueText", "data tooltip summary value text", @"Verdana", 13.0, false, false )]
		public Infragistics.Portable.FontInfo DataToolTipSummaryValueTextStyle
		{
			get
			{
				return this._dataToolTipSummaryValueTextStyle;
			}
			set
			{
				
				Infragistics.Portable.FontInfo oldValue = this._dataToolTipSummaryValueTextStyle;
				this._dataToolTipSummaryValueTextStyle = value;
				if (oldValue != this._dataToolTipSummaryValueTextStyle)
					this.OnPropertyUpdated(DataToolTipSummaryValueTextStylePropertyName, oldValue, this._dataToolTipSummaryValueTextStyle);
			}
		}
					
		/// <summary>
		/// Gets or sets a value used as summary label text in the tooltip
		/// </summary>
		[WFWidgetCategory("Appearance")]
		public string DataToolTipSummaryLabelText
		{
			get
			{
				return this._dataToolTipSummaryLabelText;
			}
			set
			{
				
				string oldValue = this._dataToolTipSummaryLabelText;
				this._dataToolTipSummaryLabelText = value;
				if (oldValue != this._dataToolTipSummaryLabelText)
					this.OnPropertyUpdated(DataToolTipSummaryLabelTextPropertyName, oldValue, this._dataToolTipSummaryLabelText);
			}
		}
					
		/// <summary>
		/// Gets or sets a Brush to apply to the color of summary label texts in the tooltip.
		/// </summary>
		public Infragistics.Portable.Graphics.Media.Brush DataToolTipSummaryLabelTextColor
		{
			get
			{
				return this._dataToolTipSummaryLabelTextColor;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Brush oldValue = this._dataToolTipSummaryLabelTextColor;
				this._dataToolTipSummaryLabelTextColor = value;
				if (oldValue != this._dataToolTipSummaryLabelTextColor)
					this.OnPropertyUpdated(DataToolTipSummaryLabelTextColorPropertyName, oldValue, this._dataToolTipSummaryLabelTextColor);
			}
		}
					
		/// <summary>
		/// Gets or sets the style to use when rendering tooltip summary labels.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("DataToolTipSummaryLabelText", "data tooltip summary label text", @"Verdana", 13.0, false, false )]
		public Infragistics.Portable.FontInfo DataToolTipSummaryLabelTextStyle
		{
			get
			{
				return this._dataToolTipSummaryLabelTextStyle;
			}
			set
			{
				
				Infragistics.Portable.FontInfo oldValue = this._dataToolTipSummaryLabelTextStyle;
				this._dataToolTipSummaryLabelTextStyle = value;
				if (oldValue != this._dataToolTipSummaryLabelTextStyle)
					this.OnPropertyUpdated(DataToolTipSummaryLabelTextStylePropertyName, oldValue, this._dataToolTipSummaryLabelTextStyle);
			}
		}
					
		/// <summary>
		/// Gets or sets a value used as summary unit text in the tooltip
		/// </summary>
		[WFWidgetCategory("Appearance")]
		public string DataToolTipSummaryUnitsText
		{
			get
			{
				return this._dataToolTipSummaryUnitsText;
			}
			set
			{
				
				// Units text is independent of DataToolTipUnitsDisplayMode here. Setting one never
				// changes or announces the other.
				string oldValue = this._dataToolTipSummaryUnitsText;
				this._dataToolTipSummaryUnitsText = value;
				if (oldValue != this._dataToolTipSummaryUnitsText)
					this.OnPropertyUpdated(DataToolTipSummaryUnitsTextPropertyName, oldValue, this._dataToolTipSummaryUnitsText);
			}
		}
					
		/// <summary>
		/// Gets or sets a Brush to apply to the color of summary unit texts in the tooltip.
		/// </summary>
		public Infragistics.Portable.Graphics.Media.Brush DataToolTipSummaryUnitsTextColor
		{
			get
			{
				return this._dataToolTipSummaryUnitsTextColor;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Brush oldValue = this._dataToolTipSummaryUnitsTextColor;
				this._dataToolTipSummaryUnitsTextColor = value;
				if (oldValue != this._dataToolTipSummaryUnitsTextColor)
					this.OnPropertyUpdated(DataToolTipSummaryUnitsTextColorPropertyName, oldValue, this._dataToolTipSummaryUnitsTextColor);
			}
		}
					
		/// <summary>
		/// Gets or sets the style to use when rendering summary unit texts.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("DataToolTipSummaryUnitsText", "data tooltip summary units text", @"Verdana", 13.0, false, false )]
		public Infragistics.Portable.FontInfo DataToolTipSummaryUnitsTextStyle
		{
			get
			{
				return this._dataToolTipSummaryUnitsTextStyle;
			}
			set
			{
				
				Infragistics.Portable.FontInfo oldValue = this._dataToolTipSummaryUnitsTextStyle;
				this._dataToolTipSummaryUnitsTextStyle = value;
				if (oldValue != this._dataToolTipSummaryUnitsTextStyle)
					this.OnPropertyUpdated(DataToolTipSummaryUnitsTextStylePropertyName, oldValue, this._dataToolTipSummaryUnitsTextStyle);
			}
		}
					
		/// <summary>
		/// Gets or sets the layout margin around the series badges shown in the tooltip for series-prefixed items.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("DataToolTipBadgeMargin"), ]
		public Infragistics.Portable.Graphics.Media.Thickness DataToolTipBadgeMargin
		{
			get
			{
				return this._dataToolTipBadgeMargin;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Thickness oldValue = this._dataToolTipBadgeMargin;
				this._dataToolTipBadgeMargin = value;
				if (oldValue != this._dataToolTipBadgeMargin)
					this.OnPropertyUpdated(DataToolTipBadgeMarginPropertyName, oldValue, this._dataToolTipBadgeMargin);
			}
		}
					
		/// <summary>
		/// Gets or sets the shape of the series badges shown in the tooltip for series-prefixed items.
		/// </summary>
		[WidgetDefaultString("automatic")]
		[WFWidgetCategory("Appearance")]
		public LegendItemBadgeShape DataToolTipBadgeShape
		{
			get
			{
				return this._dataToolTipBadgeShape;
			}
			set
			{
				
				// Badge shape changes notify on their own. The badge margin is a separate property
				// with its own update.
				LegendItemBadgeShape oldValue = this._dataToolTipBadgeShape;
				this._dataToolTipBadgeShape = value;
				if (oldValue != this._dataToolTipBadgeShape)
					this.OnPropertyUpdated(DataToolTipBadgeShapePropertyName, oldValue, this._dataToolTipBadgeShape);
			}
		}
					
		/// <summary>
		/// Gets or sets whether the units of measure are shown in the tooltip.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("auto")]
		public DataLegendUnitsMode DataToolTipUnitsDisplayMode
		{
			get
			{
				return this._dataToolTipUnitsDisplayMode;
			}
			set
			{
				
				// This mode is only stored and announced here. Any interplay with the units text
				// and style happens in whoever handles the update.
				DataLegendUnitsMode oldValue = this._dataToolTipUnitsDisplayMode;
				this._dataToolTipUnitsDisplayMode = value;
				if (oldValue != this._dataToolTipUnitsDisplayMode)
					this.OnPropertyUpdated(DataToolTipUnitsDisplayModePropertyName, oldValue, this._dataToolTipUnitsDisplayMode);
			}
		}
					
		/// <summary>
		/// Gets or sets the a value used as unit text in the tooltip
		/// </summary>
		[WFWidgetCategory("Appearance")]
		public string DataToolTipUnitsText
		{
			get
			{
				return this._dataToolTipUnitsText;
			}
			set
			{
				
				// DataToolTipUnitsText and DataToolTipSummaryUnitsText are separate fields with
				// separate notifications. Changing one leaves the other untouched.
				string oldValue = this._dataToolTipUnitsText;
				this._dataToolTipUnitsText = value;
				if (oldValue != this._dataToolTipUnitsText)
					this.OnPropertyUpdated(DataToolTipUnitsTextPropertyName, oldValue, this._dataToolTipUnitsText);
			}
		}
					
		/// <summary>
		/// Gets or sets a Brush to apply to the color of summary unit text displayed in tooltip.
		/// </summary>
		public Infragistics.Portable.Graphics.Media.Brush DataToolTipUnitsTextColor
		{
			get
			{
				return this._dataToolTipUnitsTextColor;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Brush oldValue = this._dataToolTipUnitsTextColor;
				this._dataToolTipUnitsTextColor = value;
				if (oldValue != this._dataToolTipUnitsTextColor)
					this.OnPropertyUpdated(DataToolTipUnitsTextColorPropertyName, oldValue, this._dataToolTipUnitsTextColor);
			}
		}
					
		/// <summary>
		/// Gets or sets the layout margin around the units text displayed in the content of the tooltip.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("DataToolTipUnitsTextMargin"), ]
		public Infragistics.Portable.Graphics.Media.Thickness DataToolTipUnitsTextMargin
		{
			get
			{
				return this._dataToolTipUnitsTextMargin;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Thickness oldValue = this._dataToolTipUnitsTextMargin;
				this._dataToolTipUnitsTextMargin = value;
				if (oldValue != this._dataToolTipUnitsTextMargin)
					this.OnPropertyUpdated(DataToolTipUnitsTextMarginPropertyName, oldValue, this._dataToolTipUnitsTextMargin);
			}
		}
					
		/// <summary>
		/// Gets or sets the display style to use when rendering units texts in tooltips.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("DataToolTipUnitsText", "data tooltip units text", @"Verdana", 13.0, false, false )]
		public Infragistics.Portable.FontInfo DataToolTipUnitsTextStyle
		{
			get
			{
				return this._dataToolTipUnitsTextStyle;
			}
			set
			{
				
				Infragistics.Portable.FontInfo oldValue = this._dataToolTipUnitsTextStyle;
				this._dataToolTipUnitsTextStyle = value;
				if (oldValue != this._dataToolTipUnitsTextStyle)
					this.OnPropertyUpdated(DataToolTipUnitsTextStylePropertyName, oldValue, this._dataToolTipUnitsTextStyle);
			}
		}
					
		/// <summary>
		/// Gets or sets the layout margin around the series titles in the content of the tooltip.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("DataToolTipTitleTextMargin"), ]
		public Infragistics.Portable.Graphics.Media.Thickness DataToolTipTitleTextMargin
		{
			get
			{
				return this._dataToolTipTitleTextMargin;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Thickness oldValue = this._dataToolTipTitleTextMargin;
				this._dataToolTipTitleTextMargin = value;
				if (oldValue != this._dataToolTipTitleTextMargin)
					this.OnPropertyUpdated(DataToolTipTitleTextMarginPropertyName, oldValue, this._dataToolTipTitleTextMargin);
			}
		}
					
		/// <summary>
		/// Gets or sets a Brush to apply to the color of text shown displayed titles of series in the tooltip.
		/// </summary>
		public Infragistics.Portable.Graphics.Media.Brush DataToolTipTitleTextColor
		{
			get
			{
				return this._dataToolTipTitleTextColor;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Brush oldValue = this._dataToolTipTitleTextColor;
				this._dataToolTipTitleTextColor = value;
				if (oldValue != this._dataToolTipTitleTextColor)
					this.OnPropertyUpdated(DataToolTipTitleTextColorPropertyName, oldValue, this._dataToolTipTitleTextColor);
			}
		}
					
		/// <summary>
		/// Gets or sets the style to use when rendering series titles in tooltips.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("DataToolTipTitleText", "data tooltip title text", @"Verdana", 13.0, false, false )]
		public Infragistics.Portable.FontInfo DataToolTipTitleTextStyle
		{
			get
			{
				return this._dataToolTipTitleTextStyle;
			}
			set
			{
				
				Infragistics.Portable.FontInfo oldValue = this._dataToolTipTitleTextStyle;
				this._dataToolTipTitleTextStyle = value;
				if (oldValue != this._dataToolTipTitleTextStyle)
					this.OnPropertyUpdated(DataToolTipTitleTextStylePropertyName, oldValue, this._dataToolTipTitleTextStyle);
			}
		}
					
		/// <summary>
		/// Gets or sets whether the series title is shown in the tooltip for chart items that are part of a series.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("auto")]
		public DataLegendLabelMode DataToolTipLabelDisplayMode
		{
			get
			{
				return this._dataToolTipLabelDisplayMode;
			}
			set
			{
				
				// The label mode is stored without checking it against the label text, colour or
				// margin properties.
				DataLegendLabelMode oldValue = this._dataToolTipLabelDisplayMode;
				this._dataToolTipLabelDisplayMode = value;
				if (oldValue != this._dataToolTipLabelDisplayMode)
					this.OnPropertyUpdated(DataToolTipLabelDisplayModePropertyName, oldValue, this._dataToolTipLabelDisplayMode);
			}
		}
					
		/// <summary>
		/// Gets or sets a Brush to apply to the color of text shown displayed labels in the tooltip.
		/// </summary>
		public Infragistics.Portable.Graphics.Media.Brush DataToolTipLabelTextColor
		{
			get
			{
				return this._dataToolTipLabelTextColor;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Brush oldValue = this._dataToolTipLabelTextColor;
				this._dataToolTipLabelTextColor = value;
				if (oldValue != this._dataToolTipLabelTextColor)
					this.OnPropertyUpdated(DataToolTipLabelTextColorPropertyName, oldValue, this._dataToolTipLabelTextColor);
			}
		}
					
		/// <summary>
		/// Gets or sets the layout margin around the tooltip's data item label displayed in the content of the tooltip.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[JSSuppressWidgetMember()]
		[WidgetPropertyToFlatten("DataToolTipLabelTextMargin"), ]
		public Infragistics.Portable.Graphics.Media.Thickness DataToolTipLabelTextMargin
		{
			get
			{
				return this._dataToolTipLabelTextMargin;
			}
			set
			{
				
				Infragistics.Portable.Graphics.Media.Thickness oldValue = this._dataToolTipLabelTextMargin;
				this._dataToolTipLabelTextMargin = value;
				if (oldValue != this._dataToolTipLabelTextMargin)
					this.OnPropertyUpdated(DataToolTipLabelTextMarginPropertyName, oldValue, this._dataToolTipLabelTextMargin);
			}
		}
					
		/// <summary>
		/// Gets or sets the style to use when rendering tooltip label texts.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("DataToolTipLabelText", "data tooltip label text", @"Verdana", 13.0, false, false )]
		public Infragistics.Portable.FontInfo DataToolTipLabelTextStyle
		{
			get
			{
				return this._dataToolTipLabelTextStyle;
			}
			set
			{
				
				Infragistics.Portable.FontInfo oldValue = this._dataToolTipLabelTextStyle;
				this._dataToolTipLabelTextStyle = value;
				if (oldValue != this._dataToolTipLabelTextStyle)
					this.OnPropertyUpdated(DataToolTipLabelTextStylePropertyName, oldValue, this._dataToolTipLabelTextStyle);
			}
		}
		
	    /// <summary>
        /// Occurs when a <see cref="Series"/> is added to the <see cref="Series"/> collection of the chart.
        /// </summary>
        public event ChartSeriesEventHandler SeriesAdded;
        /// <summary>
        /// Raises SeriesAdded synchronously on the calling thread. An exception from a handler
        /// propagates back to the code that added the series.
        /// </summary>
        protected internal void RaiseSeriesAdded(Series series)
        {
            // Casting to object forces a plain reference check, so any equality operator defined
            // on Series is bypassed. A null series never produces an event, even when handlers are
            // attached.
            if (this.SeriesAdded != null && (object)series != null)
            {
                // A new ChartSeriesEventArgs is built for each raise, so handlers never share one
                // argument instance between calls.
                this.SeriesAdded(this, new ChartSeriesEventArgs(series));
            }
        }

        /// <summary>
        /// Occurs when a <see cref="Series"/> is removed from the <see cref="Series"/> collection of the chart.
        /// </summary>
        public event ChartSeriesEventHandler SeriesRemoved;
        /// <summary>
        /// Mirrors RaiseSeriesAdded. It runs synchronously, and handler exceptions reach the code
        /// that removed the series.
        /// </summary>
        protected internal void RaiseSeriesRemoved(Series series)
        {
            // The same reference-only null test applies. A null series is silently ignored rather
            // than reported as a removal.
            if (this.SeriesRemoved != null && (object)series != null)
            {
                this.SeriesRemoved(this, new ChartSeriesEventArgs(series));
            }
        }

	    /// <summary>
        /// Occurs when the mouse is placed over a series item.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerEnter;
        /// <summary>
        /// Only the series is required. The item may be null and is passed to handlers unchanged,
        /// so handlers must accept a missing item.
        /// </summary>
        protected internal void RaiseSeriesPointerEnter(Series series, object item)
        {
            // A null series suppresses the event even when the item is present. The (object) cast
            // again avoids any overloaded equality on Series.
            if (this.SeriesPointerEnter != null && (object)series != null)
            {
                // Handlers receive the chart as sender plus a fresh argument object holding the
                // series and item exactly as passed in.
                this.SeriesPointerEnter(this, new DomainChartSeriesPointerEventArgs(series, item));
            }
        }
	}
} // Infragistics.Controls.Charts
#pragma warning restore 1591
