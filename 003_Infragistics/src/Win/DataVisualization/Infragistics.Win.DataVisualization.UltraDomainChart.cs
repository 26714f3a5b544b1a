/*
 * Exposes the chart's data tooltip settings as flat, designer-friendly properties that forward to
 * the Implementation object. Margins are split into one double property per side, and each side
 * reads the plain margin and writes through a Lazy margin accessor. Fonts are split into family,
 * size and style properties, and all three rebuild one shared text style through DVAPIConverters.
 * Brush colors cache the assigned wrapper and push a converted brush. Each forwarded property has
 * ShouldSerialize and Reset methods that the WinForms designer finds by name, and both methods in
 * each pair use the same default value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public abstract partial class UltraDomainChart :
		DVBaseControl
		, Infragistics.Controls.Toolbar.IToolbarTarget
	    , Infragistics.Portable.Runtime.IWidgetExternalObject
		, IUltraLicensedComponent
	{
        #region DataToolTipHeaderRowMarginLeft
        /// <summary>
        /// The designer calls this by name to decide whether to write the left header row margin.
        /// The default is 0, so a margin of 5 is written and 0 is omitted, which matches what the
        /// Reset method below restores.
        /// </summary>
        protected bool ShouldSerializeDataToolTipHeaderRowMarginLeft()
        {
            return this.DataToolTipHeaderRowMarginLeft != 0d;
        }

        /// <summary>
        /// EditorBrowsable Advanced keeps this method out of default IntelliSense listings. The
        /// property grid's Reset command still finds it by name and sets the side back to 0, after
        /// which ShouldSerialize returns false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderRowMarginLeft()
        {
            this.DataToolTipHeaderRowMarginLeft = 0d;
        }
        #endregion // DataToolTipHeaderRowMarginLeft

        #region DataToolTipHeaderRowMarginRight
        /// <summary>
        /// Gets the DomainChart.DataToolTipHeaderRowMargin.Right property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipHeaderRowMarginRight
        {
            // Reads the margin object directly rather than through the Lazy accessor. A chart
            // whose header row margin is null therefore reports 0 here instead of dereferencing
            // null.
            get
            {
                var result = this.Implementation.DataToolTipHeaderRowMargin;
                return result != null ? result.Right : 0d;
            }
            set
            {
                // Writes go through LazyDataToolTipHeaderRowMargin and change only Right. The
                // Left, Top and Bottom values of that margin are not touched by this assignment.
                this.Implementation.LazyDataToolTipHeaderRowMargin.Right = value;
            }
        }

        /// <summary>
        /// Compares against 0 because the getter falls back to 0 for a null margin. An unset margin
        /// and an explicit 0 are therefore indistinguishable here, and both are left out of
        /// designer code.
        /// </summary>
        protected bool ShouldSerializeDataToolTipHeaderRowMarginRight()
        {
            return this.DataToolTipHeaderRowMarginRight != 0d;
        }

        /// <summary>
        /// Resetting assigns 0 through the setter, so it still writes through the Lazy accessor
        /// rather than setting the margin object to null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderRowMarginRight()
        {
            this.DataToolTipHeaderRowMarginRight = 0d;
        }
        #endregion // DataToolTipHeaderRowMarginRight

        #region DataToolTipHeaderRowMarginTop
        /// <summary>
        /// Gets the DomainChart.DataToolTipHeaderRowMargin.Top property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipHeaderRowMarginTop
        {
            // Uses the same null guard as the other sides: Top is read from the header row margin,
            // or reported as 0 when that margin is null.
            get
            {
                var result = this.Implementation.DataToolTipHeaderRowMargin;
                return result != null ? result.Top : 0d;
            }
            set
            {
                // Only Top changes. Setting Top and then Right makes two separate writes, each
                // through the same Lazy accessor.
                this.Implementation.LazyDataToolTipHeaderRowMargin.Top = value;
            }
        }

        /// <summary>
        /// Written only when nonzero. For example, Top = 2.5 appears in designer code, while Top =
        /// 0 does not.
        /// </summary>
        protected bool ShouldSerializeDataToolTipHeaderRowMarginTop()
        {
            return this.DataToolTipHeaderRowMarginTop != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderRowMarginTop()
        {
            this.DataToolTipHeaderRowMarginTop = 0d;
        }
        #endregion // DataToolTipHeaderRowMarginTop

        #region DataToolTipHeaderRowVisible
        /// <summary>
        /// Gets or sets the DomainChart.DataToolTipHeaderRowVisible property on the underlying UltraChart implementation.
        /// </summary>
        public bool DataToolTipHeaderRowVisible
        {
            // A straight pass-through with no value cached on the control, so a read always
            // returns the implementation's current flag.
            get
            {
                return this.Implementation.DataToolTipHeaderRowVisible;
            }
            set
            {
                this.Implementation.DataToolTipHeaderRowVisible = value;
            }
        }

        /// <summary>
        /// The default is true, so this returns true only when the header row is hidden. A value of
        /// false is written to designer code, and true is omitted.
        /// </summary>
        protected bool ShouldSerializeDataToolTipHeaderRowVisible()
        {
            return !this.DataToolTipHeaderRowVisible;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderRowVisible()
        {
            // Restores true, the only value for which ShouldSerializeDataToolTipHeaderRowVisible
            // returns false.
            this.DataToolTipHeaderRowVisible = true;
        }
        #endregion // DataToolTipHeaderRowVisible

        #region DataToolTipHeaderText
        /// <summary>
        /// A plain string pass-through. Null is the unset state for serialization, so any non-null
        /// text the user assigns is written by the designer.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public string DataToolTipHeaderText
        {
            get
            {
                return this.Implementation.DataToolTipHeaderText;
            }
            set
            {
                this.Implementation.DataToolTipHeaderText = value;
            }
        }

        protected bool ShouldSerializeDataToolTipHeaderText()
        {
            // Any non-null header text counts as a designer change.
            return this.DataToolTipHeaderText != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderText()
        {
            // Reset hands null to the implementation through the setter, which puts the property
            // back in its unserialized state.
            this.DataToolTipHeaderText = null;
        }
        #endregion // DataToolTipHeaderText

        #region DataToolTipHeaderTextColor
        /// <summary>
        /// Gets or sets the DomainChart.DataToolTipHeaderTextColor property on the underlying UltraChart implementation.
        /// </summary>
        ///<returns>A <see cref="Brush"/> which determines the current value of the color of the text displayed in the data tool tip header row.</returns>
        public Brush DataToolTipHeaderTextColor
        {
            // Returns the wrapper brush last assigned through this property, not a value read back
            // from the implementation. Code that sets the implementation's brush some other way is
            // not reflected here.
            get
            {
                return this._dataToolTipHeaderTextColor;
            }
            set
            {
                // The casts to object force a reference comparison regardless of any == overload
                // on Brush. Reassigning the same instance skips the conversion, while a distinct
                // but equal brush is still converted and pushed.
                if ((object)this._dataToolTipHeaderTextColor != (object)value)
                {
                    this._dataToolTipHeaderTextColor = value;
                    // Brush.ToBrush turns the control-level wrapper into the value the
                    // implementation's DataToolTipHeaderTextColor takes. It is reached only when
                    // the reference actually changed.
                    this.Implementation.DataToolTipHeaderTextColor = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeDataToolTipHeaderTextColor()
        {
            // The object cast keeps this a null-reference check. A null brush means no header text
            // color was assigned here, so nothing is serialized.
            return (object)this.DataToolTipHeaderTextColor != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderTextColor()
        {
            // Assigning null goes through the setter. Unless the cached brush is already null, the
            // implementation also receives Brush.ToBrush(null).
            this.DataToolTipHeaderTextColor = null;
        }
        #endregion // DataToolTipHeaderTextColor

        #region DataToolTipHeaderTextFontFamily
        /// <summary>
        /// The editor and converter attributes give this plain string a font-name dropdown and
        /// string conversion in the property grid. The editor type is named by an
        /// assembly-qualified string and resolved by name.
        /// </summary>
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedCategory("LC_Appearance")]
        public string DataToolTipHeaderTextFontFamily
        {
            get
            {
                // "Verdana" is the fallback handed to GetFontFamily. It must stay equal to the
                // serialization default and the reset value below; otherwise a new chart would
                // report a family that ShouldSerialize treats as changed.
                var defaultValue = "Verdana";
                return DVAPIConverters.GetFontFamily(this.Implementation.DataToolTipHeaderTextStyle, defaultValue);
            }
            set
            {
                // Family, size and style share one DataToolTipHeaderTextStyle value. The setter
                // passes the current style and the new family to SetFontFamily and stores the
                // returned style back. The 13 and Regular passed here equal the defaults reported
                // by the size and style getters.
                this.Implementation.DataToolTipHeaderTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.DataToolTipHeaderTextStyle, value, 13d, System.Drawing.FontStyle.Regular);
            }
        }

        protected bool ShouldSerializeDataToolTipHeaderTextFontFamily()
        {
            // String != compares by value, so explicitly assigning "Verdana" is treated like the
            // fallback and is not serialized.
            return this.DataToolTipHeaderTextFontFamily != "Verdana";
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderTextFontFamily()
        {
            // Reset assigns the family through the setter, so it also rewrites the shared header
            // text style rather than clearing it.
            this.DataToolTipHeaderTextFontFamily = "Verdana";
        }
        #endregion // DataToolTipHeaderTextFontFamily

        #region DataToolTipHeaderTextFontSize
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipHeaderTextFontSize
        {
            get
            {
                // 13 is the fallback size handed to GetFontSize. If it differed from the 13 used
                // by ShouldSerialize and Reset, an untouched chart would serialize a size it was
                // never given.
                var defaultValue = 13d;
                return DVAPIConverters.GetFontSize(this.Implementation.DataToolTipHeaderTextStyle, defaultValue);
            }
            set
            {
                // Mirrors the family setter: the size changes, while "Verdana" and Regular are
                // passed for the other two parts of the same style object.
                this.Implementation.DataToolTipHeaderTextStyle = DVAPIConverters.SetFontSize(this.Implementation.DataToolTipHeaderTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular);
            }
        }

        protected bool ShouldSerializeDataToolTipHeaderTextFontSize()
        {
            // This is an exact double comparison. A size of 13 is omitted, while 12 or 13.5 is
            // written.
            return this.DataToolTipHeaderTextFontSize != 13d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderTextFontSize()
        {
            this.DataToolTipHeaderTextFontSize = 13d;
        }
        #endregion // DataToolTipHeaderTextFontSize

        #region DataToolTipHeaderTextMarginBottom
        /// <summary>
        /// Gets the DomainChart.DataToolTipHeaderTextMargin.Bottom property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipHeaderTextMarginBottom
        {
            get
            {
                // The header text margin is a separate object from the header row margin above,
                // but its getter has the same null-to-0 fallback.
                var result = this.Implementation.DataToolTipHeaderTextMargin;
                return result != null ? result.Bottom : 0d;
            }
            set
            {
                // Bottom is written through LazyDataToolTipHeaderTextMargin, the accessor that all
                // four header text margin setters share.
                this.Implementation.LazyDataToolTipHeaderTextMargin.Bottom = value;
            }
        }

        /// <summary>
        /// Written only when Bottom is nonzero, which matches the 0 that the getter reports for a
        /// null margin.
        /// </summary>
        protected bool ShouldSerializeDataToolTipHeaderTextMarginBottom()
        {
            return this.DataToolTipHeaderTextMarginBottom != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderTextMarginBottom()
        {
            this.DataToolTipHeaderTextMarginBottom = 0d;
        }
        #endregion // DataToolTipHeaderTextMarginBottom

        #region DataToolTipHeaderTextMarginLeft
        /// <summary>
        /// Gets the DomainChart.DataToolTipHeaderTextMargin.Left property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipHeaderTextMarginLeft
        {
            get
            {
                // Left is read from the header text margin, or reported as 0 when that margin is
                // null.
                var result = this.Implementation.DataToolTipHeaderTextMargin;
                return result != null ? result.Left : 0d;
            }
            set
            {
                // Only Left is changed in the header text margin; the other sides keep their
                // values.
                this.Implementation.LazyDataToolTipHeaderTextMargin.Left = value;
            }
        }

        /// <summary>
        /// A nonzero Left is serialized, and 0 is omitted.
        /// </summary>
        protected bool ShouldSerializeDataToolTipHeaderTextMarginLeft()
        {
            return this.DataToolTipHeaderTextMarginLeft != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderTextMarginLeft()
        {
            this.DataToolTipHeaderTextMarginLeft = 0d;
        }
        #endregion // DataToolTipHeaderTextMarginLeft

        #region DataToolTipHeaderTextMarginRight
        /// <summary>
        /// Gets the DomainChart.DataToolTipHeaderTextMargin.Right property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipHeaderTextMarginRight
        {
            get
            {
                // Right uses the same null-guarded read of the header text margin.
                var result = this.Implementation.DataToolTipHeaderTextMargin;
                return result != null ? result.Right : 0d;
            }
            set
            {
                // The write goes through the Lazy accessor, like the other header text margin
                // sides.
                this.Implementation.LazyDataToolTipHeaderTextMargin.Right = value;
            }
        }

        protected bool ShouldSerializeDataToolTipHeaderTextMarginRight()
        {
            return this.DataToolTipHeaderTextMarginRight != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderTextMarginRight()
        {
            this.DataToolTipHeaderTextMarginRight = 0d;
        }
        #endregion // DataToolTipHeaderTextMarginRight

        #region DataToolTipHeaderTextMarginTop
        /// <summary>
        /// Gets the DomainChart.DataToolTipHeaderTextMargin.Top property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipHeaderTextMarginTop
        {
            get
            {
                // Top is read the same way, defaulting to 0 when no header text margin exists.
                var result = this.Implementation.DataToolTipHeaderTextMargin;
                return result != null ? result.Top : 0d;
            }
            set
            {
                this.Implementation.LazyDataToolTipHeaderTextMargin.Top = value;
            }
        }

        protected bool ShouldSerializeDataToolTipHeaderTextMarginTop()
        {
            // The default of 0 matches the getter's fallback and the Reset value below.
            return this.DataToolTipHeaderTextMarginTop != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderTextMarginTop()
        {
            this.DataToolTipHeaderTextMarginTop = 0d;
        }
        #endregion // DataToolTipHeaderTextMarginTop

        #region DataToolTipHeaderTextTextStyle
        /// <summary>
        /// FontStyle is a flags enum, so one value can carry several styles, for example Bold |
        /// Italic.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public System.Drawing.FontStyle DataToolTipHeaderTextTextStyle
        {
            get
            {
                // Regular is the fallback handed to GetFontStyle, and it is also the value used by
                // ShouldSerialize and Reset below.
                var defaultValue = System.Drawing.FontStyle.Regular;
                return DVAPIConverters.GetFontStyle(this.Implementation.DataToolTipHeaderTextStyle, defaultValue);
            }
            set
            {
                // Mirrors the family and size setters: the style changes, while "Verdana" and 13
                // are passed for the family and size of the shared header text style.
                this.Implementation.DataToolTipHeaderTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.DataToolTipHeaderTextStyle, value, "Verdana", 13d);
            }
        }

        protected bool ShouldSerializeDataToolTipHeaderTextTextStyle()
        {
            // Regular is the zero value of FontStyle, so any flag combination, such as Bold or
            // Bold | Underline, is serialized.
            return this.DataToolTipHeaderTextTextStyle != System.Drawing.FontStyle.Regular;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipHeaderTextTextStyle()
        {
            this.DataToolTipHeaderTextTextStyle = System.Drawing.FontStyle.Regular;
        }
        #endregion // DataToolTipHeaderTextTextStyle

        #region DataToolTipIncludedColumns
        public string[] DataToolTipIncludedColumns
        {
            get
            {
                // Returns whatever array the implementation holds. Null means no column list was
                // given.
                return this.Implementation.DataToolTipIncludedColumns;
            }
            set
            {
                this.Implementation.DataToolTipIncludedColumns = value;
            }
        }

        /// <summary>
        /// Only null counts as unset. An empty array is non-null and is therefore written by the
        /// designer.
        /// </summary>
        protected bool ShouldSerializeDataToolTipIncludedColumns()
        {
            return this.DataToolTipIncludedColumns != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipIncludedColumns()
        {
            // Reset assigns null rather than an empty array, which is the only value this pair
            // treats as the default.
            this.DataToolTipIncludedColumns = null;
        }
        #endregion // DataToolTipIncludedColumns

        #region DataToolTipIncludedSeries
        public string[] DataToolTipIncludedSeries
        {
            get
            {
                // Passes the series name list through unchanged, as the included-columns property
                // does.
                return this.Implementation.DataToolTipIncludedSeries;
            }
            set
            {
                this.Implementation.DataToolTipIncludedSeries = value;
            }
        }

        protected bool ShouldSerializeDataToolTipIncludedSeries()
        {
            // An empty array is non-null, so it is serialized just like a populated list.
            return this.DataToolTipIncludedSeries != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipIncludedSeries()
        {
            this.DataToolTipIncludedSeries = null;
        }
        #endregion // DataToolTipIncludedSeries

        #region DataToolTipLabelDisplayMode
        /// <summary>
        /// Unlike its neighbors, this property is categorized under Behavior, because it selects a
        /// label mode rather than an appearance value.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        public DataLegendLabelMode DataToolTipLabelDisplayMode
        {
            get
            {
                return this.Implementation.DataToolTipLabelDisplayMode;
            }
            set
            {
                this.Implementation.DataToolTipLabelDisplayMode = value;
            }
        }

        protected bool ShouldSerializeDataToolTipLabelDisplayMode()
        {
            // Auto is the default mode, so only another DataLegendLabelMode member is written.
            return this.DataToolTipLabelDisplayMode != DataLegendLabelMode.Auto;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipLabelDisplayMode()
        {
            this.DataToolTipLabelDisplayMode = DataLegendLabelMode.Auto;
        }
        #endregion // DataToolTipLabelDisplayMode

        #region DataToolTipLabelTextColor
        /// <summary>
        /// Gets or sets the DomainChart.DataToolTipLabelTextColor property on the underlying UltraChart implementation.
        /// </summary>
        ///<returns>A <see cref="Brush"/> which determines the current value of the color of the text displayed in the data tool tip labels.</returns>
        public Brush DataToolTipLabelTextColor
        {
            get
            {
                // Returns the cached label brush, following the same caching rule as the header
                // text color.
                return this._dataToolTipLabelTextColor;
            }
            set
            {
                // A reference comparison through object casts: only a different instance triggers
                // Brush.ToBrush and an update to the implementation.
                if ((object)this._dataToolTipLabelTextColor != (object)value)
                {
                    this._dataToolTipLabelTextColor = value;
                    this.Implementation.DataToolTipLabelTextColor = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeDataToolTipLabelTextColor()
        {
            // A null label brush is the unset state.
            return (object)this.DataToolTipLabelTextColor != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipLabelTextColor()
        {
            this.DataToolTipLabelTextColor = null;
        }
        #endregion // DataToolTipLabelTextColor

        #region DataToolTipLabelTextFontFamily
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedCategory("LC_Appearance")]
        public string DataToolTipLabelTextFontFamily
        {
            get
            {
                // The label font uses its own DataToolTipLabelTextStyle, but the same "Verdana"
                // fallback as the header font.
                var defaultValue = "Verdana";
                return DVAPIConverters.GetFontFamily(this.Implementation.DataToolTipLabelTextStyle, defaultValue);
            }
            set
            {
                // Stores the rebuilt label style, passing 13 and Regular, which match the label
                // size and style defaults.
                this.Implementation.DataToolTipLabelTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.DataToolTipLabelTextStyle, value, 13d, System.Drawing.FontStyle.Regular);
            }
        }

        protected bool ShouldSerializeDataToolTipLabelTextFontFamily()
        {
            return this.DataToolTipLabelTextFontFamily != "Verdana";
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipLabelTextFontFamily()
        {
            this.DataToolTipLabelTextFontFamily = "Verdana";
        }
        #endregion // DataToolTipLabelTextFontFamily

        #region DataToolTipLabelTextFontSize
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipLabelTextFontSize
        {
            get
            {
                // The 13 fallback must match the size used by
                // ShouldSerializeDataToolTipLabelTextFontSize and the label reset.
                var defaultValue = 13d;
                return DVAPIConverters.GetFontSize(this.Implementation.DataToolTipLabelTextStyle, defaultValue);
            }
            set
            {
                // Changes only the size; "Verdana" and Regular are passed for the label style's
                // other two parts.
                this.Implementation.DataToolTipLabelTextStyle = DVAPIConverters.SetFontSize(this.Implementation.DataToolTipLabelTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular);
            }
        }

        protected bool ShouldSerializeDataToolTipLabelTextFontSize()
        {
            return this.DataToolTipLabelTextFontSize != 13d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipLabelTextFontSize()
        {
            this.DataToolTipLabelTextFontSize = 13d;
        }
        #endregion // DataToolTipLabelTextFontSize

        #region DataToolTipLabelTextMarginBottom
        /// <summary>
        /// Gets the DomainChart.DataToolTipLabelTextMargin.Bottom property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipLabelTextMarginBottom
        {
            get
            {
                // The label text margin is its own object, with a null-to-0 fallback like the
                // header margins.
                var result = this.Implementation.DataToolTipLabelTextMargin;
                return result != null ? result.Bottom : 0d;
            }
            set
            {
                // Writes Bottom through LazyDataToolTipLabelTextMargin.
                this.Implementation.LazyDataToolTipLabelTextMargin.Bottom = value;
            }
        }

        protected bool ShouldSerializeDataToolTipLabelTextMarginBottom()
        {
            return this.DataToolTipLabelTextMarginBottom != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipLabelTextMarginBottom()
        {
            this.DataToolTipLabelTextMarginBottom = 0d;
        }
        #endregion // DataToolTipLabelTextMarginBottom

        #region DataToolTipLabelTextMarginLeft
        /// <summary>
        /// Gets the DomainChart.DataToolTipLabelTextMargin.Left property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipLabelTextMarginLeft
        {
            get
            {
                var result = this.Implementation.DataToolTipLabelTextMargin;
                // Left reads 0 when the label text margin is null.
                return result != null ? result.Left : 0d;
            }
            set
            {
                // Only Left changes on the label text margin.
                this.Implementation.LazyDataToolTipLabelTextMargin.Left = value;
            }
        }

        protected bool ShouldSerializeDataToolTipLabelTextMarginLeft()
        {
            return this.DataToolTipLabelTextMarginLeft != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipLabelTextMarginLeft()
        {
            this.DataToolTipLabelTextMarginLeft = 0d;
        }
        #endregion // DataToolTipLabelTextMarginLeft

        #region DataToolTipLabelTextMarginRight
        /// <summary>
        /// Gets the DomainChart.DataToolTipLabelTextMargin.Right property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipLabelTextMarginRight
        {
            get
            {
                var result = this.Implementation.DataToolTipLabelTextMargin;
                // Right follows the same null-guarded read.
                return result != null ? result.Right : 0d;
            }
            set
            {
                this.Implementation.LazyDataToolTipLabelTextMargin.Right = value;
            }
        }

        protected bool ShouldSerializeDataToolTipLabelTextMarginRight()
        {
            return this.DataToolTipLabelTextMarginRight != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipLabelTextMarginRight()
        {
            this.DataToolTipLabelTextMarginRight = 0d;
        }
        #endregion // DataToolTipLabelTextMarginRight

        #region DataToolTipLabelTextMarginTop
        /// <summary>
        /// Gets the DomainChart.DataToolTipLabelTextMargin.Top property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipLabelTextMarginTop
        {
            get
            {
                var result = this.Implementation.DataToolTipLabelTextMargin;
                // Top follows the same null-guarded read.
                return result != null ? result.Top : 0d;
            }
            set
            {
                this.Implementation.LazyDataToolTipLabelTextMargin.Top = value;
            }
        }

        protected bool ShouldSerializeDataToolTipLabelTextMarginTop()
        {
            // A nonzero Top is serialized, for example 4 is written while 0 is not.
            return this.DataToolTipLabelTextMarginTop != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipLabelTextMarginTop()
        {
            this.DataToolTipLabelTextMarginTop = 0d;
        }
        #endregion // DataToolTipLabelTextMarginTop

        #region DataToolTipLabelTextTextStyle
        [LocalizedCategory("LC_Appearance")]
        public System.Drawing.FontStyle DataToolTipLabelTextTextStyle
        {
            get
            {
                var defaultValue = System.Drawing.FontStyle.Regular;
                // Regular is the label style fallback, and it matches the ShouldSerialize and
                // Reset values below.
                return DVAPIConverters.GetFontStyle(this.Implementation.DataToolTipLabelTextStyle, defaultValue);
            }
            set
            {
                // Passes "Verdana" and 13 for the family and size while replacing only the style
                // flags.
                this.Implementation.DataToolTipLabelTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.DataToolTipLabelTextStyle, value, "Verdana", 13d);
            }
        }

        protected bool ShouldSerializeDataToolTipLabelTextTextStyle()
        {
            return this.DataToolTipLabelTextTextStyle != System.Drawing.FontStyle.Regular;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipLabelTextTextStyle()
        {
            this.DataToolTipLabelTextTextStyle = System.Drawing.FontStyle.Regular;
        }
        #endregion // DataToolTipLabelTextTextStyle

        #region DataToolTipPositionOffsetX
        public double DataToolTipPositionOffsetX
        {
            get
            {
                // NaN is this offset's unset value, as the serialization pair below shows.
                return this.Implementation.DataToolTipPositionOffsetX;
            }
            set
            {
                this.Implementation.DataToolTipPositionOffsetX = value;
            }
        }

        protected bool ShouldSerializeDataToolTipPositionOffsetX()
        {
            // A comparison of the form x != double.NaN is always true, even when x is NaN, so it
            // cannot detect the default. double.Equals treats NaN as equal to NaN: an offset of
            // NaN is omitted, while 10 or -3 is written.
            return !this.DataToolTipPositionOffsetX.Equals(double.NaN);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipPositionOffsetX()
        {
            // NaN, not 0, marks the offset as unset. After this reset, ShouldSerialize returns
            // false; a reset to 0 would still be serialized.
            this.DataToolTipPositionOffsetX = double.NaN;
        }
        #endregion // DataToolTipPositionOffsetX

        #region DataToolTipPositionOffsetY
        public double DataToolTipPositionOffsetY
        {
            get
            {
                // Same pass-through as the X offset, with NaN as the unset value.
                return this.Implementation.DataToolTipPositionOffsetY;
            }
            set
            {
                this.Implementation.DataToolTipPositionOffsetY = value;
            }
        }

        protected bool ShouldSerializeDataToolTipPositionOffsetY()
        {
            // Uses Equals rather than != for the same NaN reason as the X offset.
            return !this.DataToolTipPositionOffsetY.Equals(double.NaN);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipPositionOffsetY()
        {
            this.DataToolTipPositionOffsetY = double.NaN;
        }
        #endregion // DataToolTipPositionOffsetY

        #region DataToolTipShouldUpdateWhenSeriesDataChanges
        /// <summary>
        /// Gets/sets the DomainChart.DataToolTipShouldUpdateWhenSeriesDataChanges property on the underlying UltraChart implementation.
        /// </summary>
        ///<returns>A <see cref="Boolean"/> which determines if the data tooltip will be updated when the underlying series data changes.</returns>
        public bool DataToolTipShouldUpdateWhenSeriesDataChanges
        {
            get
            {
                // A pass-through whose default is true.
                return this.Implementation.DataToolTipShouldUpdateWhenSeriesDataChanges;
            }
            set
            {
                this.Implementation.DataToolTipShouldUpdateWhenSeriesDataChanges = value;
            }
        }

        protected bool ShouldSerializeDataToolTipShouldUpdateWhenSeriesDataChanges()
        {
            // Returns true only when updating is switched off, so false is written to designer
            // code and true is omitted.
            return !this.DataToolTipShouldUpdateWhenSeriesDataChanges;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipShouldUpdateWhenSeriesDataChanges()
        {
            // True is the value for which ShouldSerialize returns false.
            this.DataToolTipShouldUpdateWhenSeriesDataChanges = true;
        }
        #endregion // DataToolTipShouldUpdateWhenSeriesDataChanges

        #region DataToolTipSummaryLabelText
        [LocalizedCategory("LC_Appearance")]
        public string DataToolTipSummaryLabelText
        {
            get
            {
                // The summary label text is forwarded as-is, with null as its unset value.
                return this.Implementation.DataToolTipSummaryLabelText;
            }
            set
            {
                this.Implementation.DataToolTipSummaryLabelText = value;
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryLabelText()
        {
            // Any non-null summary label text counts as a designer change.
            return this.DataToolTipSummaryLabelText != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryLabelText()
        {
            this.DataToolTipSummaryLabelText = null;
        }
        #endregion // DataToolTipSummaryLabelText

        #region DataToolTipSummaryLabelTextColor
        /// <summary>
        /// Gets or sets the DomainChart.DataToolTipSummaryLabelTextColor property on the underlying UltraChart implementation.
        /// </summary>
        ///<returns>A <see cref="Brush"/> which determines the current value of the color of the text displayed in the data tool tip summary labels.</returns>
        public Brush DataToolTipSummaryLabelTextColor
        {
            get
            {
                // Returns the cached summary label brush rather than reading from the
                // implementation.
                return this._dataToolTipSummaryLabelTextColor;
            }
            set
            {
                // Only a new reference triggers the conversion and the push to
                // DataToolTipSummaryLabelTextColor.
                if ((object)this._dataToolTipSummaryLabelTextColor != (object)value)
                {
                    this._dataToolTipSummaryLabelTextColor = value;
                    this.Implementation.DataToolTipSummaryLabelTextColor = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryLabelTextColor()
        {
            // A null summary label brush is not serialized.
            return (object)this.DataToolTipSummaryLabelTextColor != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryLabelTextColor()
        {
            this.DataToolTipSummaryLabelTextColor = null;
        }
        #endregion // DataToolTipSummaryLabelTextColor

        #region DataToolTipSummaryLabelTextFontFamily
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedCategory("LC_Appearance")]
        public string DataToolTipSummaryLabelTextFontFamily
        {
            get
            {
                // The summary label font has its own style object with a "Verdana" fallback.
                var defaultValue = "Verdana";
                return DVAPIConverters.GetFontFamily(this.Implementation.DataToolTipSummaryLabelTextStyle, defaultValue);
            }
            set
            {
                // Keeps size 13 and Regular, which match the summary label's size and style
                // defaults.
                this.Implementation.DataToolTipSummaryLabelTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.DataToolTipSummaryLabelTextStyle, value, 13d, System.Drawing.FontStyle.Regular);
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryLabelTextFontFamily()
        {
            return this.DataToolTipSummaryLabelTextFontFamily != "Verdana";
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryLabelTextFontFamily()
        {
            this.DataToolTipSummaryLabelTextFontFamily = "Verdana";
        }
        #endregion // DataToolTipSummaryLabelTextFontFamily

        #region DataToolTipSummaryLabelTextFontSize
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipSummaryLabelTextFontSize
        {
            get
            {
                var defaultValue = 13d;
                // The 13 fallback must stay equal to the size used by the summary label
                // ShouldSerialize and Reset methods.
                return DVAPIConverters.GetFontSize(this.Implementation.DataToolTipSummaryLabelTextStyle, defaultValue);
            }
            set
            {
                // Passes "Verdana" and Regular for the other parts of
                // DataToolTipSummaryLabelTextStyle.
                this.Implementation.DataToolTipSummaryLabelTextStyle = DVAPIConverters.SetFontSize(this.Implementation.DataToolTipSummaryLabelTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular);
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryLabelTextFontSize()
        {
            return this.DataToolTipSummaryLabelTextFontSize != 13d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryLabelTextFontSize()
        {
            this.DataToolTipSummaryLabelTextFontSize = 13d;
        }
        #endregion // DataToolTipSummaryLabelTextFontSize

        #region DataToolTipSummaryLabelTextTextStyle
        [LocalizedCategory("LC_Appearance")]
        public System.Drawing.FontStyle DataToolTipSummaryLabelTextTextStyle
        {
            get
            {
                var defaultValue = System.Drawing.FontStyle.Regular;
                // Regular is the summary label style fallback.
                return DVAPIConverters.GetFontStyle(this.Implementation.DataToolTipSummaryLabelTextStyle, defaultValue);
            }
            set
            {
                // Replaces only the style flags of the summary label text style.
                this.Implementation.DataToolTipSummaryLabelTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.DataToolTipSummaryLabelTextStyle, value, "Verdana", 13d);
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryLabelTextTextStyle()
        {
            // Any flag combination other than Regular, such as Italic, is serialized.
            return this.DataToolTipSummaryLabelTextTextStyle != System.Drawing.FontStyle.Regular;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryLabelTextTextStyle()
        {
            this.DataToolTipSummaryLabelTextTextStyle = System.Drawing.FontStyle.Regular;
        }
        #endregion // DataToolTipSummaryLabelTextTextStyle

        #region DataToolTipSummaryRowMarginBottom
        /// <summary>
        /// Gets the DomainChart.DataToolTipSummaryRowMargin.Bottom property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipSummaryRowMarginBottom
        {
            get
            {
                // The summary row margin is separate from the header row margin and label margins,
                // and it uses the same null-to-0 fallback.
                var result = this.Implementation.DataToolTipSummaryRowMargin;
                return result != null ? result.Bottom : 0d;
            }
            set
            {
                // Bottom is written through LazyDataToolTipSummaryRowMargin.
                this.Implementation.LazyDataToolTipSummaryRowMargin.Bottom = value;
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryRowMarginBottom()
        {
            return this.DataToolTipSummaryRowMarginBottom != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryRowMarginBottom()
        {
            this.DataToolTipSummaryRowMarginBottom = 0d;
        }
        #endregion // DataToolTipSummaryRowMarginBottom

        #region DataToolTipSummaryRowMarginLeft
        /// <summary>
        /// Gets the DomainChart.DataToolTipSummaryRowMargin.Left property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipSummaryRowMarginLeft
        {
            get
            {
                // Left reads 0 when the summary row margin is null.
                var result = this.Implementation.DataToolTipSummaryRowMargin;
                return result != null ? result.Left : 0d;
            }
            set
            {
                this.Implementation.LazyDataToolTipSummaryRowMargin.Left = value;
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryRowMarginLeft()
        {
            return this.DataToolTipSummaryRowMarginLeft != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryRowMarginLeft()
        {
            this.DataToolTipSummaryRowMarginLeft = 0d;
        }
        #endregion // DataToolTipSummaryRowMarginLeft

        #region DataToolTipSummaryRowMarginRight
        /// <summary>
        /// Gets the DomainChart.DataToolTipSummaryRowMargin.Right property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipSummaryRowMarginRight
        {
            get
            {
                // Right follows the same null-guarded read.
                var result = this.Implementation.DataToolTipSummaryRowMargin;
                return result != null ? result.Right : 0d;
            }
            set
            {
                this.Implementation.LazyDataToolTipSummaryRowMargin.Right = value;
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryRowMarginRight()
        {
            return this.DataToolTipSummaryRowMarginRight != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryRowMarginRight()
        {
            this.DataToolTipSummaryRowMarginRight = 0d;
        }
        #endregion // DataToolTipSummaryRowMarginRight

        #region DataToolTipSummaryRowMarginTop
        /// <summary>
        /// Gets the DomainChart.DataToolTipSummaryRowMargin.Top property on the underlying UltraChart implementation.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipSummaryRowMarginTop
        {
            get
            {
                // Top follows the same null-guarded read.
                var result = this.Implementation.DataToolTipSummaryRowMargin;
                return result != null ? result.Top : 0d;
            }
            set
            {
                this.Implementation.LazyDataToolTipSummaryRowMargin.Top = value;
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryRowMarginTop()
        {
            // A nonzero Top, for example 1.5, is serialized; 0 is not.
            return this.DataToolTipSummaryRowMarginTop != 0d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryRowMarginTop()
        {
            this.DataToolTipSummaryRowMarginTop = 0d;
        }
        #endregion // DataToolTipSummaryRowMarginTop

        #region DataToolTipSummaryTitleText
        [LocalizedCategory("LC_Appearance")]
        public string DataToolTipSummaryTitleText
        {
            get
            {
                // The summary title text is a string pass-through whose unset value is null.
                return this.Implementation.DataToolTipSummaryTitleText;
            }
            set
            {
                this.Implementation.DataToolTipSummaryTitleText = value;
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryTitleText()
        {
            // Any non-null title text is written by the designer.
            return this.DataToolTipSummaryTitleText != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryTitleText()
        {
            this.DataToolTipSummaryTitleText = null;
        }
        #endregion // DataToolTipSummaryTitleText

        #region DataToolTipSummaryTitleTextColor
        /// <summary>
        /// Gets or sets the DomainChart.DataToolTipSummaryTitleTextColor property on the underlying UltraChart implementation.
        /// </summary>
        ///<returns>A <see cref="Brush"/> which determines the current value of the color of the text displayed in the data tool tip summary title column.</returns>
        public Brush DataToolTipSummaryTitleTextColor
        {
            get
            {
                // Returns the cached title brush, which may differ from the brush the
                // implementation reports if that brush was set elsewhere.
                return this._dataToolTipSummaryTitleTextColor;
            }
            set
            {
                // The object casts make this a reference check, so reassigning the same brush
                // instance skips the conversion.
                if ((object)this._dataToolTipSummaryTitleTextColor != (object)value)
                {
                    this._dataToolTipSummaryTitleTextColor = value;
                    this.Implementation.DataToolTipSummaryTitleTextColor = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryTitleTextColor()
        {
            // A null title brush means no color was assigned through this property.
            return (object)this.DataToolTipSummaryTitleTextColor != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryTitleTextColor()
        {
            this.DataToolTipSummaryTitleTextColor = null;
        }
        #endregion // DataToolTipSummaryTitleTextColor

        #region DataToolTipSummaryTitleTextFontFamily
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedCategory("LC_Appearance")]
        public string DataToolTipSummaryTitleTextFontFamily
        {
            get
            {
                // The summary title font uses DataToolTipSummaryTitleTextStyle with a "Verdana"
                // fallback.
                var defaultValue = "Verdana";
                return DVAPIConverters.GetFontFamily(this.Implementation.DataToolTipSummaryTitleTextStyle, defaultValue);
            }
            set
            {
                // Passes 13 and Regular along with the new family, and stores the returned title
                // style back.
                this.Implementation.DataToolTipSummaryTitleTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.DataToolTipSummaryTitleTextStyle, value, 13d, System.Drawing.FontStyle.Regular);
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryTitleTextFontFamily()
        {
            return this.DataToolTipSummaryTitleTextFontFamily != "Verdana";
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryTitleTextFontFamily()
        {
            this.DataToolTipSummaryTitleTextFontFamily = "Verdana";
        }
        #endregion // DataToolTipSummaryTitleTextFontFamily

        #region DataToolTipSummaryTitleTextFontSize
        [LocalizedCategory("LC_Appearance")]
        public double DataToolTipSummaryTitleTextFontSize
        {
            get
            {
                var defaultValue = 13d;
                // The 13 fallback must match the title size used by ShouldSerialize and Reset.
                return DVAPIConverters.GetFontSize(this.Implementation.DataToolTipSummaryTitleTextStyle, defaultValue);
            }
            set
            {
                // Changes only the size of the title style, passing "Verdana" and Regular for its
                // other parts.
                this.Implementation.DataToolTipSummaryTitleTextStyle = DVAPIConverters.SetFontSize(this.Implementation.DataToolTipSummaryTitleTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular);
            }
        }

        protected bool ShouldSerializeDataToolTipSummaryTitleTextFontSize()
        {
            // An exact double comparison: 13 is omitted, and any other size is written.
            return this.DataToolTipSummaryTitleTextFontSize != 13d;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataToolTipSummaryTitleTextFontSize()
        {
            this.DataToolTipSummaryTitleTextFontSize = 13d;
        }
        #endregion // DataToolTipSummaryTitleTextFontSize
    }
}
