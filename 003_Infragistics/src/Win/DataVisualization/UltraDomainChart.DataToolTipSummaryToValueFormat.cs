using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Win;
using System.ComponentModel.Design.Serialization;
using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Maps;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Base class for charts that operate on a specific domain.
	/// </summary>
	public abstract partial class UltraDomainChart : Infragistics.Win.DataVisualization.DVBaseControl, Controls.Toolbar.IToolbarTarget, Portable.Runtime.IWidgetExternalObject, IUltraLicensedComponent
	{
		#region Properties

		#region DataToolTipSummaryTitleTextMarginBottom

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the summary title text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipSummaryTitleTextMarginBottom
		{
			get
			{
				// Reads use the plain margin and fall back to 0 when it is null, while writes
				// always go through the Lazy accessor. Keep this fallback equal to the value
				// ShouldSerialize compares against and Reset assigns.
				return this.Implementation.DataToolTipSummaryTitleTextMargin != null ? this.Implementation.DataToolTipSummaryTitleTextMargin.Bottom : 0;
			}
			set
			{
				// Only Bottom is written. The other three sides of the same margin object keep
				// their current values.
				this.Implementation.LazyDataToolTipSummaryTitleTextMargin.Bottom = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryTitleTextMarginBottom()
		{
			// Serialization is decided on the value read back, which is 0 both when the margin
			// object is null and when Bottom was set to 0. An explicit 0 is therefore never
			// written by the designer.
			return DataToolTipSummaryTitleTextMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryTitleTextMarginBottom()
		{
			// new double() is 0, the same value the getter reports when no margin exists. Because
			// the setter goes through the Lazy accessor, resetting writes 0 to a margin object
			// rather than leaving it null.
			this.DataToolTipSummaryTitleTextMarginBottom = new double();
		}
		#endregion //DataToolTipSummaryTitleTextMarginBottom

		#region DataToolTipSummaryTitleTextMarginLeft

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the summary title text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipSummaryTitleTextMarginLeft
		{
			get
			{
				// Returns 0 when no margin has been set, matching ShouldSerialize and Reset below.
				return this.Implementation.DataToolTipSummaryTitleTextMargin != null ? this.Implementation.DataToolTipSummaryTitleTextMargin.Left : 0;
			}
			set
			{
				// Writes through the Lazy accessor, while the getter reads the plain margin. Only
				// Left changes.
				this.Implementation.LazyDataToolTipSummaryTitleTextMargin.Left = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryTitleTextMarginLeft()
		{
			return DataToolTipSummaryTitleTextMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryTitleTextMarginLeft()
		{
			this.DataToolTipSummaryTitleTextMarginLeft = new double();
		}
		#endregion //DataToolTipSummaryTitleTextMarginLeft

		#region DataToolTipSummaryTitleTextMarginRight

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the summary title text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipSummaryTitleTextMarginRight
		{
			get
			{
				// A null margin reads as 0, the default that ShouldSerialize and Reset use.
				return this.Implementation.DataToolTipSummaryTitleTextMargin != null ? this.Implementation.DataToolTipSummaryTitleTextMargin.Right : 0;
			}
			set
			{
				this.Implementation.LazyDataToolTipSummaryTitleTextMargin.Right = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryTitleTextMarginRight()
		{
			return DataToolTipSummaryTitleTextMarginRight != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryTitleTextMarginRight()
		{
			this.DataToolTipSummaryTitleTextMarginRight = new double();
		}
		#endregion //DataToolTipSummaryTitleTextMarginRight

		#region DataToolTipSummaryTitleTextMarginTop

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the summary title text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipSummaryTitleTextMarginTop
		{
			get
			{
				// A null margin reads as 0, the default that ShouldSerialize and Reset use.
				return this.Implementation.DataToolTipSummaryTitleTextMargin != null ? this.Implementation.DataToolTipSummaryTitleTextMargin.Top : 0;
			}
			set
			{
				this.Implementation.LazyDataToolTipSummaryTitleTextMargin.Top = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryTitleTextMarginTop()
		{
			return DataToolTipSummaryTitleTextMarginTop != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryTitleTextMarginTop()
		{
			this.DataToolTipSummaryTitleTextMarginTop = new double();
		}
		#endregion //DataToolTipSummaryTitleTextMarginTop

		#region DataToolTipSummaryTitleTextTextStyle

		/// <summary>
		///  Gets/Sets a value indicating whether the text within the summary title should be underlined or italicized.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public System.Drawing.FontStyle DataToolTipSummaryTitleTextTextStyle
		{
			get
			{
				// Regular is the fallback when no text style is set, and it matches
				// ShouldSerialize and Reset. Keep all three in step.
				return DVAPIConverters.GetFontStyle(this.Implementation.DataToolTipSummaryTitleTextStyle, System.Drawing.FontStyle.Regular);
			}
			set
			{
				// Only the style part changes here. "Verdana" and 13 are the same literals the
				// family and size getters fall back to, so keep them identical across this group
				// of properties.
				this.Implementation.DataToolTipSummaryTitleTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.DataToolTipSummaryTitleTextStyle, value, "Verdana", 13d);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryTitleTextTextStyle()
		{
			return this.DataToolTipSummaryTitleTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryTitleTextTextStyle()
		{
			this.DataToolTipSummaryTitleTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //DataToolTipSummaryTitleTextTextStyle

		#region DataToolTipSummaryType

		/// <summary>
		///  Gets or sets the DataLegendSummaryType
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public DataLegendSummaryType DataToolTipSummaryType
		{
			get
			{
				return this.Implementation.DataToolTipSummaryType;
			}
			set
			{
				this.Implementation.DataToolTipSummaryType = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryType()
		{
			// The enum's zero value is treated as the default. Reordering DataLegendSummaryType
			// values would change what is saved.
			return this.DataToolTipSummaryType != default(DataLegendSummaryType);
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryType()
		{
			this.DataToolTipSummaryType = default(DataLegendSummaryType);
		}
		#endregion //DataToolTipSummaryType

		#region DataToolTipSummaryUnitsText

		/// <summary>
		/// Gets/Sets the summary units text
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public string DataToolTipSummaryUnitsText
		{
			get
			{
				return this.Implementation.DataToolTipSummaryUnitsText;
			}
			set
			{
				this.Implementation.DataToolTipSummaryUnitsText = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryUnitsText()
		{
			// Any non-null text is serialized, including an empty string.
			return this.DataToolTipSummaryUnitsText != null;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryUnitsText()
		{
			this.DataToolTipSummaryUnitsText = null;
		}
		#endregion //DataToolTipSummaryUnitsText

		#region DataToolTipSummaryUnitsTextColor
		/// <summary>
		///  Gets or sets the color of the summary units text.
		/// </summary>
		/// <seealso cref="Brush"/>
		/// <seealso cref="Color"/>
		/// <seealso cref="ResetDataToolTipSummaryUnitsTextColor"/>
		/// <seealso cref="ShouldSerializeDataToolTipSummaryUnitsTextColor"/>
		 public Brush DataToolTipSummaryUnitsTextColor
		{
			get
			{
				// Returns the stored wrapper, not a value read back from Implementation, so the
				// designer sees exactly the instance that was assigned.
				return _dataToolTipSummaryUnitsTextColor;
			}
			set
			{
				// The comparison is by reference. A different Brush instance with the same colour
				// still replaces the field and is pushed again.
				if (!object.ReferenceEquals(_dataToolTipSummaryUnitsTextColor, value))
				{
					_dataToolTipSummaryUnitsTextColor = value;
					// The field and Implementation are updated together inside the check.
					// Assigning the same instance again converts nothing.
					this.Implementation.DataToolTipSummaryUnitsTextColor = Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryUnitsTextColor()
		{
			// Any assigned brush is serialized. Only null counts as the default.
			return !object.ReferenceEquals(this.DataToolTipSummaryUnitsTextColor, null);
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryUnitsTextColor()
		{
			// Null is passed through Brush.ToBrush to Implementation, just as a real brush would
			// be.
			this.DataToolTipSummaryUnitsTextColor = null;
		}
		#endregion //DataToolTipSummaryUnitsTextColor

		#region DataToolTipSummaryUnitsTextFontFamily

		/// <summary>
		/// Gets/Sets a value indicating the font family used.
		/// </summary>
		[Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategoryAttribute("LC_Appearance")]
		public string DataToolTipSummaryUnitsTextFontFamily
		{
			get
			{
				// "Verdana" is the fallback family. It must match the literal in ShouldSerialize,
				// Reset, and the Set calls of the sibling size and style properties.
				return DVAPIConverters.GetFontFamily(this.Implementation.DataToolTipSummaryUnitsTextStyle, "Verdana");
			}
			set
			{
				// Only the family changes here. 13 and Regular are the size and style fallbacks
				// used by the neighbouring getters.
				this.Implementation.DataToolTipSummaryUnitsTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.DataToolTipSummaryUnitsTextStyle, value, 13d, System.Drawing.FontStyle.Regular);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryUnitsTextFontFamily()
		{
			// Uses ordinal string comparison, so "verdana" in another case counts as changed and
			// is serialized.
			return this.DataToolTipSummaryUnitsTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryUnitsTextFontFamily()
		{
			this.DataToolTipSummaryUnitsTextFontFamily = "Verdana";
		}
		#endregion //DataToolTipSummaryUnitsTextFontFamily

		#region DataToolTipSummaryUnitsTextFontSize

		/// <summary>
		/// Gets/Sets a value indicating the font size.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipSummaryUnitsTextFontSize
		{
			get
			{
				// 13 is the fallback size. It matches ShouldSerialize, Reset, and the literal
				// passed by the family and style setters.
				return DVAPIConverters.GetFontSize(this.Implementation.DataToolTipSummaryUnitsTextStyle, 13d);
			}
			set
			{
				// Only the size changes here. "Verdana" and Regular match the family and style
				// fallbacks.
				this.Implementation.DataToolTipSummaryUnitsTextStyle = DVAPIConverters.SetFontSize(this.Implementation.DataToolTipSummaryUnitsTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryUnitsTextFontSize()
		{
			// This is an exact double comparison. A value such as 13.0000001 is serialized.
			return this.DataToolTipSummaryUnitsTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryUnitsTextFontSize()
		{
			this.DataToolTipSummaryUnitsTextFontSize = 13d;
		}
		#endregion //DataToolTipSummaryUnitsTextFontSize

		#region DataToolTipSummaryUnitsTextTextStyle

		/// <summary>
		/// Gets/Sets a value indicating whether the summary units text should be underlined or italicized.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public System.Drawing.FontStyle DataToolTipSummaryUnitsTextTextStyle
		{
			get
			{
				// Regular is the fallback, matching ShouldSerialize and Reset.
				return DVAPIConverters.GetFontStyle(this.Implementation.DataToolTipSummaryUnitsTextStyle, System.Drawing.FontStyle.Regular);
			}
			set
			{
				// Only the style changes here, while "Verdana" and 13 match the family and size
				// fallbacks. The FontStyle value is a flags enum, so combinations such as Bold |
				// Italic pass through unchanged.
				this.Implementation.DataToolTipSummaryUnitsTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.DataToolTipSummaryUnitsTextStyle, value, "Verdana", 13d);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryUnitsTextTextStyle()
		{
			return this.DataToolTipSummaryUnitsTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryUnitsTextTextStyle()
		{
			this.DataToolTipSummaryUnitsTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //DataToolTipSummaryUnitsTextTextStyle

		#region DataToolTipSummaryValueTextColor
		/// <summary>
		///  Gets or sets the color of the summary value text.
		/// </summary>
		/// <seealso cref="Brush"/>
		/// <seealso cref="Color"/>
		/// <seealso cref="ResetDataToolTipSummaryValueTextColor"/>
		/// <seealso cref="ShouldSerializeDataToolTipSummaryValueTextColor"/>
		 public Brush DataToolTipSummaryValueTextColor
		{
			get
			{
				return _dataToolTipSummaryValueTextColor;
			}
			set
			{
				// The comparison is by reference. An equal but distinct brush is still reassigned
				// and converted.
				if (!object.ReferenceEquals(_dataToolTipSummaryValueTextColor, value))
				{
					_dataToolTipSummaryValueTextColor = value;
					// The stored field and the value in Implementation are kept in step only
					// through this setter.
					this.Implementation.DataToolTipSummaryValueTextColor = Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryValueTextColor()
		{
			// Any non-null brush is serialized.
			return !object.ReferenceEquals(this.DataToolTipSummaryValueTextColor, null);
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryValueTextColor()
		{
			this.DataToolTipSummaryValueTextColor = null;
		}
		#endregion //DataToolTipSummaryValueTextColor

		#region DataToolTipSummaryValueTextFontFamily

		/// <summary>
		/// Gets/Sets a value indicating the font family used.
		/// </summary>
		[Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategoryAttribute("LC_Appearance")]
		public string DataToolTipSummaryValueTextFontFamily
		{
			get
			{
				// "Verdana" is the fallback family, shared with ShouldSerialize, Reset, and the
				// sibling setters.
				return DVAPIConverters.GetFontFamily(this.Implementation.DataToolTipSummaryValueTextStyle, "Verdana");
			}
			set
			{
				// Only the family changes here. 13 and Regular match the size and style fallbacks.
				this.Implementation.DataToolTipSummaryValueTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.DataToolTipSummaryValueTextStyle, value, 13d, System.Drawing.FontStyle.Regular);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryValueTextFontFamily()
		{
			return this.DataToolTipSummaryValueTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryValueTextFontFamily()
		{
			this.DataToolTipSummaryValueTextFontFamily = "Verdana";
		}
		#endregion //DataToolTipSummaryValueTextFontFamily

		#region DataToolTipSummaryValueTextFontSize

		/// <summary>
		/// Gets/Sets a value indicating the font size.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipSummaryValueTextFontSize
		{
			get
			{
				// 13 is the fallback size, shared with ShouldSerialize and Reset.
				return DVAPIConverters.GetFontSize(this.Implementation.DataToolTipSummaryValueTextStyle, 13d);
			}
			set
			{
				// Only the size changes here. "Verdana" and Regular match the family and style
				// fallbacks.
				this.Implementation.DataToolTipSummaryValueTextStyle = DVAPIConverters.SetFontSize(this.Implementation.DataToolTipSummaryValueTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryValueTextFontSize()
		{
			return this.DataToolTipSummaryValueTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryValueTextFontSize()
		{
			this.DataToolTipSummaryValueTextFontSize = 13d;
		}
		#endregion //DataToolTipSummaryValueTextFontSize

		#region DataToolTipSummaryValueTextTextStyle

		/// <summary>
		/// Gets/Sets a value indicating whether the summary value text should be underlined or italicized.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public System.Drawing.FontStyle DataToolTipSummaryValueTextTextStyle
		{
			get
			{
				// Regular is the fallback when no style is set.
				return DVAPIConverters.GetFontStyle(this.Implementation.DataToolTipSummaryValueTextStyle, System.Drawing.FontStyle.Regular);
			}
			set
			{
				// Only the style changes here. "Verdana" and 13 match the family and size
				// fallbacks.
				this.Implementation.DataToolTipSummaryValueTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.DataToolTipSummaryValueTextStyle, value, "Verdana", 13d);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipSummaryValueTextTextStyle()
		{
			return this.DataToolTipSummaryValueTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipSummaryValueTextTextStyle()
		{
			this.DataToolTipSummaryValueTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //DataToolTipSummaryValueTextTextStyle

		#region DataToolTipTitleTextColor
		/// <summary>
		///  Gets or sets the color of the title text.
		/// </summary>
		/// <seealso cref="Brush"/>
		/// <seealso cref="Color"/>
		/// <seealso cref="ResetDataToolTipTitleTextColor"/>
		/// <seealso cref="ShouldSerializeDataToolTipTitleTextColor"/>
		 public Brush DataToolTipTitleTextColor
		{
			get
			{
				return _dataToolTipTitleTextColor;
			}
			set
			{
				// The comparison is by reference. An equal but distinct brush is still reassigned
				// and converted.
				if (!object.ReferenceEquals(_dataToolTipTitleTextColor, value))
				{
					_dataToolTipTitleTextColor = value;
					// The field and the value in Implementation are updated together.
					this.Implementation.DataToolTipTitleTextColor = Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipTitleTextColor()
		{
			// Only null counts as the default.
			return !object.ReferenceEquals(this.DataToolTipTitleTextColor, null);
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipTitleTextColor()
		{
			this.DataToolTipTitleTextColor = null;
		}
		#endregion //DataToolTipTitleTextColor

		#region DataToolTipTitleTextFontFamily

		/// <summary>
		/// Gets/Sets a value indicating the font family used.
		/// </summary>
		[Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategoryAttribute("LC_Appearance")]
		public string DataToolTipTitleTextFontFamily
		{
			get
			{
				// "Verdana" is the fallback family, shared with ShouldSerialize, Reset, and the
				// sibling setters.
				return DVAPIConverters.GetFontFamily(this.Implementation.DataToolTipTitleTextStyle, "Verdana");
			}
			set
			{
				// Only the family changes here. 13 and Regular match the size and style fallbacks.
				this.Implementation.DataToolTipTitleTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.DataToolTipTitleTextStyle, value, 13d, System.Drawing.FontStyle.Regular);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipTitleTextFontFamily()
		{
			return this.DataToolTipTitleTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipTitleTextFontFamily()
		{
			this.DataToolTipTitleTextFontFamily = "Verdana";
		}
		#endregion //DataToolTipTitleTextFontFamily

		#region DataToolTipTitleTextFontSize

		/// <summary>
		/// Gets/Sets a value indicating the font size.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipTitleTextFontSize
		{
			get
			{
				// 13 is the fallback size, shared with ShouldSerialize and Reset.
				return DVAPIConverters.GetFontSize(this.Implementation.DataToolTipTitleTextStyle, 13d);
			}
			set
			{
				// Only the size changes here. "Verdana" and Regular match the family and style
				// fallbacks.
				this.Implementation.DataToolTipTitleTextStyle = DVAPIConverters.SetFontSize(this.Implementation.DataToolTipTitleTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipTitleTextFontSize()
		{
			return this.DataToolTipTitleTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipTitleTextFontSize()
		{
			this.DataToolTipTitleTextFontSize = 13d;
		}
		#endregion //DataToolTipTitleTextFontSize

		#region DataToolTipTitleTextMarginBottom

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the title text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipTitleTextMarginBottom
		{
			get
			{
				// A null title margin reads as 0, matching ShouldSerialize and Reset.
				return this.Implementation.DataToolTipTitleTextMargin != null ? this.Implementation.DataToolTipTitleTextMargin.Bottom : 0;
			}
			set
			{
				// Writes go through the Lazy accessor, while reads use the plain margin. Only
				// Bottom changes.
				this.Implementation.LazyDataToolTipTitleTextMargin.Bottom = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipTitleTextMarginBottom()
		{
			// An explicit 0 is indistinguishable from an unset margin and is not serialized.
			return DataToolTipTitleTextMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipTitleTextMarginBottom()
		{
			this.DataToolTipTitleTextMarginBottom = new double();
		}
		#endregion //DataToolTipTitleTextMarginBottom

		#region DataToolTipTitleTextMarginLeft

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the title text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipTitleTextMarginLeft
		{
			get
			{
				// A null title margin reads as 0.
				return this.Implementation.DataToolTipTitleTextMargin != null ? this.Implementation.DataToolTipTitleTextMargin.Left : 0;
			}
			set
			{
				this.Implementation.LazyDataToolTipTitleTextMargin.Left = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipTitleTextMarginLeft()
		{
			return DataToolTipTitleTextMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipTitleTextMarginLeft()
		{
			this.DataToolTipTitleTextMarginLeft = new double();
		}
		#endregion //DataToolTipTitleTextMarginLeft

		#region DataToolTipTitleTextMarginRight

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the title text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipTitleTextMarginRight
		{
			get
			{
				// A null title margin reads as 0.
				return this.Implementation.DataToolTipTitleTextMargin != null ? this.Implementation.DataToolTipTitleTextMargin.Right : 0;
			}
			set
			{
				this.Implementation.LazyDataToolTipTitleTextMargin.Right = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipTitleTextMarginRight()
		{
			return DataToolTipTitleTextMarginRight != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipTitleTextMarginRight()
		{
			this.DataToolTipTitleTextMarginRight = new double();
		}
		#endregion //DataToolTipTitleTextMarginRight

		#region DataToolTipTitleTextMarginTop

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the title text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipTitleTextMarginTop
		{
			get
			{
				// A null title margin reads as 0.
				return this.Implementation.DataToolTipTitleTextMargin != null ? this.Implementation.DataToolTipTitleTextMargin.Top : 0;
			}
			set
			{
				this.Implementation.LazyDataToolTipTitleTextMargin.Top = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipTitleTextMarginTop()
		{
			return DataToolTipTitleTextMarginTop != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipTitleTextMarginTop()
		{
			this.DataToolTipTitleTextMarginTop = new double();
		}
		#endregion //DataToolTipTitleTextMarginTop

		#region DataToolTipTitleTextTextStyle

		/// <summary>
		///  Gets/Sets a value indicating whether the text within the title should be underlined or italicized.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public System.Drawing.FontStyle DataToolTipTitleTextTextStyle
		{
			get
			{
				// Regular is the fallback when no style is set.
				return DVAPIConverters.GetFontStyle(this.Implementation.DataToolTipTitleTextStyle, System.Drawing.FontStyle.Regular);
			}
			set
			{
				// Only the style changes here. "Verdana" and 13 match the family and size
				// fallbacks.
				this.Implementation.DataToolTipTitleTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.DataToolTipTitleTextStyle, value, "Verdana", 13d);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipTitleTextTextStyle()
		{
			return this.DataToolTipTitleTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipTitleTextTextStyle()
		{
			this.DataToolTipTitleTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //DataToolTipTitleTextTextStyle

		#region DataToolTipUnitsDisplayMode

		/// <summary>
		///  Gets or sets the DataLegendUnitsMode
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public DataLegendUnitsMode DataToolTipUnitsDisplayMode
		{
			get
			{
				return this.Implementation.DataToolTipUnitsDisplayMode;
			}
			set
			{
				this.Implementation.DataToolTipUnitsDisplayMode = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipUnitsDisplayMode()
		{
			// The enum's zero value is the default. Reordering DataLegendUnitsMode values would
			// change what is saved.
			return this.DataToolTipUnitsDisplayMode != default(DataLegendUnitsMode);
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipUnitsDisplayMode()
		{
			this.DataToolTipUnitsDisplayMode = default(DataLegendUnitsMode);
		}
		#endregion //DataToolTipUnitsDisplayMode

		#region DataToolTipUnitsText

		/// <summary>
		/// Gets/Sets the units text
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public string DataToolTipUnitsText
		{
			get
			{
				return this.Implementation.DataToolTipUnitsText;
			}
			set
			{
				this.Implementation.DataToolTipUnitsText = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipUnitsText()
		{
			// Any non-null text is serialized, including an empty string.
			return this.DataToolTipUnitsText != null;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipUnitsText()
		{
			this.DataToolTipUnitsText = null;
		}
		#endregion //DataToolTipUnitsText

		#region DataToolTipUnitsTextColor
		/// <summary>
		///  Gets or sets the color of the units text.
		/// </summary>
		/// <seealso cref="Brush"/>
		/// <seealso cref="Color"/>
		/// <seealso cref="ResetDataToolTipUnitsTextColor"/>
		/// <seealso cref="ShouldSerializeDataToolTipUnitsTextColor"/>
		 public Brush DataToolTipUnitsTextColor
		{
			get
			{
				return _dataToolTipUnitsTextColor;
			}
			set
			{
				// The comparison is by reference. An equal but distinct brush is still reassigned
				// and converted.
				if (!object.ReferenceEquals(_dataToolTipUnitsTextColor, value))
				{
					_dataToolTipUnitsTextColor = value;
					this.Implementation.DataToolTipUnitsTextColor = Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipUnitsTextColor()
		{
			// Only null counts as the default.
			return !object.ReferenceEquals(this.DataToolTipUnitsTextColor, null);
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipUnitsTextColor()
		{
			this.DataToolTipUnitsTextColor = null;
		}
		#endregion //DataToolTipUnitsTextColor

		#region DataToolTipUnitsTextFontFamily

		/// <summary>
		/// Gets/Sets a value indicating the font family used.
		/// </summary>
		[Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedCategoryAttribute("LC_Appearance")]
		public string DataToolTipUnitsTextFontFamily
		{
			get
			{
				// "Verdana" is the fallback family, shared with ShouldSerialize, Reset, and the
				// sibling setters.
				return DVAPIConverters.GetFontFamily(this.Implementation.DataToolTipUnitsTextStyle, "Verdana");
			}
			set
			{
				// Only the family changes here. 13 and Regular match the size and style fallbacks.
				this.Implementation.DataToolTipUnitsTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.DataToolTipUnitsTextStyle, value, 13d, System.Drawing.FontStyle.Regular);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipUnitsTextFontFamily()
		{
			return this.DataToolTipUnitsTextFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipUnitsTextFontFamily()
		{
			this.DataToolTipUnitsTextFontFamily = "Verdana";
		}
		#endregion //DataToolTipUnitsTextFontFamily

		#region DataToolTipUnitsTextFontSize

		/// <summary>
		/// Gets/Sets a value indicating the font size.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipUnitsTextFontSize
		{
			get
			{
				// 13 is the fallback size, shared with ShouldSerialize and Reset.
				return DVAPIConverters.GetFontSize(this.Implementation.DataToolTipUnitsTextStyle, 13d);
			}
			set
			{
				// Only the size changes here. "Verdana" and Regular match the family and style
				// fallbacks.
				this.Implementation.DataToolTipUnitsTextStyle = DVAPIConverters.SetFontSize(this.Implementation.DataToolTipUnitsTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipUnitsTextFontSize()
		{
			return this.DataToolTipUnitsTextFontSize != 13d;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipUnitsTextFontSize()
		{
			this.DataToolTipUnitsTextFontSize = 13d;
		}
		#endregion //DataToolTipUnitsTextFontSize

		#region DataToolTipUnitsTextMarginBottom

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the units text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipUnitsTextMarginBottom
		{
			get
			{
				// A null units margin reads as 0, matching ShouldSerialize and Reset.
				return this.Implementation.DataToolTipUnitsTextMargin != null ? this.Implementation.DataToolTipUnitsTextMargin.Bottom : 0;
			}
			set
			{
				// Writes go through the Lazy accessor, while reads use the plain margin. Only
				// Bottom changes.
				this.Implementation.LazyDataToolTipUnitsTextMargin.Bottom = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipUnitsTextMarginBottom()
		{
			return DataToolTipUnitsTextMarginBottom != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipUnitsTextMarginBottom()
		{
			this.DataToolTipUnitsTextMarginBottom = new double();
		}
		#endregion //DataToolTipUnitsTextMarginBottom

		#region DataToolTipUnitsTextMarginLeft

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the units text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipUnitsTextMarginLeft
		{
			get
			{
				// A null units margin reads as 0.
				return this.Implementation.DataToolTipUnitsTextMargin != null ? this.Implementation.DataToolTipUnitsTextMargin.Left : 0;
			}
			set
			{
				this.Implementation.LazyDataToolTipUnitsTextMargin.Left = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipUnitsTextMarginLeft()
		{
			return DataToolTipUnitsTextMarginLeft != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipUnitsTextMarginLeft()
		{
			this.DataToolTipUnitsTextMarginLeft = new double();
		}
		#endregion //DataToolTipUnitsTextMarginLeft

		#region DataToolTipUnitsTextMarginRight

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the units text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipUnitsTextMarginRight
		{
			get
			{
				// A null units margin reads as 0.
				return this.Implementation.DataToolTipUnitsTextMargin != null ? this.Implementation.DataToolTipUnitsTextMargin.Right : 0;
			}
			set
			{
				this.Implementation.LazyDataToolTipUnitsTextMargin.Right = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipUnitsTextMarginRight()
		{
			return DataToolTipUnitsTextMarginRight != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipUnitsTextMarginRight()
		{
			this.DataToolTipUnitsTextMarginRight = new double();
		}
		#endregion //DataToolTipUnitsTextMarginRight

		#region DataToolTipUnitsTextMarginTop

		/// <summary>
		///  Gets/Sets value indicating how much offset there should be between the units text and neighboring elements of equal measure.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipUnitsTextMarginTop
		{
			get
			{
				// A null units margin reads as 0.
				return this.Implementation.DataToolTipUnitsTextMargin != null ? this.Implementation.DataToolTipUnitsTextMargin.Top : 0;
			}
			set
			{
				this.Implementation.LazyDataToolTipUnitsTextMargin.Top = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipUnitsTextMarginTop()
		{
			return DataToolTipUnitsTextMarginTop != 0;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipUnitsTextMarginTop()
		{
			this.DataToolTipUnitsTextMarginTop = new double();
		}
		#endregion //DataToolTipUnitsTextMarginTop

		#region DataToolTipUnitsTextTextStyle

		/// <summary>
		/// Gets/Sets a value indicating whether the units text should be underlined or italicized.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public System.Drawing.FontStyle DataToolTipUnitsTextTextStyle
		{
			get
			{
				// Regular is the fallback when no style is set.
				return DVAPIConverters.GetFontStyle(this.Implementation.DataToolTipUnitsTextStyle, System.Drawing.FontStyle.Regular);
			}
			set
			{
				// Only the style changes here. "Verdana" and 13 match the family and size
				// fallbacks.
				this.Implementation.DataToolTipUnitsTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.DataToolTipUnitsTextStyle, value, "Verdana", 13d);
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipUnitsTextTextStyle()
		{
			return this.DataToolTipUnitsTextTextStyle != System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipUnitsTextTextStyle()
		{
			this.DataToolTipUnitsTextTextStyle = System.Drawing.FontStyle.Regular;
		}
		#endregion //DataToolTipUnitsTextTextStyle

		#region DataToolTipValueFormatAbbreviation

		/// <summary>
		/// Gets/Sets the abbreviation mode to use while formatting values.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public DataAbbreviationMode DataToolTipValueFormatAbbreviation
		{
			get
			{
				return this.Implementation.DataToolTipValueFormatAbbreviation;
			}
			set
			{
				this.Implementation.DataToolTipValueFormatAbbreviation = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipValueFormatAbbreviation()
		{
			// The enum's zero value is the default. Reordering DataAbbreviationMode values would
			// change what is saved.
			return this.DataToolTipValueFormatAbbreviation != default(DataAbbreviationMode);
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipValueFormatAbbreviation()
		{
			this.DataToolTipValueFormatAbbreviation = default(DataAbbreviationMode);
		}
		#endregion //DataToolTipValueFormatAbbreviation

		#region DataToolTipValueFormatCulture

		/// <summary>
		/// Gets/Sets the culture to use while formatting values.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public string DataToolTipValueFormatCulture
		{
			get
			{
				return this.Implementation.DataToolTipValueFormatCulture;
			}
			set
			{
				this.Implementation.DataToolTipValueFormatCulture = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipValueFormatCulture()
		{
			// Only string.Empty counts as the default here, so a null culture reads as differing
			// from it and is serialized. Reset stores string.Empty, not null.
			return this.DataToolTipValueFormatCulture != string.Empty;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipValueFormatCulture()
		{
			this.DataToolTipValueFormatCulture = string.Empty;
		}
		#endregion //DataToolTipValueFormatCulture

		#region DataToolTipValueFormatMaxFractions

		/// <summary>
		/// Gets/Sets the maximum precision used when printing fractions.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public int DataToolTipValueFormatMaxFractions
		{
			get
			{
				return this.Implementation.DataToolTipValueFormatMaxFractions;
			}
			set
			{
				this.Implementation.DataToolTipValueFormatMaxFractions = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipValueFormatMaxFractions()
		{
			// -1 is the default here, not 0. Setting 0 explicitly is therefore serialized, while
			// -1 is not.
			return this.DataToolTipValueFormatMaxFractions != -1;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipValueFormatMaxFractions()
		{
			// Restores the -1 default that ShouldSerialize compares against.
			this.DataToolTipValueFormatMaxFractions = -1;
		}
		#endregion //DataToolTipValueFormatMaxFractions

		#region DataToolTipValueFormatMinFractions

		/// <summary>
		/// Gets/Sets the minimum precision used when printing fractions.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public int DataToolTipValueFormatMinFractions
		{
			get
			{
				return this.Implementation.DataToolTipValueFormatMinFractions;
			}
			set
			{
				this.Implementation.DataToolTipValueFormatMinFractions = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipValueFormatMinFractions()
		{
			// -1 is the default, so 0 counts as a change and is serialized. Nothing here checks
			// this value against the maximum.
			return this.DataToolTipValueFormatMinFractions != -1;
		}

		/// <summary>
		/// Resets the property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataToolTipValueFormatMinFractions()
		{
			// Restores the -1 default that ShouldSerialize compares against.
			this.DataToolTipValueFormatMinFractions = -1;
		}
		#endregion //DataToolTipValueFormatMinFractions

		#region DataToolTipValueFormatMode

		/// <summary>
		///  Gets or sets the DataLegendValueMode
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public DataLegendValueMode DataToolTipValueFormatMode
		{
			get
			{
				return this.Implementation.DataToolTipValueFormatMode;
			}
			set
			{
				this.Implementation.DataToolTipValueFormatMode = value;
			}
		}

		/// <summary>
		/// Returns whether the property should be serialized in the designer.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeDataToolTipValueFormatMode()
		{
			// The enum's zero value is the default. Reordering DataLegendValueMode values would
			// change what is saved.
			return this.DataToolTipValueFormatMode != default(DataLegendValueMode);
		}
		#endregion //DataToolTipValueFormatMode
		#endregion //Properties
	}
}
