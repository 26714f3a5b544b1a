/*
 * Holds the title, subtitle, margin, tooltip and transition settings of a domain chart, hosts a
 * XamDataChart, and copies those settings onto that chart and its series. Most setters return
 * early when the new value equals the current one; otherwise they store the value and report the
 * old and new values through OnPropertyUpdated. PropertyUpdatedOverride switches on the same
 * property-name constants. It copies margins, colours and the pixel scaling ratio to DataChart
 * when one exists, and copies transition settings to the data series. ProvideContainer with a
 * non-null container builds the hosted chart and assigns DataChart, and only then runs
 * InitializeDefaults, which does nothing until DataChart is set; a null container, also used by
 * Destroy, tears the chart down. InitializeChartOverride and InitializeSeriesOverride copy the
 * same settings in one pass onto a chart or series being set up.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Portable;
using System.Collections.Generic;
using Infragistics.Collections;
using System.ComponentModel;
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics
;
using Infragistics.Controls.Charts.Util;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a domain chart control.
    /// </summary>
    internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, Infragistics.Controls.Toolbar.IToolbarTarget
    {
        #region Public Properties

        #region Public interface

        #region TitleTextStyle

        /// <summary>
        /// Font for the chart title. The setter ignores a value that compares equal to the current
        /// FontInfo; otherwise it stores the value and reports it under TitleTextStylePropertyName.
        /// PropertyUpdatedOverride has no case for this name, so nothing in this file pushes the
        /// font to DataChart.
        /// </summary>
        [WidgetFontProperty("Title", "title", "Verdana", 16.0, false, false)]
        public FontInfo TitleTextStyle
        {
            get
            {
                return this._TitleTextStyle;
            }
            set
            {
                FontInfo oldValue = this.TitleTextStyle;
                if (value == oldValue)
                    return;

                this._TitleTextStyle = value;

                // Notify dependent properties
                this.OnPropertyUpdated(TitleTextStylePropertyName, oldValue, this.TitleTextStyle);
            }
        }
        #endregion //TitleTextStyle

        #region SubtitleTextStyle

        /// <summary>
        /// Subtitle counterpart of TitleTextStyle, with the same compare, store and notify steps.
        /// It is likewise absent from the switch in PropertyUpdatedOverride and from
        /// InitializeChartOverride.
        /// </summary>
        [WidgetFontProperty("Subtitle", "subtitle", "Verdana", 11.0, false, false)]
        public FontInfo SubtitleTextStyle
        {
            get
            {
                return this._SubtitleTextStyle;
            }
            set
            {
                FontInfo oldValue = this.SubtitleTextStyle;
                if (value == oldValue)
                    return;

                this._SubtitleTextStyle = value;

                // Notify dependent properties
                this.OnPropertyUpdated(SubtitleTextStylePropertyName, oldValue, this.SubtitleTextStyle);
            }
        }
        #endregion //SubtitleTextStyle

        #region TooltipTemplate

        /// <summary>
        /// Gets or sets the tooltip template to display.
        /// </summary>
        [MvcSuppressWidgetMember, TSSuppressWidgetMember, DontObfuscate, WFWidgetDesignTimeHidden]
        public object TooltipTemplate
        {
            get
            {
                // Reads the entry at index 0 of TooltipTemplates through ArrayUtil.GetModulus.
                // This single-template view and the list view therefore share one backing store.
                return ArrayUtil.GetModulus(TooltipTemplates, 0);
            }
            set
            {
                // A non-null value replaces the whole list with a new one-element list. Because
                // that list is always a fresh instance, the reference check in the
                // TooltipTemplates setter never matches, so assigning the same template twice
                // still notifies twice. Null clears the list, and assigning null when it is
                // already null returns early without notifying.
                TooltipTemplates = value != null
                    ? new List<object>(new object[] { value })
                    : null;

            }
        }
        #endregion //TooltipTemplate

        #region TooltipTemplates

        /// <summary>
        /// Gets or sets a collection of tooltip templates to display.
        /// </summary>
        [TSSuppressWidgetMember, DontObfuscate]
        public List<object> TooltipTemplates
        {
            get
            {
                return this._TooltipTemplates;
            }
            set
            {
                // List<object> has no equality operator of its own, so this is a reference
                // comparison. Adding or removing items in the current list raises no update; only
                // assigning a different list instance does.
                List<object> oldValue = this.TooltipTemplates;
                if (value == oldValue)
                    return;

                this._TooltipTemplates = value;

                // Notify dependent properties
                this.OnPropertyUpdated(TooltipTemplatesPropertyName, oldValue, this.TooltipTemplates);
            }
        }
        #endregion //TooltipTemplates

        #region PixelScalingRatio

        /// <summary>
        /// NaN is the default and stands for no chosen ratio. InitializeChartOverride copies the
        /// value to a chart only when it is not NaN.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [WFSuppressWidgetMember]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                double oldValue = _pixelScalingRatio;
                // NaN is never equal to itself, so assigning NaN while the field already holds NaN
                // still passes this test and raises an update. PropertyUpdatedOverride then
                // forwards that NaN without the NaN check that InitializeChartOverride applies.
                if (value != oldValue)
                {
                    _pixelScalingRatio = value;
                    // Notify dependent properties
                    this.OnPropertyUpdated(PixelScalingRatioPropertyName, oldValue, PixelScalingRatio);
                }
            }
        }
        #endregion //PixelScalingRatio

        #region ToolTip

        /// <summary>
        /// Gets or sets the tooltip for the object.
        /// </summary>
        /// <value>
        /// The tooltip of the object.
        /// </value>
        [DontObfuscate]
        private object ToolTip
        {
            get
            {
                return this._ToolTip;
            }
            set
            {
                // Comparison is on object references, so only a different instance counts as a
                // change. PropertyUpdatedOverride has no case for ToolTipPropertyName.
                object oldValue = this.ToolTip;
                if (oldValue == value)
                    return;

                this._ToolTip = value;

                // Notify dependent properties
                this.OnPropertyUpdated(ToolTipPropertyName, oldValue, this.ToolTip);
            }
        }
        #endregion //ToolTip

        #region TitleLeftMargin

        /// <summary>
        /// Each title margin stores a value only when it differs from the current one and reports
        /// it through OnPropertyUpdated. PropertyUpdatedOverride copies each title margin to
        /// DataChart when a chart exists, and InitializeChartOverride copies all four in one pass.
        /// </summary>
        [TreatAsDP]
        public double TitleLeftMargin
        {
            get
            {
                return this._TitleLeftMargin;
            }
            set
            {
                double oldValue = this.TitleLeftMargin;
                // Double equality treats -0 and 0 as the same value, so switching between them is
                // ignored. A NaN current value makes any assignment, NaN included, count as a
                // change.
                if (value == oldValue)
                    return;

                this._TitleLeftMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(TitleLeftMarginPropertyName, oldValue, this.TitleLeftMargin);
            }
        }
        #endregion //TitleLeftMargin

        #region TitleRightMargin

        /// <summary>
        /// Forwarded to DataChart.TitleRightMargin by its own case in PropertyUpdatedOverride, and
        /// at chart setup by InitializeChartOverride.
        /// </summary>
        [TreatAsDP]
        public double TitleRightMargin
        {
            get
            {
                return this._TitleRightMargin;
            }
            set
            {
                double oldValue = this.TitleRightMargin;
                if (value == oldValue)
                    return;

                this._TitleRightMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(TitleRightMarginPropertyName, oldValue, this.TitleRightMargin);
            }
        }
        #endregion //TitleRightMargin

        #region TitleTopMargin

        /// <summary>
        /// Forwarded to DataChart.TitleTopMargin on change when a chart exists, and copied first
        /// among the title margins in InitializeChartOverride.
        /// </summary>
        [TreatAsDP]
        public double TitleTopMargin
        {
            get
            {
                return this._TitleTopMargin;
            }
            set
            {
                double oldValue = this.TitleTopMargin;
                if (value == oldValue)
                    return;

                this._TitleTopMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(TitleTopMarginPropertyName, oldValue, this.TitleTopMargin);
            }
        }
        #endregion //TitleTopMargin

        #region TitleBottomMargin

        /// <summary>
        /// Last of the title margins; forwarded to DataChart.TitleBottomMargin on change, and
        /// copied in InitializeChartOverride.
        /// </summary>
        [TreatAsDP]
        public double TitleBottomMargin
        {
            get
            {
                return this._TitleBottomMargin;
            }
            set
            {
                double oldValue = this.TitleBottomMargin;
                if (value == oldValue)
                    return;

                this._TitleBottomMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(TitleBottomMarginPropertyName, oldValue, this.TitleBottomMargin);
            }
        }
        #endregion //TitleBottomMargin

        #region SubtitleLeftMargin

        /// <summary>
        /// Subtitle margins follow the same pattern as the title margins. They are forwarded case
        /// by case in PropertyUpdatedOverride and together in InitializeChartOverride.
        /// </summary>
        [TreatAsDP]
        public double SubtitleLeftMargin
        {
            get
            {
                return this._SubtitleLeftMargin;
            }
            set
            {
                double oldValue = this.SubtitleLeftMargin;
                if (value == oldValue)
                    return;

                this._SubtitleLeftMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(SubtitleLeftMarginPropertyName, oldValue, this.SubtitleLeftMargin);
            }
        }
        #endregion //SubtitleLeftMargin

        #region SubtitleTopMargin

        /// <summary>
        /// Forwarded to DataChart.SubtitleTopMargin on change when a chart exists.
        /// </summary>
        [TreatAsDP]
        public double SubtitleTopMargin
        {
            get
            {
                return this._SubtitleTopMargin;
            }
            set
            {
                double oldValue = this.SubtitleTopMargin;
                if (value == oldValue)
                    return;

                this._SubtitleTopMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(SubtitleTopMarginPropertyName, oldValue, this.SubtitleTopMargin);
            }
        }
        #endregion //SubtitleTopMargin

        #region SubtitleRightMargin

        /// <summary>
        /// Forwarded to DataChart.SubtitleRightMargin on change when a chart exists.
        /// </summary>
        [TreatAsDP]
        public double SubtitleRightMargin
        {
            get
            {
                return this._SubtitleRightMargin;
            }
            set
            {
                double oldValue = this.SubtitleRightMargin;
                if (value == oldValue)
                    return;

                this._SubtitleRightMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(SubtitleRightMarginPropertyName, oldValue, this.SubtitleRightMargin);
            }
        }
        #endregion //SubtitleRightMargin

        #region SubtitleBottomMargin

        /// <summary>
        /// Forwarded to DataChart.SubtitleBottomMargin on change when a chart exists.
        /// </summary>
        [TreatAsDP]
        public double SubtitleBottomMargin
        {
            get
            {
                return this._SubtitleBottomMargin;
            }
            set
            {
                double oldValue = this.SubtitleBottomMargin;
                if (value == oldValue)
                    return;

                this._SubtitleBottomMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(SubtitleBottomMarginPropertyName, oldValue, this.SubtitleBottomMargin);
            }
        }
        #endregion //SubtitleBottomMargin

        #region SubtitleTextColor

        /// <summary>
        /// Brush for subtitle text, compared with the Brush == operator. It is copied to
        /// DataChart.SubtitleTextColor by InitializeChartOverride and on each change through
        /// PropertyUpdatedOverride, including a null value.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush SubtitleTextColor
        {
            get
            {
                return this._SubtitleTextColor;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.SubtitleTextColor;
                if (value == oldValue)
                    return;

                this._SubtitleTextColor = value;

                // Notify dependent properties
                this.OnPropertyUpdated(SubtitleTextColorPropertyName, oldValue, this.SubtitleTextColor);
            }
        }
        #endregion //SubtitleTextColor

        #region TitleTextColor

        /// <summary>
        /// Brush for title text, copied to DataChart.TitleTextColor in InitializeChartOverride and
        /// on each change through PropertyUpdatedOverride.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush TitleTextColor
        {
            get
            {
                return this._TitleTextColor;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.TitleTextColor;
                if (value == oldValue)
                    return;

                this._TitleTextColor = value;

                // Notify dependent properties
                this.OnPropertyUpdated(TitleTextColorPropertyName, oldValue, this.TitleTextColor);
            }
        }
        #endregion //TitleTextColor

        #region LeftMargin

        /// <summary>
        /// Outer chart margins default to NaN. This property is virtual, and the setter reads
        /// through the LeftMargin getter both for the comparison and for the reported values, so an
        /// override of the getter changes both.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public virtual double LeftMargin
        {
            get
            {
                return this._LeftMargin;
            }
            set
            {
                double oldValue = this.LeftMargin;
                // With the NaN default, the first assignment of any number always differs and
                // notifies. Assigning NaN again also notifies, because NaN is not equal to itself.
                if (value == oldValue)
                    return;

                this._LeftMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(LeftMarginPropertyName, oldValue, this.LeftMargin);
            }
        }
        #endregion //LeftMargin

        #region TopMargin

        /// <summary>
        /// InitializeChartOverride does not copy the four outer margins. They reach DataChart
        /// through PropertyUpdatedOverride when they change while a chart is set.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double TopMargin
        {
            get
            {
                return this._TopMargin;
            }
            set
            {
                double oldValue = this.TopMargin;
                if (value == oldValue)
                    return;

                this._TopMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(TopMarginPropertyName, oldValue, this.TopMargin);
            }
        }
        #endregion //TopMargin

        #region RightMargin

        /// <summary>
        /// Forwarded to DataChart.RightMargin on change when a chart exists; default NaN.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double RightMargin
        {
            get
            {
                return this._RightMargin;
            }
            set
            {
                double oldValue = this.RightMargin;
                if (value == oldValue)
                    return;

                this._RightMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(RightMarginPropertyName, oldValue, this.RightMargin);
            }
        }
        #endregion //RightMargin

        #region BottomMargin

        /// <summary>
        /// Forwarded to DataChart.BottomMargin on change when a chart exists; default NaN.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double BottomMargin
        {
            get
            {
                return this._BottomMargin;
            }
            set
            {
                double oldValue = this.BottomMargin;
                if (value == oldValue)
                    return;

                this._BottomMargin = value;

                // Notify dependent properties
                this.OnPropertyUpdated(BottomMarginPropertyName, oldValue, this.BottomMargin);
            }
        }
        #endregion //BottomMargin

        #region TransitionDuration

        /// <summary>
        /// Duration handed to the series. InitializeSeriesOverride copies it onto a series being
        /// set up. PropertyUpdatedOverride copies a new value to the series reached by
        /// ForEachDataSeries, with no DataChart check.
        /// </summary>
        public int TransitionDuration
        {
            get
            {
                return this._TransitionDuration;
            }
            set
            {
                int oldValue = this.TransitionDuration;
                if (value == oldValue)
                    return;

                this._TransitionDuration = value;

                // Notify dependent properties
                this.OnPropertyUpdated(TransitionDurationPropertyName, oldValue, this.TransitionDuration);
            }
        }
        #endregion //TransitionDuration

        #region TransitionEasingFunction

        /// <summary>
        /// Gets or sets the easing function for the transition.
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public Infragistics.Portable.EasingFunctionHandler TransitionEasingFunction
        {
            get
            {
                return this._TransitionEasingFunction;
            }
            set
            {
                EasingFunctionHandler oldValue = this.TransitionEasingFunction;
                if (value == oldValue)
                    return;

                // Stored as given. PropertyUpdatedOverride and InitializeSeriesOverride pass this
                // same reference on to the series, null included.
                this._TransitionEasingFunction = value;

                // Notify dependent properties
                this.OnPropertyUpdated(TransitionEasingFunctionPropertyName, oldValue, this.TransitionEasingFunction);
            }
        }
        #endregion //TransitionEasingFunction
        
        /// <summary>
        /// Explicit interface member: callers through IWidgetInternalObject get ExternalObject when
        /// it is non-null, and otherwise the result of CreateExternalObject.
        /// </summary>
        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                return this.ExternalObject ?? CreateExternalObject();
            }
        }
        
        #region LazyDataToolTipBadgeMargin

        /// <summary>
        /// Gives callers a non-null DataToolTipBadgeMargin whose sides they can set. The first read
        /// creates a Thickness and assigns it through the property, so that property's setter runs.
        /// Later reads return whatever the property then holds.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Thickness LazyDataToolTipBadgeMargin
        {
            get
            {
                // If this object has not yet been created, create it now so we implicitly return a non-null object
                if (this.DataToolTipBadgeMargin == null)
                {
                    // Create the Thickness const via its parameterless ctor
                    Infragistics.Portable.Graphics.Media.Thickness newMargin = new Infragistics.Portable.Graphics.Media.Thickness();

                    // Set the value of the property
                    this.DataToolTipBadgeMargin = newMargin;
                }

                // Return the lazily created Thickness const instance
                return this.DataToolTipBadgeMargin;
            }
        }
        #endregion //LazyDataToolTipBadgeMargin


        #region LazyDataToolTipHeaderRowMargin

        /// <summary>
        /// Same lazy pattern, backed by DataToolTipHeaderRowMargin. Reading it fills that property
        /// as a side effect when it is null.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Thickness LazyDataToolTipHeaderRowMargin
        {
            get
            {
                // If this object has not yet been created, create it now so we implicitly return a non-null object
                if (this.DataToolTipHeaderRowMargin == null)
                {
                    // Create the Thickness const via its parameterless ctor
                    Infragistics.Portable.Graphics.Media.Thickness newMargin = new Infragistics.Portable.Graphics.Media.Thickness();

                    // Set the value of the property
                    this.DataToolTipHeaderRowMargin = newMargin;
                }

                // Return the lazily created Thickness const instance
                return this.DataToolTipHeaderRowMargin;
            }
        }
        #endregion //LazyDataToolTipHeaderRowMargin


        #region LazyDataToolTipHeaderTextMargin

        /// <summary>
        /// Same lazy pattern, backed by DataToolTipHeaderTextMargin.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Thickness LazyDataToolTipHeaderTextMargin
        {
            get
            {
                // If this object has not yet been created, create it now so we implicitly return a non-null object
                if (this.DataToolTipHeaderTextMargin == null)
                {
                    // Create the Thickness const via its parameterless ctor
                    Infragistics.Portable.Graphics.Media.Thickness newMargin = new Infragistics.Portable.Graphics.Media.Thickness();

                    // Set the value of the property
                    this.DataToolTipHeaderTextMargin = newMargin;
                }

                // Return the lazily created Thickness const instance
                return this.DataToolTipHeaderTextMargin;
            }
        }
        #endregion //LazyDataToolTipHeaderTextMargin


        #region LazyDataToolTipLabelTextMargin

        /// <summary>
        /// Same lazy pattern, backed by DataToolTipLabelTextMargin.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Thickness LazyDataToolTipLabelTextMargin
        {
            get
            {
                // If this object has not yet been created, create it now so we implicitly return a non-null object
                if (this.DataToolTipLabelTextMargin == null)
                {
                    // Create the Thickness const via its parameterless ctor
                    Infragistics.Portable.Graphics.Media.Thickness newMargin = new Infragistics.Portable.Graphics.Media.Thickness();

                    // Set the value of the property
                    this.DataToolTipLabelTextMargin = newMargin;
                }

                // Return the lazily created Thickness const instance
                return this.DataToolTipLabelTextMargin;
            }
        }
        #endregion //LazyDataToolTipLabelTextMargin


        #region LazyDataToolTipSummaryRowMargin

        /// <summary>
        /// Same lazy pattern, backed by DataToolTipSummaryRowMargin.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Thickness LazyDataToolTipSummaryRowMargin
        {
            get
            {
                // If this object has not yet been created, create it now so we implicitly return a non-null object
                if (this.DataToolTipSummaryRowMargin == null)
                {
                    // Create the Thickness const via its parameterless ctor
                    Infragistics.Portable.Graphics.Media.Thickness newMargin = new Infragistics.Portable.Graphics.Media.Thickness();

                    // Set the value of the property
                    this.DataToolTipSummaryRowMargin = newMargin;
                }

                // Return the lazily created Thickness const instance
                return this.DataToolTipSummaryRowMargin;
            }
        }
        #endregion //LazyDataToolTipSummaryRowMargin


        #region LazyDataToolTipSummaryTitleTextMargin

        /// <summary>
        /// Same lazy pattern, backed by DataToolTipSummaryTitleTextMargin.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Thickness LazyDataToolTipSummaryTitleTextMargin
        {
            get
            {
                // If this object has not yet been created, create it now so we implicitly return a non-null object
                if (this.DataToolTipSummaryTitleTextMargin == null)
                {
                    // Create the Thickness const via its parameterless ctor
                    Infragistics.Portable.Graphics.Media.Thickness newMargin = new Infragistics.Portable.Graphics.Media.Thickness();

                    // Set the value of the property
                    this.DataToolTipSummaryTitleTextMargin = newMargin;
                }

                // Return the lazily created Thickness const instance
                return this.DataToolTipSummaryTitleTextMargin;
            }
        }
        #endregion //LazyDataToolTipSummaryTitleTextMargin


        #region LazyDataToolTipTitleTextMargin

        /// <summary>
        /// Same lazy pattern, backed by DataToolTipTitleTextMargin.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Thickness LazyDataToolTipTitleTextMargin
        {
            get
            {
                // If this object has not yet been created, create it now so we implicitly return a non-null object
                if (this.DataToolTipTitleTextMargin == null)
                {
                    // Create the Thickness const via its parameterless ctor
                    Infragistics.Portable.Graphics.Media.Thickness newMargin = new Infragistics.Portable.Graphics.Media.Thickness();

                    // Set the value of the property
                    this.DataToolTipTitleTextMargin = newMargin;
                }

                // Return the lazily created Thickness const instance
                return this.DataToolTipTitleTextMargin;
            }
        }
        #endregion //LazyDataToolTipTitleTextMargin


        #region LazyDataToolTipUnitsTextMargin

        /// <summary>
        /// Same lazy pattern, backed by DataToolTipUnitsTextMargin.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Thickness LazyDataToolTipUnitsTextMargin
        {
            get
            {
                // If this object has not yet been created, create it now so we implicitly return a non-null object
                if (this.DataToolTipUnitsTextMargin == null)
                {
                    // Create the Thickness const via its parameterless ctor
                    Infragistics.Portable.Graphics.Media.Thickness newMargin = new Infragistics.Portable.Graphics.Media.Thickness();

                    // Set the value of the property
                    this.DataToolTipUnitsTextMargin = newMargin;
                }

                // Return the lazily created Thickness const instance
                return this.DataToolTipUnitsTextMargin;
            }
        }
        #endregion //LazyDataToolTipUnitsTextMargin


        #region LazyDataToolTipValueRowMargin

        /// <summary>
        /// Same lazy pattern, backed by DataToolTipValueRowMargin.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Thickness LazyDataToolTipValueRowMargin
        {
            get
            {
                // If this object has not yet been created, create it now so we implicitly return a non-null object
                if (this.DataToolTipValueRowMargin == null)
                {
                    // Create the Thickness const via its parameterless ctor
                    Infragistics.Portable.Graphics.Media.Thickness newMargin = new Infragistics.Portable.Graphics.Media.Thickness();

                    // Set the value of the property
                    this.DataToolTipValueRowMargin = newMargin;
                }

                // Return the lazily created Thickness const instance
                return this.DataToolTipValueRowMargin;
            }
        }
        #endregion //LazyDataToolTipValueRowMargin


        #region LazyDataToolTipValueTextMargin

        /// <summary>
        /// Same lazy pattern, backed by DataToolTipValueTextMargin.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Thickness LazyDataToolTipValueTextMargin
        {
            get
            {
                // If this object has not yet been created, create it now so we implicitly return a non-null object
                if (this.DataToolTipValueTextMargin == null)
                {
                    // Create the Thickness const via its parameterless ctor
                    Infragistics.Portable.Graphics.Media.Thickness newMargin = new Infragistics.Portable.Graphics.Media.Thickness();

                    // Set the value of the property
                    this.DataToolTipValueTextMargin = newMargin;
                }

                // Return the lazily created Thickness const instance
                return this.DataToolTipValueTextMargin;
            }
        }
        #endregion //LazyDataToolTipValueTextMargin

        #endregion //Public interface

        #region Internal

        #region Container

        /// <summary>
        /// Set by ProvideContainer to the latest non-null container. The null branch of the base
        /// ProvideContainer does not reset it.
        /// </summary>
        protected object Container { get; set; }
        #endregion //Container
        
        #region DataChart

        /// <summary>
        /// Gets the DataChart instance for this object. May be null.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [WpfSuppressWidgetMember, TSSuppressWidgetMember, DontObfuscate]
        public XamDataChart DataChart
        {
            get
            {
                return this._DataChart;
            }
            internal set
            {
                // oldValue is typed object, so == is a reference comparison whatever operators
                // XamDataChart defines. Only a different chart instance triggers an update.
                object oldValue = this.DataChart;
                if (oldValue == value)
                    return;

                // In this file it is assigned only in ProvideContainer, after the new chart has
                // received its container.
                this._DataChart = value;

                // Notify dependent properties
                this.OnPropertyUpdated(DataChartPropertyName, oldValue, this.DataChart);
            }
        }

        #endregion //DataChart

        #region DataAdapter

        [TSSuppressSynthesizedInitializer]
        internal DataSeriesAdapter DataAdapter { get; set; }
        #endregion //DataAdapter
        #endregion //Internal

        #endregion //Public Properties
        
        #region Methods

        #region Public

        /// <summary>
        /// A non-null container creates and wires a hosted XamDataChart. A null container tears
        /// down the current chart.
        /// </summary>
        [XamSuppressWidgetMember, UwpSuppressWidgetMember, DontObfuscate]
        public virtual void ProvideContainer(object container)
        {
            // Null is the teardown path that Destroy uses. The lambda destroys the chart first and
            // then detaches its container, all routed through OnDataChart rather than DataChart
            // directly. DataChart and Container are not changed by this branch.
            if (container == null)
            {
                this.OnDataChart(dc => { dc.Destroy(); dc.ProvideContainer(null); });
                return;
            }

            // Container is recorded before the chart is built. Each non-null call creates a new
            // XamDataChart and replaces DataChart with it.
            this.Container = container;
            
            // IsHosted is set in the initializer, so it is already true when the chart receives
            // its container on the next line.
            var dc1 = new XamDataChart { IsHosted = true };
            dc1.ProvideContainer(container);
            // Assigning DataChart after ProvideContainer means the DataChart update notification
            // sees a chart that already has its container.
            this.DataChart = dc1;
            var externalObject = (dc1 as IWidgetInternalObject).ExternalObject;

            // Must follow the DataChart assignment: InitializeDefaults returns at once while
            // DataChart is null, so calling it earlier would skip the palette defaults.
            InitializeDefaults();
        }

        [XamSuppressWidgetMember, UwpSuppressWidgetMember, DontObfuscate]
        public void Destroy()
        {
            // Shares the null-container branch of ProvideContainer. Because that method is
            // virtual, a derived override also runs here.
            this.ProvideContainer(null);
        }

        #endregion // Public

        #region Private

        /// <summary>
        /// Applies the default palette to the brush, outline, marker and trend-line collections and
        /// sets the crosshair thickness. It then calls InitializeDefaultsOverride.
        /// </summary>
        private void InitializeDefaults()
        {
            // 90217 Only initialize defaults if there is data chart.
            if (null == this.DataChart)
            {
                return;
            }

            // The palette is fetched on every call and overwrites brushes or outlines assigned
            // earlier. A later non-null ProvideContainer call therefore resets them.
            DefaultPaletteInfo defaultPaletteInfo = SeriesViewerViewManager.GetDefaultPalette();

            this.Brushes = defaultPaletteInfo.Brushes;
            this.Outlines = defaultPaletteInfo.Outlines;
            this.MarkerBrushes = defaultPaletteInfo.MarkerBrushes;
            this.MarkerOutlines = defaultPaletteInfo.MarkerOutlines;
            this.TrendLineBrushes = defaultPaletteInfo.TrendLineBrushes;
            this.CrosshairsLineThickness = Defaults.CrosshairLineThickness;

            // A new MarkerTypeCollection instance replaces any existing one on every call.
            this.MarkerTypes = new MarkerTypeCollection();
            

            // The hook runs last, so a derived chart can overwrite any default just applied.
            this.InitializeDefaultsOverride();
        }

        /// <summary>
        /// Empty in the base class. Derived charts can rely on DataChart being non-null here,
        /// because InitializeDefaults returns before this call when there is no chart.
        /// </summary>
        protected virtual void InitializeDefaultsOverride()
        {
        }

        #endregion //Private

        #region Protected
        /// <summary>
        /// Copies the title and subtitle margins and colours onto dataChart in one pass, plus the
        /// pixel scaling ratio when one is set. A null chart is ignored, and colours are copied as
        /// they are, null included.
        /// </summary>
        protected virtual void InitializeChartOverride(XamDataChart dataChart)
        {
            if (dataChart == null)
                return;

            // Initialize Title Margins
            dataChart.TitleTopMargin = this.TitleTopMargin;
            dataChart.TitleLeftMargin = this.TitleLeftMargin;
            dataChart.TitleRightMargin = this.TitleRightMargin;
            dataChart.TitleBottomMargin = this.TitleBottomMargin;

            // Initalize Title Color
            dataChart.TitleTextColor = this.TitleTextColor;

            // Initialize Subtitle Margins
            dataChart.SubtitleLeftMargin = this.SubtitleLeftMargin;
            dataChart.SubtitleTopMargin = this.SubtitleTopMargin;
            dataChart.SubtitleRightMargin = this.SubtitleRightMargin;
            dataChart.SubtitleBottomMargin = this.SubtitleBottomMargin;

            // Initialize Subtitle Color
            dataChart.SubtitleTextColor = this.SubtitleTextColor;

            // Initialize pixel scaling ratio
            if (!double.IsNaN(PixelScalingRatio))
            {
                // Skipping NaN leaves the chart's own ratio in place. For example, the default NaN
                // copies nothing, while 2.0 sets the chart's ratio to 2.0.
                dataChart.PixelScalingRatio = PixelScalingRatio;
            }
        }

        /// <summary>
        /// Empty hook for axis setup in derived charts.
        /// </summary>
        protected virtual void InitializeAxesOverride()
        {
        }

        /// <summary>
        /// Copies the transition settings onto a series being set up. series must not be null,
        /// since its properties are set without a check.
        /// </summary>
        protected virtual void InitializeSeriesOverride(Series series, int index)
        {
            // Transfer effect properties
            series.TransitionDuration = this.TransitionDuration;
            series.TransitionEasingFunction = this.TransitionEasingFunction;
        }

        /// <summary>
        /// Reacts to a changed property by name. Chart-level values are copied only when DataChart
        /// is set, and a change made while there is no chart is not replayed later by this method.
        /// Names without a case, such as TitleTextStylePropertyName, TooltipTemplatesPropertyName
        /// or DataChartPropertyName, fall through with no action.
        /// </summary>
        protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            switch(propertyName)
            {
                case TitleTopMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TitleTopMargin = this.TitleTopMargin;
                    break;
                case TitleLeftMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TitleLeftMargin = this.TitleLeftMargin;
                    break;
                case PixelScalingRatioPropertyName:
                    // Unlike its neighbours, this case goes through OnDataChart instead of setting
                    // DataChart directly. It has no NaN check, so a NaN ratio is passed on to the
                    // chart.
                    if (this.DataChart != null)
                        this.OnDataChart(datachart => datachart.PixelScalingRatio = PixelScalingRatio);
                    break;
                case TitleRightMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TitleRightMargin = this.TitleRightMargin;
                    break;
                case TitleBottomMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TitleBottomMargin = this.TitleBottomMargin;
                    break;
                case TitleTextColorPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TitleTextColor = this.TitleTextColor;
                    break;
                case SubtitleLeftMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleLeftMargin = this.SubtitleLeftMargin;
                    break;
                case SubtitleTopMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleTopMargin = this.SubtitleTopMargin;
                    break;
                case SubtitleRightMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleRightMargin = this.SubtitleRightMargin;
                    break;
                case SubtitleBottomMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleBottomMargin = this.SubtitleBottomMargin;
                    break;
                case SubtitleTextColorPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleTextColor = this.SubtitleTextColor;
                    break;
                case LeftMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.LeftMargin = this.LeftMargin;
                    break;
                case TopMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TopMargin = this.TopMargin;
                    break;
                case RightMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.RightMargin = this.RightMargin;
                    break;
                case BottomMarginPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.BottomMargin = this.BottomMargin;
                    break;
                case TransitionDurationPropertyName:
                    // The transition cases skip the DataChart check and update each series that
                    // ForEachDataSeries visits.
                    this.ForEachDataSeries(series => series.TransitionDuration = this.TransitionDuration);
                    break;
                case TransitionEasingFunctionPropertyName:
                    this.ForEachDataSeries(series => series.TransitionEasingFunction = this.TransitionEasingFunction);
                    break;
            }
        }
        #endregion //Protected

        #region Internal

        #region OnDetachedFromUI

        /// <summary>
        /// Passes detachment from the UI on to the hosted chart through OnDataChart. Derived charts
        /// can override this to add their own handling.
        /// </summary>
        [DontObfuscate]
        internal virtual void OnDetachedFromUI()
        {
            this.OnDataChart(dc => dc.OnDetachedFromUI());
        }
        #endregion //OnDetachedFromUI

        #region OnAttachedToUI

        [DontObfuscate]
        internal virtual void OnAttachedToUI()
        {
            // Mirror of OnDetachedFromUI: reattachment is passed to the hosted chart through
            // OnDataChart.
            this.OnDataChart(dc => dc.OnAttachedToUI());
        }
        #endregion //OnAttachedToUI
        #endregion //Internal
        #endregion // Methods
    }
}
