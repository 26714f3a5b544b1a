using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;



namespace Infragistics.Win.DataVisualization.WindowsForms 
{
    /// <summary>
    /// Localization utility class.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), DebuggerNonUserCode()]
    internal class strings
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal strings()
        {

        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    resourceMan = new System.Resources.ResourceManager("Infragistics.Win.DataVisualization.WindowsForms.strings", typeof(strings).Assembly);
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }

            set
            {
                resourceCulture = value;
            }
        }

        internal static string LC_Appearance
        {
            get
            {
                return ResourceManager.GetString("LC_Appearance", resourceCulture);
            }
        }

        internal static string LC_Behavior
        {
            get
            {
                return ResourceManager.GetString("LC_Behavior", resourceCulture);
            }
        }

        internal static string LC_Collection
        {
            get
            {
                return ResourceManager.GetString("LC_Collection", resourceCulture);
            }
        }

        internal static string LC_Data
        {
            get
            {
                return ResourceManager.GetString("LC_Data", resourceCulture);
            }
        }

        internal static string LD_AbsoluteVolumeOscillatorIndicator_P_LongPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_AbsoluteVolumeOscillatorIndicator_P_LongPeriod", resourceCulture);
            }
        }

        internal static string LD_AbsoluteVolumeOscillatorIndicator_P_ShortPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_AbsoluteVolumeOscillatorIndicator_P_ShortPeriod", resourceCulture);
            }
        }

        internal static string LD_AnchoredCategorySeries_P_MarkerCollisionAvoidance
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredCategorySeries_P_MarkerCollisionAvoidance", resourceCulture);
            }
        }

        internal static string LD_AnchoredCategorySeries_P_TrendLineBrush
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredCategorySeries_P_TrendLineBrush", resourceCulture);
            }
        }

        internal static string LD_AnchoredCategorySeries_P_TrendLinePeriod
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredCategorySeries_P_TrendLinePeriod", resourceCulture);
            }
        }

        internal static string LD_AnchoredCategorySeries_P_TrendLineThickness
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredCategorySeries_P_TrendLineThickness", resourceCulture);
            }
        }

        internal static string LD_AnchoredCategorySeries_P_TrendLineType
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredCategorySeries_P_TrendLineType", resourceCulture);
            }
        }

        internal static string LD_AnchoredCategorySeries_P_ValueMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredCategorySeries_P_ValueMemberPath", resourceCulture);
            }
        }

        internal static string LD_AnchoredRadialSeries_P_TrendLineBrush
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredRadialSeries_P_TrendLineBrush", resourceCulture);
            }
        }

        internal static string LD_AnchoredRadialSeries_P_TrendLinePeriod
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredRadialSeries_P_TrendLinePeriod", resourceCulture);
            }
        }

        internal static string LD_AnchoredRadialSeries_P_TrendLineThickness
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredRadialSeries_P_TrendLineThickness", resourceCulture);
            }
        }

        internal static string LD_AnchoredRadialSeries_P_TrendLineType
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredRadialSeries_P_TrendLineType", resourceCulture);
            }
        }

        internal static string LD_AnchoredRadialSeries_P_TrendLineZIndex
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredRadialSeries_P_TrendLineZIndex", resourceCulture);
            }
        }

        internal static string LD_AnchoredRadialSeries_P_ValueMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_AnchoredRadialSeries_P_ValueMemberPath", resourceCulture);
            }
        }

        internal static string LD_AnnotationLayer_P_CursorPosition
        {
            get
            {
                return ResourceManager.GetString("LD_AnnotationLayer_P_CursorPosition", resourceCulture);
            }
        }

        internal static string LD_AnnotationLayer_P_IsDefaultCrosshairDisabled
        {
            get
            {
                return ResourceManager.GetString("LD_AnnotationLayer_P_IsDefaultCrosshairDisabled", resourceCulture);
            }
        }

        internal static string LD_AnnotationLayer_P_ShouldRenderAsOverlay
        {
            get
            {
                return ResourceManager.GetString("LD_AnnotationLayer_P_ShouldRenderAsOverlay", resourceCulture);
            }
        }

        internal static string LD_AnnotationLayer_P_UseIndex
        {
            get
            {
                return ResourceManager.GetString("LD_AnnotationLayer_P_UseIndex", resourceCulture);
            }
        }

        internal static string LD_AnnotationLayer_P_UseLegend
        {
            get
            {
                return ResourceManager.GetString("LD_AnnotationLayer_P_UseLegend", resourceCulture);
            }
        }

        internal static string LD_Arc_P_EndAngle
        {
            get
            {
                return ResourceManager.GetString("LD_Arc_P_EndAngle", resourceCulture);
            }
        }

        internal static string LD_Arc_P_Ring
        {
            get
            {
                return ResourceManager.GetString("LD_Arc_P_Ring", resourceCulture);
            }
        }

        internal static string LD_AreaSeries_P_UnknownValuePlotting
        {
            get
            {
                return ResourceManager.GetString("LD_AreaSeries_P_UnknownValuePlotting", resourceCulture);
            }
        }

        internal static string LD_AverageDirectionalIndexIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_AverageDirectionalIndexIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_AverageTrueRangeIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_AverageTrueRangeIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_Axis_E_FormatLabel
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_E_FormatLabel", resourceCulture);
            }
        }

        internal static string LD_Axis_E_RangeChanged
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_E_RangeChanged", resourceCulture);
            }
        }

        internal static string LD_Axis_E_RenderRequested
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_E_RenderRequested", resourceCulture);
            }
        }

        internal static string LD_Axis_P_ActualMajorStroke
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_ActualMajorStroke", resourceCulture);
            }
        }

        internal static string LD_Axis_P_ActualMinorStroke
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_ActualMinorStroke", resourceCulture);
            }
        }

        internal static string LD_Axis_P_CrossingAxis
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_CrossingAxis", resourceCulture);
            }
        }

        internal static string LD_Axis_P_CrossingValue
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_CrossingValue", resourceCulture);
            }
        }

        internal static string LD_Axis_P_EnhancedIntervalMinimumCharacters
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_EnhancedIntervalMinimumCharacters", resourceCulture);
            }
        }

        internal static string LD_Axis_P_ExpectFunctions
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_ExpectFunctions", resourceCulture);
            }
        }

        internal static string LD_Axis_P_IsDisabled
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_IsDisabled", resourceCulture);
            }
        }

        internal static string LD_Axis_P_IsInverted
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_IsInverted", resourceCulture);
            }
        }

        internal static string LD_Axis_P_Label
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_Label", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelAngle
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelAngle", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelExtent
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelExtent", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelFontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelFontFamily", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelFontSize
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelFontSize", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelHorizontalAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelHorizontalAlignment", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelLocation
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelLocation", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelMargin
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelMargin", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelsVisible
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelsVisible", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelTextColor", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelTextStyle
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelTextStyle", resourceCulture);
            }
        }

        internal static string LD_Axis_P_LabelVerticalAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_LabelVerticalAlignment", resourceCulture);
            }
        }

        internal static string LD_Axis_P_MajorStroke
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_MajorStroke", resourceCulture);
            }
        }

        internal static string LD_Axis_P_MajorStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_MajorStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_Axis_P_MinorStroke
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_MinorStroke", resourceCulture);
            }
        }

        internal static string LD_Axis_P_MinorStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_MinorStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_Axis_P_Name
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_Name", resourceCulture);
            }
        }

        internal static string LD_Axis_P_Opacity
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_Opacity", resourceCulture);
            }
        }

        internal static string LD_Axis_P_SeriesViewer
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_SeriesViewer", resourceCulture);
            }
        }

        internal static string LD_Axis_P_ShowFirstLabel
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_ShowFirstLabel", resourceCulture);
            }
        }

        internal static string LD_Axis_P_Strip
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_Strip", resourceCulture);
            }
        }

        internal static string LD_Axis_P_Stroke
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_Stroke", resourceCulture);
            }
        }

        internal static string LD_Axis_P_StrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_StrokeThickness", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TickLength
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TickLength", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TickStroke
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TickStroke", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TickStrokeDashArray
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TickStrokeDashArray", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TickStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TickStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_Axis_P_Title
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_Title", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TitleAngle
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TitleAngle", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TitleFontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TitleFontFamily", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TitleFontSize
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TitleFontSize", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TitleHorizontalAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TitleHorizontalAlignment", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TitleMargin
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TitleMargin", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TitlePosition
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TitlePosition", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TitleTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TitleTextColor", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TitleTextStyle
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TitleTextStyle", resourceCulture);
            }
        }

        internal static string LD_Axis_P_TitleVerticalAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_TitleVerticalAlignment", resourceCulture);
            }
        }

        internal static string LD_Axis_P_Visibility
        {
            get
            {
                return ResourceManager.GetString("LD_Axis_P_Visibility", resourceCulture);
            }
        }

        internal static string LD_BarFragment_P_XAxis
        {
            get
            {
                return ResourceManager.GetString("LD_BarFragment_P_XAxis", resourceCulture);
            }
        }

        internal static string LD_BarFragment_P_YAxis
        {
            get
            {
                return ResourceManager.GetString("LD_BarFragment_P_YAxis", resourceCulture);
            }
        }

        internal static string LD_BarSeries_P_RadiusX
        {
            get
            {
                return ResourceManager.GetString("LD_BarSeries_P_RadiusX", resourceCulture);
            }
        }

        internal static string LD_BarSeries_P_RadiusY
        {
            get
            {
                return ResourceManager.GetString("LD_BarSeries_P_RadiusY", resourceCulture);
            }
        }

        internal static string LD_BollingerBandsOverlay_P_Multiplier
        {
            get
            {
                return ResourceManager.GetString("LD_BollingerBandsOverlay_P_Multiplier", resourceCulture);
            }
        }

        internal static string LD_BollingerBandsOverlay_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_BollingerBandsOverlay_P_Period", resourceCulture);
            }
        }

        internal static string LD_BollingerBandWidthIndicator_P_Multiplier
        {
            get
            {
                return ResourceManager.GetString("LD_BollingerBandWidthIndicator_P_Multiplier", resourceCulture);
            }
        }

        internal static string LD_BollingerBandWidthIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_BollingerBandWidthIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_BrushScale_E_PropertyChanged
        {
            get
            {
                return ResourceManager.GetString("LD_BrushScale_E_PropertyChanged", resourceCulture);
            }
        }

        internal static string LD_BrushScale_E_PropertyUpdated
        {
            get
            {
                return ResourceManager.GetString("LD_BrushScale_E_PropertyUpdated", resourceCulture);
            }
        }

        internal static string LD_BrushScale_P_Brushes
        {
            get
            {
                return ResourceManager.GetString("LD_BrushScale_P_Brushes", resourceCulture);
            }
        }

        internal static string LD_BubbleSeries_P_FillMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_BubbleSeries_P_FillMemberPath", resourceCulture);
            }
        }

        internal static string LD_BubbleSeries_P_FillScale
        {
            get
            {
                return ResourceManager.GetString("LD_BubbleSeries_P_FillScale", resourceCulture);
            }
        }

        internal static string LD_BubbleSeries_P_LabelMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_BubbleSeries_P_LabelMemberPath", resourceCulture);
            }
        }

        internal static string LD_BubbleSeries_P_RadiusMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_BubbleSeries_P_RadiusMemberPath", resourceCulture);
            }
        }

        internal static string LD_BubbleSeries_P_RadiusScale
        {
            get
            {
                return ResourceManager.GetString("LD_BubbleSeries_P_RadiusScale", resourceCulture);
            }
        }

        internal static string LD_CalloutLayer_P_TargetSeries
        {
            get
            {
                return ResourceManager.GetString("LD_CalloutLayer_P_TargetSeries", resourceCulture);
            }
        }

        internal static string LD_CategoryAngleAxis_P_Interval
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryAngleAxis_P_Interval", resourceCulture);
            }
        }

        internal static string LD_CategoryAngleAxis_P_MinorInterval
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryAngleAxis_P_MinorInterval", resourceCulture);
            }
        }

        internal static string LD_CategoryAngleAxis_P_StartAngleOffset
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryAngleAxis_P_StartAngleOffset", resourceCulture);
            }
        }

        internal static string LD_CategoryAxisBase_P_DataMember
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryAxisBase_P_DataMember", resourceCulture);
            }
        }

        internal static string LD_CategoryAxisBase_P_DataSource
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryAxisBase_P_DataSource", resourceCulture);
            }
        }

        internal static string LD_CategoryAxisBase_P_Gap
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryAxisBase_P_Gap", resourceCulture);
            }
        }

        internal static string LD_CategoryAxisBase_P_ItemsSource
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryAxisBase_P_ItemsSource", resourceCulture);
            }
        }

        internal static string LD_CategoryAxisBase_P_Overlap
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryAxisBase_P_Overlap", resourceCulture);
            }
        }

        internal static string LD_CategoryAxisBase_P_UseClusteringMode
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryAxisBase_P_UseClusteringMode", resourceCulture);
            }
        }

        internal static string LD_CategoryDateTimeXAxis_P_DateTimeMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryDateTimeXAxis_P_DateTimeMemberPath", resourceCulture);
            }
        }

        internal static string LD_CategoryDateTimeXAxis_P_DisplayType
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryDateTimeXAxis_P_DisplayType", resourceCulture);
            }
        }

        internal static string LD_CategoryDateTimeXAxis_P_Interval
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryDateTimeXAxis_P_Interval", resourceCulture);
            }
        }

        internal static string LD_CategoryDateTimeXAxis_P_MaximumValue
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryDateTimeXAxis_P_MaximumValue", resourceCulture);
            }
        }

        internal static string LD_CategoryDateTimeXAxis_P_MinimumValue
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryDateTimeXAxis_P_MinimumValue", resourceCulture);
            }
        }

        internal static string LD_CategoryDateTimeXAxis_P_MinorInterval
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryDateTimeXAxis_P_MinorInterval", resourceCulture);
            }
        }

        internal static string LD_CategoryHighlightLayer_P_BandHighlightWidth
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryHighlightLayer_P_BandHighlightWidth", resourceCulture);
            }
        }

        internal static string LD_CategoryHighlightLayer_P_UseInterpolation
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryHighlightLayer_P_UseInterpolation", resourceCulture);
            }
        }

        internal static string LD_CategoryItemHighlightLayer_P_BandHighlightWidth
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryItemHighlightLayer_P_BandHighlightWidth", resourceCulture);
            }
        }

        internal static string LD_CategoryItemHighlightLayer_P_HighlightType
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryItemHighlightLayer_P_HighlightType", resourceCulture);
            }
        }

        internal static string LD_CategoryItemHighlightLayer_P_SkipUnknownValues
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryItemHighlightLayer_P_SkipUnknownValues", resourceCulture);
            }
        }

        internal static string LD_CategoryItemHighlightLayer_P_UseInterpolation
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryItemHighlightLayer_P_UseInterpolation", resourceCulture);
            }
        }

        internal static string LD_CategorySeries_E_AssigningCategoryMarkerStyle
        {
            get
            {
                return ResourceManager.GetString("LD_CategorySeries_E_AssigningCategoryMarkerStyle", resourceCulture);
            }
        }

        internal static string LD_CategorySeries_E_AssigningCategoryStyle
        {
            get
            {
                return ResourceManager.GetString("LD_CategorySeries_E_AssigningCategoryStyle", resourceCulture);
            }
        }

        internal static string LD_CategorySeries_P_IsCustomCategoryMarkerStyleAllowed
        {
            get
            {
                return ResourceManager.GetString("LD_CategorySeries_P_IsCustomCategoryMarkerStyleAllowed", resourceCulture);
            }
        }

        internal static string LD_CategorySeries_P_IsCustomCategoryStyleAllowed
        {
            get
            {
                return ResourceManager.GetString("LD_CategorySeries_P_IsCustomCategoryStyleAllowed", resourceCulture);
            }
        }

        internal static string LD_CategorySeries_P_IsTransitionInEnabled
        {
            get
            {
                return ResourceManager.GetString("LD_CategorySeries_P_IsTransitionInEnabled", resourceCulture);
            }
        }

        internal static string LD_CategorySeries_P_TransitionInMode
        {
            get
            {
                return ResourceManager.GetString("LD_CategorySeries_P_TransitionInMode", resourceCulture);
            }
        }

        internal static string LD_CategorySeries_P_UseHighMarkerFidelity
        {
            get
            {
                return ResourceManager.GetString("LD_CategorySeries_P_UseHighMarkerFidelity", resourceCulture);
            }
        }

        internal static string LD_CategoryToolTipLayer_P_ToolTipPosition
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryToolTipLayer_P_ToolTipPosition", resourceCulture);
            }
        }

        internal static string LD_CategoryToolTipLayer_P_UseInterpolation
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryToolTipLayer_P_UseInterpolation", resourceCulture);
            }
        }

        internal static string LD_CategoryXAxis_P_Interval
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryXAxis_P_Interval", resourceCulture);
            }
        }

        internal static string LD_CategoryXAxis_P_MinorInterval
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryXAxis_P_MinorInterval", resourceCulture);
            }
        }

        internal static string LD_CategoryYAxis_P_Interval
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryYAxis_P_Interval", resourceCulture);
            }
        }

        internal static string LD_CategoryYAxis_P_MinorInterval
        {
            get
            {
                return ResourceManager.GetString("LD_CategoryYAxis_P_MinorInterval", resourceCulture);
            }
        }

        internal static string LD_ChaikinOscillatorIndicator_P_LongPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_ChaikinOscillatorIndicator_P_LongPeriod", resourceCulture);
            }
        }

        internal static string LD_ChaikinOscillatorIndicator_P_ShortPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_ChaikinOscillatorIndicator_P_ShortPeriod", resourceCulture);
            }
        }

        internal static string LD_ChaikinVolatilityIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_ChaikinVolatilityIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_ColorScale_E_PropertyChanged
        {
            get
            {
                return ResourceManager.GetString("LD_ColorScale_E_PropertyChanged", resourceCulture);
            }
        }

        internal static string LD_ColumnFragment_P_RadiusX
        {
            get
            {
                return ResourceManager.GetString("LD_ColumnFragment_P_RadiusX", resourceCulture);
            }
        }

        internal static string LD_ColumnFragment_P_RadiusY
        {
            get
            {
                return ResourceManager.GetString("LD_ColumnFragment_P_RadiusY", resourceCulture);
            }
        }

        internal static string LD_ColumnFragment_P_XAxis
        {
            get
            {
                return ResourceManager.GetString("LD_ColumnFragment_P_XAxis", resourceCulture);
            }
        }

        internal static string LD_ColumnFragment_P_YAxis
        {
            get
            {
                return ResourceManager.GetString("LD_ColumnFragment_P_YAxis", resourceCulture);
            }
        }

        internal static string LD_ColumnSeries_P_ConsolidatedColumnVerticalPosition
        {
            get
            {
                return ResourceManager.GetString("LD_ColumnSeries_P_ConsolidatedColumnVerticalPosition", resourceCulture);
            }
        }

        internal static string LD_ColumnSeries_P_RadiusX
        {
            get
            {
                return ResourceManager.GetString("LD_ColumnSeries_P_RadiusX", resourceCulture);
            }
        }

        internal static string LD_ColumnSeries_P_RadiusY
        {
            get
            {
                return ResourceManager.GetString("LD_ColumnSeries_P_RadiusY", resourceCulture);
            }
        }

        internal static string LD_CommodityChannelIndexIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_CommodityChannelIndexIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_CrosshairLayer_P_HorizontalLineVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_CrosshairLayer_P_HorizontalLineVisibility", resourceCulture);
            }
        }

        internal static string LD_CrosshairLayer_P_SkipUnknownValues
        {
            get
            {
                return ResourceManager.GetString("LD_CrosshairLayer_P_SkipUnknownValues", resourceCulture);
            }
        }

        internal static string LD_CrosshairLayer_P_UseInterpolation
        {
            get
            {
                return ResourceManager.GetString("LD_CrosshairLayer_P_UseInterpolation", resourceCulture);
            }
        }

        internal static string LD_CrosshairLayer_P_VerticalLineVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_CrosshairLayer_P_VerticalLineVisibility", resourceCulture);
            }
        }

        internal static string LD_CustomIndicator_E_BasedOnColumns
        {
            get
            {
                return ResourceManager.GetString("LD_CustomIndicator_E_BasedOnColumns", resourceCulture);
            }
        }

        internal static string LD_CustomIndicator_E_Indicator
        {
            get
            {
                return ResourceManager.GetString("LD_CustomIndicator_E_Indicator", resourceCulture);
            }
        }

        internal static string LD_CustomPaletteBrushScale_P_BrushSelectionMode
        {
            get
            {
                return ResourceManager.GetString("LD_CustomPaletteBrushScale_P_BrushSelectionMode", resourceCulture);
            }
        }

        internal static string LD_CustomPaletteColorScale_P_InterpolationMode
        {
            get
            {
                return ResourceManager.GetString("LD_CustomPaletteColorScale_P_InterpolationMode", resourceCulture);
            }
        }

        internal static string LD_CustomPaletteColorScale_P_MaximumValue
        {
            get
            {
                return ResourceManager.GetString("LD_CustomPaletteColorScale_P_MaximumValue", resourceCulture);
            }
        }

        internal static string LD_CustomPaletteColorScale_P_MinimumValue
        {
            get
            {
                return ResourceManager.GetString("LD_CustomPaletteColorScale_P_MinimumValue", resourceCulture);
            }
        }

        internal static string LD_DetrendedPriceOscillatorIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_DetrendedPriceOscillatorIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_FastStochasticOscillatorIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_FastStochasticOscillatorIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_FinalValueLayer_P_TargetSeries
        {
            get
            {
                return ResourceManager.GetString("LD_FinalValueLayer_P_TargetSeries", resourceCulture);
            }
        }

        internal static string LD_FinancialIndicator_P_DisplayType
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialIndicator_P_DisplayType", resourceCulture);
            }
        }

        internal static string LD_FinancialIndicator_P_IgnoreFirst
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialIndicator_P_IgnoreFirst", resourceCulture);
            }
        }

        internal static string LD_FinancialIndicator_P_TrendLineBrush
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialIndicator_P_TrendLineBrush", resourceCulture);
            }
        }

        internal static string LD_FinancialIndicator_P_TrendLinePeriod
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialIndicator_P_TrendLinePeriod", resourceCulture);
            }
        }

        internal static string LD_FinancialIndicator_P_TrendLineThickness
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialIndicator_P_TrendLineThickness", resourceCulture);
            }
        }

        internal static string LD_FinancialIndicator_P_TrendLineType
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialIndicator_P_TrendLineType", resourceCulture);
            }
        }

        internal static string LD_FinancialIndicator_P_TrendLineZIndex
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialIndicator_P_TrendLineZIndex", resourceCulture);
            }
        }

        internal static string LD_FinancialOverlay_P_IgnoreFirst
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialOverlay_P_IgnoreFirst", resourceCulture);
            }
        }

        internal static string LD_FinancialPriceSeries_P_DisplayType
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialPriceSeries_P_DisplayType", resourceCulture);
            }
        }

        internal static string LD_FinancialPriceSeries_P_NegativeOutline
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialPriceSeries_P_NegativeOutline", resourceCulture);
            }
        }

        internal static string LD_FinancialPriceSeries_P_TrendLineBrush
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialPriceSeries_P_TrendLineBrush", resourceCulture);
            }
        }

        internal static string LD_FinancialPriceSeries_P_TrendLinePeriod
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialPriceSeries_P_TrendLinePeriod", resourceCulture);
            }
        }

        internal static string LD_FinancialPriceSeries_P_TrendLineThickness
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialPriceSeries_P_TrendLineThickness", resourceCulture);
            }
        }

        internal static string LD_FinancialPriceSeries_P_TrendLineType
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialPriceSeries_P_TrendLineType", resourceCulture);
            }
        }

        internal static string LD_FinancialPriceSeries_P_TrendLineZIndex
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialPriceSeries_P_TrendLineZIndex", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_E_AssigningCategoryStyle
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_E_AssigningCategoryStyle", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_E_Typical
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_E_Typical", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_E_TypicalBasedOn
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_E_TypicalBasedOn", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_CloseMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_CloseMemberPath", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_HighMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_HighMemberPath", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_IsCustomCategoryStyleAllowed
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_IsCustomCategoryStyleAllowed", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_IsTransitionInEnabled
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_IsTransitionInEnabled", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_LowMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_LowMemberPath", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_NegativeBrush
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_NegativeBrush", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_OpenMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_OpenMemberPath", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_TransitionInMode
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_TransitionInMode", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_VolumeMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_VolumeMemberPath", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_XAxis
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_XAxis", resourceCulture);
            }
        }

        internal static string LD_FinancialSeries_P_YAxis
        {
            get
            {
                return ResourceManager.GetString("LD_FinancialSeries_P_YAxis", resourceCulture);
            }
        }

        internal static string LD_ForceIndexIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_ForceIndexIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_FullStochasticOscillatorIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_FullStochasticOscillatorIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_FullStochasticOscillatorIndicator_P_SmoothingPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_FullStochasticOscillatorIndicator_P_SmoothingPeriod", resourceCulture);
            }
        }

        internal static string LD_FullStochasticOscillatorIndicator_P_TriggerPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_FullStochasticOscillatorIndicator_P_TriggerPeriod", resourceCulture);
            }
        }

        internal static string LD_HighlightingInfo_P_EndIndex
        {
            get
            {
                return ResourceManager.GetString("LD_HighlightingInfo_P_EndIndex", resourceCulture);
            }
        }

        internal static string LD_HighlightingInfo_P_IsMarker
        {
            get
            {
                return ResourceManager.GetString("LD_HighlightingInfo_P_IsMarker", resourceCulture);
            }
        }

        internal static string LD_HighlightingInfo_P_Progress
        {
            get
            {
                return ResourceManager.GetString("LD_HighlightingInfo_P_Progress", resourceCulture);
            }
        }

        internal static string LD_HighlightingInfo_P_Series
        {
            get
            {
                return ResourceManager.GetString("LD_HighlightingInfo_P_Series", resourceCulture);
            }
        }

        internal static string LD_HighlightingInfo_P_StartIndex
        {
            get
            {
                return ResourceManager.GetString("LD_HighlightingInfo_P_StartIndex", resourceCulture);
            }
        }

        internal static string LD_HighlightingInfo_P_State
        {
            get
            {
                return ResourceManager.GetString("LD_HighlightingInfo_P_State", resourceCulture);
            }
        }

        internal static string LD_HorizontalAnchoredCategorySeries_P_XAxis
        {
            get
            {
                return ResourceManager.GetString("LD_HorizontalAnchoredCategorySeries_P_XAxis", resourceCulture);
            }
        }

        internal static string LD_HorizontalAnchoredCategorySeries_P_YAxis
        {
            get
            {
                return ResourceManager.GetString("LD_HorizontalAnchoredCategorySeries_P_YAxis", resourceCulture);
            }
        }

        internal static string LD_HorizontalRangeCategorySeries_P_XAxis
        {
            get
            {
                return ResourceManager.GetString("LD_HorizontalRangeCategorySeries_P_XAxis", resourceCulture);
            }
        }

        internal static string LD_HorizontalRangeCategorySeries_P_YAxis_
        {
            get
            {
                return ResourceManager.GetString("LD_HorizontalRangeCategorySeries_P_YAxis_", resourceCulture);
            }
        }

        internal static string LD_HorizontalStackedSeriesBase_P_XAxis
        {
            get
            {
                return ResourceManager.GetString("LD_HorizontalStackedSeriesBase_P_XAxis", resourceCulture);
            }
        }

        internal static string LD_HorizontalStackedSeriesBase_P_YAxis
        {
            get
            {
                return ResourceManager.GetString("LD_HorizontalStackedSeriesBase_P_YAxis", resourceCulture);
            }
        }

        internal static string LD_ItemToolTipLayer_P_SkipUnknownValues
        {
            get
            {
                return ResourceManager.GetString("LD_ItemToolTipLayer_P_SkipUnknownValues", resourceCulture);
            }
        }

        internal static string LD_ItemToolTipLayer_P_TargetSeries
        {
            get
            {
                return ResourceManager.GetString("LD_ItemToolTipLayer_P_TargetSeries", resourceCulture);
            }
        }

        internal static string LD_ItemToolTipLayer_P_UseInterpolation
        {
            get
            {
                return ResourceManager.GetString("LD_ItemToolTipLayer_P_UseInterpolation", resourceCulture);
            }
        }

        internal static string LD_LegendBase_E_LegendItemMouseEnter
        {
            get
            {
                return ResourceManager.GetString("LD_LegendBase_E_LegendItemMouseEnter", resourceCulture);
            }
        }

        internal static string LD_LegendBase_E_LegendItemMouseLeave
        {
            get
            {
                return ResourceManager.GetString("LD_LegendBase_E_LegendItemMouseLeave", resourceCulture);
            }
        }

        internal static string LD_LegendBase_E_LegendItemMouseLeftButtonDown
        {
            get
            {
                return ResourceManager.GetString("LD_LegendBase_E_LegendItemMouseLeftButtonDown", resourceCulture);
            }
        }

        internal static string LD_LegendBase_E_LegendItemMouseLeftButtonUp
        {
            get
            {
                return ResourceManager.GetString("LD_LegendBase_E_LegendItemMouseLeftButtonUp", resourceCulture);
            }
        }

        internal static string LD_LegendBase_E_LegendItemMouseMove
        {
            get
            {
                return ResourceManager.GetString("LD_LegendBase_E_LegendItemMouseMove", resourceCulture);
            }
        }

        internal static string LD_LegendBase_E_PropertyChanged
        {
            get
            {
                return ResourceManager.GetString("LD_LegendBase_E_PropertyChanged", resourceCulture);
            }
        }

        internal static string LD_LegendBase_E_PropertyUpdated
        {
            get
            {
                return ResourceManager.GetString("LD_LegendBase_E_PropertyUpdated", resourceCulture);
            }
        }

        internal static string LD_LegendBase_P_ChartOwner
        {
            get
            {
                return ResourceManager.GetString("LD_LegendBase_P_ChartOwner", resourceCulture);
            }
        }

        internal static string LD_LegendBase_P_SeriesOwner
        {
            get
            {
                return ResourceManager.GetString("LD_LegendBase_P_SeriesOwner", resourceCulture);
            }
        }

        internal static string LD_LineSeries_P_UnknownValuePlotting
        {
            get
            {
                return ResourceManager.GetString("LD_LineSeries_P_UnknownValuePlotting", resourceCulture);
            }
        }

        internal static string LD_MarkerSeries_P_MarkerBrush
        {
            get
            {
                return ResourceManager.GetString("LD_MarkerSeries_P_MarkerBrush", resourceCulture);
            }
        }

        internal static string LD_MarkerSeries_P_MarkerOutline
        {
            get
            {
                return ResourceManager.GetString("LD_MarkerSeries_P_MarkerOutline", resourceCulture);
            }
        }

        internal static string LD_MarkerSeries_P_MarkerType
        {
            get
            {
                return ResourceManager.GetString("LD_MarkerSeries_P_MarkerType", resourceCulture);
            }
        }

        internal static string LD_MoneyFlowIndexIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_MoneyFlowIndexIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_MovingAverageConvergenceDivergenceIndicator_P_LongPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_MovingAverageConvergenceDivergenceIndicator_P_LongPeriod", resourceCulture);
            }
        }

        internal static string LD_MovingAverageConvergenceDivergenceIndicator_P_ShortPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_MovingAverageConvergenceDivergenceIndicator_P_ShortPeriod", resourceCulture);
            }
        }

        internal static string LD_MovingAverageConvergenceDivergenceIndicator_P_SignalPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_MovingAverageConvergenceDivergenceIndicator_P_SignalPeriod", resourceCulture);
            }
        }

        internal static string LD_NumericAngleAxis_P_StartAngleOffset
        {
            get
            {
                return ResourceManager.GetString("LD_NumericAngleAxis_P_StartAngleOffset", resourceCulture);
            }
        }

        internal static string LD_NumericAxisBase_P_Interval
        {
            get
            {
                return ResourceManager.GetString("LD_NumericAxisBase_P_Interval", resourceCulture);
            }
        }

        internal static string LD_NumericAxisBase_P_IsLogarithmic
        {
            get
            {
                return ResourceManager.GetString("LD_NumericAxisBase_P_IsLogarithmic", resourceCulture);
            }
        }

        internal static string LD_NumericAxisBase_P_LogarithmBase
        {
            get
            {
                return ResourceManager.GetString("LD_NumericAxisBase_P_LogarithmBase", resourceCulture);
            }
        }

        internal static string LD_NumericAxisBase_P_MaximumValue
        {
            get
            {
                return ResourceManager.GetString("LD_NumericAxisBase_P_MaximumValue", resourceCulture);
            }
        }

        internal static string LD_NumericAxisBase_P_MinimumValue
        {
            get
            {
                return ResourceManager.GetString("LD_NumericAxisBase_P_MinimumValue", resourceCulture);
            }
        }

        internal static string LD_NumericAxisBase_P_MinorInterval
        {
            get
            {
                return ResourceManager.GetString("LD_NumericAxisBase_P_MinorInterval", resourceCulture);
            }
        }

        internal static string LD_NumericAxisBase_P_ReferenceValue
        {
            get
            {
                return ResourceManager.GetString("LD_NumericAxisBase_P_ReferenceValue", resourceCulture);
            }
        }

        internal static string LD_NumericRadiusAxis_P_InnerRadiusExtentScale
        {
            get
            {
                return ResourceManager.GetString("LD_NumericRadiusAxis_P_InnerRadiusExtentScale", resourceCulture);
            }
        }

        internal static string LD_NumericRadiusAxis_P_RadiusExtentScale
        {
            get
            {
                return ResourceManager.GetString("LD_NumericRadiusAxis_P_RadiusExtentScale", resourceCulture);
            }
        }

        internal static string LD_PercentagePriceOscillatorIndicator_P_LongPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_PercentagePriceOscillatorIndicator_P_LongPeriod", resourceCulture);
            }
        }

        internal static string LD_PercentagePriceOscillatorIndicator_P_ShortPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_PercentagePriceOscillatorIndicator_P_ShortPeriod", resourceCulture);
            }
        }

        internal static string LD_PercentageVolumeOscillatorIndicator_P_LongPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_PercentageVolumeOscillatorIndicator_P_LongPeriod", resourceCulture);
            }
        }

        internal static string LD_PercentageVolumeOscillatorIndicator_P_ShortPeriod
        {
            get
            {
                return ResourceManager.GetString("LD_PercentageVolumeOscillatorIndicator_P_ShortPeriod", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_E_FormatLabel
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_E_FormatLabel", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_E_FormatLegendLabel
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_E_FormatLegendLabel", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_E_LabelClick
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_E_LabelClick", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_E_SelectedItemChanged
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_E_SelectedItemChanged", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_E_SelectedItemChanging
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_E_SelectedItemChanging", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_E_SelectedItemsChanged
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_E_SelectedItemsChanged", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_E_SelectedItemsChanging
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_E_SelectedItemsChanging", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_E_SliceClick
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_E_SliceClick", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_E_TooltipContentUpdating
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_E_TooltipContentUpdating", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_AllowSliceExplosion
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_AllowSliceExplosion", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_AllowSliceSelection
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_AllowSliceSelection", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_Brushes
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_Brushes", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_DataMember
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_DataMember", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_DataSource
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_DataSource", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_ExplodedRadius
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_ExplodedRadius", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_ExplodedSlices
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_ExplodedSlices", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_FontBrush
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_FontBrush", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_FontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_FontFamily", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_FontSize
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_FontSize", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_FontStyle
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_FontStyle", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_InnerExtent
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_InnerExtent", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_IsSurfaceInteractionDisabled
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_IsSurfaceInteractionDisabled", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_LabelExtent
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_LabelExtent", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_LabelInnerColor
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_LabelInnerColor", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_LabelMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_LabelMemberPath", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_LabelOuterColor
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_LabelOuterColor", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_LabelsPosition
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_LabelsPosition", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_LeaderLineMargin
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_LeaderLineMargin", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_LeaderLineStyle
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_LeaderLineStyle", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_LeaderLineType
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_LeaderLineType", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_LeaderLineVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_LeaderLineVisibility", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_Legend
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_Legend", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_LegendLabelMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_LegendLabelMemberPath", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_OthersCategoryStyle
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_OthersCategoryStyle", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_OthersCategoryText
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_OthersCategoryText", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_OthersCategoryThreshold
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_OthersCategoryThreshold", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_OthersCategoryType
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_OthersCategoryType", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_Outlines
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_Outlines", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_RadiusFactor
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_RadiusFactor", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_SelectedSlices
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_SelectedSlices", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_SelectedStyle
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_SelectedStyle", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_SelectionMode
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_SelectionMode", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_ShowDefaultTooltip
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_ShowDefaultTooltip", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_StartAngle
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_StartAngle", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_SweepDirection
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_SweepDirection", resourceCulture);
            }
        }

        internal static string LD_PieChartBase_P_ValueMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_PieChartBase_P_ValueMemberPath", resourceCulture);
            }
        }

        internal static string LD_PolarAreaSeries_P_UnknownValuePlotting
        {
            get
            {
                return ResourceManager.GetString("LD_PolarAreaSeries_P_UnknownValuePlotting", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_AngleAxis
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_AngleAxis", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_AngleMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_AngleMemberPath", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_ClipSeriesToBounds
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_ClipSeriesToBounds", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_MaximumMarkers
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_MaximumMarkers", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_RadiusAxis
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_RadiusAxis", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_RadiusMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_RadiusMemberPath", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_TrendLineBrush
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_TrendLineBrush", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_TrendLinePeriod
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_TrendLinePeriod", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_TrendLineThickness
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_TrendLineThickness", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_TrendLineType
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_TrendLineType", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_TrendLineZIndex
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_TrendLineZIndex", resourceCulture);
            }
        }

        internal static string LD_PolarBase_P_UseCartesianInterpolation
        {
            get
            {
                return ResourceManager.GetString("LD_PolarBase_P_UseCartesianInterpolation", resourceCulture);
            }
        }

        internal static string LD_PolarLineSeries_P_UnknownValuePlotting
        {
            get
            {
                return ResourceManager.GetString("LD_PolarLineSeries_P_UnknownValuePlotting", resourceCulture);
            }
        }

        internal static string LD_PolarSplineAreaSeries_P_Stiffness
        {
            get
            {
                return ResourceManager.GetString("LD_PolarSplineAreaSeries_P_Stiffness", resourceCulture);
            }
        }

        internal static string LD_PolarSplineSeries_P_Stiffness
        {
            get
            {
                return ResourceManager.GetString("LD_PolarSplineSeries_P_Stiffness", resourceCulture);
            }
        }

        internal static string LD_PriceChannelOverlay_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_PriceChannelOverlay_P_Period", resourceCulture);
            }
        }

        internal static string LD_RadialAreaSeries_P_UnknownValuePlotting
        {
            get
            {
                return ResourceManager.GetString("LD_RadialAreaSeries_P_UnknownValuePlotting", resourceCulture);
            }
        }

        internal static string LD_RadialBase_P_AngleAxis
        {
            get
            {
                return ResourceManager.GetString("LD_RadialBase_P_AngleAxis", resourceCulture);
            }
        }

        internal static string LD_RadialBase_P_ClipSeriesToBounds
        {
            get
            {
                return ResourceManager.GetString("LD_RadialBase_P_ClipSeriesToBounds", resourceCulture);
            }
        }

        internal static string LD_RadialBase_P_ValueAxis
        {
            get
            {
                return ResourceManager.GetString("LD_RadialBase_P_ValueAxis", resourceCulture);
            }
        }

        internal static string LD_RadialColumnSeries_P_RadiusX
        {
            get
            {
                return ResourceManager.GetString("LD_RadialColumnSeries_P_RadiusX", resourceCulture);
            }
        }

        internal static string LD_RadialColumnSeries_P_RadiusY
        {
            get
            {
                return ResourceManager.GetString("LD_RadialColumnSeries_P_RadiusY", resourceCulture);
            }
        }

        internal static string LD_RadialLineSeries_P_UnknownValuePlotting
        {
            get
            {
                return ResourceManager.GetString("LD_RadialLineSeries_P_UnknownValuePlotting", resourceCulture);
            }
        }

        internal static string LD_RadialPieSeries_P_RadiusX
        {
            get
            {
                return ResourceManager.GetString("LD_RadialPieSeries_P_RadiusX", resourceCulture);
            }
        }

        internal static string LD_RadialPieSeries_P_RadiusY
        {
            get
            {
                return ResourceManager.GetString("LD_RadialPieSeries_P_RadiusY", resourceCulture);
            }
        }

        internal static string LD_RangeCategorySeries_P_HighMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_RangeCategorySeries_P_HighMemberPath", resourceCulture);
            }
        }

        internal static string LD_RangeCategorySeries_P_LowMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_RangeCategorySeries_P_LowMemberPath", resourceCulture);
            }
        }

        internal static string LD_RangeColumnSeries_P_RadiusX
        {
            get
            {
                return ResourceManager.GetString("LD_RangeColumnSeries_P_RadiusX", resourceCulture);
            }
        }

        internal static string LD_RangeColumnSeries_P_RadiusY
        {
            get
            {
                return ResourceManager.GetString("LD_RangeColumnSeries_P_RadiusY", resourceCulture);
            }
        }

        internal static string LD_RateOfChangeAndMomentumIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_RateOfChangeAndMomentumIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_RelativeStrengthIndexIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_RelativeStrengthIndexIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_RenderRequestedEventArgs_P_Animate
        {
            get
            {
                return ResourceManager.GetString("LD_RenderRequestedEventArgs_P_Animate", resourceCulture);
            }
        }

        internal static string LD_RingSeries_P_ExplodedSlices
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeries_P_ExplodedSlices", resourceCulture);
            }
        }

        internal static string LD_RingSeries_P_SelectedSlices
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeries_P_SelectedSlices", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_E_FormatLabel
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_E_FormatLabel", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_E_FormatLegendLabel
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_E_FormatLegendLabel", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_E_PropertyChanged
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_E_PropertyChanged", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_E_PropertyUpdated
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_E_PropertyUpdated", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_E_TooltipContentUpdating
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_E_TooltipContentUpdating", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_Brushes
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_Brushes", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_Chart
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_Chart", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_DataMember
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_DataMember", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_DataSource
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_DataSource", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_FontBrush
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_FontBrush", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_IsSurfaceInteractionDisabled
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_IsSurfaceInteractionDisabled", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_LabelExtent
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_LabelExtent", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_LabelMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_LabelMemberPath", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_LabelsPosition
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_LabelsPosition", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_LeaderLineMargin
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_LeaderLineMargin", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_LeaderLineStyle
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_LeaderLineStyle", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_LeaderLineType
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_LeaderLineType", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_LeaderLineVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_LeaderLineVisibility", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_Legend
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_Legend", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_LegendLabelMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_LegendLabelMemberPath", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_OthersCategoryStyle
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_OthersCategoryStyle", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_OthersCategoryText
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_OthersCategoryText", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_OthersCategoryThreshold
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_OthersCategoryThreshold", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_OthersCategoryType
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_OthersCategoryType", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_Outlines
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_Outlines", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_RadiusFactor
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_RadiusFactor", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_SelectedStyle
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_SelectedStyle", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_ShowDefaultTooltip
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_ShowDefaultTooltip", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_StartAngle
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_StartAngle", resourceCulture);
            }
        }

        internal static string LD_RingSeriesBase_P_ValueMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_RingSeriesBase_P_ValueMemberPath", resourceCulture);
            }
        }

        internal static string LD_ScatterAreaSeries_P_ColorMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterAreaSeries_P_ColorMemberPath", resourceCulture);
            }
        }

        internal static string LD_ScatterAreaSeries_P_ColorScale
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterAreaSeries_P_ColorScale", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_MarkerCollisionAvoidance
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_MarkerCollisionAvoidance", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_MaximumMarkers
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_MaximumMarkers", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_TrendLineBrush
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_TrendLineBrush", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_TrendLinePeriod
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_TrendLinePeriod", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_TrendLineThickness
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_TrendLineThickness", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_TrendLineType
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_TrendLineType", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_TrendLineZIndex
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_TrendLineZIndex", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_XAxis
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_XAxis", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_XMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_XMemberPath", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_YAxis
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_YAxis", resourceCulture);
            }
        }

        internal static string LD_ScatterBase_P_YMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterBase_P_YMemberPath", resourceCulture);
            }
        }

        internal static string LD_ScatterContourSeries_P_FillScale
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterContourSeries_P_FillScale", resourceCulture);
            }
        }

        internal static string LD_ScatterContourSeries_P_ValueMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterContourSeries_P_ValueMemberPath", resourceCulture);
            }
        }

        internal static string LD_ScatterContourSeries_P_ValueResolver
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterContourSeries_P_ValueResolver", resourceCulture);
            }
        }

        internal static string LD_ScatterLineSeries_P_UnknownValuePlotting
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterLineSeries_P_UnknownValuePlotting", resourceCulture);
            }
        }

        internal static string LD_ScatterPolygonSeries_P_MarkerBrush
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterPolygonSeries_P_MarkerBrush", resourceCulture);
            }
        }

        internal static string LD_ScatterPolygonSeries_P_MarkerCollisionAvoidance
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterPolygonSeries_P_MarkerCollisionAvoidance", resourceCulture);
            }
        }

        internal static string LD_ScatterPolygonSeries_P_MarkerOutline
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterPolygonSeries_P_MarkerOutline", resourceCulture);
            }
        }

        internal static string LD_ScatterPolygonSeries_P_MarkerTemplate
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterPolygonSeries_P_MarkerTemplate", resourceCulture);
            }
        }

        internal static string LD_ScatterPolygonSeries_P_MarkerType
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterPolygonSeries_P_MarkerType", resourceCulture);
            }
        }

        internal static string LD_ScatterPolygonSeries_P_ShapeStyle
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterPolygonSeries_P_ShapeStyle", resourceCulture);
            }
        }

        internal static string LD_ScatterPolygonSeries_P_ShapeStyleSelector
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterPolygonSeries_P_ShapeStyleSelector", resourceCulture);
            }
        }

        internal static string LD_ScatterPolylineSeries_P_ShapeStyle
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterPolylineSeries_P_ShapeStyle", resourceCulture);
            }
        }

        internal static string LD_ScatterPolylineSeries_P_ShapeStyleSelector
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterPolylineSeries_P_ShapeStyleSelector", resourceCulture);
            }
        }

        internal static string LD_ScatterSplineSeries_P_Stiffness
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterSplineSeries_P_Stiffness", resourceCulture);
            }
        }

        internal static string LD_ScatterTriangulationSeries_E_TriangulationStatusChanged
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterTriangulationSeries_E_TriangulationStatusChanged", resourceCulture);
            }
        }

        internal static string LD_ScatterTriangulationSeries_P_TrianglesSource
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterTriangulationSeries_P_TrianglesSource", resourceCulture);
            }
        }

        internal static string LD_ScatterTriangulationSeries_P_TriangleVertexMemberPath1
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterTriangulationSeries_P_TriangleVertexMemberPath1", resourceCulture);
            }
        }

        internal static string LD_ScatterTriangulationSeries_P_TriangleVertexMemberPath2
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterTriangulationSeries_P_TriangleVertexMemberPath2", resourceCulture);
            }
        }

        internal static string LD_ScatterTriangulationSeries_P_TriangleVertexMemberPath3
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterTriangulationSeries_P_TriangleVertexMemberPath3", resourceCulture);
            }
        }

        internal static string LD_ScatterTriangulationSeries_P_XMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterTriangulationSeries_P_XMemberPath", resourceCulture);
            }
        }

        internal static string LD_ScatterTriangulationSeries_P_YMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_ScatterTriangulationSeries_P_YMemberPath", resourceCulture);
            }
        }

        internal static string LD_Series_E_PropertyChanged
        {
            get
            {
                return ResourceManager.GetString("LD_Series_E_PropertyChanged", resourceCulture);
            }
        }

        internal static string LD_Series_E_PropertyUpdated
        {
            get
            {
                return ResourceManager.GetString("LD_Series_E_PropertyUpdated", resourceCulture);
            }
        }

        internal static string LD_Series_E_RenderRequested
        {
            get
            {
                return ResourceManager.GetString("LD_Series_E_RenderRequested", resourceCulture);
            }
        }

        internal static string LD_Series_E_TooltipContentUpdating
        {
            get
            {
                return ResourceManager.GetString("LD_Series_E_TooltipContentUpdating", resourceCulture);
            }
        }

        internal static string LD_Series_P_AreaFillOpacity
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_AreaFillOpacity", resourceCulture);
            }
        }

        internal static string LD_Series_P_Brush
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_Brush", resourceCulture);
            }
        }

        internal static string LD_Series_P_DataMember
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_DataMember", resourceCulture);
            }
        }

        internal static string LD_Series_P_DataSource
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_DataSource", resourceCulture);
            }
        }

        internal static string LD_Series_P_ExpectFunctions
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_ExpectFunctions", resourceCulture);
            }
        }

        internal static string LD_Series_P_HitTestMode
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_HitTestMode", resourceCulture);
            }
        }

        internal static string LD_Series_P_IsHighlightingEnabled
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_IsHighlightingEnabled", resourceCulture);
            }
        }

        internal static string LD_Series_P_ItemsSource
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_ItemsSource", resourceCulture);
            }
        }

        internal static string LD_Series_P_Legend
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_Legend", resourceCulture);
            }
        }

        internal static string LD_Series_P_LegendItemVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_LegendItemVisibility", resourceCulture);
            }
        }

        internal static string LD_Series_P_Name
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_Name", resourceCulture);
            }
        }

        internal static string LD_Series_P_Opacity
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_Opacity", resourceCulture);
            }
        }

        internal static string LD_Series_P_Outline
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_Outline", resourceCulture);
            }
        }

        internal static string LD_Series_P_Resolution
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_Resolution", resourceCulture);
            }
        }

        internal static string LD_Series_P_SeriesViewer
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_SeriesViewer", resourceCulture);
            }
        }

        internal static string LD_Series_P_ShowDefaultTooltip
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_ShowDefaultTooltip", resourceCulture);
            }
        }

        internal static string LD_Series_P_Thickness
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_Thickness", resourceCulture);
            }
        }

        internal static string LD_Series_P_Title
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_Title", resourceCulture);
            }
        }

        internal static string LD_Series_P_TransitionDuration
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_TransitionDuration", resourceCulture);
            }
        }

        internal static string LD_Series_P_TransitionEasingFunction
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_TransitionEasingFunction", resourceCulture);
            }
        }

        internal static string LD_Series_P_TransitionInDuration
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_TransitionInDuration", resourceCulture);
            }
        }

        internal static string LD_Series_P_TransitionInEasingFunction
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_TransitionInEasingFunction", resourceCulture);
            }
        }

        internal static string LD_Series_P_TransitionInSpeedType
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_TransitionInSpeedType", resourceCulture);
            }
        }

        internal static string LD_Series_P_Visibility
        {
            get
            {
                return ResourceManager.GetString("LD_Series_P_Visibility", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_ActualWindowRectChanged
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_ActualWindowRectChanged", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_GridAreaRectChanged
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_GridAreaRectChanged", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_PropertyChanged
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_PropertyChanged", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_PropertyUpdated
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_PropertyUpdated", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_RefreshCompleted
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_RefreshCompleted", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_RenderRequested
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_RenderRequested", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_SeriesCursorMouseMove
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_SeriesCursorMouseMove", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_SeriesMouseEnter
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_SeriesMouseEnter", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_SeriesMouseLeave
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_SeriesMouseLeave", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_SeriesMouseLeftButtonDown
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_SeriesMouseLeftButtonDown", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_SeriesMouseLeftButtonUp
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_SeriesMouseLeftButtonUp", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_SeriesMouseMove
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_SeriesMouseMove", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_E_WindowRectChanged
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_E_WindowRectChanged", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_AnimateSeriesWhenAxisRangeChanges
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_AnimateSeriesWhenAxisRangeChanges", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_AutoMarginHeight
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_AutoMarginHeight", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_AutoMarginWidth
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_AutoMarginWidth", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_ContentHitTestMode
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_ContentHitTestMode", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_CrosshairPoint
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_CrosshairPoint", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_CrosshairVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_CrosshairVisibility", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_DefaultInteraction
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_DefaultInteraction", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_DragModifier
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_DragModifier", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_HighlightingTransitionDuration
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_HighlightingTransitionDuration", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_Legend
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_Legend", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_PanModifier
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_PanModifier", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_PixelScalingRatio
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_PixelScalingRatio", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_PlotAreaBackground
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_PlotAreaBackground", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_PreviewPathStroke
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_PreviewPathStroke", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_PreviewRect
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_PreviewRect", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_Series
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_Series", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_Subtitle
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_Subtitle", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_SubtitleFontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_SubtitleFontFamily", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_SubtitleFontSize
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_SubtitleFontSize", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_SubtitleHorizontalAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_SubtitleHorizontalAlignment", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_SubtitleMargin
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_SubtitleMargin", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_SubtitleTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_SubtitleTextColor", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_SubtitleTextStyle
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_SubtitleTextStyle", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_SyncChannel
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_SyncChannel", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_SynchronizeHorizontally
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_SynchronizeHorizontally", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_SynchronizeVertically
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_SynchronizeVertically", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_Title
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_Title", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_TitleFontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_TitleFontFamily", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_TitleFontSize
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_TitleFontSize", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_TitleHorizontalAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_TitleHorizontalAlignment", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_TitleMargin
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_TitleMargin", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_TitleTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_TitleTextColor", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_TitleTextStyle
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_TitleTextStyle", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_ViewerMargin
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_ViewerMargin", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_WindowPositionHorizontal
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_WindowPositionHorizontal", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_WindowPositionVertical
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_WindowPositionVertical", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_WindowRect
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_WindowRect", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_WindowRectMinWidth
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_WindowRectMinWidth", resourceCulture);
            }
        }

        internal static string LD_SeriesViewer_P_WindowResponse
        {
            get
            {
                return ResourceManager.GetString("LD_SeriesViewer_P_WindowResponse", resourceCulture);
            }
        }

        internal static string LD_ShapeSeriesBase_P_FillMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_ShapeSeriesBase_P_FillMemberPath", resourceCulture);
            }
        }

        internal static string LD_ShapeSeriesBase_P_FillScale
        {
            get
            {
                return ResourceManager.GetString("LD_ShapeSeriesBase_P_FillScale", resourceCulture);
            }
        }

        internal static string LD_ShapeSeriesBase_P_ShapeFilterResolution
        {
            get
            {
                return ResourceManager.GetString("LD_ShapeSeriesBase_P_ShapeFilterResolution", resourceCulture);
            }
        }

        internal static string LD_ShapeSeriesBase_P_ShapeMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_ShapeSeriesBase_P_ShapeMemberPath", resourceCulture);
            }
        }

        internal static string LD_SizeScale_E_PropertyChanged
        {
            get
            {
                return ResourceManager.GetString("LD_SizeScale_E_PropertyChanged", resourceCulture);
            }
        }

        internal static string LD_SizeScale_E_PropertyUpdated
        {
            get
            {
                return ResourceManager.GetString("LD_SizeScale_E_PropertyUpdated", resourceCulture);
            }
        }

        internal static string LD_SizeScale_P_IsLogarithmic
        {
            get
            {
                return ResourceManager.GetString("LD_SizeScale_P_IsLogarithmic", resourceCulture);
            }
        }

        internal static string LD_SizeScale_P_LogarithmBase
        {
            get
            {
                return ResourceManager.GetString("LD_SizeScale_P_LogarithmBase", resourceCulture);
            }
        }

        internal static string LD_SizeScale_P_MaximumValue
        {
            get
            {
                return ResourceManager.GetString("LD_SizeScale_P_MaximumValue", resourceCulture);
            }
        }

        internal static string LD_SizeScale_P_MinimumValue
        {
            get
            {
                return ResourceManager.GetString("LD_SizeScale_P_MinimumValue", resourceCulture);
            }
        }

        internal static string LD_SlowStochasticOscillatorIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_SlowStochasticOscillatorIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_SplineSeriesBase_P_SplineType
        {
            get
            {
                return ResourceManager.GetString("LD_SplineSeriesBase_P_SplineType", resourceCulture);
            }
        }

        internal static string LD_StackedBarSeries_P_RadiusX
        {
            get
            {
                return ResourceManager.GetString("LD_StackedBarSeries_P_RadiusX", resourceCulture);
            }
        }

        internal static string LD_StackedBarSeries_P_RadiusY
        {
            get
            {
                return ResourceManager.GetString("LD_StackedBarSeries_P_RadiusY", resourceCulture);
            }
        }

        internal static string LD_StackedColumnSeries_P_RadiusX
        {
            get
            {
                return ResourceManager.GetString("LD_StackedColumnSeries_P_RadiusX", resourceCulture);
            }
        }

        internal static string LD_StackedColumnSeries_P_RadiusY
        {
            get
            {
                return ResourceManager.GetString("LD_StackedColumnSeries_P_RadiusY", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_E_PropertyChanged
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_E_PropertyChanged", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_E_PropertyUpdated
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_E_PropertyUpdated", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_AreaFillOpacity
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_AreaFillOpacity", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_Brush
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_Brush", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_DashArray
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_DashArray", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_DashCap
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_DashCap", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_EndCap
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_EndCap", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_LegendItemVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_LegendItemVisibility", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_MarkerBrush
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_MarkerBrush", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_MarkerOutline
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_MarkerOutline", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_MarkerType
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_MarkerType", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_Name
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_Name", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_Opacity
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_Opacity", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_Outline
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_Outline", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_RadiusX
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_RadiusX", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_RadiusY
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_RadiusY", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_ShowDefaultTooltip
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_ShowDefaultTooltip", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_StartCap
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_StartCap", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_Thickness
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_Thickness", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_Title
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_Title", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_ValueMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_ValueMemberPath", resourceCulture);
            }
        }

        internal static string LD_StackedFragmentSeries_P_Visibility
        {
            get
            {
                return ResourceManager.GetString("LD_StackedFragmentSeries_P_Visibility", resourceCulture);
            }
        }

        internal static string LD_StackedSeriesBase_E_SeriesCreated
        {
            get
            {
                return ResourceManager.GetString("LD_StackedSeriesBase_E_SeriesCreated", resourceCulture);
            }
        }

        internal static string LD_StackedSeriesBase_P_AutoGenerateSeries
        {
            get
            {
                return ResourceManager.GetString("LD_StackedSeriesBase_P_AutoGenerateSeries", resourceCulture);
            }
        }

        internal static string LD_StackedSeriesBase_P_ReverseLegendOrder
        {
            get
            {
                return ResourceManager.GetString("LD_StackedSeriesBase_P_ReverseLegendOrder", resourceCulture);
            }
        }

        internal static string LD_StackedSeriesBase_P_Series
        {
            get
            {
                return ResourceManager.GetString("LD_StackedSeriesBase_P_Series", resourceCulture);
            }
        }

        internal static string LD_StandardDeviationIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_StandardDeviationIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_StochRSIIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_StochRSIIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_StraightNumericAxisBase_P_ScaleMode
        {
            get
            {
                return ResourceManager.GetString("LD_StraightNumericAxisBase_P_ScaleMode", resourceCulture);
            }
        }

        internal static string LD_TimeAxisBase_P_DateTimeMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_TimeAxisBase_P_DateTimeMemberPath", resourceCulture);
            }
        }

        internal static string LD_TimeAxisBase_P_IsDataPreSorted
        {
            get
            {
                return ResourceManager.GetString("LD_TimeAxisBase_P_IsDataPreSorted", resourceCulture);
            }
        }

        internal static string LD_TimeAxisBase_P_MaximumValue
        {
            get
            {
                return ResourceManager.GetString("LD_TimeAxisBase_P_MaximumValue", resourceCulture);
            }
        }

        internal static string LD_TimeAxisBase_P_MinimumValue
        {
            get
            {
                return ResourceManager.GetString("LD_TimeAxisBase_P_MinimumValue", resourceCulture);
            }
        }

        internal static string LD_TimeXAxis_P_Breaks
        {
            get
            {
                return ResourceManager.GetString("LD_TimeXAxis_P_Breaks", resourceCulture);
            }
        }

        internal static string LD_TimeXAxis_P_Intervals
        {
            get
            {
                return ResourceManager.GetString("LD_TimeXAxis_P_Intervals", resourceCulture);
            }
        }

        internal static string LD_TimeXAxis_P_LabelFormats
        {
            get
            {
                return ResourceManager.GetString("LD_TimeXAxis_P_LabelFormats", resourceCulture);
            }
        }

        internal static string LD_TRIXIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_TRIXIndicator_P_Period", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_E_PropertyChanged
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_E_PropertyChanged", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_E_SeriesAdded
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_E_SeriesAdded", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_E_SeriesRemoved
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_E_SeriesRemoved", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_E_XAxisFormatLabel
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_E_XAxisFormatLabel", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_E_YAxisFormatLabel
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_E_YAxisFormatLabel", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_About
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_About", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_AlignsGridLinesToPixels
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_AlignsGridLinesToPixels", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_AnimateSeriesWhenAxisRangeChanges
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_AnimateSeriesWhenAxisRangeChanges", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_BottomMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_BottomMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_Brushes
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_Brushes", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_ChartType
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_ChartType", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_DataChart
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_DataChart", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_DataSource
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_DataSource", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_ExcludedProperties
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_ExcludedProperties", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_IncludedProperties
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_IncludedProperties", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_IsHorizontalZoomEnabled
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_IsHorizontalZoomEnabled", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_IsTransitionInEnabled
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_IsTransitionInEnabled", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_IsVerticalZoomEnabled
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_IsVerticalZoomEnabled", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_LeftMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_LeftMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_Legend
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_Legend", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_MarkerBrushes
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_MarkerBrushes", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_MarkerCollisionAvoidance
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_MarkerCollisionAvoidance", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_MarkerOutlines
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_MarkerOutlines", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_MarkerTypes
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_MarkerTypes", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_NegativeBrushes
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_NegativeBrushes", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_NegativeOutlines
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_NegativeOutlines", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_Outlines
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_Outlines", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_Resolution
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_Resolution", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_RightMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_RightMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_ShowDefaultToolTip
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_ShowDefaultToolTip", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_Subtitle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_Subtitle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_SubtitleAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_SubtitleAlignment", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_SubtitleBottomMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_SubtitleBottomMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_SubtitleFontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_SubtitleFontFamily", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_SubtitleFontSize
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_SubtitleFontSize", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_SubtitleLeftMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_SubtitleLeftMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_SubtitleRightMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_SubtitleRightMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_SubtitleTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_SubtitleTextColor", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_SubtitleTextStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_SubtitleTextStyle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_SubtitleTopMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_SubtitleTopMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_Thickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_Thickness", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_Title
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_Title", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TitleAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TitleAlignment", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TitleBottomMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TitleBottomMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TitleFontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TitleFontFamily", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TitleFontSize
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TitleFontSize", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TitleLeftMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TitleLeftMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TitleRightMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TitleRightMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TitleTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TitleTextColor", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TitleTextStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TitleTextStyle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TitleTopMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TitleTopMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TopMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TopMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TransitionDuration
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TransitionDuration", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TransitionEasingFunction
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TransitionEasingFunction", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TransitionInDuration
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TransitionInDuration", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TransitionInEasingFunction
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TransitionInEasingFunction", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TransitionInMode
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TransitionInMode", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TransitionInSpeedType
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TransitionInSpeedType", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TrendLineBrushes
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TrendLineBrushes", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TrendLineThickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TrendLineThickness", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_TrendLineType
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_TrendLineType", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_UnknownValuePlotting
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_UnknownValuePlotting", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_Viewport
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_Viewport", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_WindowRect
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_WindowRect", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisActualMaximum
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisActualMaximum", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisActualMinimum
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisActualMinimum", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisExtent
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisExtent", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisGap
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisGap", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisInterval
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisInterval", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisInverted
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisInverted", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabel
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabel", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelAngle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelAngle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelBottomMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelBottomMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelFontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelFontFamily", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelFontSize
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelFontSize", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelHorizontalAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelHorizontalAlignment", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelLeftMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelLeftMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelRightMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelRightMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelTextColor", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelTextStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelTextStyle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelTopMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelTopMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelVerticalAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelVerticalAlignment", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisLabelVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisLabelVisibility", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisMajorStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisMajorStroke", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisMajorStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisMajorStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisMinorInterval
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisMinorInterval", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisMinorStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisMinorStroke", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisMinorStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisMinorStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisOverlap
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisOverlap", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisStrip
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisStrip", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisStroke", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTickLength
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTickLength", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTickStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTickStroke", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTickStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTickStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleAlignment", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleAngle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleAngle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleBottomMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleBottomMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleFontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleFontFamily", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleFontSize
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleFontSize", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleLeftMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleLeftMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleRightMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleRightMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleTextColor", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleTextStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleTextStyle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_XAxisTitleTopMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_XAxisTitleTopMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisActualMaximum
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisActualMaximum", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisActualMinimum
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisActualMinimum", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisExtent
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisExtent", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisInterval
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisInterval", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisInverted
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisInverted", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisIsLogarithmic
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisIsLogarithmic", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabel
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabel", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelAngle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelAngle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelBottomMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelBottomMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelFontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelFontFamily", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelFontSize
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelFontSize", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelHorizontalAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelHorizontalAlignment", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelLeftMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelLeftMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelRightMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelRightMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelTextColor", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelTextStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelTextStyle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelTopMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelTopMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelVerticalAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelVerticalAlignment", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLabelVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLabelVisibility", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisLogarithmBase
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisLogarithmBase", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisMajorStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisMajorStroke", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisMajorStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisMajorStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisMaximumValue
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisMaximumValue", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisMinimumValue
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisMinimumValue", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisMinorInterval
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisMinorInterval", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisMinorStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisMinorStroke", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisMinorStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisMinorStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisStrip
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisStrip", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisStroke", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTickLength
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTickLength", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTickStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTickStroke", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTickStrokeThickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTickStrokeThickness", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleAlignment", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleAngle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleAngle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleBottomMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleBottomMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleFontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleFontFamily", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleFontSize
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleFontSize", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleLeftMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleLeftMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleRightMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleRightMargin", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleTextColor", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleTextStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleTextStyle", resourceCulture);
            }
        }

        internal static string LD_UltraCategoryChart_P_YAxisTitleTopMargin
        {
            get
            {
                return ResourceManager.GetString("LD_UltraCategoryChart_P_YAxisTitleTopMargin", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_E_TooltipShowing
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_E_TooltipShowing", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_About
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_About", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_AlignsGridLinesToPixels
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_AlignsGridLinesToPixels", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_Axes
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_Axes", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_Brushes
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_Brushes", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_DefaultAxisMajorStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_DefaultAxisMajorStroke", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_DefaultAxisMinorStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_DefaultAxisMinorStroke", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_DefaultAxisStroke
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_DefaultAxisStroke", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_GridMode
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_GridMode", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_HorizontalZoomable
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_HorizontalZoomable", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_IsHorizontalZoomEnabled
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_IsHorizontalZoomEnabled", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_IsSquare
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_IsSquare", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_IsVerticalZoomEnabled
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_IsVerticalZoomEnabled", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_MarkerBrushes
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_MarkerBrushes", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_MarkerOutlines
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_MarkerOutlines", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_Outlines
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_Outlines", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_PlotAreaMarginBottom
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_PlotAreaMarginBottom", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_PlotAreaMarginLeft
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_PlotAreaMarginLeft", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_PlotAreaMarginRight
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_PlotAreaMarginRight", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_PlotAreaMarginTop
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_PlotAreaMarginTop", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_VerticalZoomable
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_VerticalZoomable", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_WindowScaleHorizontal
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_WindowScaleHorizontal", resourceCulture);
            }
        }

        internal static string LD_UltraDataChart_P_WindowScaleVertical
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDataChart_P_WindowScaleVertical", resourceCulture);
            }
        }

        internal static string LD_UltraDoughnutChart_E_HoleDimensionsChanged
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDoughnutChart_E_HoleDimensionsChanged", resourceCulture);
            }
        }

        internal static string LD_UltraDoughnutChart_E_SliceClick
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDoughnutChart_E_SliceClick", resourceCulture);
            }
        }

        internal static string LD_UltraDoughnutChart_P_AllowSliceExplosion
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDoughnutChart_P_AllowSliceExplosion", resourceCulture);
            }
        }

        internal static string LD_UltraDoughnutChart_P_AllowSliceSelection
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDoughnutChart_P_AllowSliceSelection", resourceCulture);
            }
        }

        internal static string LD_UltraDoughnutChart_P_InnerExtent
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDoughnutChart_P_InnerExtent", resourceCulture);
            }
        }

        internal static string LD_UltraDoughnutChart_P_IsSurfaceInteractionDisabled
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDoughnutChart_P_IsSurfaceInteractionDisabled", resourceCulture);
            }
        }

        internal static string LD_UltraDoughnutChart_P_SelectedStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDoughnutChart_P_SelectedStyle", resourceCulture);
            }
        }

        internal static string LD_UltraDoughnutChart_P_Series
        {
            get
            {
                return ResourceManager.GetString("LD_UltraDoughnutChart_P_Series", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_E_SliceClicked
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_E_SliceClicked", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_E_TooltipContentUpdating
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_E_TooltipContentUpdating", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_AllowSliceSelection
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_AllowSliceSelection", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_BottomEdgeWidth
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_BottomEdgeWidth", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_Brushes
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_Brushes", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_DataMember
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_DataMember", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_DataSource
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_DataSource", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_FontFamily
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_FontFamily", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_FontSize
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_FontSize", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_FontStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_FontStyle", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_FunnelSliceDisplay
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_FunnelSliceDisplay", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_InnerLabelMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_InnerLabelMemberPath", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_InnerLabelVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_InnerLabelVisibility", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_IsInverted
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_IsInverted", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_Legend
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_Legend", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_LowerBezierControlPoint
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_LowerBezierControlPoint", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_OuterLabelAlignment
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_OuterLabelAlignment", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_OuterLabelMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_OuterLabelMemberPath", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_OuterLabelTextColor
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_OuterLabelTextColor", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_OuterLabelVisibility
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_OuterLabelVisibility", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_Outlines
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_Outlines", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_OutlineThickness
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_OutlineThickness", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_SelectedSliceStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_SelectedSliceStyle", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_ShowDefaultTooltip
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_ShowDefaultTooltip", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_TextColor
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_TextColor", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_TransitionDuration
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_TransitionDuration", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_UnselectedSliceStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_UnselectedSliceStyle", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_UpperBezierControlPoint
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_UpperBezierControlPoint", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_UseBezierCurve
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_UseBezierCurve", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_UseOuterLabelsForLegend
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_UseOuterLabelsForLegend", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_UseUnselectedStyle
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_UseUnselectedStyle", resourceCulture);
            }
        }

        internal static string LD_UltraFunnelChart_P_ValueMemberPath
        {
            get
            {
                return ResourceManager.GetString("LD_UltraFunnelChart_P_ValueMemberPath", resourceCulture);
            }
        }

        internal static string LD_UltraItemLegend_P_About
        {
            get
            {
                return ResourceManager.GetString("LD_UltraItemLegend_P_About", resourceCulture);
            }
        }

        internal static string LD_UltraLegend_P_About
        {
            get
            {
                return ResourceManager.GetString("LD_UltraLegend_P_About", resourceCulture);
            }
        }

        internal static string LD_UltraScaleLegend_P_About
        {
            get
            {
                return ResourceManager.GetString("LD_UltraScaleLegend_P_About", resourceCulture);
            }
        }

        internal static string LD_ValueBrushScale_P_IsLogarithmic
        {
            get
            {
                return ResourceManager.GetString("LD_ValueBrushScale_P_IsLogarithmic", resourceCulture);
            }
        }

        internal static string LD_ValueBrushScale_P_LogarithmBase
        {
            get
            {
                return ResourceManager.GetString("LD_ValueBrushScale_P_LogarithmBase", resourceCulture);
            }
        }

        internal static string LD_ValueBrushScale_P_MaximumValue
        {
            get
            {
                return ResourceManager.GetString("LD_ValueBrushScale_P_MaximumValue", resourceCulture);
            }
        }

        internal static string LD_ValueBrushScale_P_MinimumValue
        {
            get
            {
                return ResourceManager.GetString("LD_ValueBrushScale_P_MinimumValue", resourceCulture);
            }
        }

        internal static string LD_ValueOverlay_E_AxisAnnotationFormatLabel
        {
            get
            {
                return ResourceManager.GetString("LD_ValueOverlay_E_AxisAnnotationFormatLabel", resourceCulture);
            }
        }

        internal static string LD_ValueOverlay_P_Value
        {
            get
            {
                return ResourceManager.GetString("LD_ValueOverlay_P_Value", resourceCulture);
            }
        }

        internal static string LD_VerticalAnchoredCategorySeries_P_XAxis
        {
            get
            {
                return ResourceManager.GetString("LD_VerticalAnchoredCategorySeries_P_XAxis", resourceCulture);
            }
        }

        internal static string LD_VerticalAnchoredCategorySeries_P_YAxis
        {
            get
            {
                return ResourceManager.GetString("LD_VerticalAnchoredCategorySeries_P_YAxis", resourceCulture);
            }
        }

        internal static string LD_VerticalStackedSeriesBase_P_XAxis
        {
            get
            {
                return ResourceManager.GetString("LD_VerticalStackedSeriesBase_P_XAxis", resourceCulture);
            }
        }

        internal static string LD_VerticalStackedSeriesBase_P_YAxis
        {
            get
            {
                return ResourceManager.GetString("LD_VerticalStackedSeriesBase_P_YAxis", resourceCulture);
            }
        }

        internal static string LD_WaterfallSeries_P_NegativeBrush
        {
            get
            {
                return ResourceManager.GetString("LD_WaterfallSeries_P_NegativeBrush", resourceCulture);
            }
        }

        internal static string LD_WaterfallSeries_P_NegativeOutline
        {
            get
            {
                return ResourceManager.GetString("LD_WaterfallSeries_P_NegativeOutline", resourceCulture);
            }
        }

        internal static string LD_WaterfallSeries_P_RadiusX
        {
            get
            {
                return ResourceManager.GetString("LD_WaterfallSeries_P_RadiusX", resourceCulture);
            }
        }

        internal static string LD_WaterfallSeries_P_RadiusY
        {
            get
            {
                return ResourceManager.GetString("LD_WaterfallSeries_P_RadiusY", resourceCulture);
            }
        }

        internal static string LD_WilliamsPercentRIndicator_P_Period
        {
            get
            {
                return ResourceManager.GetString("LD_WilliamsPercentRIndicator_P_Period", resourceCulture);
            }
        }

        internal static string PropertyChanged_Event
        {
            get
            {
                return ResourceManager.GetString("PropertyChanged_Event", resourceCulture);
            }
        }

        internal static string PropertyUpdated_Event
        {
            get
            {
                return ResourceManager.GetString("PropertyUpdated_Event", resourceCulture);
            }
        }

        internal static string Series_Opacity_ArgumentException
        {
            get
            {
                return ResourceManager.GetString("Series_Opacity_ArgumentException", resourceCulture);
            }
        }

        internal static string SetDatabinding_ArgumentException
        {
            get
            {
                return ResourceManager.GetString("SetDatabinding_ArgumentException", resourceCulture);
            }
        }
    }
}
