using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    public abstract partial class UltraDomainChart : DVBaseControl, Infragistics.Controls.Toolbar.IToolbarTarget, Infragistics.Portable.Runtime.IWidgetExternalObject, Infragistics.Win.DataVisualization.IUltraLicensedComponent
    {
        #region Methods

        #region Public Methods

        #region Reset

        #region ResetIsHorizontalZoomEnabled

        /// <summary>
        /// Resets the IsHorizontalZoomEnabled property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsHorizontalZoomEnabled()
        {
            // Each Reset value must equal the value its ShouldSerialize method treats as default.
            // Otherwise, after a reset the designer would still save the property. Here both use
            // true.
            this.IsHorizontalZoomEnabled = true;
        }

        /// <summary>
        /// Determines if the IsHorizontalZoomEnabled property should be serialized.
        /// </summary>
        protected bool ShouldSerializeIsHorizontalZoomEnabled()
        {
            // True is the default, so only false is saved.
            return !(this.IsHorizontalZoomEnabled == true);
        }

        #endregion // ResetIsHorizontalZoomEnabled

        #region ResetIsSeriesHighlightingEnabled

        /// <summary>
        /// Resets the IsSeriesHighlightingEnabled property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsSeriesHighlightingEnabled()
        {
            this.IsSeriesHighlightingEnabled = false;
        }

        /// <summary>
        /// Determines if the IsSeriesHighlightingEnabled property should be serialized.
        /// </summary>
        protected bool ShouldSerializeIsSeriesHighlightingEnabled()
        {
            // False is the default, so only true is saved.
            return this.IsSeriesHighlightingEnabled == true;
        }

        #endregion // ResetIsSeriesHighlightingEnabled

        #region ResetIsVerticalZoomEnabled

        /// <summary>
        /// Resets the IsVerticalZoomEnabled property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsVerticalZoomEnabled()
        {
            this.IsVerticalZoomEnabled = true;
        }

        /// <summary>
        /// Determines if the IsVerticalZoomEnabled property should be serialized.
        /// </summary>
        protected bool ShouldSerializeIsVerticalZoomEnabled()
        {
            // True is the default, so only false is saved.
            return !(this.IsVerticalZoomEnabled == true);
        }

        #endregion // ResetIsVerticalZoomEnabled

        #region ResetLeftMargin

        /// <summary>
        /// Resets the LeftMargin property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeftMargin()
        {
            // NaN means unset. It is the same sentinel that ShouldSerializeLeftMargin tests with
            // Equals.
            this.LeftMargin = double.NaN;
        }

        /// <summary>
        /// Determines if the LeftMargin property should be serialized.
        /// </summary>
        protected bool ShouldSerializeLeftMargin()
        {
            // Equals is used instead of == because NaN == NaN is false, while double.Equals treats
            // NaN as equal to NaN. With == this would return true for the default NaN, and the
            // designer would write out an unset margin.
            return !this.LeftMargin.Equals(double.NaN);
        }

        #endregion // ResetLeftMargin

        #region ResetLegend

        /// <summary>
        /// Resets the Legend property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegend()
        {
            // Null is the default legend, matching the null check in ShouldSerializeLegend.
            this.Legend = null;
        }

        /// <summary>
        /// Determines if the Legend property should be serialized.
        /// </summary>
        protected bool ShouldSerializeLegend()
        {
            return this.Legend != null;
        }

        #endregion // ResetLegend

        #region ResetLegendHighlightingMode

        /// <summary>
        /// Resets the LegendHighlightingMode property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendHighlightingMode()
        {
            this.LegendHighlightingMode = Infragistics.Win.DataVisualization.LegendHighlightingMode.Auto;
        }

        /// <summary>
        /// Determines if the LegendHighlightingMode property should be serialized.
        /// </summary>
        protected bool ShouldSerializeLegendHighlightingMode()
        {
            return !(this.LegendHighlightingMode == Infragistics.Win.DataVisualization.LegendHighlightingMode.Auto);
        }

        #endregion // ResetLegendHighlightingMode

        #region ResetLegendItemBadgeMode

        /// <summary>
        /// Resets the LegendItemBadgeMode property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendItemBadgeMode()
        {
            this.LegendItemBadgeMode = LegendItemBadgeMode.DefaultSeriesType;
        }

        /// <summary>
        /// Determines if the LegendItemBadgeMode property should be serialized.
        /// </summary>
        protected bool ShouldSerializeLegendItemBadgeMode()
        {
            return !(this.LegendItemBadgeMode == LegendItemBadgeMode.DefaultSeriesType);
        }

        #endregion // ResetLegendItemBadgeMode

        #region ResetLegendItemBadgeShape

        /// <summary>
        /// Resets the LegendItemBadgeShape property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendItemBadgeShape()
        {
            this.LegendItemBadgeShape = LegendItemBadgeShape.DefaultSeriesType;
        }

        /// <summary>
        /// Determines if the LegendItemBadgeShape property should be serialized.
        /// </summary>
        protected bool ShouldSerializeLegendItemBadgeShape()
        {
            return !(this.LegendItemBadgeShape == LegendItemBadgeShape.DefaultSeriesType);
        }

        #endregion // ResetLegendItemBadgeShape

        #region ResetMarkerAutomaticBehavior

        /// <summary>
        /// Resets the MarkerAutomaticBehavior property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerAutomaticBehavior()
        {
            this.MarkerAutomaticBehavior = Infragistics.Win.DataVisualization.MarkerAutomaticBehavior.Circle;
        }

        /// <summary>
        /// Determines if the MarkerAutomaticBehavior property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerAutomaticBehavior()
        {
            return !(this.MarkerAutomaticBehavior == Infragistics.Win.DataVisualization.MarkerAutomaticBehavior.Circle);
        }

        #endregion // ResetMarkerAutomaticBehavior

        #region ResetMarkerFillMode

        /// <summary>
        /// Resets the MarkerFillMode property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerFillMode()
        {
            this.MarkerFillMode = Infragistics.Win.DataVisualization.MarkerFillMode.Auto;
        }

        /// <summary>
        /// Determines if the MarkerFillMode property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerFillMode()
        {
            return !(this.MarkerFillMode == Infragistics.Win.DataVisualization.MarkerFillMode.Auto);
        }

        #endregion // ResetMarkerFillMode

        #region ResetMarkerFillOpacity

        /// <summary>
        /// Resets the MarkerFillOpacity property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerFillOpacity()
        {
            this.MarkerFillOpacity = double.NaN;
        }

        /// <summary>
        /// Determines if the MarkerFillOpacity property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerFillOpacity()
        {
            // NaN is the unset default, so Equals is needed here rather than ==. Equals returns
            // false for NaN, so an untouched opacity is not saved.
            return !this.MarkerFillOpacity.Equals(double.NaN);
        }

        #endregion // ResetMarkerFillOpacity

        #region ResetMarkerMaxCount

        /// <summary>
        /// Resets the MarkerMaxCount property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerMaxCount()
        {
            // 400 must stay in step with the constant in ShouldSerializeMarkerMaxCount.
            this.MarkerMaxCount = 400;
        }

        /// <summary>
        /// Determines if the MarkerMaxCount property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerMaxCount()
        {
            // Only counts other than 400 are saved. Zero or negative values are saved as given.
            return !(this.MarkerMaxCount == 400);
        }

        #endregion // ResetMarkerMaxCount

        #region ResetMarkerOutlineMode

        /// <summary>
        /// Resets the MarkerOutlineMode property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerOutlineMode()
        {
            this.MarkerOutlineMode = Infragistics.Win.DataVisualization.MarkerOutlineMode.Auto;
        }

        /// <summary>
        /// Determines if the MarkerOutlineMode property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerOutlineMode()
        {
            return !(this.MarkerOutlineMode == Infragistics.Win.DataVisualization.MarkerOutlineMode.Auto);
        }

        #endregion // ResetMarkerOutlineMode

        #region ResetMarkerThickness

        /// <summary>
        /// Resets the MarkerThickness property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerThickness()
        {
            // NaN is the unset sentinel, and it is tested with Equals in
            // ShouldSerializeMarkerThickness.
            this.MarkerThickness = double.NaN;
        }

        /// <summary>
        /// Determines if the MarkerThickness property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerThickness()
        {
            return !this.MarkerThickness.Equals(double.NaN);
        }

        #endregion // ResetMarkerThickness

        #region ResetOutlineMode

        /// <summary>
        /// Resets the OutlineMode property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOutlineMode()
        {
            this.OutlineMode = SeriesOutlineMode.Auto;
        }

        /// <summary>
        /// Determines if the OutlineMode property should be serialized.
        /// </summary>
        protected bool ShouldSerializeOutlineMode()
        {
            return this.OutlineMode != SeriesOutlineMode.Auto;
        }

        #endregion // ResetOutlineMode

        #region ResetPlotAreaMarginBottom

        /// <summary>
        /// Resets the PlotAreaMarginBottom property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginBottom()
        {
            this.PlotAreaMarginBottom = double.NaN;
        }

        /// <summary>
        /// Determines if the PlotAreaMarginBottom property should be serialized.
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginBottom()
        {
            return !this.PlotAreaMarginBottom.Equals(double.NaN);
        }

        #endregion // ResetPlotAreaMarginBottom

        #region ResetPlotAreaMarginLeft

        /// <summary>
        /// Resets the PlotAreaMarginLeft property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginLeft()
        {
            this.PlotAreaMarginLeft = double.NaN;
        }

        /// <summary>
        /// Determines if the PlotAreaMarginLeft property should be serialized.
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginLeft()
        {
            return !this.PlotAreaMarginLeft.Equals(double.NaN);
        }

        #endregion // ResetPlotAreaMarginLeft

        #region ResetPlotAreaMarginRight

        /// <summary>
        /// Resets the PlotAreaMarginRight property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginRight()
        {
            this.PlotAreaMarginRight = double.NaN;
        }

        /// <summary>
        /// Determines if the PlotAreaMarginRight property should be serialized.
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginRight()
        {
            return !this.PlotAreaMarginRight.Equals(double.NaN);
        }

        #endregion // ResetPlotAreaMarginRight

        #region ResetPlotAreaMarginTop

        /// <summary>
        /// Resets the PlotAreaMarginTop property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginTop()
        {
            this.PlotAreaMarginTop = double.NaN;
        }

        /// <summary>
        /// Determines if the PlotAreaMarginTop property should be serialized.
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginTop()
        {
            return !this.PlotAreaMarginTop.Equals(double.NaN);
        }

        #endregion // ResetPlotAreaMarginTop

        #region ResetResolution

        /// <summary>
        /// Resets the Resolution property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetResolution()
        {
            // NaN means unset and matches the Equals test in ShouldSerializeResolution.
            this.Resolution = double.NaN;
        }

        /// <summary>
        /// Determines if the Resolution property should be serialized.
        /// </summary>
        protected bool ShouldSerializeResolution()
        {
            return !this.Resolution.Equals(double.NaN);
        }

        #endregion // ResetResolution

        #region ResetRightMargin

        /// <summary>
        /// Resets the RightMargin property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRightMargin()
        {
            this.RightMargin = double.NaN;
        }

        /// <summary>
        /// Determines if the RightMargin property should be serialized.
        /// </summary>
        protected bool ShouldSerializeRightMargin()
        {
            return !this.RightMargin.Equals(double.NaN);
        }

        #endregion // ResetRightMargin

        #region ResetSeriesPlotAreaMarginHorizontalMode

        /// <summary>
        /// Resets the SeriesPlotAreaMarginHorizontalMode property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSeriesPlotAreaMarginHorizontalMode()
        {
            this.SeriesPlotAreaMarginHorizontalMode = Infragistics.Win.DataVisualization.SeriesPlotAreaMarginHorizontalMode.Auto;
        }

        /// <summary>
        /// Determines if the SeriesPlotAreaMarginHorizontalMode property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSeriesPlotAreaMarginHorizontalMode()
        {
            return !(this.SeriesPlotAreaMarginHorizontalMode == Infragistics.Win.DataVisualization.SeriesPlotAreaMarginHorizontalMode.Auto);
        }

        #endregion // ResetSeriesPlotAreaMarginHorizontalMode

        #region ResetSeriesPlotAreaMarginVerticalMode

        /// <summary>
        /// Resets the SeriesPlotAreaMarginVerticalMode property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSeriesPlotAreaMarginVerticalMode()
        {
            this.SeriesPlotAreaMarginVerticalMode = Infragistics.Win.DataVisualization.SeriesPlotAreaMarginVerticalMode.Auto;
        }

        /// <summary>
        /// Determines if the SeriesPlotAreaMarginVerticalMode property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSeriesPlotAreaMarginVerticalMode()
        {
            return !(this.SeriesPlotAreaMarginVerticalMode == Infragistics.Win.DataVisualization.SeriesPlotAreaMarginVerticalMode.Auto);
        }

        #endregion // ResetSeriesPlotAreaMarginVerticalMode

        #region ResetShouldAvoidAxisAnnotationCollisions

        /// <summary>
        /// Resets the ShouldAvoidAxisAnnotationCollisions property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldAvoidAxisAnnotationCollisions()
        {
            this.ShouldAvoidAxisAnnotationCollisions = false;
        }

        /// <summary>
        /// Determines if the ShouldAvoidAxisAnnotationCollisions property should be serialized.
        /// </summary>
        protected bool ShouldSerializeShouldAvoidAxisAnnotationCollisions()
        {
            return this.ShouldAvoidAxisAnnotationCollisions == true;
        }

        #endregion // ResetShouldAvoidAxisAnnotationCollisions

        #region ResetShouldDisplayMockData

        /// <summary>
        /// Resets the ShouldDisplayMockData property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldDisplayMockData()
        {
            this.ShouldDisplayMockData = false;
        }

        /// <summary>
        /// Determines if the ShouldDisplayMockData property should be serialized.
        /// </summary>
        protected bool ShouldSerializeShouldDisplayMockData()
        {
            return this.ShouldDisplayMockData == true;
        }

        #endregion // ResetShouldDisplayMockData

        #region ResetShouldPanOnMaximumZoom

        /// <summary>
        /// Resets the ShouldPanOnMaximumZoom property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldPanOnMaximumZoom()
        {
            this.ShouldPanOnMaximumZoom = true;
        }

        /// <summary>
        /// Determines if the ShouldPanOnMaximumZoom property should be serialized.
        /// </summary>
        protected bool ShouldSerializeShouldPanOnMaximumZoom()
        {
            return !(this.ShouldPanOnMaximumZoom == true);
        }

        #endregion // ResetShouldPanOnMaximumZoom

        #region ResetShouldUseSkeletonStyleForMockData

        /// <summary>
        /// Resets the ShouldUseSkeletonStyleForMockData property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldUseSkeletonStyleForMockData()
        {
            this.ShouldUseSkeletonStyleForMockData = false;
        }

        /// <summary>
        /// Determines if the ShouldUseSkeletonStyleForMockData property should be serialized.
        /// </summary>
        protected bool ShouldSerializeShouldUseSkeletonStyleForMockData()
        {
            return this.ShouldUseSkeletonStyleForMockData == true;
        }

        #endregion // ResetShouldUseSkeletonStyleForMockData

        #region ResetSubtitle

        /// <summary>
        /// Resets the Subtitle property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitle()
        {
            // Null is the default. An empty string is not null, so it would still be saved.
            this.Subtitle = null;
        }

        /// <summary>
        /// Determines if the Subtitle property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSubtitle()
        {
            return this.Subtitle != null;
        }

        #endregion // ResetSubtitle

        #region ResetSubtitleAlignment

        /// <summary>
        /// Resets the SubtitleAlignment property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleAlignment()
        {
            this.SubtitleAlignment =Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
        }

        /// <summary>
        /// Determines if the SubtitleAlignment property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSubtitleAlignment()
        {
            return !(this.SubtitleAlignment == Infragistics.Portable.Components.UI.HorizontalAlignment.Center);
        }

        #endregion // ResetSubtitleAlignment

        #region ResetSubtitleBottomMargin

        /// <summary>
        /// Resets the SubtitleBottomMargin property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleBottomMargin()
        {
            // Zero is the default for every subtitle and title margin, unlike the plot-area
            // margins, which use NaN.
            this.SubtitleBottomMargin = 0D;
        }

        /// <summary>
        /// Determines if the SubtitleBottomMargin property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSubtitleBottomMargin()
        {
            return !(this.SubtitleBottomMargin == 0D);
        }

        #endregion // ResetSubtitleBottomMargin

        #region ResetSubtitleFontFamily

        /// <summary>
        /// Resets the SubtitleFontFamily property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleFontFamily()
        {
            // "Verdana" must match the fallback that the SubtitleFontFamily getter passes to the
            // converter.
            this.SubtitleFontFamily = "Verdana";
        }

        /// <summary>
        /// Determines if the SubtitleFontFamily property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSubtitleFontFamily()
        {
            // This is an ordinal string comparison, so a family name that differs only in case is
            // still saved.
            return !(this.SubtitleFontFamily == "Verdana");
        }

        #endregion // ResetSubtitleFontFamily

        #region ResetSubtitleFontSize

        /// <summary>
        /// Resets the SubtitleFontSize property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleFontSize()
        {
            // 11 must match the subtitle size fallbacks used by the font getters and setters.
            this.SubtitleFontSize = 11D;
        }

        /// <summary>
        /// Determines if the SubtitleFontSize property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSubtitleFontSize()
        {
            return !(this.SubtitleFontSize == 11D);
        }

        #endregion // ResetSubtitleFontSize

        #region ResetSubtitleLeftMargin

        /// <summary>
        /// Resets the SubtitleLeftMargin property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleLeftMargin()
        {
            this.SubtitleLeftMargin = 0D;
        }

        /// <summary>
        /// Determines if the SubtitleLeftMargin property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSubtitleLeftMargin()
        {
            return !(this.SubtitleLeftMargin == 0D);
        }

        #endregion // ResetSubtitleLeftMargin

        #region ResetSubtitleRightMargin

        /// <summary>
        /// Resets the SubtitleRightMargin property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleRightMargin()
        {
            this.SubtitleRightMargin = 0D;
        }

        /// <summary>
        /// Determines if the SubtitleRightMargin property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSubtitleRightMargin()
        {
            return !(this.SubtitleRightMargin == 0D);
        }

        #endregion // ResetSubtitleRightMargin

        #region ResetSubtitleTextColor

        /// <summary>
        /// Resets the SubtitleTextColor property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleTextColor()
        {
            // Null clears both the cached field and the implementation brush through the setter,
            // so ShouldSerializeSubtitleTextColor then returns false.
            this.SubtitleTextColor = null;
        }

        /// <summary>
        /// Determines if the SubtitleTextColor property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSubtitleTextColor()
        {
            return this.SubtitleTextColor != null;
        }

        #endregion // ResetSubtitleTextColor

        #region ResetSubtitleTextStyle

        /// <summary>
        /// Resets the SubtitleTextStyle property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleTextStyle()
        {
            this.SubtitleTextStyle = FontStyle.Regular;
        }

        /// <summary>
        /// Determines if the SubtitleTextStyle property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSubtitleTextStyle()
        {
            return this.SubtitleTextStyle != FontStyle.Regular;
        }

        #endregion // ResetSubtitleTextStyle

        #region ResetSubtitleTopMargin

        /// <summary>
        /// Resets the SubtitleTopMargin property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleTopMargin()
        {
            this.SubtitleTopMargin = 0D;
        }

        /// <summary>
        /// Determines if the SubtitleTopMargin property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSubtitleTopMargin()
        {
            return !(this.SubtitleTopMargin == 0D);
        }

        #endregion // ResetSubtitleTopMargin

        #region ResetThickness

        /// <summary>
        /// Resets the Thickness property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetThickness()
        {
            this.Thickness = double.NaN;
        }

        /// <summary>
        /// Determines if the Thickness property should be serialized.
        /// </summary>
        protected bool ShouldSerializeThickness()
        {
            return !this.Thickness.Equals(double.NaN);
        }

        #endregion // ResetThickness

        #region ResetTitle

        /// <summary>
        /// Resets the Title property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitle()
        {
            // Null is the default. An empty title is saved.
            this.Title = null;
        }

        /// <summary>
        /// Determines if the Title property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTitle()
        {
            return this.Title != null;
        }

        #endregion // ResetTitle

        #region ResetTitleAlignment

        /// <summary>
        /// Resets the TitleAlignment property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleAlignment()
        {
            this.TitleAlignment =Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
        }

        /// <summary>
        /// Determines if the TitleAlignment property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTitleAlignment()
        {
            return !(this.TitleAlignment == Infragistics.Portable.Components.UI.HorizontalAlignment.Center);
        }

        #endregion // ResetTitleAlignment

        #region ResetTitleBottomMargin

        /// <summary>
        /// Resets the TitleBottomMargin property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleBottomMargin()
        {
            this.TitleBottomMargin = 0D;
        }

        /// <summary>
        /// Determines if the TitleBottomMargin property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTitleBottomMargin()
        {
            return !(this.TitleBottomMargin == 0D);
        }

        #endregion // ResetTitleBottomMargin

        #region ResetTitleFontFamily

        /// <summary>
        /// Resets the TitleFontFamily property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleFontFamily()
        {
            // "Verdana" must match the fallback in the TitleFontFamily getter.
            this.TitleFontFamily = "Verdana";
        }

        /// <summary>
        /// Determines if the TitleFontFamily property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTitleFontFamily()
        {
            return !(this.TitleFontFamily == "Verdana");
        }

        #endregion // ResetTitleFontFamily

        #region ResetTitleFontSize

        /// <summary>
        /// Resets the TitleFontSize property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleFontSize()
        {
            // 16 must match the title size fallbacks passed by the other title font members.
            this.TitleFontSize = 16D;
        }

        /// <summary>
        /// Determines if the TitleFontSize property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTitleFontSize()
        {
            return !(this.TitleFontSize == 16D);
        }

        #endregion // ResetTitleFontSize

        #region ResetTitleLeftMargin

        /// <summary>
        /// Resets the TitleLeftMargin property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleLeftMargin()
        {
            this.TitleLeftMargin = 0D;
        }

        /// <summary>
        /// Determines if the TitleLeftMargin property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTitleLeftMargin()
        {
            return !(this.TitleLeftMargin == 0D);
        }

        #endregion // ResetTitleLeftMargin

        #region ResetTitleRightMargin

        /// <summary>
        /// Resets the TitleRightMargin property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleRightMargin()
        {
            this.TitleRightMargin = 0D;
        }

        /// <summary>
        /// Determines if the TitleRightMargin property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTitleRightMargin()
        {
            return !(this.TitleRightMargin == 0D);
        }

        #endregion // ResetTitleRightMargin

        #region ResetTitleTextColor

        /// <summary>
        /// Resets the TitleTextColor property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleTextColor()
        {
            // Null goes through the setter, which clears the cached field that
            // ShouldSerializeTitleTextColor checks.
            this.TitleTextColor = null;
        }

        /// <summary>
        /// Determines if the TitleTextColor property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTitleTextColor()
        {
            return this.TitleTextColor != null;
        }

        #endregion // ResetTitleTextColor

        #region ResetTitleTextStyle

        /// <summary>
        /// Resets the TitleTextStyle property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleTextStyle()
        {
            this.TitleTextStyle = FontStyle.Regular;
        }

        /// <summary>
        /// Determines if the TitleTextStyle property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTitleTextStyle()
        {
            return this.TitleTextStyle != FontStyle.Regular;
        }

        #endregion // ResetTitleTextStyle

        #region ResetTitleTopMargin

        /// <summary>
        /// Resets the TitleTopMargin property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleTopMargin()
        {
            this.TitleTopMargin = 0D;
        }

        /// <summary>
        /// Determines if the TitleTopMargin property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTitleTopMargin()
        {
            return !(this.TitleTopMargin == 0D);
        }

        #endregion // ResetTitleTopMargin

        #region ResetTooltipTemplate

        /// <summary>
        /// Resets the TooltipTemplate property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTooltipTemplate()
        {
            // TooltipTemplate is hidden from designer serialization by its attribute, so this pair
            // only serves code that calls it directly.
            this.TooltipTemplate = null;
        }

        /// <summary>
        /// Determines if the TooltipTemplate property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTooltipTemplate()
        {
            return this.TooltipTemplate != null;
        }

        #endregion // ResetTooltipTemplate

        #region ResetTooltipTemplates

        /// <summary>
        /// Resets the TooltipTemplates property by setting it to
        /// its initial value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTooltipTemplates()
        {
            // Null clears the template list reference. It does not empty a list that another
            // object still holds.
            this.TooltipTemplates = null;
        }

        /// <summary>
        /// Determines if the TooltipTemplates property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTooltipTemplates()
        {
            return this.TooltipTemplates != null;
        }

        #endregion // ResetTooltipTemplates

        #endregion // Reset

        #endregion // Public methods

        #endregion

        #region Properties
        #region Public Properties

        #region IsHorizontalZoomEnabled

        /// <summary>
        /// Returns/sets whether users can zoom horizontally.
        /// </summary>
        public bool IsHorizontalZoomEnabled
        {
            get
            {
                return this.Implementation.IsHorizontalZoomEnabled;
            }
            set
            {
                this.Implementation.IsHorizontalZoomEnabled = value;
            }
        }

        #endregion //IsHorizontalZoomEnabled

        #region IsSeriesHighlightingEnabled

        /// <summary>
        /// Returns/sets whether series will be highlighted.
        /// </summary>
        public bool IsSeriesHighlightingEnabled
        {
            get
            {
                return this.Implementation.IsSeriesHighlightingEnabled;
            }
            set
            {
                this.Implementation.IsSeriesHighlightingEnabled = value;
            }
        }

        #endregion //IsSeriesHighlightingEnabled

        #region IsVerticalZoomEnabled

        /// <summary>
        /// Returns/sets whether users can zoom vertically.
        /// </summary>
        public bool IsVerticalZoomEnabled
        {
            get
            {
                return this.Implementation.IsVerticalZoomEnabled;
            }
            set
            {
                this.Implementation.IsVerticalZoomEnabled = value;
            }
        }

        #endregion //IsVerticalZoomEnabled

        #region LeftMargin

        /// <summary>
        /// Returns/sets the left margin.
        /// </summary>
        public double LeftMargin
        {
            get
            {
                return this.Implementation.LeftMargin;
            }
            set
            {
                this.Implementation.LeftMargin = value;
            }
        }

        #endregion //LeftMargin

        #region Legend

        /// <summary>
        /// Returns the Legend object associated with the chart.
        /// </summary>
        [JsonAPITreatAsRef()]
        public LegendBase Legend
        {
            get
            {
                // The implementation holds the Charts legend. The public wrapper is obtained from
                // it through WidgetUtilities, so callers never see the internal type.
                return (LegendBase)WidgetUtilities.ToExternalObject(this.Implementation.Legend);
            }
            set
            {
                // The public legend is unwrapped to the Charts type before it is stored. A null
                // assignment is what ResetLegend uses to return to the default.
                this.Implementation.Legend = (Infragistics.Controls.Charts.LegendBase)WidgetUtilities.FromExternalObject(value);
            }
        }

        #endregion //Legend

        #region LegendHighlightingMode

        /// <summary>
        /// Determines how highlighting is handled when it occurs in the legend.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        public Infragistics.Win.DataVisualization.LegendHighlightingMode LegendHighlightingMode
        {
            get
            {
                // The two enum types are converted by a numeric cast, so their members must keep
                // matching underlying values in both namespaces.
                return (Infragistics.Win.DataVisualization.LegendHighlightingMode)this.Implementation.LegendHighlightingMode;
            }
            set
            {
                // This cast relies on the public enum and the Charts enum having the same numeric
                // values. A member missing on one side passes through as an unnamed value.
                this.Implementation.LegendHighlightingMode = (Infragistics.Controls.Charts.LegendHighlightingMode)value;
            }
        }

        #endregion //LegendHighlightingMode

        #region LegendItemBadgeMode

        /// <summary>
        /// Specifies the LegendItemBadgeMode.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public LegendItemBadgeMode LegendItemBadgeMode
        {
            get
            {
                return this.Implementation.LegendItemBadgeMode;
            }
            set
            {
                this.Implementation.LegendItemBadgeMode = value;
            }
        }

        #endregion //LegendItemBadgeMode

        #region LegendItemBadgeShape

        /// <summary>
        /// Specifies the LegendItemBadgeShape.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        public LegendItemBadgeShape LegendItemBadgeShape
        {
            get
            {
                return this.Implementation.LegendItemBadgeShape;
            }
            set
            {
                this.Implementation.LegendItemBadgeShape = value;
            }
        }

        #endregion //LegendItemBadgeShape

        #region MarkerAutomaticBehavior

        /// <summary>
        /// Returns/sets how MarkerFillMode and MarkerOutlineMode are determined when they are set to Automatic.
        /// </summary>
        public Infragistics.Win.DataVisualization.MarkerAutomaticBehavior MarkerAutomaticBehavior
        {
            get
            {
                // This is a numeric cast between the public and Charts MarkerAutomaticBehavior
                // enums, and their values must line up.
                return (Infragistics.Win.DataVisualization.MarkerAutomaticBehavior)this.Implementation.MarkerAutomaticBehavior;
            }
            set
            {
                this.Implementation.MarkerAutomaticBehavior = (Infragistics.Controls.Charts.MarkerAutomaticBehavior)value;
            }
        }

        #endregion //MarkerAutomaticBehavior

        #region MarkerFillMode

        /// <summary>
        /// Returns/sets how the markers are filled in.
        /// </summary>
        public Infragistics.Win.DataVisualization.MarkerFillMode MarkerFillMode
        {
            get
            {
                // This is a numeric cast between the parallel MarkerFillMode enums.
                return (Infragistics.Win.DataVisualization.MarkerFillMode)this.Implementation.MarkerFillMode;
            }
            set
            {
                this.Implementation.MarkerFillMode = (Infragistics.Controls.Charts.MarkerFillMode)value;
            }
        }

        #endregion //MarkerFillMode

        #region MarkerFillOpacity

        /// <summary>
        /// Returns/sets the opacity of the marker fill.
        /// </summary>
        public double MarkerFillOpacity
        {
            get
            {
                return this.Implementation.MarkerFillOpacity;
            }
            set
            {
                this.Implementation.MarkerFillOpacity = value;
            }
        }

        #endregion //MarkerFillOpacity

        #region MarkerMaxCount

        /// <summary>
        /// Specifies the maximum number of markers to display on a series.
        /// </summary>
        public int MarkerMaxCount
        {
            get
            {
                return this.Implementation.MarkerMaxCount;
            }
            set
            {
                this.Implementation.MarkerMaxCount = value;
            }
        }

        #endregion //MarkerMaxCount

        #region MarkerOutlineMode

        /// <summary>
        /// Returns/sets how the marker outline is determined.
        /// </summary>
        public Infragistics.Win.DataVisualization.MarkerOutlineMode MarkerOutlineMode
        {
            get
            {
                // This is a numeric cast between the parallel MarkerOutlineMode enums.
                return (Infragistics.Win.DataVisualization.MarkerOutlineMode)this.Implementation.MarkerOutlineMode;
            }
            set
            {
                this.Implementation.MarkerOutlineMode = (Infragistics.Controls.Charts.MarkerOutlineMode)value;
            }
        }

        #endregion //MarkerOutlineMode

        #region MarkerThickness

        /// <summary>
        /// Gets/sets the thickness of the border around the markers.
        /// </summary>
        public double MarkerThickness
        {
            get
            {
                return this.Implementation.MarkerThickness;
            }
            set
            {
                this.Implementation.MarkerThickness = value;
            }
        }

        #endregion //MarkerThickness

        #region OutlineMode

        /// <summary>
        /// Returns/sets the outline mode of the series.
        /// </summary>
        public SeriesOutlineMode OutlineMode
        {
            get
            {
                // The public and Charts SeriesOutlineMode are converted by a numeric cast, so
                // their values must stay aligned.
                return (SeriesOutlineMode)this.Implementation.OutlineMode;
            }
            set
            {
                this.Implementation.OutlineMode = (Infragistics.Controls.Charts.SeriesOutlineMode)value;
            }
        }

        #endregion //OutlineMode

        #region PlotAreaMarginBottom

        /// <summary>
        /// Sets the bottom margin of the plot area in pixels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        public double PlotAreaMarginBottom
        {
            get
            {
                return this.Implementation.PlotAreaMarginBottom;
            }
            set
            {
                this.Implementation.PlotAreaMarginBottom = value;
            }
        }

        #endregion //PlotAreaMarginBottom

        #region PlotAreaMarginLeft

        /// <summary>
        /// Sets the left margin of the plot area in pixels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        public double PlotAreaMarginLeft
        {
            get
            {
                return this.Implementation.PlotAreaMarginLeft;
            }
            set
            {
                this.Implementation.PlotAreaMarginLeft = value;
            }
        }

        #endregion //PlotAreaMarginLeft

        #region PlotAreaMarginRight

        /// <summary>
        /// Sets the right margin of the plot area in pixels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        public double PlotAreaMarginRight
        {
            get
            {
                return this.Implementation.PlotAreaMarginRight;
            }
            set
            {
                this.Implementation.PlotAreaMarginRight = value;
            }
        }

        #endregion //PlotAreaMarginRight

        #region PlotAreaMarginTop

        /// <summary>
        /// Sets the top margin of the plot area in pixels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        public double PlotAreaMarginTop
        {
            get
            {
                return this.Implementation.PlotAreaMarginTop;
            }
            set
            {
                this.Implementation.PlotAreaMarginTop = value;
            }
        }

        #endregion //PlotAreaMarginTop

        #region Resolution

        /// <summary>
        /// Returns/sets the resolution used when rendering the series.
        /// </summary>
        public double Resolution
        {
            get
            {
                return this.Implementation.Resolution;
            }
            set
            {
                this.Implementation.Resolution = value;
            }
        }

        #endregion //Resolution

        #region RightMargin

        /// <summary>
        /// Returns/sets the right margin.
        /// </summary>
        public double RightMargin
        {
            get
            {
                return this.Implementation.RightMargin;
            }
            set
            {
                this.Implementation.RightMargin = value;
            }
        }

        #endregion //RightMargin

        #region SeriesPlotAreaMarginHorizontalMode

        /// <summary>
        /// Returns/sets how the horizontal series plot area margins are handled.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        public Infragistics.Win.DataVisualization.SeriesPlotAreaMarginHorizontalMode SeriesPlotAreaMarginHorizontalMode
        {
            get
            {
                // This is a numeric cast between the parallel horizontal margin mode enums.
                return (Infragistics.Win.DataVisualization.SeriesPlotAreaMarginHorizontalMode)this.Implementation.SeriesPlotAreaMarginHorizontalMode;
            }
            set
            {
                this.Implementation.SeriesPlotAreaMarginHorizontalMode = (Infragistics.Controls.Charts.SeriesPlotAreaMarginHorizontalMode)value;
            }
        }

        #endregion //SeriesPlotAreaMarginHorizontalMode

        #region SeriesPlotAreaMarginVerticalMode

        /// <summary>
        /// Returns/sets how the vertical series plot area margins are handled.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        public Infragistics.Win.DataVisualization.SeriesPlotAreaMarginVerticalMode SeriesPlotAreaMarginVerticalMode
        {
            get
            {
                // This is a numeric cast between the parallel vertical margin mode enums.
                return (Infragistics.Win.DataVisualization.SeriesPlotAreaMarginVerticalMode)this.Implementation.SeriesPlotAreaMarginVerticalMode;
            }
            set
            {
                this.Implementation.SeriesPlotAreaMarginVerticalMode = (Infragistics.Controls.Charts.SeriesPlotAreaMarginVerticalMode)value;
            }
        }

        #endregion //SeriesPlotAreaMarginVerticalMode

        #region ShouldAvoidAxisAnnotationCollisions

        /// <summary>
        /// Returns/sets where the plot area's left/right margins should avoid axis annotations collisions
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        public bool ShouldAvoidAxisAnnotationCollisions
        {
            get
            {
                return this.Implementation.ShouldAvoidAxisAnnotationCollisions;
            }
            set
            {
                this.Implementation.ShouldAvoidAxisAnnotationCollisions = value;
            }
        }

        #endregion //ShouldAvoidAxisAnnotationCollisions

        #region ShouldDisplayMockData

        /// <summary>
        /// Gets or sets whether the control should display mock data for when developing against an empty chart, or when the 
        /// developer wants to show dummy data in production.
        /// </summary>
        public bool ShouldDisplayMockData
        {
            get
            {
                return this.Implementation.ShouldDisplayMockData;
            }
            set
            {
                this.Implementation.ShouldDisplayMockData = value;
            }
        }

        #endregion //ShouldDisplayMockData

        #region ShouldPanOnMaximumZoom

        /// <summary>
        /// Returns/sets whether to pan when at maximum zoom.
        /// </summary>
        public bool ShouldPanOnMaximumZoom
        {
            get
            {
                return this.Implementation.ShouldPanOnMaximumZoom;
            }
            set
            {
                this.Implementation.ShouldPanOnMaximumZoom = value;
            }
        }

        #endregion //ShouldPanOnMaximumZoom

        #region ShouldUseSkeletonStyleForMockData

        /// <summary>
        /// Controls whether to render mock data using a skeleton style.
        /// </summary>
        public bool ShouldUseSkeletonStyleForMockData
        {
            get
            {
                return this.Implementation.ShouldUseSkeletonStyleForMockData;
            }
            set
            {
                this.Implementation.ShouldUseSkeletonStyleForMockData = value;
            }
        }

        #endregion //ShouldUseSkeletonStyleForMockData

        #region SortDescriptions

        /// <summary>
        /// A collection of SortDescription objects defining sorting policies on this chart.
        /// </summary>
        [JsonAPITreatAsCollection()]
        public ChartSortDescriptionCollection SortDescriptions
        {
            get
            {
                // This is read-only: callers change the wrapped collection, not the reference, so
                // there is no Reset or ShouldSerialize pair for it.
                return (ChartSortDescriptionCollection)WidgetUtilities.ToExternalObject(this.Implementation.SortDescriptions);
            }
        }

        #endregion //SortDescriptions

        #region Subtitle

        /// <summary>
        /// Returns/sets the Subtitle of the chart.
        /// </summary>
        public string Subtitle
        {
            get
            {
                return this.Implementation.Subtitle;
            }
            set
            {
                this.Implementation.Subtitle = value;
            }
        }

        #endregion //Subtitle

        #region SubtitleAlignment

        /// <summary>
        /// Subtitle alignment based on internal margins.
        /// </summary>
        public Infragistics.Portable.Components.UI.HorizontalAlignment SubtitleAlignment
        {
            get
            {
                return this.Implementation.SubtitleAlignment;
            }
            set
            {
                this.Implementation.SubtitleAlignment = value;
            }
        }

        #endregion //SubtitleAlignment

        #region SubtitleBottomMargin

        /// <summary>
        /// Sets the bottom margin of the subtitle in pixels.
        /// </summary>
        public double SubtitleBottomMargin
        {
            get
            {
                return this.Implementation.SubtitleBottomMargin;
            }
            set
            {
                this.Implementation.SubtitleBottomMargin = value;
            }
        }

        #endregion //SubtitleBottomMargin

        #region SubtitleFontFamily

        /// <summary>
        /// Returns/sets the font family of the subtitle.
        /// </summary>
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverterAttribute(typeof(System.Drawing.FontConverter.FontNameConverter))]
        public string SubtitleFontFamily
        {
            get
            {
                // The getter falls back to "Verdana" when the style carries no family. Because of
                // this, ShouldSerializeSubtitleFontFamily sees "Verdana" both for an explicit
                // Verdana and for no style at all, and saves neither.
                return DVAPIConverters.GetFontFamily(this.Implementation.SubtitleTextStyle, "Verdana");
            }
            set
            {
                // Family, size and style share one Implementation.SubtitleTextStyle value. This
                // setter passes 11 and Regular as fallbacks for the parts that are not being set.
                // For example, setting the family on a chart that has no style yet gives the
                // converter 11 and Regular for size and style. These fallbacks must match the
                // defaults used in ResetSubtitleFontSize and ResetSubtitleTextStyle.
                this.Implementation.SubtitleTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.SubtitleTextStyle, value, 11, FontStyle.Regular);
            }
        }

        #endregion //SubtitleFontFamily

        #region SubtitleFontSize

        /// <summary>
        /// Returns/sets the font size of the subtitle.
        /// </summary>
        public double SubtitleFontSize
        {
            get
            {
                // The 11 fallback is the default that ShouldSerializeSubtitleFontSize compares
                // against.
                return DVAPIConverters.GetFontSize(this.Implementation.SubtitleTextStyle, 11);
            }
            set
            {
                // This rewrites the shared subtitle text style and passes "Verdana" and Regular as
                // fallbacks for family and style. If these drift from the family and style
                // defaults, a size-only change could make those properties look non-default to
                // ShouldSerialize.
                this.Implementation.SubtitleTextStyle = DVAPIConverters.SetFontSize(this.Implementation.SubtitleTextStyle, value, "Verdana", FontStyle.Regular);
            }
        }

        #endregion //SubtitleFontSize

        #region SubtitleLeftMargin

        /// <summary>
        /// Sets the left margin of the subtitle in pixels.
        /// </summary>
        public double SubtitleLeftMargin
        {
            get
            {
                return this.Implementation.SubtitleLeftMargin;
            }
            set
            {
                this.Implementation.SubtitleLeftMargin = value;
            }
        }

        #endregion //SubtitleLeftMargin

        #region SubtitleRightMargin

        /// <summary>
        /// Sets the right margin of the subtitle in pixels.
        /// </summary>
        public double SubtitleRightMargin
        {
            get
            {
                return this.Implementation.SubtitleRightMargin;
            }
            set
            {
                this.Implementation.SubtitleRightMargin = value;
            }
        }

        #endregion //SubtitleRightMargin

        #region SubtitleTextColor

        /// <summary>
        /// Returns/sets the brush used for the subtitle text.
        /// </summary>
        public Infragistics.Win.DataVisualization.Brush SubtitleTextColor
        {
            get
            {
                // This returns the cached public Brush, not Implementation.SubtitleTextColor. A
                // value set directly on Implementation is not seen here.
                return this._subtitleTextColor;
            }
            set
            {
                // This is a reference comparison, so assigning the same Brush instance again does
                // not reconvert it. A different instance that holds equal values still triggers
                // conversion and assignment.
                if ((object)this._subtitleTextColor != (object)value)
                {
                    // The public Brush is kept in a field because the getter returns this cached
                    // object, not a value read back from Implementation. Reset and ShouldSerialize
                    // therefore work on this field.
                    this._subtitleTextColor = value;
                    // The implementation receives a converted brush. Later changes to the public
                    // Brush object are only pushed through when a different instance is assigned.
                    this.Implementation.SubtitleTextColor = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
                }
            }
        }

        #endregion //SubtitleTextColor

        #region SubtitleTextStyle

        /// <summary>
        /// Returns/sets the font style of the subtitle.
        /// </summary>
        public FontStyle SubtitleTextStyle
        {
            get
            {
                return DVAPIConverters.GetFontStyle(this.Implementation.SubtitleTextStyle, FontStyle.Regular);
            }
            set
            {
                // Style is the third part of the shared subtitle text style. The "Verdana" and 11
                // fallbacks here must agree with the Verdana/11 defaults used by the family and
                // size properties.
                this.Implementation.SubtitleTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.SubtitleTextStyle, value, "Verdana", 11);
            }
        }

        #endregion //SubtitleTextStyle

        #region SubtitleTopMargin

        /// <summary>
        /// Sets the top margin of the subtitle in pixels.
        /// </summary>
        public double SubtitleTopMargin
        {
            get
            {
                return this.Implementation.SubtitleTopMargin;
            }
            set
            {
                this.Implementation.SubtitleTopMargin = value;
            }
        }

        #endregion //SubtitleTopMargin

        #region SummaryDescriptions

        /// <summary>
        /// A collection of SummaryDescription objects defining group data summarization on this chart.
        /// </summary>
        [JsonAPITreatAsCollection()]
        public ChartSummaryDescriptionCollection SummaryDescriptions
        {
            get
            {
                // This is read-only and wrapped in the same way as SortDescriptions. It has no
                // Reset or ShouldSerialize pair.
                return (ChartSummaryDescriptionCollection)WidgetUtilities.ToExternalObject(this.Implementation.SummaryDescriptions);
            }
        }

        #endregion //SummaryDescriptions

        #region Thickness

        /// <summary>
        /// Returns/sets the thickness of the series.
        /// </summary>
        public double Thickness
        {
            get
            {
                return this.Implementation.Thickness;
            }
            set
            {
                this.Implementation.Thickness = value;
            }
        }

        #endregion //Thickness

        #region Title

        /// <summary>
        /// Returns/sets the Title of the chart.
        /// </summary>
        [TSWidgetMemberName("chartTitle")]
        public string Title
        {
            get
            {
                return this.Implementation.Title;
            }
            set
            {
                this.Implementation.Title = value;
            }
        }

        #endregion //Title

        #region TitleAlignment

        /// <summary>
        /// Title alignment based on internal margins.
        /// </summary>
        public Infragistics.Portable.Components.UI.HorizontalAlignment TitleAlignment
        {
            get
            {
                return this.Implementation.TitleAlignment;
            }
            set
            {
                this.Implementation.TitleAlignment = value;
            }
        }

        #endregion //TitleAlignment

        #region TitleBottomMargin

        /// <summary>
        /// Sets the bottom margin of the title in pixels.
        /// </summary>
        public double TitleBottomMargin
        {
            get
            {
                return this.Implementation.TitleBottomMargin;
            }
            set
            {
                this.Implementation.TitleBottomMargin = value;
            }
        }

        #endregion //TitleBottomMargin

        #region TitleFontFamily

        /// <summary>
        /// Returns/sets the font family of the title.
        /// </summary>
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverterAttribute(typeof(System.Drawing.FontConverter.FontNameConverter))]
        public string TitleFontFamily
        {
            get
            {
                // The "Verdana" fallback means an unset title style and an explicit Verdana read
                // back the same. Both count as default for serialization.
                return DVAPIConverters.GetFontFamily(this.Implementation.TitleTextStyle, "Verdana");
            }
            set
            {
                // The title uses its own text style, and its fallback size is 16, not the
                // subtitle's 11. That 16 must match ResetTitleFontSize and
                // ShouldSerializeTitleFontSize.
                this.Implementation.TitleTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.TitleTextStyle, value, 16, FontStyle.Regular);
            }
        }

        #endregion //TitleFontFamily

        #region TitleFontSize

        /// <summary>
        /// Returns/sets the font size of the title.
        /// </summary>
        public double TitleFontSize
        {
            get
            {
                // The 16 fallback is what ShouldSerializeTitleFontSize compares against. An unset
                // style therefore reads as the default and is not saved.
                return DVAPIConverters.GetFontSize(this.Implementation.TitleTextStyle, 16);
            }
            set
            {
                // This rewrites the shared title text style with "Verdana" and Regular as
                // fallbacks. Keep them in line with the title family and style defaults.
                this.Implementation.TitleTextStyle = DVAPIConverters.SetFontSize(this.Implementation.TitleTextStyle, value, "Verdana", FontStyle.Regular);
            }
        }

        #endregion //TitleFontSize

        #region TitleLeftMargin

        /// <summary>
        /// Sets the left margin of the title in pixels.
        /// </summary>
        public double TitleLeftMargin
        {
            get
            {
                return this.Implementation.TitleLeftMargin;
            }
            set
            {
                this.Implementation.TitleLeftMargin = value;
            }
        }

        #endregion //TitleLeftMargin

        #region TitleRightMargin

        /// <summary>
        /// Sets the right margin of the title in pixels.
        /// </summary>
        public double TitleRightMargin
        {
            get
            {
                return this.Implementation.TitleRightMargin;
            }
            set
            {
                this.Implementation.TitleRightMargin = value;
            }
        }

        #endregion //TitleRightMargin

        #region TitleTextColor

        /// <summary>
        /// Returns/sets the brush used for the title text.
        /// </summary>
        public Infragistics.Win.DataVisualization.Brush TitleTextColor
        {
            get
            {
                // This returns the cached public Brush. ShouldSerializeTitleTextColor relies on
                // this field being null after a reset.
                return this._titleTextColor;
            }
            set
            {
                // This is a reference comparison: reassigning the same instance is ignored, while
                // an equal but distinct instance is converted again.
                if ((object)this._titleTextColor != (object)value)
                {
                    // The getter returns this cached field, so it must be updated together with
                    // Implementation.TitleTextColor to keep the two consistent.
                    this._titleTextColor = value;
                    this.Implementation.TitleTextColor = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
                }
            }
        }

        #endregion //TitleTextColor

        #region TitleTextStyle

        /// <summary>
        /// Returns/sets the font style of the title.
        /// </summary>
        public FontStyle TitleTextStyle
        {
            get
            {
                return DVAPIConverters.GetFontStyle(this.Implementation.TitleTextStyle, FontStyle.Regular);
            }
            set
            {
                // The style part of the title text style has fallbacks "Verdana" and 16, which
                // match the other title font defaults.
                this.Implementation.TitleTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.TitleTextStyle, value, "Verdana", 16);
            }
        }

        #endregion //TitleTextStyle

        #region TitleTopMargin

        /// <summary>
        /// Sets the top margin of the title in pixels.
        /// </summary>
        public double TitleTopMargin
        {
            get
            {
                return this.Implementation.TitleTopMargin;
            }
            set
            {
                this.Implementation.TitleTopMargin = value;
            }
        }

        #endregion //TitleTopMargin

        #region TooltipTemplate

        /// <summary>
        /// Return/sets the tooltip template.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object TooltipTemplate
        {
            get
            {
                return this.Implementation.TooltipTemplate;
            }
            set
            {
                this.Implementation.TooltipTemplate = value;
            }
        }

        #endregion //TooltipTemplate

        #region TooltipTemplates

        /// <summary>
        /// Returns/sets all the tooltip templates.
        /// </summary>
        public List<object> TooltipTemplates
        {
            get
            {
                return this.Implementation.TooltipTemplates;
            }
            set
            {
                this.Implementation.TooltipTemplates = value;
            }
        }

        #endregion //TooltipTemplates

        #endregion // Public Properties

        #region Interface Implementations

        #region IWidgetExternalObject

        /// <summary>
        /// Gets the internal object.
        /// </summary>
        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            // This exposes the implementation object to the widget runtime. The Legend and
            // collection wrappers rely on this link to map public objects to internal ones.
            get { return Implementation; }
        }

        #endregion //IWidgetExternalObject

        #endregion // Interface Implementations
        #endregion // Properties
    }
}
