using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Charts;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Runtime;
using Infragistics.Licensing;
using FontNameConverter = System.Drawing.FontConverter.FontNameConverter;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// This is the Infragistics DataChart Legend control for WinForms.
	/// </summary>
	[LicenseProvider(typeof(UltraLicenseProvider))]
	[UltraLicenseAttribute("UltraDataLegend")]
	public class UltraDataLegend : IWidgetExternalObject, IUltraLicensedComponent
	{
		private UltraLicense license;
		internal readonly XamDataLegend _implementation;


        #region Constructors

		/// <summary>
		/// Initializes a new instance of the UltraDataLegend class. 
		/// </summary>
		public UltraDataLegend() : this( new XamDataLegend() )
		{
			
		}

		/// <summary>
		/// Every public constructor funnels through here. The wrapper holds exactly one
		/// XamDataLegend for its whole lifetime, because the field is readonly.
		/// </summary>
		internal UltraDataLegend( XamDataLegend impl )
		{
			// License validation runs before anything else; a FileNotFoundException is swallowed
			// so the legend still builds, and the license field then stays null. Any other
			// exception from the validation propagates out of the constructor.
			try { this.license = LicenseManager.Validate( typeof( UltraDataLegend ), this as UltraDataLegend ) as UltraLicense; }
			catch ( System.IO.FileNotFoundException ) { /* Suppress error. */ }
			
			_implementation = impl;

			// This back-reference from the implementation to this wrapper is set as the last step
			// of construction, so the implementation has it for as long as the wrapper exists.
			_implementation.ExternalObject = this;
		}

		#endregion // Constructors


		#region Public Properties

		#region ActualBadgesVisible

		/// <summary>
		/// Gets whether badges are visible based on the current state of the control.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_ActualBadgesVisible")]
		public bool ActualBadgesVisible
		{
			get
			{
				return this.Implementation.ActualBadgesVisible;
			}
		}

		#endregion //ActualBadgesVisible

		#region BadgeMarginBottom

		/// <summary>
		/// Gets/sets the badge cell's bottom margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double BadgeMarginBottom
		{
			// While no margin object exists, every side reads 0. Reading goes through BadgeMargin
			// and never through the Lazy accessor, so a read does not touch the stored margin.
			get { return this.Implementation.BadgeMargin != null ? this.Implementation.BadgeMargin.Bottom : 0; }
			// Writing goes through LazyBadgeMargin, so it always lands on a margin object that is
			// expected to be non-null. Only the one side is changed; the other three keep their
			// values.
			set { this.Implementation.LazyBadgeMargin.Bottom = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeBadgeMarginBottom()
		{
			// A stored 0 and a missing margin both read as 0, so neither is serialized. Only a
			// non-zero side is persisted.
			return this.BadgeMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBadgeMarginBottom()
		{
			// Reset writes 0 through the setter rather than clearing the margin object, so the
			// other sides are left as they are.
			this.BadgeMarginBottom = 0;
		}

		#endregion // BadgeMarginBottom

		#region BadgeMarginLeft

		/// <summary>
		/// Gets/sets the badge cell's left margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double BadgeMarginLeft
		{
			// Reads 0 when no badge margin object exists; reading never touches the Lazy accessor.
			get { return this.Implementation.BadgeMargin != null ? this.Implementation.BadgeMargin.Left : 0; }
			// Writes only the left side through the Lazy accessor.
			set { this.Implementation.LazyBadgeMargin.Left = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeBadgeMarginLeft()
		{
			return this.BadgeMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetBadgeMarginLeft()
		{
			this.BadgeMarginLeft = 0;
		}

		#endregion // BadgeMarginLeft

		#region BadgeMarginRight

		/// <summary>
		/// Gets/sets the badge cell's right margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double BadgeMarginRight
		{
			// Reads 0 when no badge margin object exists.
			get { return this.Implementation.BadgeMargin != null ? this.Implementation.BadgeMargin.Right : 0; }
			// Writes only the right side through the Lazy accessor.
			set { this.Implementation.LazyBadgeMargin.Right = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeBadgeMarginRight()
		{
			return this.BadgeMarginRight != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetBadgeMarginRight()
		{
			this.BadgeMarginRight = 0;
		}

		#endregion // BadgeMarginRight

		#region BadgeMarginTop

		/// <summary>
		/// Gets/sets the badge cell's top margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double BadgeMarginTop
		{
			// Reads 0 when no badge margin object exists.
			get { return this.Implementation.BadgeMargin != null ? this.Implementation.BadgeMargin.Top : 0; }
			// Writes only the top side through the Lazy accessor.
			set { this.Implementation.LazyBadgeMargin.Top = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		///</summary>
		protected bool ShouldSerializeBadgeMarginTop()
		{
			return this.BadgeMarginTop != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetBadgeMarginTop()
		{
			this.BadgeMarginTop = 0;
		}

		#endregion // BadgeMarginTop

		#region BadgeShape

		/// <summary>
		/// Gets/sets the shape of the badge markers.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_BadgeShape")]
		public LegendItemBadgeShape BadgeShape
		{
			get
			{
				return this.Implementation.BadgeShape;
			}
			set
			{
				this.Implementation.BadgeShape = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeBadgeShape()
		{
			// The default is the enum member with value 0, which is the same value that
			// default(LegendItemBadgeShape) in Reset produces.
			return (int)this.BadgeShape != 0;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetBadgeShape is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBadgeShape()
		{
			this.BadgeShape = default(LegendItemBadgeShape);
		}

		#endregion //BadgeShape

		#region ExcludedColumns

		/// <summary>
		/// Gets/sets the array of column names/indexers to exclude from summary calculations. 
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_ExcludedColumns")]
		public string[] ExcludedColumns
		{
			get
			{
				return this.Implementation.ExcludedColumns;
			}
			set
			{
				this.Implementation.ExcludedColumns = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeExcludedColumns()
		{
			// Null means no exclusion list. An empty array is not null, so it is still serialized.
			return this.ExcludedColumns != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetExcludedColumns is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetExcludedColumns()
		{
			this.ExcludedColumns = null;
		}

		#endregion //ExcludedColumns

		#region ExcludedSeries

		/// <summary>
		/// Gets/sets the array of series names to exclude from model rendering, visual data, and transfer operations. 
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_ExcludedSeries")]
		public string[] ExcludedSeries
		{
			get
			{
				return this.Implementation.ExcludedSeries;
			}
			set
			{
				this.Implementation.ExcludedSeries = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeExcludedSeries()
		{
			// Null means no exclusion list. An empty array still counts as set.
			return this.ExcludedSeries != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetExcludedSeries is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetExcludedSeries()
		{
			this.ExcludedSeries = null;
		}

		#endregion //ExcludedSeries
		
		#region HeaderFormatCulture

		/// <summary>
		/// Gets/sets a culture override to use for formatting header row data.
		/// Otherwise, it defaults to the chart format culture, or current thread culture.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderFormatCulture")]
		public string HeaderFormatCulture
		{
			get
			{
				return this.Implementation.HeaderFormatCulture;
			}
			set
			{
				this.Implementation.HeaderFormatCulture = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderFormatCulture()
		{
			// Null lets the culture fall back to the chart culture or the thread culture, as
			// described in the summary above.
			return this.HeaderFormatCulture != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderFormatCulture is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderFormatCulture()
		{
			this.HeaderFormatCulture = null;
		}

		#endregion //HeaderFormatCulture

		#region HeaderFormatDate

		/// <summary>
		/// Gets/sets the date formatting mode to use when formatting X values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderFormatDate")]
		public DataLegendHeaderDateMode HeaderFormatDate
		{
			get
			{
				return this.Implementation.HeaderFormatDate;
			}
			set
			{
				this.Implementation.HeaderFormatDate = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderFormatDate()
		{
			// The zero enum value is the default, consistent with default(...) in Reset.
			return (int)this.HeaderFormatDate != 0;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderFormatDate is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderFormatDate()
		{
			this.HeaderFormatDate = default(DataLegendHeaderDateMode);
		}

		#endregion //HeaderFormatDate

		#region HeaderFormatSpecifiers

		/// <summary>
		/// Gets/sets the collection of format specifier strings to use when formatting header values.
		/// </summary>
		[Infragistics.Portable.Runtime.JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderFormatSpecifiers")]
		public object[] HeaderFormatSpecifiers
		{
			get
			{
				return this.Implementation.HeaderFormatSpecifiers;
			}
			set
			{
				this.Implementation.HeaderFormatSpecifiers = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderFormatSpecifiers()
		{
			// Null means no specifiers are set; an empty array still counts as set.
			return this.HeaderFormatSpecifiers != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderFormatSpecifiers is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderFormatSpecifiers()
		{
			this.HeaderFormatSpecifiers = null;
		}

		#endregion //HeaderFormatSpecifiers

		#region HeaderFormatString

		/// <summary>
		/// Gets/sets the format string to use when formatting header values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderFormatString")]
		public string HeaderFormatString
		{
			get
			{
				return this.Implementation.HeaderFormatString;
			}
			set
			{
				this.Implementation.HeaderFormatString = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderFormatString()
		{
			return this.HeaderFormatString != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderFormatString is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderFormatString()
		{
			this.HeaderFormatString = null;
		}

		#endregion //HeaderFormatString

		#region HeaderFormatTime

		/// <summary>
		/// Gets/sets the time formatting mode to use when formatting X labels.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderFormatTime")]
		public DataLegendHeaderTimeMode HeaderFormatTime
		{
			get
			{
				return this.Implementation.HeaderFormatTime;
			}
			set
			{
				this.Implementation.HeaderFormatTime = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderFormatTime()
		{
			// The zero enum value is the default, consistent with Reset.
			return (int)this.HeaderFormatTime != 0;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderFormatTime is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderFormatTime()
		{
			this.HeaderFormatTime = default(DataLegendHeaderTimeMode);
		}

		#endregion //HeaderFormatTime

		#region HeaderRowMarginBottom

		/// <summary>
		/// Gets/sets the header row cell's bottom margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double HeaderRowMarginBottom
		{
			// The header row margin follows the same read-0-if-absent, write-through-Lazy pattern
			// as the badge margin.
			get { return this.Implementation.HeaderRowMargin != null ? this.Implementation.HeaderRowMargin.Bottom : 0; }
			// Writes only the bottom side; the other sides are unchanged.
			set { this.Implementation.LazyHeaderRowMargin.Bottom = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderRowMarginBottom()
		{
			return this.HeaderRowMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderRowMarginBottom()
		{
			this.HeaderRowMarginBottom = 0;
		}

		#endregion // HeaderRowMarginBottom

		#region HeaderRowMarginLeft

		/// <summary>
		/// Gets/sets the header row cell's left margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HeaderRowMarginLeft
		{
			// Reads 0 when no header row margin object exists.
			get { return this.Implementation.HeaderRowMargin != null ? this.Implementation.HeaderRowMargin.Left : 0; }
			// Writes only the left side through the Lazy accessor.
			set { this.Implementation.LazyHeaderRowMargin.Left = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderRowMarginLeft()
		{
			return this.HeaderRowMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHeaderRowMarginLeft()
		{
			this.HeaderRowMarginLeft = 0;
		}

		#endregion // HeaderRowMarginLeft

		#region HeaderRowMarginRight

		/// <summary>
		/// Gets/sets the header row cell's right margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double HeaderRowMarginRight
		{
			// Reads 0 when no header row margin object exists.
			get { return this.Implementation.HeaderRowMargin != null ? this.Implementation.HeaderRowMargin.Right : 0; }
			// Writes only the right side through the Lazy accessor.
			set { this.Implementation.LazyHeaderRowMargin.Right = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderRowMarginRight()
		{
			return this.HeaderRowMarginRight != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHeaderRowMarginRight()
		{
			this.HeaderRowMarginRight = 0;
		}

		#endregion // HeaderRowMarginRight

		#region HeaderRowMarginTop

		/// <summary>
		/// Gets/sets the header row cell's top margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HeaderRowMarginTop
		{
			// Reads 0 when no header row margin object exists.
			get { return this.Implementation.HeaderRowMargin != null ? this.Implementation.HeaderRowMargin.Top : 0; }
			// Writes only the top side through the Lazy accessor.
			set { this.Implementation.LazyHeaderRowMargin.Top = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderRowMarginTop()
		{
			return this.HeaderRowMarginTop != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHeaderRowMarginTop()
		{
			this.HeaderRowMarginTop = 0;
		}

		#endregion // HeaderRowMarginTop

		#region HeaderRowVisible

		/// <summary>
		/// Gets/sets whether the header row is visible.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderRowVisible")]
		public bool HeaderRowVisible
		{
			get
			{
				return this.Implementation.HeaderRowVisible;
			}
			set
			{
				this.Implementation.HeaderRowVisible = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderRowVisible()
		{
			// Visible (true) is the default, so only a hidden header row is serialized.
			return this.HeaderRowVisible != true;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderRowVisible is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderRowVisible()
		{
			this.HeaderRowVisible = true;
		}

		#endregion //HeaderRowVisible

		#region HeaderText

		/// <summary>
		/// Gets/sets the display text for the header row. Auto generated from the binding for X values if null.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderText")]
		public string HeaderText
		{
			get
			{
			    return this.Implementation.HeaderText;
            }
			set
			{
				this.Implementation.HeaderText = value;
            }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderText()
		{
			// Null lets the header text be generated from the X binding.
			return this.HeaderText != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderText is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderText()
		{
			this.HeaderText = null;
		}

		#endregion //HeaderText

        #region HeaderTextColor

        /// <summary>
        /// This field caches the wrapper-level brush. The getter returns this field and never reads
        /// back from the implementation, so a change made on the implementation directly is not
        /// seen here.
        /// </summary>
        private Brush _headerTextColor;

		/// <summary>
		/// Gets/sets the text coloring for the header row.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderTextColor")]
		public Brush HeaderTextColor
		{
			get
			{
                return _headerTextColor;
			}
			set
			{
                // The comparison is by reference. Assigning a different but equal-looking Brush
                // instance still converts it and pushes it to the implementation, while
                // reassigning the same instance does nothing.
                if (_headerTextColor != value)
                {
                    _headerTextColor = value;
				    // The public Brush is converted to the implementation's brush type with
				    // Brush.ToBrush. Reset passes null through this same path.
				    this.Implementation.HeaderTextColor = Brush.ToBrush(value);
                }
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderTextColor()
		{
			// The default is null, which leaves the implementation to choose its own header
			// colour.
			return this.HeaderTextColor != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderTextColor is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderTextColor()
		{
			this.HeaderTextColor = null;
		}

		#endregion //HeaderTextColor

		#region HeaderTextFontFamily

		/// <summary>
		/// Gets/sets the font family to use for the header row text.
		/// </summary>
		[EditorAttribute("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[TypeConverter( typeof(FontNameConverter) )]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderTextFontFamily")]
		public string HeaderTextFontFamily
		{
			// Family, size and style all share the one HeaderTextStyle value. "Verdana" is what
			// the getter reports when no style is set, and it must stay equal to the literal used
			// in ShouldSerialize and Reset.
			get { return DVAPIConverters.GetFontFamily(this.Implementation.HeaderTextStyle, "Verdana"); } 
			// Size 13 and Regular are handed over to fill the parts of the style that the caller
			// did not give. For example, setting "Arial" on a fresh legend yields Arial at 13,
			// Regular.
			set { this.Implementation.HeaderTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.HeaderTextStyle, value, 13.0, FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderTextFontFamily()
		{
			// The comparison is ordinal and case-sensitive, so "verdana" counts as a change and is
			// serialized.
			return this.HeaderTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderTextFontFamily is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderTextFontFamily()
		{
			this.HeaderTextFontFamily = "Verdana";
		}

		#endregion //HeaderTextFontFamily

		#region HeaderTextFontSize

		/// <summary>
		/// Gets/sets the font size to use for the header row text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderTextFontSize")]
		public double HeaderTextFontSize
		{
			// 13.0 is the size reported when no style is set; it must match the 13 used in
			// ShouldSerialize and Reset.
			get { return DVAPIConverters.GetFontSize(this.Implementation.HeaderTextStyle, 13.0); } 
			// Changing the size supplies "Verdana" and Regular as the fill-in values. For example,
			// setting 16 on a fresh legend yields Verdana at 16, Regular.
			set { this.Implementation.HeaderTextStyle = DVAPIConverters.SetFontSize(this.Implementation.HeaderTextStyle, value, "Verdana", FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderTextFontSize()
		{
			// This is an exact double comparison, so 13.0000001 is serialized as a change.
			return this.HeaderTextFontSize != 13;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderTextFontSize is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderTextFontSize()
		{
			this.HeaderTextFontSize = 13;
		}

		#endregion //HeaderTextFontSize

		#region HeaderTextMarginBottom

		/// <summary>
		/// Gets/sets the header row text's bottom margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double HeaderTextMarginBottom
		{
			// The header text margin is separate from the header row margin, but follows the same
			// read and write pattern.
			get { return this.Implementation.HeaderTextMargin != null ? this.Implementation.HeaderTextMargin.Bottom : 0; }
			// Writes only the bottom side through LazyHeaderTextMargin.
			set { this.Implementation.LazyHeaderTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderTextMarginBottom()
		{
			return this.HeaderTextMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderTextMarginBottom()
		{
			this.HeaderTextMarginBottom = 0;
		}

		#endregion // HeaderTextMarginBottom

		#region HeaderTextMarginLeft

		/// <summary>
		/// Gets/sets the header row text's left margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HeaderTextMarginLeft
		{
			// Reads 0 when no header text margin object exists.
			get { return this.Implementation.HeaderTextMargin != null ? this.Implementation.HeaderTextMargin.Left : 0; }
			// Writes only the left side.
			set { this.Implementation.LazyHeaderTextMargin.Left = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderTextMarginLeft()
		{
			return this.HeaderTextMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHeaderTextMarginLeft()
		{
			this.HeaderTextMarginLeft = 0;
		}

		#endregion // HeaderTextMarginLeft

		#region HeaderTextMarginRight

		/// <summary>
		/// Gets/sets the header row text's right margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double HeaderTextMarginRight
		{
			// Reads 0 when no header text margin object exists.
			get { return this.Implementation.HeaderTextMargin != null ? this.Implementation.HeaderTextMargin.Right : 0; }
			// Writes only the right side.
			set { this.Implementation.LazyHeaderTextMargin.Right = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderTextMarginRight()
		{
			return this.HeaderTextMarginRight != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHeaderTextMarginRight()
		{
			this.HeaderTextMarginRight = 0;
		}

		#endregion // HeaderTextMarginRight

		#region HeaderTextMarginTop

		/// <summary>
		/// Gets/sets the header row text's top margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double HeaderTextMarginTop
		{
			// Reads 0 when no header text margin object exists.
			get { return this.Implementation.HeaderTextMargin != null ? this.Implementation.HeaderTextMargin.Top : 0; }
			// Writes only the top side.
			set { this.Implementation.LazyHeaderTextMargin.Top = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderTextMarginTop()
		{
			return this.HeaderTextMarginTop != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetHeaderTextMarginTop()
		{
			this.HeaderTextMarginTop = 0;
		}

		#endregion // HeaderTextMarginTop

		#region HeaderTextTextStyle

		/// <summary>
		/// Gets/sets the text style to use for the header row item.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_HeaderTextTextStyle")]

		public FontStyle HeaderTextTextStyle
		{
			// Regular is reported when no style is set. FontStyle is a flags enum, so combined
			// values such as Bold | Italic are also valid here.
			get { return DVAPIConverters.GetFontStyle(this.Implementation.HeaderTextStyle, FontStyle.Regular); } 
			// "Verdana" and 13.0 fill in the family and size when no style is set yet.
			set { this.Implementation.HeaderTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.HeaderTextStyle, value, "Verdana", 13.0); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeHeaderTextTextStyle()
		{
			return this.HeaderTextTextStyle != FontStyle.Regular;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetHeaderTextTextStyle is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHeaderTextTextStyle()
		{
			this.HeaderTextTextStyle = FontStyle.Regular;
		}

		#endregion //HeaderTextTextStyle
        
        #region Implementation

		/// <summary>
		/// This returns the same object as _implementation. All public members delegate through it.
		/// </summary>
		internal XamDataLegend Implementation
		{
			get { return this._implementation; }
		}

		#endregion

		#region IncludedColumns

		/// <summary>
		/// Gets/sets the array of column names/indexers to include when using summary calculations.
		/// If this is set, the series will only calculate over this subset of columns.
		/// Will also stack in opposite direction if using stacked value members. 
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_IncludedColumns")]
		public string[] IncludedColumns
		{
			get
			{
				return this.Implementation.IncludedColumns;
			}
			set
			{
				this.Implementation.IncludedColumns = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeIncludedColumns()
		{
			// Null means no restriction. An empty array is non-null and is persisted.
			return this.IncludedColumns != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetIncludedColumns is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIncludedColumns()
		{
			this.IncludedColumns = null;
		}

		#endregion //IncludedColumns

		#region IncludedSeries

		/// <summary>
		/// Gets/sets the array of series names to include in model rendering, data transfer operations. 
		/// If this property is set, only series with specified names will be considered.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_IncludedSeries")]
		public string[] IncludedSeries
		{
			get
			{
				return this.Implementation.IncludedSeries;
			}
			set
			{
				this.Implementation.IncludedSeries = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeIncludedSeries()
		{
			// Null means all series are considered. An empty array is non-null and is persisted.
			return this.IncludedSeries != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetIncludedSeries is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIncludedSeries()
		{
			this.IncludedSeries = null;
		}

		#endregion //IncludedSeries
		/// <summary>
		/// Exposes the wrapped XamDataLegend to callers that see only the IWidgetExternalObject
		/// interface.
		/// </summary>
		object IWidgetExternalObject.InternalObject { get { return this.Implementation; } }

		#region LabelDisplayMode

		/// <summary>
		/// Gets/sets how to display series name labels in the legend.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_LabelDisplayMode")]
		public DataLegendLabelMode LabelDisplayMode
		{
			get
			{
				return this.Implementation.LabelDisplayMode;
			}
			set
			{
				this.Implementation.LabelDisplayMode = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeLabelDisplayMode()
		{
			// The zero enum value is the default, consistent with Reset.
			return (int)this.LabelDisplayMode != 0;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetLabelDisplayMode is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelDisplayMode()
		{
			this.LabelDisplayMode = default(DataLegendLabelMode);
		}

		#endregion //LabelDisplayMode

        #region LabelTextColor

        /// <summary>
        /// Cached wrapper brush, kept in step with the implementation only through this setter.
        /// </summary>
        private Brush _labelTextColor;

		/// <summary>
		/// Gets/sets the text coloring for a series label. Null to match Y value.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_LabelTextColor")]
		public Brush LabelTextColor
		{
			get
			{
                return _labelTextColor;
			}
			set
			{
                // Compared by reference, so only a new instance or null triggers a push.
                if (_labelTextColor != value)
                {
                    _labelTextColor = value;
				    this.Implementation.LabelTextColor = Brush.ToBrush(value);
                }
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeLabelTextColor()
		{
			// Null is the default, meaning the label matches the Y value according to the summary
			// above.
			return this.LabelTextColor != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetLabelTextColor is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelTextColor()
		{
			this.LabelTextColor = null;
		}

		#endregion //LabelTextColor

		#region LabelTextFontFamily

		/// <summary>
		/// Gets/sets the font family to use for the series labels.
		/// </summary>
		[EditorAttribute("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[TypeConverter( typeof(FontNameConverter) )]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_LabelTextFontFamily")]
		public string LabelTextFontFamily
		{
			// The label text shares LabelTextStyle across family, size and style, with the same
			// Verdana/13/Regular fallbacks as the header.
			get { return DVAPIConverters.GetFontFamily(this.Implementation.LabelTextStyle, "Verdana"); } 
			// Size 13 and Regular fill in what the caller did not give.
			set { this.Implementation.LabelTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.LabelTextStyle, value, 13.0, FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeLabelTextFontFamily()
		{
			return this.LabelTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetLabelTextFontFamily is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelTextFontFamily()
		{
			this.LabelTextFontFamily = "Verdana";
		}

		#endregion //LabelTextFontFamily

		#region LabelTextFontSize

		/// <summary>
		/// Gets/sets the font size to use for the series labels.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_LabelTextFontSize")]
		public double LabelTextFontSize
		{
			// Reports 13 when no label style is set.
			get { return DVAPIConverters.GetFontSize(this.Implementation.LabelTextStyle, 13.0); } 
			// "Verdana" and Regular fill in the family and style when only the size is given.
			set { this.Implementation.LabelTextStyle = DVAPIConverters.SetFontSize(this.Implementation.LabelTextStyle, value, "Verdana", FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeLabelTextFontSize()
		{
			return this.LabelTextFontSize != 13;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetLabelTextFontSize is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelTextFontSize()
		{
			this.LabelTextFontSize = 13;
		}

		#endregion //LabelTextFontSize

		#region LabelTextMarginBottom

		/// <summary>
		/// Gets/sets the series label text's bottom margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double LabelTextMarginBottom
		{
			// The label text margin follows the same read-0-if-absent, write-through-Lazy pattern.
			get { return this.Implementation.LabelTextMargin != null ? this.Implementation.LabelTextMargin.Bottom : 0; }
			// Writes only the bottom side.
			set { this.Implementation.LazyLabelTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeLabelTextMarginBottom()
		{
			return this.LabelTextMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelTextMarginBottom()
		{
			this.LabelTextMarginBottom = 0;
		}

		#endregion // LabelTextMarginBottom

		#region LabelTextMarginLeft

		/// <summary>
		/// Gets/sets the series label text's left margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double LabelTextMarginLeft
		{
			// Reads 0 when no label text margin object exists.
			get { return this.Implementation.LabelTextMargin != null ? this.Implementation.LabelTextMargin.Left : 0; }
			// Writes only the left side.
			set { this.Implementation.LazyLabelTextMargin.Left = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeLabelTextMarginLeft()
		{
			return this.LabelTextMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetLabelTextMarginLeft()
		{
			this.LabelTextMarginLeft = 0;
		}

		#endregion // LabelTextMarginLeft

		#region LabelTextMarginRight

		/// <summary>
		/// Gets/sets the series label text's right margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double LabelTextMarginRight
		{
			// Reads 0 when no label text margin object exists.
			get { return this.Implementation.LabelTextMargin != null ? this.Implementation.LabelTextMargin.Right : 0; }
			// Writes only the right side.
			set { this.Implementation.LazyLabelTextMargin.Right = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeLabelTextMarginRight()
		{
			return this.LabelTextMarginRight != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetLabelTextMarginRight()
		{
			this.LabelTextMarginRight = 0;
		}

		#endregion // LabelTextMarginRight

		#region LabelTextMarginTop

		/// <summary>
		/// Gets/sets the series label text's top margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double LabelTextMarginTop
		{
			// Reads 0 when no label text margin object exists.
			get { return this.Implementation.LabelTextMargin != null ? this.Implementation.LabelTextMargin.Top : 0; }
			// Writes only the top side.
			set { this.Implementation.LazyLabelTextMargin.Top = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeLabelTextMarginTop()
		{
			return this.LabelTextMarginTop != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetLabelTextMarginTop()
		{
			this.LabelTextMarginTop = 0;
		}

		#endregion // LabelTextMarginTop
		
		#region LabelTextTextStyle

		/// <summary>
		/// Gets/sets the text style to use for the series labels.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_LabelTextTextStyle")]

		public FontStyle LabelTextTextStyle
		{
			// Reports Regular when no label style is set.
			get { return DVAPIConverters.GetFontStyle(this.Implementation.LabelTextStyle, FontStyle.Regular); } 
			// "Verdana" and 13.0 fill in the family and size.
			set { this.Implementation.LabelTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.LabelTextStyle, value, "Verdana", 13.0); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeLabelTextTextStyle()
		{
			return this.LabelTextTextStyle != FontStyle.Regular;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetLabelTextTextStyle is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelTextTextStyle()
		{
			this.LabelTextTextStyle = FontStyle.Regular;
		}

		#endregion //LabelTextTextStyle

		#region ShouldUpdateWhenSeriesDataChanges

		/// <summary>
		/// Whether series change notifications will result in the legend data updating.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_ShouldUpdateWhenSeriesDataChanges")]
		public bool ShouldUpdateWhenSeriesDataChanges
		{
			get
			{
				return this.Implementation.ShouldUpdateWhenSeriesDataChanges;
			}
			set
			{
				this.Implementation.ShouldUpdateWhenSeriesDataChanges = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeShouldUpdateWhenSeriesDataChanges()
		{
			// The default is true, so only turning updates off is serialized.
			return this.ShouldUpdateWhenSeriesDataChanges != true;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetShouldUpdateWhenSeriesDataChanges is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShouldUpdateWhenSeriesDataChanges()
		{
			this.ShouldUpdateWhenSeriesDataChanges = true;
		}

		#endregion //ShouldUpdateWhenSeriesDataChanges

		#region SummaryLabelText

		/// <summary>
		/// Gets/sets the display text for each summary row. Auto generated from the summary type if null.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryLabelText")]
		public string SummaryLabelText
		{

			get
			{
				return this.Implementation.SummaryLabelText; 
			}
			set
			{
				this.Implementation.SummaryLabelText = value;
				
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryLabelText()
		{
			// Null lets the summary label be generated from the summary type.
			return this.SummaryLabelText != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryLabelText is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryLabelText()
		{
			this.SummaryLabelText = null;
		}

		#endregion //SummaryLabelText

        #region SummaryLabelTextColor

        /// <summary>
        /// Cached wrapper brush for summary labels, pushed to the implementation only when the
        /// reference changes.
        /// </summary>
        private Brush _summaryLabelTextColor;

		/// <summary>
		/// Gets/sets the font coloring for the summary row labels.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryLabelTextColor")]
		public Brush SummaryLabelTextColor
		{
			get
			{
                return _summaryLabelTextColor;
			}
			set
			{
				// Compared by reference; an unchanged instance is not re-sent.
				if (_summaryLabelTextColor != value)
                {
                    _summaryLabelTextColor = value;
				    this.Implementation.SummaryLabelTextColor = Brush.ToBrush(value);
                }
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryLabelTextColor()
		{
			return this.SummaryLabelTextColor != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryLabelTextColor is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryLabelTextColor()
		{
			this.SummaryLabelTextColor = null;
		}

		#endregion //SummaryLabelTextColor

		#region SummaryLabelTextFontFamily

		/// <summary>
		/// Gets/sets the font family to use for the summary row labels.
		/// </summary>
		[EditorAttribute("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[TypeConverter( typeof(FontNameConverter) )]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryLabelTextFontFamily")]
		public string SummaryLabelTextFontFamily
		{
			// Summary labels use their own style object, with the same Verdana/13/Regular
			// fallbacks.
			get { return DVAPIConverters.GetFontFamily(this.Implementation.SummaryLabelTextStyle, "Verdana"); } 
			// Size 13 and Regular fill in what the caller did not give.
			set { this.Implementation.SummaryLabelTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.SummaryLabelTextStyle, value, 13.0, FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryLabelTextFontFamily()
		{
			return this.SummaryLabelTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryLabelTextFontFamily is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryLabelTextFontFamily()
		{
			this.SummaryLabelTextFontFamily = "Verdana";
		}

		#endregion //SummaryLabelTextFontFamily

		#region SummaryLabelTextFontSize

		/// <summary>
		/// Gets/sets the font size to use for the summary row labels.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryLabelTextFontSize")]
		public double SummaryLabelTextFontSize
		{
			// Reports 13 when no summary label style is set.
			get { return DVAPIConverters.GetFontSize(this.Implementation.SummaryLabelTextStyle, 13.0); } 
			// "Verdana" and Regular fill in the rest.
			set { this.Implementation.SummaryLabelTextStyle = DVAPIConverters.SetFontSize(this.Implementation.SummaryLabelTextStyle, value, "Verdana", FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryLabelTextFontSize()
		{
			return this.SummaryLabelTextFontSize != 13;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryLabelTextFontSize is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryLabelTextFontSize()
		{
			this.SummaryLabelTextFontSize = 13;
		}

		#endregion //SummaryLabelTextFontSize

		#region SummaryLabelTextTextStyle

		/// <summary>
		/// Gets/sets the text style to use for the summary row item labels.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryLabelTextTextStyle")]
		public FontStyle SummaryLabelTextTextStyle
		{
			// Reports Regular when no summary label style is set.
			get { return DVAPIConverters.GetFontStyle(this.Implementation.SummaryLabelTextStyle, FontStyle.Regular); } 
			// "Verdana" and 13.0 fill in the rest.
			set { this.Implementation.SummaryLabelTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.SummaryLabelTextStyle, value, "Verdana", 13.0); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryLabelTextTextStyle()
		{
			return this.SummaryLabelTextTextStyle != FontStyle.Regular;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryLabelTextTextStyle is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryLabelTextTextStyle()
		{
			this.SummaryLabelTextTextStyle = FontStyle.Regular;
		}

		#endregion //SummaryLabelTextTextStyle
		
		#region SummaryRowMarginBottom

		/// <summary>
		/// Gets/sets the summary row cell's bottom margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double SummaryRowMarginBottom
		{
			// The summary row margin follows the same read-0-if-absent, write-through-Lazy
			// pattern.
			get { return this.Implementation.SummaryRowMargin != null ? this.Implementation.SummaryRowMargin.Bottom : 0; }
			// Writes only the bottom side.
			set { this.Implementation.LazySummaryRowMargin.Bottom = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryRowMarginBottom()
		{
			return this.SummaryRowMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryRowMarginBottom()
		{
			this.SummaryRowMarginBottom = 0;
		}

		#endregion // SummaryRowMarginBottom

		#region SummaryRowMarginLeft

		/// <summary>
		/// Gets/sets the summary row cell's left margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double SummaryRowMarginLeft
		{
			// Reads 0 when no summary row margin object exists.
			get { return this.Implementation.SummaryRowMargin != null ? this.Implementation.SummaryRowMargin.Left : 0; }
			// Writes only the left side.
			set { this.Implementation.LazySummaryRowMargin.Left = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryRowMarginLeft()
		{
			return this.SummaryRowMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetSummaryRowMarginLeft()
		{
			this.SummaryRowMarginLeft = 0;
		}

		#endregion // SummaryRowMarginLeft

		#region SummaryRowMarginRight

		/// <summary>
		/// Gets/sets the summary row cell's right margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double SummaryRowMarginRight
		{
			// Reads 0 when no summary row margin object exists.
			get { return this.Implementation.SummaryRowMargin != null ? this.Implementation.SummaryRowMargin.Right : 0; }
			// Writes only the right side.
			set { this.Implementation.LazySummaryRowMargin.Right = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryRowMarginRight()
		{
			return this.SummaryRowMarginRight != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetSummaryRowMarginRight()
		{
			this.SummaryRowMarginRight = 0;
		}

		#endregion // SummaryRowMarginRight

		#region SummaryRowMarginTop

		/// <summary>
		/// Gets/sets the summary row cell's top margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double SummaryRowMarginTop
		{
			// Reads 0 when no summary row margin object exists.
			get { return this.Implementation.SummaryRowMargin != null ? this.Implementation.SummaryRowMargin.Top : 0; }
			// Writes only the top side.
			set { this.Implementation.LazySummaryRowMargin.Top = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryRowMarginTop()
		{
			return this.SummaryRowMarginTop != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetSummaryRowMarginTop()
		{
			this.SummaryRowMarginTop = 0;
		}

		#endregion // SummaryRowMarginTop

		#region SummaryTitleText

		/// <summary>
		/// Gets/sets the display text for the summary label row.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryTitleText")]
		public string SummaryTitleText
		{
			get
			{
				return this.Implementation.SummaryTitleText; 
			}
			set
			{
				this.Implementation.SummaryTitleText = value;
				
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleText()
		{
			return this.SummaryTitleText != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryTitleText is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryTitleText()
		{
			this.SummaryTitleText = null;
		}

		#endregion //SummaryTitleText

        #region SummaryTitleTextColor

        /// <summary>
        /// Cached wrapper brush for summary titles; the getter never reads the implementation.
        /// </summary>
        private Brush _summaryTitleTextColor;

		/// <summary>
		/// Gets/sets the font coloring for the summary row titles.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryTitleTextColor")]
		public Brush SummaryTitleTextColor
		{
			get
			{
                return _summaryTitleTextColor;
			}
			set
			{
                // Compared by reference; an unchanged instance is not re-sent.
                if (_summaryTitleTextColor != value)
                {
                    _summaryTitleTextColor = value;
				    this.Implementation.SummaryTitleTextColor = Brush.ToBrush(value);
                }
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextColor()
		{
			return this.SummaryTitleTextColor != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryTitleTextColor is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryTitleTextColor()
		{
			this.SummaryTitleTextColor = null;
		}

		#endregion //SummaryTitleTextColor

		#region SummaryTitleTextFontFamily

		/// <summary>
		/// Gets/sets the font family to use for the summary row titles.
		/// </summary>
		[EditorAttribute("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[TypeConverter( typeof(FontNameConverter) )]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryTitleTextFontFamily")]
		public string SummaryTitleTextFontFamily
		{
			// Summary titles use their own style object, with the same fallbacks.
			get { return DVAPIConverters.GetFontFamily(this.Implementation.SummaryTitleTextStyle, "Verdana"); } 
			// Size 13 and Regular fill in what the caller did not give.
			set { this.Implementation.SummaryTitleTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.SummaryTitleTextStyle, value, 13.0, FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextFontFamily()
		{
			return this.SummaryTitleTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryTitleTextFontFamily is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryTitleTextFontFamily()
		{
			this.SummaryTitleTextFontFamily = "Verdana";
		}

		#endregion //SummaryTitleTextFontFamily

		#region SummaryTitleTextFontSize

		/// <summary>
		/// Gets/sets the font size to use for the summary row titles.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryTitleTextFontSize")]
		public double SummaryTitleTextFontSize
		{
			// Reports 13 when no summary title style is set.
			get { return DVAPIConverters.GetFontSize(this.Implementation.SummaryTitleTextStyle, 13.0); } 
			// "Verdana" and Regular fill in the rest.
			set { this.Implementation.SummaryTitleTextStyle = DVAPIConverters.SetFontSize(this.Implementation.SummaryTitleTextStyle, value, "Verdana", FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextFontSize()
		{
			return this.SummaryTitleTextFontSize != 13;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryTitleTextFontSize is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryTitleTextFontSize()
		{
			this.SummaryTitleTextFontSize = 13;
		}

		#endregion //SummaryTitleTextFontSize

		#region SummaryTitleTextMarginBottom

		/// <summary>
		/// Gets/sets the summary row title text's bottom margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double SummaryTitleTextMarginBottom
		{
			// The summary title text margin follows the same read-0-if-absent, write-through-Lazy
			// pattern.
			get { return this.Implementation.SummaryTitleTextMargin != null ? this.Implementation.SummaryTitleTextMargin.Bottom : 0; }
			// Writes only the bottom side.
			set { this.Implementation.LazySummaryTitleTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextMarginBottom()
		{
			return this.SummaryTitleTextMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryTitleTextMarginBottom()
		{
			this.SummaryTitleTextMarginBottom = 0;
		}

		#endregion // SummaryTitleTextMarginBottom

		#region SummaryTitleTextMarginLeft

		/// <summary>
		/// Gets/sets the summary row title text's left margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double SummaryTitleTextMarginLeft
		{
			// Reads 0 when no summary title text margin object exists.
			get { return this.Implementation.SummaryTitleTextMargin != null ? this.Implementation.SummaryTitleTextMargin.Left : 0; }
			// Writes only the left side.
			set { this.Implementation.LazySummaryTitleTextMargin.Left = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextMarginLeft()
		{
			return this.SummaryTitleTextMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetSummaryTitleTextMarginLeft()
		{
			this.SummaryTitleTextMarginLeft = 0;
		}

		#endregion // SummaryTitleTextMarginLeft

		#region SummaryTitleTextMarginRight

		/// <summary>
		/// Gets/sets the summary row title text's right margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double SummaryTitleTextMarginRight
		{
			// Reads 0 when no summary title text margin object exists.
			get { return this.Implementation.SummaryTitleTextMargin != null ? this.Implementation.SummaryTitleTextMargin.Right : 0; }
			// Writes only the right side.
			set { this.Implementation.LazySummaryTitleTextMargin.Right = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextMarginRight()
		{
			return this.SummaryTitleTextMarginRight != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetSummaryTitleTextMarginRight()
		{
			this.SummaryTitleTextMarginRight = 0;
		}

		#endregion // SummaryTitleTextMarginRight

		#region SummaryTitleTextMarginTop

		/// <summary>
		/// Gets/sets the summary row title text's top margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double SummaryTitleTextMarginTop
		{
			// Reads 0 when no summary title text margin object exists.
			get { return this.Implementation.SummaryTitleTextMargin != null ? this.Implementation.SummaryTitleTextMargin.Top : 0; }
			// Writes only the top side.
			set { this.Implementation.LazySummaryTitleTextMargin.Top = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextMarginTop()
		{
			return this.SummaryTitleTextMarginTop != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetSummaryTitleTextMarginTop()
		{
			this.SummaryTitleTextMarginTop = 0;
		}

		#endregion // SummaryTitleTextMarginTop

		#region SummaryTitleTextTextStyle

		/// <summary>
		/// Gets/sets the text style to use for the summary row item titles.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryTitleTextTextStyle")]
		public FontStyle SummaryTitleTextTextStyle
		{
			// Reports Regular when no summary title style is set.
			get { return DVAPIConverters.GetFontStyle(this.Implementation.SummaryTitleTextStyle, FontStyle.Regular); } 
			// "Verdana" and 13.0 fill in the rest.
			set { this.Implementation.SummaryTitleTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.SummaryTitleTextStyle, value, "Verdana", 13.0); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryTitleTextTextStyle()
		{
			return this.SummaryTitleTextTextStyle != FontStyle.Regular;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryTitleTextTextStyle is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryTitleTextTextStyle()
		{
			this.SummaryTitleTextTextStyle = FontStyle.Regular;
		}

		#endregion //SummaryTitleTextTextStyle

		#region SummaryType

		/// <summary>
		/// Gets/sets which summary to use over values from each individual column's Value Member binding.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryType")]
		public DataLegendSummaryType SummaryType
		{
			get
			{
				return this.Implementation.SummaryType;
			}
			set
			{
				this.Implementation.SummaryType = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryType()
		{
			// The zero enum value is the default, consistent with Reset.
			return (int)this.SummaryType != 0;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryType is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryType()
		{
			this.SummaryType = default(DataLegendSummaryType);
		}

		#endregion //SummaryType

		#region SummaryUnitsText

		/// <summary>
		/// Gets/sets the display text for the summary units row.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryUnitsText")]
		public string SummaryUnitsText
		{
			get
			{
				return this.Implementation.SummaryUnitsText; 
			}
			set
			{
				this.Implementation.SummaryUnitsText = value;
				
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryUnitsText()
		{
			return this.SummaryUnitsText != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryUnitsText is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryUnitsText()
		{
			this.SummaryUnitsText = null;
		}

		#endregion //SummaryUnitsText

        #region SummaryUnitsTextColor

        /// <summary>
        /// Cached wrapper brush for summary units; the getter never reads the implementation.
        /// </summary>
        private Brush _summaryUnitsTextColor;

		/// <summary>
		/// Gets/sets the font coloring for the summary row units.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryUnitsTextColor")]
		public Brush SummaryUnitsTextColor
		{
			get
			{
                return _summaryUnitsTextColor;
			}
			set
			{
                // Compared by reference; an unchanged instance is not re-sent.
                if (_summaryUnitsTextColor != value)
                {
                    _summaryUnitsTextColor = value;
				    this.Implementation.SummaryUnitsTextColor = Brush.ToBrush(value);
                }
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryUnitsTextColor()
		{
			return this.SummaryUnitsTextColor != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryUnitsTextColor is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryUnitsTextColor()
		{
			this.SummaryUnitsTextColor = null;
		}

		#endregion //SummaryUnitsTextColor

		#region SummaryUnitsTextFontFamily

		/// <summary>
		/// Gets/sets the font family to use for the summary row units.
		/// </summary>
		[EditorAttribute("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[TypeConverter( typeof(FontNameConverter) )]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryUnitsTextFontFamily")]
		public string SummaryUnitsTextFontFamily
		{
			// Summary units use their own style object, with the same fallbacks.
			get { return DVAPIConverters.GetFontFamily(this.Implementation.SummaryUnitsTextStyle, "Verdana"); } 
			// Size 13 and Regular fill in what the caller did not give.
			set { this.Implementation.SummaryUnitsTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.SummaryUnitsTextStyle, value, 13.0, FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryUnitsTextFontFamily()
		{
			return this.SummaryUnitsTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryUnitsTextFontFamily is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryUnitsTextFontFamily()
		{
			this.SummaryUnitsTextFontFamily = "Verdana";
		}

		#endregion //SummaryUnitsTextFontFamily

		#region SummaryUnitsTextFontSize

		/// <summary>
		/// Gets/sets the font size to use for the summary row units.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryUnitsTextFontSize")]
		public double SummaryUnitsTextFontSize
		{
			// Reports 13 when no summary units style is set.
			get { return DVAPIConverters.GetFontSize(this.Implementation.SummaryUnitsTextStyle, 13.0); } 
			// "Verdana" and Regular fill in the rest.
			set { this.Implementation.SummaryUnitsTextStyle = DVAPIConverters.SetFontSize(this.Implementation.SummaryUnitsTextStyle, value, "Verdana", FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryUnitsTextFontSize()
		{
			return this.SummaryUnitsTextFontSize != 13;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryUnitsTextFontSize is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryUnitsTextFontSize()
		{
			this.SummaryUnitsTextFontSize = 13;
		}

		#endregion //SummaryUnitsTextFontSize

		#region SummaryUnitsTextTextStyle

		/// <summary>
		/// Gets/sets the text style to use for the summary row item units.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryUnitsTextTextStyle")]
		public FontStyle SummaryUnitsTextTextStyle
		{
			// Reports Regular when no summary units style is set.
			get { return DVAPIConverters.GetFontStyle(this.Implementation.SummaryUnitsTextStyle, FontStyle.Regular); } 
			// "Verdana" and 13.0 fill in the rest.
			set { this.Implementation.SummaryUnitsTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.SummaryUnitsTextStyle, value, "Verdana", 13.0); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryUnitsTextTextStyle()
		{
			return this.SummaryUnitsTextTextStyle != FontStyle.Regular;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryUnitsTextTextStyle is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryUnitsTextTextStyle()
		{
			this.SummaryUnitsTextTextStyle = FontStyle.Regular;
		}

		#endregion //SummaryUnitsTextTextStyle

        #region SummaryValueTextColor

        /// <summary>
        /// Cached wrapper brush for summary values; null is the default.
        /// </summary>
        private Brush _summaryValueTextColor;

		/// <summary>
		/// Gets/sets the font coloring for the summary row values. Null to match X value
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryValueTextColor")]
		public Brush SummaryValueTextColor
		{
			get
			{
                return _summaryValueTextColor;
			}
			set
			{
                // Compared by reference; an unchanged instance is not re-sent.
                if (_summaryValueTextColor != value)
                {
                    _summaryValueTextColor = value;
				    this.Implementation.SummaryValueTextColor = Brush.ToBrush(value);
                }
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryValueTextColor()
		{
			return this.SummaryValueTextColor != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryValueTextColor is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryValueTextColor()
		{
			this.SummaryValueTextColor = null;
		}

		#endregion //SummaryValueTextColor

		#region SummaryValueTextFontFamily

		/// <summary>
		/// Gets/sets the font family to use for the summary row values.
		/// </summary>
		[EditorAttribute("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[TypeConverter( typeof(FontNameConverter) )]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryValueTextFontFamily")]
		public string SummaryValueTextFontFamily
		{
			// Summary values use their own style object, with the same fallbacks.
			get { return DVAPIConverters.GetFontFamily(this.Implementation.SummaryValueTextStyle, "Verdana"); } 
			// Size 13 and Regular fill in what the caller did not give.
			set { this.Implementation.SummaryValueTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.SummaryValueTextStyle, value, 13.0, FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryValueTextFontFamily()
		{
			return this.SummaryValueTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryValueTextFontFamily is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryValueTextFontFamily()
		{
			this.SummaryValueTextFontFamily = "Verdana";
		}

		#endregion //SummaryValueTextFontFamily

		#region SummaryValueTextFontSize

		/// <summary>
		/// Gets/sets the font size to use for the summary row values.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryValueTextFontSize")]
		public double SummaryValueTextFontSize
		{
			// Reports 13 when no summary value style is set.
			get { return DVAPIConverters.GetFontSize(this.Implementation.SummaryValueTextStyle, 13.0); } 
			// "Verdana" and Regular fill in the rest.
			set { this.Implementation.SummaryValueTextStyle = DVAPIConverters.SetFontSize(this.Implementation.SummaryValueTextStyle, value, "Verdana", FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryValueTextFontSize()
		{
			return this.SummaryValueTextFontSize != 13;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryValueTextFontSize is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryValueTextFontSize()
		{
			this.SummaryValueTextFontSize = 13;
		}

		#endregion //SummaryValueTextFontSize

		#region SummaryValueTextTextStyle

		/// <summary>
		/// Gets/sets the text style to use for the summary row item values.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_SummaryValueTextTextStyle")]
		public FontStyle SummaryValueTextTextStyle
		{
			// Reports Regular when no summary value style is set.
			get { return DVAPIConverters.GetFontStyle(this.Implementation.SummaryValueTextStyle, FontStyle.Regular); } 
			// "Verdana" and 13.0 fill in the rest.
			set { this.Implementation.SummaryValueTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.SummaryValueTextStyle, value, "Verdana", 13.0); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeSummaryValueTextTextStyle()
		{
			return this.SummaryValueTextTextStyle != FontStyle.Regular;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetSummaryValueTextTextStyle is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSummaryValueTextTextStyle()
		{
			this.SummaryValueTextTextStyle = FontStyle.Regular;
		}

		#endregion //SummaryValueTextTextStyle
		
		#region TargetCursorPositionX

		/// <summary>
		/// Gets/sets the horizonal position in X value space to match against.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_TargetCursorPositionX")]
		public double TargetCursorPositionX
		{
			get
			{
				return this.Implementation.TargetCursorPositionX;
			}
			set
			{
				this.Implementation.TargetCursorPositionX = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeTargetCursorPositionX()
		{
			// NaN means no target position. This uses Equals because NaN == NaN is false while
			// double.NaN.Equals(double.NaN) is true, so a NaN position is not serialized.
			return !this.TargetCursorPositionX.Equals(Double.NaN);
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetTargetCursorPositionX is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetCursorPositionX()
		{
			// Restores NaN, the "no position" value that ShouldSerialize treats as the default.
			this.TargetCursorPositionX = Double.NaN;
		}

		#endregion //TargetCursorPositionX
		
		#region TargetCursorPositionY

		/// <summary>
		/// Gets/sets the vertical position in Y value space to match against.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_TargetCursorPositionY")]
		public double TargetCursorPositionY
		{
			get
			{
				return this.Implementation.TargetCursorPositionY;
			}
			set
			{
				this.Implementation.TargetCursorPositionY = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeTargetCursorPositionY()
		{
			// Equals is needed here for the same reason: == against NaN would always report a
			// change.
			return !this.TargetCursorPositionY.Equals(Double.NaN);
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetTargetCursorPositionY is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetCursorPositionY()
		{
			// Restores NaN, the default that ShouldSerialize recognises.
			this.TargetCursorPositionY = Double.NaN;
		}

		#endregion //TargetCursorPositionY

        #region TitleTextColor

        /// <summary>
        /// Cached wrapper brush for series names; the getter never reads the implementation.
        /// </summary>
        private Brush _titleTextColor;

		/// <summary>
		/// Gets/sets the font coloring for series names.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_TitleTextColor")]
		public Brush TitleTextColor
		{
			get
			{
                return _titleTextColor;
			}
			set
			{
                // Compared by reference; an unchanged instance is not re-sent.
                if (_titleTextColor != value)
                {
                    _titleTextColor = value;
				    this.Implementation.TitleTextColor = Brush.ToBrush(value);
                }
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeTitleTextColor()
		{
			return this.TitleTextColor != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetTitleTextColor is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextColor()
		{
			this.TitleTextColor = null;
		}

		#endregion //TitleTextColor

		#region TitleTextFontFamily

		/// <summary>
		/// Gets/sets the font family to use for the series names.
		/// </summary>
		[EditorAttribute("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[TypeConverter( typeof(FontNameConverter) )]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_TitleTextFontFamily")]
		public string TitleTextFontFamily
		{
			// Series names use TitleTextStyle, with the same fallbacks.
			get { return DVAPIConverters.GetFontFamily(this.Implementation.TitleTextStyle, "Verdana"); } 
			// Size 13 and Regular fill in what the caller did not give.
			set { this.Implementation.TitleTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.TitleTextStyle, value, 13.0, FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeTitleTextFontFamily()
		{
			return this.TitleTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetTitleTextFontFamily is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextFontFamily()
		{
			this.TitleTextFontFamily = "Verdana";
		}

		#endregion //TitleTextFontFamily

		#region TitleTextFontSize

		/// <summary>
		/// Gets/sets the font size to use for the series names.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_TitleTextFontSize")]
		public double TitleTextFontSize
		{
			// Reports 13 when no title style is set.
			get { return DVAPIConverters.GetFontSize(this.Implementation.TitleTextStyle, 13.0); } 
			// "Verdana" and Regular fill in the rest.
			set { this.Implementation.TitleTextStyle = DVAPIConverters.SetFontSize(this.Implementation.TitleTextStyle, value, "Verdana", FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeTitleTextFontSize()
		{
			return this.TitleTextFontSize != 13;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetTitleTextFontSize is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextFontSize()
		{
			this.TitleTextFontSize = 13;
		}

		#endregion //TitleTextFontSize

		#region TitleTextMarginBottom

		/// <summary>
		/// Gets/sets the series name text's bottom margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double TitleTextMarginBottom
		{
			// The title text margin follows the same read-0-if-absent, write-through-Lazy pattern.
			get { return this.Implementation.TitleTextMargin != null ? this.Implementation.TitleTextMargin.Bottom : 0; }
			// Writes only the bottom side.
			set { this.Implementation.LazyTitleTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeTitleTextMarginBottom()
		{
			return this.TitleTextMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextMarginBottom()
		{
			this.TitleTextMarginBottom = 0;
		}

		#endregion // TitleTextMarginBottom

		#region TitleTextMarginLeft

		/// <summary>
		/// Gets/sets the series name text's left margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double TitleTextMarginLeft
		{
			// Reads 0 when no title text margin object exists.
			get { return this.Implementation.TitleTextMargin != null ? this.Implementation.TitleTextMargin.Left : 0; }
			// Writes only the left side.
			set { this.Implementation.LazyTitleTextMargin.Left = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeTitleTextMarginLeft()
		{
			return this.TitleTextMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetTitleTextMarginLeft()
		{
			this.TitleTextMarginLeft = 0;
		}

		#endregion // TitleTextMarginLeft

		#region TitleTextMarginRight

		/// <summary>
		/// Gets/sets the series name text's right margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double TitleTextMarginRight
		{
			// Reads 0 when no title text margin object exists.
			get { return this.Implementation.TitleTextMargin != null ? this.Implementation.TitleTextMargin.Right : 0; }
			// Writes only the right side.
			set { this.Implementation.LazyTitleTextMargin.Right = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeTitleTextMarginRight()
		{
			return this.TitleTextMarginRight != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetTitleTextMarginRight()
		{
			this.TitleTextMarginRight = 0;
		}

		#endregion // TitleTextMarginRight

		#region TitleTextMarginTop

		/// <summary>
		/// Gets/sets the series name text's top margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double TitleTextMarginTop
		{
			// Reads 0 when no title text margin object exists.
			get { return this.Implementation.TitleTextMargin != null ? this.Implementation.TitleTextMargin.Top : 0; }
			// Writes only the top side.
			set { this.Implementation.LazyTitleTextMargin.Top = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeTitleTextMarginTop()
		{
			return this.TitleTextMarginTop != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetTitleTextMarginTop()
		{
			this.TitleTextMarginTop = 0;
		}

		#endregion // TitleTextMarginTop

		#region TitleTextTextStyle

		/// <summary>
		/// Gets/sets the text style to use for the series names.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_TitleTextTextStyle")]
		public FontStyle TitleTextTextStyle
		{
			// Reports Regular when no title style is set.
			get { return DVAPIConverters.GetFontStyle(this.Implementation.TitleTextStyle, FontStyle.Regular); } 
			// "Verdana" and 13.0 fill in the rest.
			set { this.Implementation.TitleTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.TitleTextStyle, value, "Verdana", 13.0); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeTitleTextTextStyle()
		{
			return this.TitleTextTextStyle != FontStyle.Regular;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetTitleTextTextStyle is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextTextStyle()
		{
			this.TitleTextTextStyle = FontStyle.Regular;
		}

		#endregion //TitleTextTextStyle

		#region UnitsDisplayMode

		/// <summary>
		/// Gets/sets when to show units along with value rows.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_UnitsDisplayMode")]
		public DataLegendUnitsMode UnitsDisplayMode
		{
			get
			{
				return this.Implementation.UnitsDisplayMode;
			}
			set
			{
				this.Implementation.UnitsDisplayMode = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeUnitsDisplayMode()
		{
			// The zero enum value is the default, consistent with Reset.
			return (int)this.UnitsDisplayMode != 0;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetUnitsDisplayMode is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnitsDisplayMode()
		{
			this.UnitsDisplayMode = default(DataLegendUnitsMode);
		}

		#endregion //UnitsDisplayMode

		#region UnitsText

		/// <summary>
		/// Gets/sets the display text for each value shown in the legend. Auto generated from the binding for Y values if null.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_UnitsText")]
		public string UnitsText
		{

			get
			{
				return this.Implementation.UnitsText; 
			}
			set
			{
				this.Implementation.UnitsText = value;
				
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeUnitsText()
		{
			// Null lets the units be generated from the Y binding.
			return this.UnitsText != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetUnitsText is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnitsText()
		{
			this.UnitsText = null;
		}

		#endregion //UnitsText

        #region UnitsTextColor

        /// <summary>
        /// Cached wrapper brush for units text; null means it matches the Y value per the summary.
        /// </summary>
        private Brush _unitsTextColor;

		/// <summary>
		/// Gets/sets the text coloring for a series value unit. Null to match Y value.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_UnitsTextColor")]
		public Brush UnitsTextColor
		{
			get
			{
                return _unitsTextColor;
			}
			set
			{
                // Compared by reference; an unchanged instance is not re-sent.
                if (_unitsTextColor != value)
                {
                    _unitsTextColor = value;
				    this.Implementation.UnitsTextColor = Brush.ToBrush(value);
                }
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeUnitsTextColor()
		{
			return this.UnitsTextColor != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetUnitsTextColor is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnitsTextColor()
		{
			this.UnitsTextColor = null;
		}

		#endregion //UnitsTextColor

		#region UnitsTextFontFamily

		/// <summary>
		/// Gets/sets the font family to use for the value row units.
		/// </summary>
		[EditorAttribute("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[TypeConverter( typeof(FontNameConverter) )]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_UnitsTextFontFamily")]
		public string UnitsTextFontFamily
		{
			// Units text uses its own style object, with the same fallbacks.
			get { return DVAPIConverters.GetFontFamily(this.Implementation.UnitsTextStyle, "Verdana"); } 
			// Size 13 and Regular fill in what the caller did not give.
			set { this.Implementation.UnitsTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.UnitsTextStyle, value, 13.0, FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeUnitsTextFontFamily()
		{
			return this.UnitsTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetUnitsTextFontFamily is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnitsTextFontFamily()
		{
			this.UnitsTextFontFamily = "Verdana";
		}

		#endregion //UnitsTextFontFamily

		#region UnitsTextFontSize

		/// <summary>
		/// Gets/sets the font size to use for the value units.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_UnitsTextFontSize")]
		public double UnitsTextFontSize
		{
			// Reports 13 when no units style is set.
			get { return DVAPIConverters.GetFontSize(this.Implementation.UnitsTextStyle, 13.0); } 
			// "Verdana" and Regular fill in the rest.
			set { this.Implementation.UnitsTextStyle = DVAPIConverters.SetFontSize(this.Implementation.UnitsTextStyle, value, "Verdana", FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeUnitsTextFontSize()
		{
			return this.UnitsTextFontSize != 13;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetUnitsTextFontSize is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnitsTextFontSize()
		{
			this.UnitsTextFontSize = 13;
		}

		#endregion //UnitsTextFontSize

		#region UnitsTextMarginBottom

		/// <summary>
		/// Gets/sets the units text's bottom margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double UnitsTextMarginBottom
		{
			// The units text margin follows the same read-0-if-absent, write-through-Lazy pattern.
			get { return this.Implementation.UnitsTextMargin != null ? this.Implementation.UnitsTextMargin.Bottom : 0; }
			// Writes only the bottom side.
			set { this.Implementation.LazyUnitsTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeUnitsTextMarginBottom()
		{
			return this.UnitsTextMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnitsTextMarginBottom()
		{
			this.UnitsTextMarginBottom = 0;
		}

		#endregion // UnitsTextMarginBottom

		#region UnitsTextMarginLeft

		/// <summary>
		/// Gets/sets the units text's left margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double UnitsTextMarginLeft
		{
			// Reads 0 when no units text margin object exists.
			get { return this.Implementation.UnitsTextMargin != null ? this.Implementation.UnitsTextMargin.Left : 0; }
			// Writes only the left side.
			set { this.Implementation.LazyUnitsTextMargin.Left = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeUnitsTextMarginLeft()
		{
			return this.UnitsTextMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetUnitsTextMarginLeft()
		{
			this.UnitsTextMarginLeft = 0;
		}

		#endregion // UnitsTextMarginLeft

		#region UnitsTextMarginRight

		/// <summary>
		/// Gets/sets the units text's right margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double UnitsTextMarginRight
		{
			// Reads 0 when no units text margin object exists.
			get { return this.Implementation.UnitsTextMargin != null ? this.Implementation.UnitsTextMargin.Right : 0; }
			// Writes only the right side.
			set { this.Implementation.LazyUnitsTextMargin.Right = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeUnitsTextMarginRight()
		{
			return this.UnitsTextMarginRight != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetUnitsTextMarginRight()
		{
			this.UnitsTextMarginRight = 0;
		}

		#endregion // UnitsTextMarginRight

		#region UnitsTextMarginTop

		/// <summary>
		/// Gets/sets the units text's top margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double UnitsTextMarginTop
		{
			// Reads 0 when no units text margin object exists.
			get { return this.Implementation.UnitsTextMargin != null ? this.Implementation.UnitsTextMargin.Top : 0; }
			// Writes only the top side.
			set { this.Implementation.LazyUnitsTextMargin.Top = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeUnitsTextMarginTop()
		{
			return this.UnitsTextMarginTop != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetUnitsTextMarginTop()
		{
			this.UnitsTextMarginTop = 0;
		}

		#endregion // UnitsTextMarginTop

		#region UnitsTextTextStyle

		/// <summary>
		/// Gets/sets the text style to use for the value units.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_UnitsTextTextStyle")]

		public FontStyle UnitsTextTextStyle
		{
			// Reports Regular when no units style is set.
			get { return DVAPIConverters.GetFontStyle(this.Implementation.UnitsTextStyle, FontStyle.Regular); } 
			// "Verdana" and 13.0 fill in the rest.
			set { this.Implementation.UnitsTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.UnitsTextStyle, value, "Verdana", 13.0); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeUnitsTextTextStyle()
		{
			return this.UnitsTextTextStyle != FontStyle.Regular;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetUnitsTextTextStyle is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnitsTextTextStyle()
		{
			this.UnitsTextTextStyle = FontStyle.Regular;
		}

		#endregion //UnitsTextTextStyle
		
		#region ValueFormatAbbreviation

		/// <summary>
		/// Gets/sets abbreviation mode to use for value formatting.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueFormatAbbreviation")]
		public DataAbbreviationMode ValueFormatAbbreviation
		{
			get
			{
				return this.Implementation.ValueFormatAbbreviation;
			}
			set
			{
				this.Implementation.ValueFormatAbbreviation = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueFormatAbbreviation()
		{
			// The zero enum value is the default, consistent with Reset.
			return (int)this.ValueFormatAbbreviation != 0;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueFormatAbbreviation is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueFormatAbbreviation()
		{
			this.ValueFormatAbbreviation = default(DataAbbreviationMode);
		}

		#endregion //ValueFormatAbbreviation

		#region ValueFormatCulture

		/// <summary>
		/// Gets/sets a culture override to use for formatting values.
		/// When not null, it will use these rules instead of the locale of the operating system.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueFormatCulture")]
		public string ValueFormatCulture
		{
			get
			{
				return this.Implementation.ValueFormatCulture;
			}
			set
			{
				this.Implementation.ValueFormatCulture = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueFormatCulture()
		{
			// Null means no culture override.
			return this.ValueFormatCulture != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueFormatCulture is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueFormatCulture()
		{
			this.ValueFormatCulture = null;
		}

		#endregion //ValueFormatCulture

		#region ValueFormatMaxFractions

		/// <summary>
		/// Gets/sets the maximum number of fractions supported by the value formatter.  
		/// If specified, any digits beyond the maximum number of fractions are truncated without rounding.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueFormatMaxFractions")]
		public int ValueFormatMaxFractions
		{
			get
			{
				return this.Implementation.ValueFormatMaxFractions;
			}
			set
			{
				this.Implementation.ValueFormatMaxFractions = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueFormatMaxFractions()
		{
			// -1 is the "not specified" value for maximum fractions. Any other value, including 0,
			// is persisted.
			return this.ValueFormatMaxFractions != -1;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueFormatMaxFractions is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueFormatMaxFractions()
		{
			// Restores -1, the value that ShouldSerialize treats as unset.
			this.ValueFormatMaxFractions = -1;
		}

		#endregion //ValueFormatMaxFractions

		#region ValueFormatMinFractions

		/// <summary>
		/// Gets/sets the minimum number of fractions supported by the value formatter.  
		/// If specified, values that fall short of the minimum will be padded with 0s.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueFormatMinFractions")]
		public int ValueFormatMinFractions
		{
			get
			{
				return this.Implementation.ValueFormatMinFractions;
			}
			set
			{
				this.Implementation.ValueFormatMinFractions = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueFormatMinFractions()
		{
			// -1 is the "not specified" value for minimum fractions. 0 is a real setting and is
			// persisted.
			return this.ValueFormatMinFractions != -1;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueFormatMinFractions is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueFormatMinFractions()
		{
			// Restores -1, the unset value.
			this.ValueFormatMinFractions = -1;
		}

		#endregion //ValueFormatMinFractions

		#region ValueFormatMode

		/// <summary>
		/// Gets/sets the mode to abbreviate, clip, or automatically adjust Y values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueFormatMode")]
		public DataLegendValueMode ValueFormatMode
		{
			get
			{
				return this.Implementation.ValueFormatMode;
			}
			set
			{
				this.Implementation.ValueFormatMode = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueFormatMode()
		{
			// The zero enum value is the default, consistent with Reset.
			return (int)this.ValueFormatMode != 0;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueFormatMode is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueFormatMode()
		{
			this.ValueFormatMode = default(DataLegendValueMode);
		}

		#endregion //ValueFormatMode

		#region ValueFormatSpecifiers

		/// <summary>
		/// Gets/sets the collection of format specifier strings to use when formatting Y axis values.
		/// </summary>
		[Infragistics.Portable.Runtime.JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueFormatSpecifiers")]
		public object[] ValueFormatSpecifiers
		{
			get
			{
				return this.Implementation.ValueFormatSpecifiers;
			}
			set
			{
				this.Implementation.ValueFormatSpecifiers = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueFormatSpecifiers()
		{
			// Null means no specifiers are set; an empty array still counts as set.
			return this.ValueFormatSpecifiers != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueFormatSpecifiers is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueFormatSpecifiers()
		{
			this.ValueFormatSpecifiers = null;
		}

		#endregion //ValueFormatSpecifiers

		#region ValueFormatString

		/// <summary>
		/// Gets/sets the format string to use when formatting Y axis values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueFormatString")]
		public string ValueFormatString
		{
			get
			{
				return this.Implementation.ValueFormatString;
			}
			set
			{
				this.Implementation.ValueFormatString = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueFormatString()
		{
			return this.ValueFormatString != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueFormatString is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueFormatString()
		{
			this.ValueFormatString = null;
		}

		#endregion //ValueFormatString

		#region ValueFormatUseGrouping

		/// <summary>
		/// Gets/sets whether to use separator digits when formatting value row data.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueFormatUseGrouping")]
		public bool ValueFormatUseGrouping
		{
			get
			{
				return this.Implementation.ValueFormatUseGrouping;
			}
			set
			{
				this.Implementation.ValueFormatUseGrouping = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueFormatUseGrouping()
		{
			// Grouping is on by default, so only false is serialized.
			return this.ValueFormatUseGrouping != true;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueFormatUseGrouping is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueFormatUseGrouping()
		{
			this.ValueFormatUseGrouping = true;
		}

		#endregion //ValueFormatUseGrouping

		#region ValueRowMarginBottom

		/// <summary>
		/// Gets/sets the value row cell's bottom margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double ValueRowMarginBottom
		{
			// The value row margin follows the same read-0-if-absent, write-through-Lazy pattern.
			get { return this.Implementation.ValueRowMargin != null ? this.Implementation.ValueRowMargin.Bottom : 0; }
			// Writes only the bottom side.
			set { this.Implementation.LazyValueRowMargin.Bottom = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueRowMarginBottom()
		{
			return this.ValueRowMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueRowMarginBottom()
		{
			this.ValueRowMarginBottom = 0;
		}

		#endregion // ValueRowMarginBottom

		#region ValueRowMarginLeft

		/// <summary>
		/// Gets/sets the value row cell's left margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double ValueRowMarginLeft
		{
			// Reads 0 when no value row margin object exists.
			get { return this.Implementation.ValueRowMargin != null ? this.Implementation.ValueRowMargin.Left : 0; }
			// Writes only the left side.
			set { this.Implementation.LazyValueRowMargin.Left = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueRowMarginLeft()
		{
			return this.ValueRowMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetValueRowMarginLeft()
		{
			this.ValueRowMarginLeft = 0;
		}

		#endregion // ValueRowMarginLeft

		#region ValueRowMarginRight

		/// <summary>
		/// Gets/sets the value row cell's right margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double ValueRowMarginRight
		{
			// Reads 0 when no value row margin object exists.
			get { return this.Implementation.ValueRowMargin != null ? this.Implementation.ValueRowMargin.Right : 0; }
			// Writes only the right side.
			set { this.Implementation.LazyValueRowMargin.Right = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueRowMarginRight()
		{
			return this.ValueRowMarginRight != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetValueRowMarginRight()
		{
			this.ValueRowMarginRight = 0;
		}

		#endregion // ValueRowMarginRight

		#region ValueRowMarginTop

		/// <summary>
		/// Gets/sets the value row cell's top margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double ValueRowMarginTop
		{
			// Reads 0 when no value row margin object exists.
			get { return this.Implementation.ValueRowMargin != null ? this.Implementation.ValueRowMargin.Top : 0; }
			// Writes only the top side.
			set { this.Implementation.LazyValueRowMargin.Top = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueRowMarginTop()
		{
			return this.ValueRowMarginTop != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetValueRowMarginTop()
		{
			this.ValueRowMarginTop = 0;
		}

		#endregion // ValueRowMarginTop

		#region ValueRowVisible

		/// <summary>
		/// Gets/sets whether the value row is visible.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_ValueRowVisible")]
		public bool ValueRowVisible
		{
			get
			{
				return this.Implementation.ValueRowVisible;
			}
			set
			{
				this.Implementation.ValueRowVisible = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueRowVisible()
		{
			// Visible is the default, so only a hidden value row is serialized.
			return this.ValueRowVisible != true;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueRowVisible is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueRowVisible()
		{
			this.ValueRowVisible = true;
		}

		#endregion //ValueRowVisible

        #region ValueTextColor

        /// <summary>
        /// Cached wrapper brush for value text; null means it matches the Y value per the summary.
        /// </summary>
        private Brush _valueTextColor;

		/// <summary>
		/// Gets/sets the text coloring for a series value.
		/// Null to match the Y value.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_P_ValueTextColor")]
		public Brush ValueTextColor
		{
			get
			{
                return _valueTextColor;
			}
			set
			{
				// Compared by reference; an unchanged instance is not re-sent.
				if (_valueTextColor != value)
                {
                    _valueTextColor = value;
				    this.Implementation.ValueTextColor = Brush.ToBrush(value);
                }
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueTextColor()
		{
			return this.ValueTextColor != null;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueTextColor is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueTextColor()
		{
			this.ValueTextColor = null;
		}

		#endregion //ValueTextColor

		#region ValueTextFontFamily

		/// <summary>
		/// Gets/sets the font family to use for the value row values.
		/// </summary>
		[EditorAttribute("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[TypeConverter( typeof(FontNameConverter) )]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueTextFontFamily")]
		public string ValueTextFontFamily
		{
			// Value text uses its own style object, with the same fallbacks.
			get { return DVAPIConverters.GetFontFamily(this.Implementation.ValueTextStyle, "Verdana"); } 
			// Size 13 and Regular fill in what the caller did not give.
			set { this.Implementation.ValueTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.ValueTextStyle, value, 13.0, FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueTextFontFamily()
		{
			return this.ValueTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueTextFontFamily is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueTextFontFamily()
		{
			this.ValueTextFontFamily = "Verdana";
		}

		#endregion //ValueTextFontFamily

		#region ValueTextFontSize

		/// <summary>
		/// Gets/sets the font size to use for the series values.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueTextFontSize")]
		public double ValueTextFontSize
		{
			// Reports 13 when no value style is set.
			get { return DVAPIConverters.GetFontSize(this.Implementation.ValueTextStyle, 13.0); } 
			// "Verdana" and Regular fill in the rest.
			set { this.Implementation.ValueTextStyle = DVAPIConverters.SetFontSize(this.Implementation.ValueTextStyle, value, "Verdana", FontStyle.Regular); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueTextFontSize()
		{
			return this.ValueTextFontSize != 13;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueTextFontSize is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueTextFontSize()
		{
			this.ValueTextFontSize = 13;
		}

		#endregion //ValueTextFontSize

		#region ValueTextMarginBottom

		/// <summary>
		/// Gets/sets the value row text's bottom margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double ValueTextMarginBottom
		{
			// The value text margin follows the same read-0-if-absent, write-through-Lazy pattern.
			get { return this.Implementation.ValueTextMargin != null ? this.Implementation.ValueTextMargin.Bottom : 0; }
			// Writes only the bottom side.
			set { this.Implementation.LazyValueTextMargin.Bottom = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueTextMarginBottom()
		{
			return this.ValueTextMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueTextMarginBottom()
		{
			this.ValueTextMarginBottom = 0;
		}

		#endregion // ValueTextMarginBottom

		#region ValueTextMarginLeft

		/// <summary>
		/// Gets/sets the value row text's left margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double ValueTextMarginLeft
		{
			// Reads 0 when no value text margin object exists.
			get { return this.Implementation.ValueTextMargin != null ? this.Implementation.ValueTextMargin.Left : 0; }
			// Writes only the left side.
			set { this.Implementation.LazyValueTextMargin.Left = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueTextMarginLeft()
		{
			return this.ValueTextMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetValueTextMarginLeft()
		{
			this.ValueTextMarginLeft = 0;
		}

		#endregion // ValueTextMarginLeft

		#region ValueTextMarginRight

		/// <summary>
		/// Gets/sets the value row text's right margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		
		public double ValueTextMarginRight
		{
			// Reads 0 when no value text margin object exists.
			get { return this.Implementation.ValueTextMargin != null ? this.Implementation.ValueTextMargin.Right : 0; }
			// Writes only the right side.
			set { this.Implementation.LazyValueTextMargin.Right = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueTextMarginRight()
		{
			return this.ValueTextMarginRight != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetValueTextMarginRight()
		{
			this.ValueTextMarginRight = 0;
		}

		#endregion // ValueTextMarginRight

		#region ValueTextMarginTop

		/// <summary>
		/// Gets/sets the value row text's top margin.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		public double ValueTextMarginTop
		{
			// Reads 0 when no value text margin object exists.
			get { return this.Implementation.ValueTextMargin != null ? this.Implementation.ValueTextMargin.Top : 0; }
			// Writes only the top side.
			set { this.Implementation.LazyValueTextMargin.Top = value; }
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueTextMarginTop()
		{
			return this.ValueTextMarginTop != 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetValueTextMarginTop()
		{
			this.ValueTextMarginTop = 0;
		}

		#endregion // ValueTextMarginTop

		#region ValueTextTextStyle

		/// <summary>
		/// Gets/sets the text style to use for the value row item.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueTextTextStyle")]

		public FontStyle ValueTextTextStyle
		{
			// Reports Regular when no value style is set.
			get { return DVAPIConverters.GetFontStyle(this.Implementation.ValueTextStyle, FontStyle.Regular); } 
			// "Verdana" and 13.0 fill in the rest.
			set { this.Implementation.ValueTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.ValueTextStyle, value, "Verdana", 13.0); } 
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueTextTextStyle()
		{
			return this.ValueTextTextStyle != FontStyle.Regular;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueTextTextStyle is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueTextTextStyle()
		{
			this.ValueTextTextStyle = FontStyle.Regular;
		}

		#endregion //ValueTextTextStyle
		
		#region ValueTextUseSeriesColors

		/// <summary>
		/// Gets/sets whether to use the series color for the ValueText.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueTextUseSeriesColors")]
		public bool ValueTextUseSeriesColors
		{
			get
			{
				return this.Implementation.ValueTextUseSeriesColors;
			}
			set
			{
				this.Implementation.ValueTextUseSeriesColors = value;
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueTextUseSeriesColors()
		{
			// Off (false) is the default, so only true is serialized.
			return this.ValueTextUseSeriesColors != false;
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueTextUseSeriesColors is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueTextUseSeriesColors()
		{
			this.ValueTextUseSeriesColors = false;
		}

		#endregion //ValueTextUseSeriesColors

		#region ValueTextWhenMissingData

		/// <summary>
		/// Gets/sets the string to use for the value cells when a value is missing (NaN).
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraDataLegend_P_ValueTextWhenMissingData")]
		public string ValueTextWhenMissingData
		{

			get
			{
				return this.Implementation.ValueTextWhenMissingData; 
			}
			set
			{
				this.Implementation.ValueTextWhenMissingData = value;
				
			}
		}

		/// <summary>
		/// Returns true if the property value has changed from its default.
		/// </summary>
		protected bool ShouldSerializeValueTextWhenMissingData()
		{
			// "N/A" is the default text. Null or an empty string both differ from it and are
			// therefore serialized.
			return this.ValueTextWhenMissingData != "N/A";
		}

		/// <summary>
		/// Restores the value of this property to its initial default value, returned by and shown in the
		/// designers as (none). Note that ResetValueTextWhenMissingData is not visible in the property browser.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueTextWhenMissingData()
		{
			// Writes the literal "N/A" back; it must stay in step with ShouldSerialize.
			this.ValueTextWhenMissingData = "N/A";
		}

		#endregion

		#endregion //Public Properties

		#region Public Methods
        

        /// <summary>
        /// Gets the visual data associated with the <see cref="UltraDataLegend"/> as a binary JSON string.
        /// </summary>
        public string ExportSerializedVisualData()
		{
			return this.Implementation.ExportSerializedVisualData();
		}

		/// <summary>
		/// Gets the visual data associated with the <see cref="UltraDataLegend"/>.
		/// </summary>
		public DataLegendVisualData ExportVisualData()
		{
			return this.Implementation.ExportVisualData();
		}

        /// <summary>
        /// Processes any pending property change notifications and resets all dirty flags.
        /// </summary>
		public void Flush()
		{
		    // Delegates directly to the implementation; the cached brush fields on this wrapper
		    // are unaffected.
		    this.Implementation.Flush();
		}

        /// <summary>
        /// Returns an abbreviated version of the provided number.
        /// </summary>
        /// <param name="number"></param>
        /// <param name="mode"></param>
        /// <param name="minDigits"></param>
        /// <param name="maxDigits"></param>
        /// <returns></returns>
		public double GetAbbreviatedNumber(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
		{
			// All three abbreviation helpers delegate to the implementation with the same four
			// arguments, so the number, string and symbol stay consistent for the same input.
			return this.Implementation.GetAbbreviatedNumber(number, mode, minDigits, maxDigits);
		}

        /// <summary>
        /// Returns an abbreviated version of the provided number.
        /// </summary>
        /// <param name="number"></param>
        /// <param name="mode"></param>
        /// <param name="minDigits"></param>
        /// <param name="maxDigits"></param>
        /// <returns></returns>
		public string GetAbbreviatedString(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
		{
			return this.Implementation.GetAbbreviatedString(number, mode, minDigits, maxDigits);
		}

        /// <summary>
        /// Returns the unit for an abbreviated version of the provided number.
        /// </summary>
        /// <param name="number"></param>
        /// <param name="mode"></param>
        /// <param name="minDigits"></param>
        /// <param name="maxDigits"></param>
        /// <returns></returns>
		public string GetAbbreviatedSymbol(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
		{
			return this.Implementation.GetAbbreviatedSymbol(number, mode, minDigits, maxDigits);
		}

		/// <summary>
		/// This is called internally by the Chart to notify the Legend that the Chart size has changed
		/// </summary>
		public void NotifySizeChanged()
		{
			// This is a pure pass-through to the implementation.
			this.Implementation.NotifySizeChanged();
		}

		/// <summary>
		/// Called to reset all dynamic behavior to default state.
		/// </summary>
		public virtual void Reset()
		{
			// Each property is restored through its own Reset method, so brushes go through the
			// setter and are pushed to the implementation as null. Margins are zeroed one side at
			// a time. A property added to the class must also be added to this list, or Reset will
			// leave it unchanged.
			this.ResetBadgeMarginBottom();
			this.ResetBadgeMarginLeft();
			this.ResetBadgeMarginRight();
			this.ResetBadgeMarginTop();
			this.ResetBadgeShape();
			this.ResetExcludedColumns();
			this.ResetExcludedSeries();
			this.ResetHeaderFormatCulture();
			this.ResetHeaderFormatDate();
			this.ResetHeaderFormatSpecifiers();
			this.ResetHeaderFormatString();
			this.ResetHeaderFormatTime();
			this.ResetHeaderRowMarginBottom();
			this.ResetHeaderRowMarginLeft();
			this.ResetHeaderRowMarginRight();
			this.ResetHeaderRowMarginTop();
			this.ResetHeaderRowVisible();
			this.ResetHeaderText();
			this.ResetHeaderTextColor();
			this.ResetHeaderTextFontFamily();
			this.ResetHeaderTextFontSize();
			this.ResetHeaderTextMarginBottom();
			this.ResetHeaderTextMarginLeft();
			this.ResetHeaderTextMarginRight();
			this.ResetHeaderTextMarginTop();
			this.ResetHeaderTextTextStyle();
			this.ResetIncludedColumns();
			this.ResetIncludedSeries();
			this.ResetLabelDisplayMode();
			this.ResetLabelTextColor();
			this.ResetLabelTextFontFamily();
			this.ResetLabelTextFontSize();
			this.ResetLabelTextMarginBottom();
			this.ResetLabelTextMarginLeft();
			this.ResetLabelTextMarginRight();
			this.ResetLabelTextMarginTop();
			this.ResetLabelTextTextStyle();
			this.ResetShouldUpdateWhenSeriesDataChanges();
			this.ResetSummaryLabelText();
			this.ResetSummaryLabelTextColor();
			this.ResetSummaryLabelTextFontFamily();
			this.ResetSummaryLabelTextFontSize();
			this.ResetSummaryLabelTextTextStyle();
			this.ResetSummaryRowMarginBottom();
			this.ResetSummaryRowMarginLeft();
			this.ResetSummaryRowMarginRight();
			this.ResetSummaryRowMarginTop();
			this.ResetSummaryTitleText();
			this.ResetSummaryTitleTextColor();
			this.ResetSummaryTitleTextFontFamily();
			this.ResetSummaryTitleTextFontSize();
			this.ResetSummaryTitleTextMarginBottom();
			this.ResetSummaryTitleTextMarginLeft();
			this.ResetSummaryTitleTextMarginRight();
			this.ResetSummaryTitleTextMarginTop();
			this.ResetSummaryTitleTextTextStyle();
			this.ResetSummaryType();
			this.ResetSummaryUnitsText();
			this.ResetSummaryUnitsTextColor();
			this.ResetSummaryUnitsTextFontFamily();
			this.ResetSummaryUnitsTextFontSize();
			this.ResetSummaryUnitsTextTextStyle();
			this.ResetSummaryValueTextColor();
			this.ResetSummaryValueTextFontFamily();
			this.ResetSummaryValueTextFontSize();
			this.ResetSummaryValueTextTextStyle();
			// The cursor targets go back to NaN, so after Reset the legend has no target position.
			this.ResetTargetCursorPositionX();
			this.ResetTargetCursorPositionY();
			this.ResetTitleTextColor();
			this.ResetTitleTextFontFamily();
			this.ResetTitleTextFontSize();
			this.ResetTitleTextMarginBottom();
			this.ResetTitleTextMarginLeft();
			this.ResetTitleTextMarginRight();
			this.ResetTitleTextMarginTop();
			this.ResetTitleTextTextStyle();
			this.ResetUnitsDisplayMode();
			this.ResetUnitsText();
			this.ResetUnitsTextColor();
			this.ResetUnitsTextFontFamily();
			this.ResetUnitsTextFontSize();
			this.ResetUnitsTextMarginBottom();
			this.ResetUnitsTextMarginLeft();
			this.ResetUnitsTextMarginRight();
			this.ResetUnitsTextMarginTop();
			this.ResetUnitsTextTextStyle();
			this.ResetValueFormatAbbreviation();
			this.ResetValueFormatCulture();
			this.ResetValueFormatMaxFractions();
			this.ResetValueFormatMinFractions();
			this.ResetValueFormatMode();
			this.ResetValueFormatSpecifiers();
			this.ResetValueFormatString();
			this.ResetValueFormatUseGrouping();
			this.ResetValueRowMarginBottom();
			this.ResetValueRowMarginLeft();
			this.ResetValueRowMarginRight();
			this.ResetValueRowMarginTop();
			this.ResetValueRowVisible();
			this.ResetValueTextColor();
			this.ResetValueTextFontFamily();
			this.ResetValueTextFontSize();
			this.ResetValueTextMarginBottom();
			this.ResetValueTextMarginLeft();
			this.ResetValueTextMarginRight();
			this.ResetValueTextMarginTop();
			this.ResetValueTextTextStyle();
			this.ResetValueTextUseSeriesColors();
			// Missing-data text returns to "N/A", not null.
			this.ResetValueTextWhenMissingData();
		}

		#endregion

		#region Events


		#region CalculateColumnSummary

		/// <summary>
		/// Holds this wrapper's own subscribers. The implementation sees only one handler from the
		/// wrapper, no matter how many are attached here.
		/// </summary>
		private DataLegendSummaryHandler _calculateColumnSummary;

		/// <summary>
		/// Bridges the implementation's event to the public one by converting its internal args
		/// into the external DataLegendSummaryEventArgs. The cast assumes
		/// WidgetUtilities.ToExternalObject returns that type for these args.
		/// </summary>
		private void OnCalculateColumnSummary(object sender, Infragistics.Controls.Charts.DataLegendSummaryEventArgs args)
		{
			this.OnCalculateColumnSummary((DataLegendSummaryEventArgs)WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		/// Returns custom summarization results.
		/// </summary>
		/// <param name="e">Contains arguments for the summary. This value can be null.</param>
		protected virtual void OnCalculateColumnSummary(DataLegendSummaryEventArgs e)
		{
			// A null check guards the call because the delegate is null once every handler has
			// been removed.
			if (_calculateColumnSummary != null)
			{
				_calculateColumnSummary(this, e);
			}
		}

		/// <summary>
		/// Defines a custom summarization handler for binding values.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_E_CalculateColumnSummary")]
		public event DataLegendSummaryHandler CalculateColumnSummary
		{
			// The wrapper hooks onto the implementation only when the first handler arrives, going
			// from null to non-null. Further handlers join the local delegate chain, so
			// OnCalculateColumnSummary is never attached twice.
			add
			{
				DataLegendSummaryHandler old = _calculateColumnSummary;
				_calculateColumnSummary += value;

				if (_calculateColumnSummary != null && old == null)
				{
					this.Implementation.CalculateColumnSummary += OnCalculateColumnSummary;
				}
			}
			// The wrapper unhooks from the implementation only when the last handler leaves.
			// Removing a handler that was never added leaves the delegate unchanged and does not
			// unhook.
			remove
			{
				DataLegendSummaryHandler old = _calculateColumnSummary;
				_calculateColumnSummary -= value;

				if (_calculateColumnSummary == null && old != null)
				{
					this.Implementation.CalculateColumnSummary -= OnCalculateColumnSummary;
				}
			}
		}

		#endregion // CalculateColumnSummary
        

		#region PropertyChanged

		/// <summary>
		/// Unlike the other events, this one is stored only on the wrapper and is never forwarded
		/// to the implementation. Handlers fire only through OnPropertyChanged.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// Occurs when a property value has changed.
		/// </summary>
		/// <param name="propertyName">Name of the changed property.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Without this check, raising the event with no subscribers would throw on the null
			// delegate.
			if (_propertyChanged != null)
			{
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Occurs when the value of any property changes.
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_E_PropertyChanged")]
		public event PropertyChangedEventHandler PropertyChanged 
		{ 
			// Handlers are kept locally only; adding one does not subscribe to anything on the
			// implementation.
			add
			{
				_propertyChanged += value;
			}
			remove
			{
				_propertyChanged -= value;
			}
		}

		#endregion // PropertyChanged


		#region StyleHeaderRow
        

		/// <summary>
		/// Same pattern as CalculateColumnSummary: local handlers, plus a single forwarding hook on
		/// the implementation while at least one handler exists.
		/// </summary>
		private DataLegendStyleRowHandler _styleHeaderRow;

		/// <summary>
		/// Converts the implementation's row args into the public DataLegendStylingRowEventArgs
		/// before raising the wrapper's event.
		/// </summary>
		private void OnStyleHeaderRow(object sender, Infragistics.Controls.Charts.DataLegendStylingRowEventArgs row)
		{
			this.OnStyleHeaderRow((DataLegendStylingRowEventArgs)WidgetUtilities.ToExternalObject(row));
		}

		/// <summary>
		/// Applies custom styling to header row
		/// </summary>
		/// <param name="e">Contains arguments for the callout. This value can be null.</param>
		protected virtual void OnStyleHeaderRow(DataLegendStylingRowEventArgs e)
		{
			if (_styleHeaderRow != null)
			{
				_styleHeaderRow(this, e);
			}
		}

		/// <summary>
		/// Initializes custom styling for row data
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_E_StyleHeaderRow")]
		public event DataLegendStyleRowHandler StyleHeaderRow
		{
			// The implementation is subscribed only on the transition from no handlers to one.
			add
			{
				DataLegendStyleRowHandler old = _styleHeaderRow;
				_styleHeaderRow += value;

				if (_styleHeaderRow != null && old == null)
				{
					this.Implementation.StyleHeaderRow += OnStyleHeaderRow;
				}

			}
			// The implementation is unsubscribed only on the transition from one handler to none.
			remove
			{
				DataLegendStyleRowHandler old = _styleHeaderRow;
				_styleHeaderRow -= value;

				if (_styleHeaderRow == null && old != null)
				{
					this.Implementation.StyleHeaderRow -= OnStyleHeaderRow;
				}

			}
		}

		#endregion // StyleHeaderRow


		#region StyleSeriesColumn
        

		/// <summary>
		/// Same single-hookup pattern as the other styling events, applied to series columns.
		/// </summary>
		private DataLegendStyleColumnHandler _styleSeriesColumn;

		/// <summary>
		/// Converts the implementation's column args into the public
		/// DataLegendStylingColumnEventArgs.
		/// </summary>
		private void OnStyleSeriesColumn(object sender, Infragistics.Controls.Charts.DataLegendStylingColumnEventArgs col)
		{
			this.OnStyleSeriesColumn((DataLegendStylingColumnEventArgs)WidgetUtilities.ToExternalObject(col));
		}

		/// <summary>
		/// Applies custom styling to series columns
		/// </summary>
		/// <param name="e">Contains arguments for the callout. This value can be null.</param>
		protected virtual void OnStyleSeriesColumn(DataLegendStylingColumnEventArgs e)
		{
			if (_styleSeriesColumn != null)
			{
				_styleSeriesColumn(this, e);
			}
		}

		/// <summary>
		/// Initializes custom styling for a column
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_E_StyleSeriesColumn")]
		public event DataLegendStyleColumnHandler StyleSeriesColumn
		{
			// The implementation is subscribed only when the first handler is added.
			add
			{
				DataLegendStyleColumnHandler old = _styleSeriesColumn;
				_styleSeriesColumn += value;

				if (_styleSeriesColumn != null && old == null)
				{
					this.Implementation.StyleSeriesColumn += OnStyleSeriesColumn;
				}
			}
			// The implementation is unsubscribed only when the last handler is removed.
			remove
			{
				DataLegendStyleColumnHandler old = _styleSeriesColumn;
				_styleSeriesColumn -= value;

				if (_styleSeriesColumn == null && old != null)
				{
					this.Implementation.StyleSeriesColumn -= OnStyleSeriesColumn;
				}

			}
		}

		#endregion // StyleSeriesColumn
        

		#region StyleSeriesRow

		/// <summary>
		/// Same single-hookup pattern, applied to series rows.
		/// </summary>
		private DataLegendStyleRowHandler _styleSeriesRow;

		/// <summary>
		/// Converts the implementation's row args into the public type before raising.
		/// </summary>
		private void OnStyleSeriesRow(object sender, Infragistics.Controls.Charts.DataLegendStylingRowEventArgs row)
		{
			this.OnStyleSeriesRow((DataLegendStylingRowEventArgs)WidgetUtilities.ToExternalObject(row));
		}

		/// <summary>
		/// Applies custom styling to series rows
		/// </summary>
		/// <param name="e">Contains arguments for the callout. This value can be null.</param>
		protected virtual void OnStyleSeriesRow(DataLegendStylingRowEventArgs e)
		{
			if (_styleSeriesRow != null)
			{
				_styleSeriesRow(this, e);
			}
		}

		/// <summary>
		/// Initializes custom styling for row data
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_E_StyleSeriesRow")]
		public event DataLegendStyleRowHandler StyleSeriesRow
		{
			// The implementation is subscribed only when the first handler is added.
			add
			{
				DataLegendStyleRowHandler old = _styleSeriesRow;
				_styleSeriesRow += value;

				if (_styleSeriesRow != null && old == null)
				{
					this.Implementation.StyleSeriesRow += OnStyleSeriesRow;
				}
			}
			// The implementation is unsubscribed only when the last handler is removed.
			remove
			{
				DataLegendStyleRowHandler old = _styleSeriesRow;
				_styleSeriesRow -= value;

				if (_styleSeriesRow == null && old != null)
				{
					this.Implementation.StyleSeriesRow -= OnStyleSeriesRow;
				}
			}
		}

		#endregion // StyleSeriesRow
        

		#region StyleSummaryColumn
        

		/// <summary>
		/// Same single-hookup pattern, applied to summary columns.
		/// </summary>
		private DataLegendStyleColumnHandler _styleSummaryColumn;

		/// <summary>
		/// Converts the implementation's column args into the public type before raising.
		/// </summary>
		private void OnStyleSummaryColumn(object sender, Infragistics.Controls.Charts.DataLegendStylingColumnEventArgs col)
		{
			this.OnStyleSummaryColumn((DataLegendStylingColumnEventArgs)WidgetUtilities.ToExternalObject(col));
		}

		/// <summary>
		/// Applies custom styling to summary columns
		/// </summary>
		/// <param name="e">Contains arguments for the callout. This value can be null.</param>
		protected virtual void OnStyleSummaryColumn(DataLegendStylingColumnEventArgs e)
		{
			if (_styleSummaryColumn != null)
			{
				_styleSummaryColumn(this, e);
			}
		}

		/// <summary>
		/// Initializes custom styling for a column
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_E_StyleSummaryColumn")]
		public event DataLegendStyleColumnHandler StyleSummaryColumn
		{
			// The implementation is subscribed only when the first handler is added.
			add
			{
				DataLegendStyleColumnHandler old = _styleSummaryColumn;
				_styleSummaryColumn += value;

				if (_styleSummaryColumn != null && old == null)
				{
					this.Implementation.StyleSummaryColumn += OnStyleSummaryColumn;
				}
			}
			// The implementation is unsubscribed only when the last handler is removed.
			remove
			{
				DataLegendStyleColumnHandler old = _styleSummaryColumn;
				_styleSummaryColumn -= value;

				if (_styleSummaryColumn == null && old != null)
				{
					this.Implementation.StyleSummaryColumn -= OnStyleSummaryColumn;
				}
			}
		}

		#endregion // StyleSummaryColumn
        

		#region StyleSummaryRow
        

		/// <summary>
		/// Same single-hookup pattern, applied to summary rows.
		/// </summary>
		private DataLegendStyleRowHandler _styleSummaryRow;

		/// <summary>
		/// Converts the implementation's row args into the public type before raising.
		/// </summary>
		private void OnStyleSummaryRow(object sender, Infragistics.Controls.Charts.DataLegendStylingRowEventArgs row)
		{
			this.OnStyleSummaryRow((DataLegendStylingRowEventArgs)WidgetUtilities.ToExternalObject(row));
		}

		/// <summary>
		/// Applies custom styling to summary rows
		/// </summary>
		/// <param name="e">Contains arguments for the callout. This value can be null.</param>
		protected virtual void OnStyleSummaryRow(DataLegendStylingRowEventArgs e)
		{
			if (_styleSummaryRow != null)
			{
				_styleSummaryRow(this, e);
			}
		}

		/// <summary>
		/// Initializes custom styling for row data
		/// </summary>
		[LocalizedDescription("LD_UltraDataLegend_E_StyleSummaryRow")]
		public event DataLegendStyleRowHandler StyleSummaryRow
		{
			// The implementation is subscribed only when the first handler is added.
			add
			{
				DataLegendStyleRowHandler old = _styleSummaryRow;
				_styleSummaryRow += value;

				if (_styleSummaryRow != null && old == null)
				{
					this.Implementation.StyleSummaryRow += OnStyleSummaryRow;
				}
			}
			// The implementation is unsubscribed only when the last handler is removed.
			remove
			{
				DataLegendStyleRowHandler old = _styleSummaryRow;
				_styleSummaryRow -= value;

				if (_styleSummaryRow == null && old != null)
				{
					this.Implementation.StyleSummaryRow -= OnStyleSummaryRow;
				}
			}
		}

		#endregion // StyleSummaryRow

		#endregion

		#region About
		/// <summary>
		/// Getter only editable property, which has an about editor and appropriate attributes.
		/// This property is ignored in the PG it is here only to allow the Expandable property "About" 
		/// to be shown with an Elipsis Editor.
		/// DesignOnly will remove it from the generated code (Resources for Text=About)
		/// EditorBrowsable will hide it from Intellisense
		/// PG default sort will put it at the bottom
		/// </summary>
		[DesignOnly(true)]
		[LocalizedDescription("LD_UltraDataLegend_P_About")]
		[LocalizedCategory("LC_Design")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ParenthesizePropertyName(true)]
		[System.ComponentModel.Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
		public object About
		{
			// Always returns null. The property exists only to carry the designer attributes and
			// the about editor.
			get { return null; }
		} 
		#endregion //About

		/// <summary>
		/// Null when license validation threw FileNotFoundException in the constructor, so callers
		/// of this member must allow for a missing license.
		/// </summary>
		UltraLicense IUltraLicensedComponent.License { get { return this.license; } }
	}
}
