/*
 * Holds the shared state of an abstract domain chart: backing fields and property-name strings for
 * titles, data tooltips, legends, markers, crosshairs, callouts, scrollbars, sorting, filtering
 * and the data source, most starting null, false or zero, and some given explicit defaults such as
 * black brushes or Arial fonts. Subclasses supply the chart-specific behavior through abstract
 * members: the series types and adapter rules they accept, the mapping from a data series to a
 * series type and then to a Series, axis creation, reset and repopulation, and marker application.
 * PropertyUpdatedOverridePlatform receives a property name, compares it with the title and
 * subtitle style names, and forwards the matching font, converted to a font string, to the inner
 * DataChart when one exists. The abstract CreateExternalObject is the factory whose result type
 * matches the ExternalObject field.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Charts
{
[Infragistics.Portable.Runtime.WpfWidgetAttribute("XamDomainChart")]
[Infragistics.Portable.Runtime.WidgetElementAttribute()]
[Infragistics.Portable.Runtime.XamWidgetAttribute("DomainChartView")]
[Infragistics.Portable.Runtime.XamWrapperWidgetAttribute("XamDomainChart")]
[Infragistics.Portable.Runtime.XamWrapperAttribute()]
[Infragistics.Portable.Runtime.WidgetDependencyPropertyAttribute()]
[Infragistics.Portable.Runtime.WFWidgetAttribute("UltraDomainChart", IsLicensed = true)]
[Infragistics.Portable.Runtime.WidgetAttribute()]
[Infragistics.Portable.Runtime.TSImportModuleAttribute("igniteui-core/type", "TypeRegistrar")]
[Infragistics.Portable.Runtime.TSImportModuleAttribute("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]
[Infragistics.Portable.Runtime.JsonAPIMainWidgetAttribute()]
internal abstract partial class DomainChart : Infragistics.Portable.Runtime.IWidgetInternalObject, System.ComponentModel.INotifyPropertyChanged, Infragistics.Controls.Charts.IDataLegendTarget, Infragistics.Controls.Toolbar.IToolbarTarget
{
    #region Members
    /// <summary>
    /// Has no initializer, so it starts null. PropertyUpdatedOverridePlatform reads the
    /// TitleTextStyle member, not this field directly, when it forwards the title font to
    /// DataChart, so the string sent is whatever that member returns at the moment of the call.
    /// </summary>
    private Infragistics.Portable.FontInfo _TitleTextStyle;
    /// <summary>
    /// Compared with == in PropertyUpdatedOverridePlatform, which for C# strings is an ordinal,
    /// case-sensitive match: a name of "titleTextStyle" or one with trailing spaces would not
    /// trigger the title font update.
    /// </summary>
    private const System.String TitleTextStylePropertyName = "TitleTextStyle";
    /// <summary>
    /// Starts null. It is the subtitle counterpart of _TitleTextStyle and is handled the same way
    /// when PropertyUpdatedOverridePlatform forwards fonts to DataChart.
    /// </summary>
    private Infragistics.Portable.FontInfo _SubtitleTextStyle;
    /// <summary>
    /// Tested first in PropertyUpdatedOverridePlatform; because the title branch is an else-if, a
    /// name that matched this constant would never reach the title comparison, though the two texts
    /// differ so both cannot match at once.
    /// </summary>
    private const System.String SubtitleTextStylePropertyName = "SubtitleTextStyle";
    /// <summary>
    /// Typed as object, so any value can be stored without conversion; it starts null.
    /// </summary>
    private System.Object _TooltipTemplate;
    private const System.String TooltipTemplatePropertyName = "TooltipTemplate";
    /// <summary>
    /// Starts null rather than as an empty list, so code that walks the templates has to cope with
    /// a null reference until a list is assigned.
    /// </summary>
    private System.Collections.Generic.List<System.Object> _TooltipTemplates;
    private const System.String TooltipTemplatesPropertyName = "TooltipTemplates";
    /// <summary>
    /// Private constant, so only members declared inside DomainChart can use this name; subclasses
    /// cannot reference it.
    /// </summary>
    private const System.String PixelScalingRatioPropertyName = "PixelScalingRatio";
    /// <summary>
    /// Typed as object and starting null, like _TooltipTemplate above.
    /// </summary>
    private System.Object _ToolTip;
    private const System.String ToolTipPropertyName = "ToolTip";
    /// <summary>
    /// The four title margins are doubles with no initializer, so each starts at 0.0; any spacing
    /// around the title has to be assigned explicitly.
    /// </summary>
    private System.Double _TitleLeftMargin;
    private const System.String TitleLeftMarginPropertyName = "TitleLeftMargin";
    private System.Double _TitleRightMargin;
    private const System.String TitleRightMarginPropertyName = "TitleRightMargin";
    private System.Double _TitleTopMargin;
    private const System.String TitleTopMarginPropertyName = "TitleTopMargin";
    private System.Double _TitleBottomMargin;
    private const System.String TitleBottomMarginPropertyName = "TitleBottomMargin";
    /// <summary>
    /// Declared in left, top, right, bottom order, unlike the title margins; the order of field
    /// declarations has no effect, and each of the four is an independent double starting at 0.0.
    /// </summary>
    private System.Double _SubtitleLeftMargin;
    private const System.String SubtitleLeftMarginPropertyName = "SubtitleLeftMargin";
    private System.Double _SubtitleTopMargin;
    private const System.String SubtitleTopMarginPropertyName = "SubtitleTopMargin";
    private System.Double _SubtitleRightMargin;
    private const System.String SubtitleRightMarginPropertyName = "SubtitleRightMargin";
    private System.Double _SubtitleBottomMargin;
    private const System.String SubtitleBottomMarginPropertyName = "SubtitleBottomMargin";
    /// <summary>
    /// Starts null, so no subtitle color is set until a brush is assigned.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _SubtitleTextColor;
    private const System.String SubtitleTextColorPropertyName = "SubtitleTextColor";
    /// <summary>
    /// Starts null, like the subtitle color; the title and subtitle colors are separate Brush
    /// references and setting one does not touch the other.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _TitleTextColor;
    private const System.String TitleTextColorPropertyName = "TitleTextColor";
    /// <summary>
    /// Name strings for the chart's outer margins. Being private constants, they are visible
    /// anywhere inside DomainChart but not to subclasses, unlike the protected name constants
    /// further down.
    /// </summary>
    private const System.String LeftMarginPropertyName = "LeftMargin";
    private const System.String TopMarginPropertyName = "TopMargin";
    private const System.String RightMarginPropertyName = "RightMargin";
    private const System.String BottomMarginPropertyName = "BottomMargin";
    /// <summary>
    /// An int starting at 0 because it has no initializer.
    /// </summary>
    private System.Int32 _TransitionDuration;
    private const System.String TransitionDurationPropertyName = "TransitionDuration";
    /// <summary>
    /// The easing delegate starts null; code invoking it has to check for null first.
    /// </summary>
    private Infragistics.Portable.EasingFunctionHandler _TransitionEasingFunction;
    private const System.String TransitionEasingFunctionPropertyName = "TransitionEasingFunction";
    #endregion //Members

    #region Constructor'
    #endregion //Constructor


    #region Infragistics Source Cleanup (Region)
















    #region Methods
    /// <summary>
    /// Internal and writable, so any code in the assembly can set it; it stays null until assigned.
    /// Its type is the same UltraDomainChart that CreateExternalObject returns.
    /// </summary>
    internal Infragistics.Win.DataVisualization.UltraDomainChart ExternalObject;

    /// <summary>
    /// Abstract, so every concrete chart has to provide it or fail to compile; each subclass
    /// decides how its UltraDomainChart is built.
    /// </summary>
    internal abstract Infragistics.Win.DataVisualization.UltraDomainChart CreateExternalObject();




    #region DataChart
    /// <summary>
    /// Starts null. PropertyUpdatedOverridePlatform tests the DataChart member for null before
    /// writing font strings, so style changes made while no inner chart is present are skipped
    /// there rather than throwing.
    /// </summary>
    private XamDataChart _DataChart = null;

    /// <summary>
    /// Protected, so subclasses can use the same name text without repeating the literal; as a
    /// const it is compiled into each place that reads it.
    /// </summary>
    protected const System.String DataChartPropertyName = "DataChart";
    #endregion //DataChart




    #region AnnotationLayerProxy
    /// <summary>
    /// Declared without an access modifier, which makes it private; it starts null.
    /// </summary>
    IAnnotationLayerProxy _annotationLayerProxy = null;
    #endregion //AnnotationLayerProxy

    #region _seriesID
    /// <summary>
    /// Each series that is adapted gets an integer id that is the index of the 
    /// collection (n*2 since there is a value and a brush for each series), it is
    /// incremented as it is used and when it is recalculated it resets to 0.
    /// </summary>
    private int _seriesID = 0;
    #endregion //_seriesID


    #region IsRepopulatingSeries

    /// <summary>
    /// A private bool field, not a property, starting false.
    /// </summary>
    private bool IsRepopulatingSeries = false;
    #endregion //IsRepopulatingSeries


    /// <summary>
    /// The default 20 pastel candy colors that use for charts.
    /// </summary>
    protected List<Infragistics.Portable.Graphics.Media.Color> _defaultPaletteColors = null;

    #region AttachedLegend

    /// <summary>
    /// Gets/sets the object that we have subscribed ItemsChanged to.
    /// </summary>
    /// <remarks>
    /// When the value of this property is not null, we are subscribed. When the value is 
    /// null, then we are not subscribed.
    /// </remarks>
    [Infragistics.Portable.Runtime.WeakAttribute()]
    private IDataLegend _attachedLegend = null;




    #region IsLegendAttached

    /// <summary>
    /// A bool kept apart from _attachedLegend. The remarks on _attachedLegend tie subscription to
    /// that reference being non-null, while this flag has its own value, starting false, and is not
    /// derived from the reference.
    /// </summary>
    private bool _isLegendAttached = false;
    #endregion

    #endregion




    /// <summary>
    /// The getter is abstract, so each concrete chart decides which DataSeriesType values it
    /// accepts and returns them as a List.
    /// </summary>
    protected abstract System.Collections.Generic.List<Infragistics.Win.DataVisualization.DataAdapters.DataSeriesType> SupportedDataSeries { get; }
    /// <summary>
    /// Abstract like SupportedDataSeries; each subclass returns its own list of
    /// IDataSeriesAdapterRule objects.
    /// </summary>
    protected abstract System.Collections.Generic.List<Infragistics.Win.DataVisualization.DataAdapters.IDataSeriesAdapterRule> SupportedDataRules { get; }
    /// <summary>
    /// Runs the given Action on axes chosen by the subclass. The subCharts flag is passed straight
    /// to the override, and what it includes is that override's decision.
    /// </summary>
    protected abstract void ForAllAxes(Action<Axis> action, bool subCharts);
    /// <summary>
    /// Resolves one DataSeries to a DataSeriesType. CreateSeries takes that resolved type as its
    /// second argument, so a caller has to resolve the type before it can create the series.
    /// </summary>
    protected abstract Infragistics.Win.DataVisualization.DataAdapters.DataSeriesType GetSeriesType(Infragistics.Win.DataVisualization.DataAdapters.DataSeries ds);
    /// <summary>
    /// Builds a Series from both the DataSeries and the type already resolved for it, so the
    /// override does not need to resolve the type again.
    /// </summary>
    protected abstract Series CreateSeries(Infragistics.Win.DataVisualization.DataAdapters.DataSeries ds, Infragistics.Win.DataVisualization.DataAdapters.DataSeriesType resolvedSeries);
    /// <summary>
    /// Rebuilds series from a single DataSeries; the override defines what repopulating means for
    /// its chart kind.
    /// </summary>
    protected abstract void RepopulateSeriesBasedOn(Infragistics.Win.DataVisualization.DataAdapters.DataSeries ds);
    /// <summary>
    /// Counterpart of RepopulateSeriesBasedOn for axes, also driven by a single DataSeries.
    /// </summary>
    protected abstract void RepopulateAxisBasedOn(Infragistics.Win.DataVisualization.DataAdapters.DataSeries ds);
    /// <summary>
    /// Abstract with no parameters; the subclass decides which axes are reset and how.
    /// </summary>
    protected abstract void ResetAxes();
    /// <summary>
    /// Abstract axis factory; each chart kind creates the axes it needs.
    /// </summary>
    protected abstract void CreateAxes();
    /// <summary>
    /// Applies markers to the given series; the int index is supplied by the caller and its meaning
    /// is fixed by the override.
    /// </summary>
    protected abstract void ApplyMarkers(Series series, int index);


    #region DomainType

    /// <summary>
    /// Public and abstract, so each concrete chart reports its own DomainType and callers can
    /// branch on it without knowing the subclass.
    /// </summary>
    public abstract DomainType DomainType { get; }

    #endregion
    #region ToolProvider




    /// <summary>
    /// The instance variable for <see cref="ToolProvider"/>.
    /// </summary>
    IDomainChartToolbarProvider _domainChartToolbarProvider = null;











    #endregion
    #endregion //Methods
        #endregion //Infragistics Source Cleanup (Region)


    #region DataToolTipLayerGroupingMode
    /// <summary>
    /// Starts at Never, so data tooltip layers are not grouped unless this is changed.
    /// </summary>
    private DataToolTipLayerGroupingMode _dataToolTipGroupingMode = DataToolTipLayerGroupingMode.Never;

    /// <summary>
    /// The text is "DataToolTipGroupingMode", without the word Layer that appears in the enum
    /// type's name; code that matches on names has to use this exact string.
    /// </summary>
    private const System.String DataToolTipGroupingModePropertyName = "DataToolTipGroupingMode";
    #endregion
    #region DataToolTipPositionOffsetX
    /// <summary>
    /// Internal, so any code in the assembly can match on this name; the X and Y offset names
    /// follow the same pattern.
    /// </summary>
    internal const System.String DataToolTipPositionOffsetXPropertyName = "DataToolTipPositionOffsetX";

    #endregion //DataToolTipPositionOffsetX


    #region DataToolTipPositionOffsetY
    /// <summary>
    /// Same form as the X offset name, for the vertical offset.
    /// </summary>
    internal const System.String DataToolTipPositionOffsetYPropertyName = "DataToolTipPositionOffsetY";

    #endregion //DataToolTipPositionOffsetY


    #region DataToolTipDefaultPositionOffsetX
    /// <summary>
    /// Name for the default X offset, kept distinct from DataToolTipPositionOffsetX so the two can
    /// be told apart by name.
    /// </summary>
    internal const System.String DataToolTipDefaultPositionOffsetXPropertyName = "DataToolTipDefaultPositionOffsetX";

    #endregion //DataToolTipDefaultPositionOffsetX


    #region DataToolTipDefaultPositionOffsetY
    /// <summary>
    /// Vertical counterpart of the default X offset name.
    /// </summary>
    internal const System.String DataToolTipDefaultPositionOffsetYPropertyName = "DataToolTipDefaultPositionOffsetY";

    #endregion //DataToolTipDefaultPositionOffsetY


    #region DataToolTipGroupedPositionModeX
    /// <summary>
    /// Has no initializer, so it starts at the zero value of DataTooltipGroupedPositionX.
    /// </summary>
    private DataTooltipGroupedPositionX _dataToolTipGroupedPositionX;
    /// <summary>
    /// The name text ends in "ModeX" while the field is _dataToolTipGroupedPositionX; the constant,
    /// not the field name, is the string to match on.
    /// </summary>
    internal const System.String DataToolTipGroupedPositionModeXPropertyName = "DataToolTipGroupedPositionModeX";

    #endregion //DataToolTipGroupedPositionModeX


    #region DataToolTipGroupedPositionModeY
    /// <summary>
    /// Starts at the zero value of DataTooltipGroupedPositionY, mirroring the X field.
    /// </summary>
    private DataTooltipGroupedPositionY _dataToolTipGroupedPositionY;
    /// <summary>
    /// Same naming pattern as the X constant, ending in "ModeY".
    /// </summary>
    internal const System.String DataToolTipGroupedPositionModeYPropertyName = "DataToolTipGroupedPositionModeY";

    #endregion //DataToolTipGroupedPositionModeY


    #region DataToolTipShouldUpdateWhenSeriesDataChanges
    /// <summary>
    /// Internal name string for the tooltip's update-on-data-change setting.
    /// </summary>
    internal const System.String DataToolTipShouldUpdateWhenSeriesDataChangesPropertyName = "DataToolTipShouldUpdateWhenSeriesDataChanges";

    #endregion //DataToolTipShouldUpdateWhenSeriesDataChanges


    #region DataToolTipIncludedSeries
    /// <summary>
    /// Starts null rather than as an empty array; null and an empty array are different values to
    /// any code that checks them.
    /// </summary>
    string[] _dataToolTipIncludedSeries = null;

    /// <summary>
    /// Internal name for the included-series array.
    /// </summary>
    internal const System.String DataToolTipIncludedSeriesPropertyName = "DataToolTipIncludedSeries";
    #endregion // DataToolTipIncludedSeries


    #region DataToolTipExcludedSeries
    /// <summary>
    /// Starts null, like the included-series array; the two arrays are independent fields.
    /// </summary>
    string[] _dataToolTipExcludedSeries = null;

    /// <summary>
    /// Internal name for the excluded-series array.
    /// </summary>
    internal const System.String DataToolTipExcludedSeriesPropertyName = "DataToolTipExcludedSeries";

    #endregion // DataToolTipExcludedSeries


    #region DataToolTipIncludedColumns
    /// <summary>
    /// Column filter for the tooltip; starts null, like the series arrays.
    /// </summary>
    string[] _dataToolTipIncludedColumns = null;

    /// <summary>
    /// Internal name for the included-columns array.
    /// </summary>
    internal const System.String DataToolTipIncludedColumnsPropertyName = "DataToolTipIncludedColumns";

    #endregion // DataToolTipIncludedColumns


    #region DataToolTipExcludedColumns
    /// <summary>
    /// Starts null, independent of the included-columns array.
    /// </summary>
    string[] _dataToolTipExcludedColumns = null;

    /// <summary>
    /// Internal name for the excluded-columns array.
    /// </summary>
    internal const System.String DataToolTipExcludedColumnsPropertyName = "DataToolTipExcludedColumns";

    #endregion // DataToolTipExcludedColumns


    #region DataToolTipValueFormatAbbreviation
    /// <summary>
    /// Starts at Auto rather than the enum's zero value, since it has an explicit initializer.
    /// </summary>
    private DataAbbreviationMode _dataToolTipValueFormatAbbreviation = DataAbbreviationMode.Auto;

    /// <summary>
    /// Internal name for the value abbreviation mode.
    /// </summary>
    internal const System.String DataToolTipValueFormatAbbreviationPropertyName = "DataToolTipValueFormatAbbreviation";

    #endregion //DataToolTipValueFormatAbbreviation


    #region DataToolTipValueFormatMaxFractions
    /// <summary>
    /// Name for the maximum fraction digits; the minimum has its own name below.
    /// </summary>
    internal const System.String DataToolTipValueFormatMaxFractionsPropertyName = "DataToolTipValueFormatMaxFractions";

    #endregion //DataToolTipValueFormatMaxFractions


    #region DataToolTipValueFormatMinFractions
    /// <summary>
    /// Companion of the maximum fractions name.
    /// </summary>
    internal const System.String DataToolTipValueFormatMinFractionsPropertyName = "DataToolTipValueFormatMinFractions";

    #endregion //DataToolTipValueFormatMinFractions


    #region DataToolTipValueFormatMode
    /// <summary>
    /// Starts at ItemLabel.
    /// </summary>
    private DataLegendValueMode _dataToolTipValueFormatMode = DataLegendValueMode.ItemLabel;

    /// <summary>
    /// Internal name for the value format mode.
    /// </summary>
    internal const System.String DataToolTipValueFormatModePropertyName = "DataToolTipValueFormatMode";

    #endregion //DataToolTipValueFormatMode


    #region DataToolTipValueFormatCulture
    /// <summary>
    /// Internal name for the value format culture.
    /// </summary>
    internal const System.String DataToolTipValueFormatCulturePropertyName = "DataToolTipValueFormatCulture";

    #endregion //DataToolTipValueFormatCulture


    #region DataToolTipValueFormatUseGrouping
    /// <summary>
    /// Internal name for the value grouping flag.
    /// </summary>
    internal const System.String DataToolTipValueFormatUseGroupingPropertyName = "DataToolTipValueFormatUseGrouping";

    #endregion 


    #region DataToolTipValueFormatString
    /// <summary>
    /// Starts null, meaning no value format string is set.
    /// </summary>
    private string _dataToolTipValueFormatString = null;

    /// <summary>
    /// Internal name for the value format string.
    /// </summary>
    internal const System.String DataToolTipValueFormatStringPropertyName = "DataToolTipValueFormatString";

    #endregion 




    #region DataToolTipValueFormatSpecifiers
    /// <summary>
    /// An object array starting null, kept separate from the format string field.
    /// </summary>
    private object[] _dataToolTipValueFormatSpecifiers = null;

    /// <summary>
    /// Internal name for the value format specifiers.
    /// </summary>
    internal const System.String DataToolTipValueFormatSpecifiersPropertyName = "DataToolTipValueFormatSpecifiers";




    #endregion //DataToolTipValueFormatSpecifiers


    #region DataToolTipValueRowMargin
    /// <summary>
    /// Internal name for the value row margin.
    /// </summary>
    internal const System.String DataToolTipValueRowMarginPropertyName = "DataToolTipValueRowMargin";

    #endregion //DataToolTipValueRowMargin


    #region DataToolTipValueRowVisible
    /// <summary>
    /// Internal name for the value row visibility flag.
    /// </summary>
    internal const System.String DataToolTipValueRowVisiblePropertyName = "DataToolTipValueRowVisible";

    #endregion //DataToolTipValueRowVisible






    #region DataToolTipValueTextWhenMissingData
    /// <summary>
    /// Internal name for the text shown when data is missing.
    /// </summary>
    internal const System.String DataToolTipValueTextWhenMissingDataPropertyName = "DataToolTipValueTextWhenMissingData";

    #endregion //DataToolTipValueTextWhenMissingData


    #region DataToolTipValueTextUseSeriesColors
    /// <summary>
    /// Starts false explicitly, the same value a bool field would get without an initializer.
    /// </summary>
    private bool _dataToolTipValueTextUseSeriesColors = false;

    /// <summary>
    /// Internal name for the use-series-colors flag.
    /// </summary>
    internal const System.String DataToolTipValueTextUseSeriesColorsPropertyName = "DataToolTipValueTextUseSeriesColors";

    #endregion //DataToolTipValueTextUseSeriesColors


    #region DataToolTipValueTextMargin
    /// <summary>
    /// Internal name for the value text margin.
    /// </summary>
    internal const System.String DataToolTipValueTextMarginPropertyName = "DataToolTipValueTextMargin";

    #endregion //DataToolTipValueTextMargin


    #region DataToolTipValueTextColor
    /// <summary>
    /// Each DomainChart instance gets its own new SolidColorBrush in black, because instance field
    /// initializers run per object, so changing one chart's brush object does not affect another
    /// chart.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _dataToolTipValueTextColor = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Colors.Black);

    /// <summary>
    /// Internal name for the value text color.
    /// </summary>
    internal const System.String DataToolTipValueTextColorPropertyName = "DataToolTipValueTextColor";

    #endregion //DataToolTipValueTextColor


    #region DataToolTipValueTextStyle
    /// <summary>
    /// A new FontInfo per instance: family list holding only "Arial", bold, not italic, underlined
    /// or struck out. Size is the double literal 12.0 cast to int, giving 12.
    /// </summary>
    private Infragistics.Portable.FontInfo _dataToolTipValueTextStyle = new Infragistics.Portable.FontInfo { FontFamily = new System.Collections.Generic.List<string> { "Arial" }, Size = (int)12.0, Italic = false, Bold = true, Underline = false, Strikeout = false };

    /// <summary>
    /// Internal name for the value text style.
    /// </summary>
    internal const System.String DataToolTipValueTextStylePropertyName = "DataToolTipValueTextStyle";

    #endregion //DataToolTipValueTextStyle


    #region DataToolTipHeaderFormatString
    /// <summary>
    /// Starts null, like the value format string.
    /// </summary>
    private string _dataToolTipHeaderFormatString = null;
    /// <summary>
    /// Internal name for the header format string.
    /// </summary>
    internal const System.String DataToolTipHeaderFormatStringPropertyName = "DataToolTipHeaderFormatString";

    #endregion //DataToolTipHeaderFormatString


    #region DataToolTipHeaderFormatSpecifiers
    /// <summary>
    /// Starts null, like the value specifiers array.
    /// </summary>
    private object[] _dataToolTipHeaderFormatSpecifiers = null;
    /// <summary>
    /// Internal name for the header format specifiers.
    /// </summary>
    internal const System.String DataToolTipHeaderFormatSpecifiersPropertyName = "DataToolTipHeaderFormatSpecifiers";




    #endregion //DataToolTipHeaderFormatSpecifiers


    #region DataToolTipHeaderFormatCulture
    /// <summary>
    /// Internal name for the header format culture.
    /// </summary>
    internal const System.String DataToolTipHeaderFormatCulturePropertyName = "DataToolTipHeaderFormatCulture";

    #endregion //DataToolTipHeaderFormatCulture


    #region DataToolTipHeaderFormatDate
    /// <summary>
    /// Date part of the header starts at Short.
    /// </summary>
    private DataLegendHeaderDateMode _dataToolTipHeaderFormatDate = DataLegendHeaderDateMode.Short;
    /// <summary>
    /// Internal name for the header date mode.
    /// </summary>
    internal const System.String DataToolTipHeaderFormatDatePropertyName = "DataToolTipHeaderFormatDate";

    #endregion //DataToolTipHeaderFormatDate


    #region DataToolTipHeaderFormatTime
    /// <summary>
    /// Time part of the header starts at Short, matching the date default.
    /// </summary>
    private DataLegendHeaderTimeMode _dataToolTipHeaderFormatTime = DataLegendHeaderTimeMode.Short;
    /// <summary>
    /// Internal name for the header time mode.
    /// </summary>
    internal const System.String DataToolTipHeaderFormatTimePropertyName = "DataToolTipHeaderFormatTime";

    #endregion //DataToolTipHeaderFormatTime


    #region DataToolTipHeaderText
    /// <summary>
    /// Starts null.
    /// </summary>
    private string _dataToolTipHeaderText = null;
    /// <summary>
    /// Internal name for the header text.
    /// </summary>
    internal const System.String DataToolTipHeaderTextPropertyName = "DataToolTipHeaderText";

    #endregion //DataToolTipHeaderText


    #region DataToolTipHeaderTextColor
    /// <summary>
    /// A fresh black SolidColorBrush per instance, as with the value text color.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _dataToolTipHeaderTextColor = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Colors.Black);
    /// <summary>
    /// Internal name for the header text color.
    /// </summary>
    internal const System.String DataToolTipHeaderTextColorPropertyName = "DataToolTipHeaderTextColor";

    #endregion //DataToolTipHeaderTextColor


    #region DataToolTipHeaderTextMargin
    /// <summary>
    /// Internal name for the header text margin.
    /// </summary>
    internal const System.String DataToolTipHeaderTextMarginPropertyName = "DataToolTipHeaderTextMargin";

    #endregion //DataToolTipHeaderTextMargin


    #region DataToolTipHeaderRowMargin
    /// <summary>
    /// Internal name for the header row margin.
    /// </summary>
    internal const System.String DataToolTipHeaderRowMarginPropertyName = "DataToolTipHeaderRowMargin";

    #endregion //DataToolTipHeaderRowMargin


    #region DataToolTipHeaderRowVisible
    /// <summary>
    /// Internal name for the header row visibility flag.
    /// </summary>
    internal const System.String DataToolTipHeaderRowVisiblePropertyName = "DataToolTipHeaderRowVisible";

    #endregion //DataToolTipHeaderRowVisible


    #region DataToolTipHeaderTextStyle
    /// <summary>
    /// The largest of the tooltip fonts: (int)14.0 gives size 14, and unlike the value font it is
    /// not bold; family is still only "Arial".
    /// </summary>
    private Infragistics.Portable.FontInfo _dataToolTipHeaderTextStyle = new Infragistics.Portable.FontInfo { FontFamily = new System.Collections.Generic.List<string> { "Arial" }, Size = (int)14.0, Italic = false, Bold = false, Underline = false, Strikeout = false };

    /// <summary>
    /// Internal name for the header text style.
    /// </summary>
    internal const System.String DataToolTipHeaderTextStylePropertyName = "DataToolTipHeaderTextStyle";

    #endregion //DataToolTipHeaderTextStyle


    #region DataToolTipSummaryTitleTextColor
    /// <summary>
    /// Black SolidColorBrush created per instance.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _dataToolTipSummaryTitleTextColor = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Colors.Black);
    /// <summary>
    /// Internal name for the summary title text color.
    /// </summary>
    internal const System.String DataToolTipSummaryTitleTextColorPropertyName = "DataToolTipSummaryTitleTextColor";

    #endregion //DataToolTipSummaryTitleTextColor


    #region DataToolTipSummaryTitleTextStyle
    /// <summary>
    /// Arial, size 12, bold, the same settings as the value text font but a separate FontInfo
    /// object.
    /// </summary>
    private Infragistics.Portable.FontInfo _dataToolTipSummaryTitleTextStyle = new Infragistics.Portable.FontInfo { FontFamily = new System.Collections.Generic.List<string> { "Arial" }, Size = (int)12.0, Italic = false, Bold = true, Underline = false, Strikeout = false };

    /// <summary>
    /// Internal name for the summary title text style.
    /// </summary>
    internal const System.String DataToolTipSummaryTitleTextStylePropertyName = "DataToolTipSummaryTitleTextStyle";

    #endregion //DataToolTipSummaryTitleTextStyle


    #region DataToolTipSummaryType
    /// <summary>
    /// Starts at None.
    /// </summary>
    private DataLegendSummaryType _dataToolTipSummaryType = DataLegendSummaryType.None;

    /// <summary>
    /// Internal name for the summary type.
    /// </summary>
    internal const System.String DataToolTipSummaryTypePropertyName = "DataToolTipSummaryType";

    #endregion //DataToolTipSummaryType


    #region DataToolTipSummaryTitleText
    /// <summary>
    /// Starts null.
    /// </summary>
    private string _dataToolTipSummaryTitleText = null;

    /// <summary>
    /// Internal name for the summary title text.
    /// </summary>
    internal const System.String DataToolTipSummaryTitleTextPropertyName = "DataToolTipSummaryTitleText";

    #endregion //DataToolTipSummaryTitleText


    #region DataToolTipSummaryTitleTextMargin
    /// <summary>
    /// Internal name for the summary title margin.
    /// </summary>
    internal const System.String DataToolTipSummaryTitleTextMarginPropertyName = "DataToolTipSummaryTitleTextMargin";

    #endregion //DataToolTipSummaryTitleTextMargin

    #region DataToolTipSummaryRowMargin
    /// <summary>
    /// Internal name for the summary row margin.
    /// </summary>
    internal const System.String DataToolTipSummaryRowMarginPropertyName = "DataToolTipSummaryRowMargin";

    #endregion //DataToolTipSummaryRowMargin


    #region DataToolTipSummaryValueTextColor
    /// <summary>
    /// Black SolidColorBrush created per instance.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _dataToolTipSummaryValueTextColor = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Colors.Black);
    /// <summary>
    /// Internal name for the summary value text color.
    /// </summary>
    internal const System.String DataToolTipSummaryValueTextColorPropertyName = "DataToolTipSummaryValueTextColor";

    #endregion //DataToolTipSummaryValueTextColor


    #region DataToolTipSummaryValueTextStyle
    /// <summary>
    /// Arial 12 bold, its own FontInfo instance.
    /// </summary>
    private Infragistics.Portable.FontInfo _dataToolTipSummaryValueTextStyle = new Infragistics.Portable.FontInfo { FontFamily = new System.Collections.Generic.List<string> { "Arial" }, Size = (int)12.0, Italic = false, Bold = true, Underline = false, Strikeout = false };

    /// <summary>
    /// Internal name for the summary value text style.
    /// </summary>
    internal const System.String DataToolTipSummaryValueTextStylePropertyName = "DataToolTipSummaryValueTextStyle";

    #endregion //DataToolTipSummaryValueTextStyle


    #region DataToolTipSummaryLabelText
    /// <summary>
    /// Starts null.
    /// </summary>
    private string _dataToolTipSummaryLabelText = null;

    /// <summary>
    /// Internal name for the summary label text.
    /// </summary>
    internal const System.String DataToolTipSummaryLabelTextPropertyName = "DataToolTipSummaryLabelText";

    #endregion //DataToolTipSummaryLabelText


    #region DataToolTipSummaryLabelTextColor
    /// <summary>
    /// Black SolidColorBrush created per instance.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _dataToolTipSummaryLabelTextColor = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Colors.Black);

    /// <summary>
    /// Internal name for the summary label text color.
    /// </summary>
    internal const System.String DataToolTipSummaryLabelTextColorPropertyName = "DataToolTipSummaryLabelTextColor";

    #endregion //DataToolTipSummaryLabelTextColor


    #region DataToolTipSummaryLabelTextStyle
    /// <summary>
    /// Arial 12 bold, its own FontInfo instance.
    /// </summary>
    private Infragistics.Portable.FontInfo _dataToolTipSummaryLabelTextStyle = new Infragistics.Portable.FontInfo { FontFamily = new System.Collections.Generic.List<string> { "Arial" }, Size = (int)12.0, Italic = false, Bold = true, Underline = false, Strikeout = false };

    /// <summary>
    /// Internal name for the summary label text style.
    /// </summary>
    internal const System.String DataToolTipSummaryLabelTextStylePropertyName = "DataToolTipSummaryLabelTextStyle";

    #endregion //DataToolTipSummaryLabelTextStyle


    #region DataToolTipSummaryUnitsText
    /// <summary>
    /// Starts null.
    /// </summary>
    private string _dataToolTipSummaryUnitsText = null;

    /// <summary>
    /// Internal name for the summary units text.
    /// </summary>
    internal const System.String DataToolTipSummaryUnitsTextPropertyName = "DataToolTipSummaryUnitsText";

    #endregion //DataToolTipSummaryUnitsText


    #region DataToolTipSummaryUnitsTextColor
    /// <summary>
    /// Black SolidColorBrush created per instance.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _dataToolTipSummaryUnitsTextColor = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Colors.Black);

    /// <summary>
    /// Internal name for the summary units text color.
    /// </summary>
    internal const System.String DataToolTipSummaryUnitsTextColorPropertyName = "DataToolTipSummaryUnitsTextColor";

    #endregion //DataToolTipSummaryUnitsTextColor


    #region DataToolTipSummaryUnitsTextStyle
    /// <summary>
    /// Arial 12 bold, its own FontInfo instance.
    /// </summary>
    private Infragistics.Portable.FontInfo _dataToolTipSummaryUnitsTextStyle = new Infragistics.Portable.FontInfo { FontFamily = new System.Collections.Generic.List<string> { "Arial" }, Size = (int)12.0, Italic = false, Bold = true, Underline = false, Strikeout = false };

    /// <summary>
    /// Internal name for the summary units text style.
    /// </summary>
    internal const System.String DataToolTipSummaryUnitsTextStylePropertyName = "DataToolTipSummaryUnitsTextStyle";

    #endregion //DataToolTipSummaryUnitsTextStyle


    #region DataToolTipBadgeMargin
    /// <summary>
    /// Internal name for the badge margin.
    /// </summary>
    internal const System.String DataToolTipBadgeMarginPropertyName = "DataToolTipBadgeMargin";

    #endregion //DataToolTipBadgeMargin


    #region DataToolTipBadgeShape
    /// <summary>
    /// Starts at Square, the same shape as _LegendItemBadgeShape further down, though the two
    /// fields are set independently.
    /// </summary>
    private LegendItemBadgeShape _dataToolTipBadgeShape = LegendItemBadgeShape.Square;

    /// <summary>
    /// Internal name for the badge shape.
    /// </summary>
    internal const System.String DataToolTipBadgeShapePropertyName = "DataToolTipBadgeShape";

    #endregion //DataToolTipBadgeShape


    #region DataToolTipUnitsDisplayMode
    /// <summary>
    /// Starts at None.
    /// </summary>
    private DataLegendUnitsMode _dataToolTipUnitsDisplayMode = DataLegendUnitsMode.None;

    /// <summary>
    /// Internal name for the units display mode.
    /// </summary>
    internal const System.String DataToolTipUnitsDisplayModePropertyName = "DataToolTipUnitsDisplayMode";

    #endregion //DataToolTipUnitsDisplayMode


    #region DataToolTipUnitsText
    /// <summary>
    /// Starts null.
    /// </summary>
    private string _dataToolTipUnitsText = null;

    /// <summary>
    /// Internal name for the units text.
    /// </summary>
    internal const System.String DataToolTipUnitsTextPropertyName = "DataToolTipUnitsText";

    #endregion //DataToolTipUnitsText


    #region DataToolTipUnitsTextColor
    /// <summary>
    /// Black SolidColorBrush created per instance.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _dataToolTipUnitsTextColor = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Colors.Black);

    /// <summary>
    /// Internal name for the units text color.
    /// </summary>
    internal const System.String DataToolTipUnitsTextColorPropertyName = "DataToolTipUnitsTextColor";

    #endregion //DataToolTipUnitsTextColor


    #region DataToolTipUnitsTextMargin
    /// <summary>
    /// Internal name for the units text margin.
    /// </summary>
    internal const System.String DataToolTipUnitsTextMarginPropertyName = "DataToolTipUnitsTextMargin";

    #endregion //DataToolTipUnitsTextMargin


    #region DataToolTipUnitsTextStyle
    /// <summary>
    /// Arial 12 bold, its own FontInfo instance.
    /// </summary>
    private Infragistics.Portable.FontInfo _dataToolTipUnitsTextStyle = new Infragistics.Portable.FontInfo { FontFamily = new System.Collections.Generic.List<string> { "Arial" }, Size = (int)12.0, Italic = false, Bold = true, Underline = false, Strikeout = false };

    /// <summary>
    /// Internal name for the units text style.
    /// </summary>
    internal const System.String DataToolTipUnitsTextStylePropertyName = "DataToolTipUnitsTextStyle";

    #endregion //DataToolTipUnitsTextStyle


    #region DataToolTipTitleTextMargin
    /// <summary>
    /// Internal name for the tooltip title text margin.
    /// </summary>
    internal const System.String DataToolTipTitleTextMarginPropertyName = "DataToolTipTitleTextMargin";

    #endregion //DataToolTipTitleTextMargin


    #region DataToolTipTitleTextColor
    /// <summary>
    /// Black SolidColorBrush created per instance.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _dataToolTipTitleTextColor = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Colors.Black);

    /// <summary>
    /// Internal name for the tooltip title text color.
    /// </summary>
    internal const System.String DataToolTipTitleTextColorPropertyName = "DataToolTipTitleTextColor";

    #endregion //DataToolTipTitleTextColor


    #region DataToolTipTitleTextStyle
    /// <summary>
    /// Arial 12 bold, its own FontInfo instance.
    /// </summary>
    private Infragistics.Portable.FontInfo _dataToolTipTitleTextStyle = new Infragistics.Portable.FontInfo { FontFamily = new System.Collections.Generic.List<string> { "Arial" }, Size = (int)12.0, Italic = false, Bold = true, Underline = false, Strikeout = false };

    /// <summary>
    /// Internal name for the tooltip title text style.
    /// </summary>
    internal const System.String DataToolTipTitleTextStylePropertyName = "DataToolTipTitleTextStyle";

    #endregion //DataToolTipTitleTextStyle


    #region DataToolTipLabelDisplayMode
    /// <summary>
    /// Starts at ValueTitle.
    /// </summary>
    private DataLegendLabelMode _dataToolTipLabelDisplayMode = DataLegendLabelMode.ValueTitle;

    /// <summary>
    /// Internal name for the label display mode.
    /// </summary>
    internal const System.String DataToolTipLabelDisplayModePropertyName = "DataToolTipLabelDisplayMode";

    #endregion //DataToolTipLabelDisplayMode


    #region DataToolTipLabelTextColor
    /// <summary>
    /// Black SolidColorBrush created per instance.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _dataToolTipLabelTextColor = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Colors.Black);

    /// <summary>
    /// Internal name for the label text color.
    /// </summary>
    internal const System.String DataToolTipLabelTextColorPropertyName = "DataToolTipLabelTextColor";

    #endregion //DataToolTipLabelTextColor


    #region DataToolTipLabelTextMargin
    /// <summary>
    /// Internal name for the label text margin.
    /// </summary>
    internal const System.String DataToolTipLabelTextMarginPropertyName = "DataToolTipLabelTextMargin";

    #endregion //DataToolTipLabelTextMargin


    #region DataToolTipLabelTextStyle
    /// <summary>
    /// Arial 12 like most tooltip fonts, but with Bold false, so labels are plain while values,
    /// titles, summaries and units start bold.
    /// </summary>
    private Infragistics.Portable.FontInfo _dataToolTipLabelTextStyle = new Infragistics.Portable.FontInfo { FontFamily = new System.Collections.Generic.List<string> { "Arial" }, Size = (int)12.0, Italic = false, Bold = false, Underline = false, Strikeout = false };

    /// <summary>
    /// Internal name for the label text style.
    /// </summary>
    internal const System.String DataToolTipLabelTextStylePropertyName = "DataToolTipLabelTextStyle";

    #endregion //DataToolTipLabelTextStyle


    #region AxesInitialized

    /// <summary>
    /// Used to understand whether the domain chart's axes have been initialized flag
    /// </summary>
    private bool _areAxesInitialized = false;



    #endregion // AxesInitialized


    #region SortAndFilterProperties

    #region SortDescriptions

    /// <summary>
    /// Starts null; it is one of three fields typed ChartSortDescriptionCollection, all separate
    /// references.
    /// </summary>
    private ChartSortDescriptionCollection _sortDescriptions = null;
    #endregion // SortDescriptions


    #region GroupSortDescriptions

    /// <summary>
    /// Same collection type as the sort descriptions, holding the group sorts.
    /// </summary>
    private ChartSortDescriptionCollection _groupSortDescriptions = null;
    #endregion // GroupSortDescriptions


    #region GroupDescriptions

    /// <summary>
    /// Group descriptions also use ChartSortDescriptionCollection rather than a group-specific
    /// type.
    /// </summary>
    private ChartSortDescriptionCollection _groupDescriptions = null;
    #endregion // GroupDescriptions


    #region FilterExpressions

    /// <summary>
    /// Filter expressions start null, typed as the data source library's
    /// FilterExpressionCollection.
    /// </summary>
    private Infragistics.Win.DataVisualization.DataSource.FilterExpressionCollection _filterExpressions = null;
    #endregion // FilterExpressions


    #region SummaryDescriptions

    /// <summary>
    /// Summary descriptions start null and use their own ChartSummaryDescriptionCollection type.
    /// </summary>
    private ChartSummaryDescriptionCollection _summaryDescriptions = null;
    #endregion // SummaryDescriptions

    #region SortGroupParser




    /// <summary>
    /// Starts null; no parser instance exists until one is assigned.
    /// </summary>
    private Infragistics.Win.DataVisualization.DataSource.SortGroupParser _sortGroupParser = null;
    #endregion // SortGroupParser

    #region SummaryParser




    /// <summary>
    /// Starts null, like the sort and group parser.
    /// </summary>
    private Infragistics.Win.DataVisualization.DataSource.SummaryParser _summaryParser = null;
    #endregion // SummaryParser

    #region InitialSortDescriptions




    /// <summary>
    /// A separate collection from _sortDescriptions, so initial and current sort descriptions can
    /// hold different contents.
    /// </summary>
    private ChartSortDescriptionCollection _initialSortDescriptions = null;
    #endregion // InitialSortDescriptions

    #region InitialGroupSortDescriptions




    /// <summary>
    /// Initial counterpart of _groupSortDescriptions.
    /// </summary>
    private ChartSortDescriptionCollection _initialGroupSortDescriptions = null;
    #endregion // InitialGroupSortDescriptions

    #region InitialGroupDescriptions




    /// <summary>
    /// Initial counterpart of _groupDescriptions.
    /// </summary>
    private ChartSortDescriptionCollection _initialGroupDescriptions = null;
    #endregion // InitialGroupDescriptions

    #region InitialFilterExpressions




    /// <summary>
    /// Initial counterpart of _filterExpressions.
    /// </summary>
    private Infragistics.Win.DataVisualization.DataSource.FilterExpressionCollection _initialFilterExpressions = null;
    #endregion // InitialFilterExpressions

    #region InitialSummaryDescriptions




    /// <summary>
    /// Initial counterpart of _summaryDescriptions.
    /// </summary>
    private ChartSummaryDescriptionCollection _initialSummaryDescriptions = null;
    #endregion // InitialSummaryDescriptions

    #region InitialSorts

    /// <summary>
    /// A plain string starting null, distinct from the collection-typed sort fields above.
    /// </summary>
    private string _initialSorts = null;

    /// <summary>
    /// Internal name for the initial sorts string.
    /// </summary>
    internal const System.String InitialSortsPropertyName = "InitialSorts";

    #endregion // InitialSorts

    #region GroupSorts

    /// <summary>
    /// String form kept separately from the group sort collections.
    /// </summary>
    private string _groupSorts = null;

    /// <summary>
    /// Internal name for the group sorts string.
    /// </summary>
    internal const System.String GroupSortsPropertyName = "GroupSorts";

    #endregion // GroupSorts

    #region InitialGroups

    /// <summary>
    /// String form kept separately from the group description collections.
    /// </summary>
    private string _initialGroups = null;

    /// <summary>
    /// Internal name for the initial groups string.
    /// </summary>
    internal const System.String InitialGroupsPropertyName = "InitialGroups";

    #endregion // InitialGroups

    #region InitialSummaries

    /// <summary>
    /// String form kept separately from the summary description collections.
    /// </summary>
    private string _initialSummaries = null;

    /// <summary>
    /// Internal name for the initial summaries string.
    /// </summary>
    internal const System.String InitialSummariesPropertyName = "InitialSummaries";

    #endregion // InitialSummaries

    #endregion // SortAndFilterProperties




    #region DataSource Properties

    /// <summary>
    /// Protected, so subclasses can use the same name text for the items source.
    /// </summary>
    protected const System.String ItemsSourcePropertyName = "ItemsSource";
    /// <summary>
    /// Typed as object, so any source value can be stored; it starts null.
    /// </summary>
    private System.Object _ItemsSource;
    /// <summary>
    /// Names the actual items source, kept distinct from ItemsSource so the two can be matched
    /// separately.
    /// </summary>
    protected const System.String ActualItemsSourcePropertyName = "ActualItemsSource";
    /// <summary>
    /// A second object field, independent of _ItemsSource, explicitly starting null.
    /// </summary>
    private System.Object _ActualItemsSource = null;


    #region IncludedProperties

    /// <summary>
    /// Starts null rather than an empty array.
    /// </summary>
    private string[] _includedProperties = null;
    /// <summary>
    /// Protected name for the included properties.
    /// </summary>
    protected const System.String IncludedPropertiesPropertyName = "IncludedProperties";
    #endregion //IncludedProperties


    #region ExcludedProperties

    /// <summary>
    /// Starts null, independent of the included properties array.
    /// </summary>
    private string[] _excludedProperties = null;
    /// <summary>
    /// Protected name for the excluded properties.
    /// </summary>
    protected const System.String ExcludedPropertiesPropertyName = "ExcludedProperties";
    #endregion //ExcludedProperties

    #endregion //DataSource Properties




    #region Brushes

    /// <summary>
    /// Protected name for the brushes collection.
    /// </summary>
    protected const System.String BrushesPropertyName = "Brushes";
    /// <summary>
    /// Starts null; a separate BrushCollection from _ActualBrushes.
    /// </summary>
    private Infragistics.BrushCollection _Brushes;
    #endregion 


    #region Outlines

    /// <summary>
    /// Protected name for the outlines collection.
    /// </summary>
    protected const System.String OutlinesPropertyName = "Outlines";
    /// <summary>
    /// Starts null; a separate BrushCollection from _ActualOutlines.
    /// </summary>
    private Infragistics.BrushCollection _Outlines;
    #endregion 


    #region Brushes and Outlines

    /// <summary>
    /// Protected name for the actual brushes.
    /// </summary>
    protected const System.String ActualBrushesPropertyName = "ActualBrushes";
    /// <summary>
    /// Held apart from _Brushes, so the assigned and actual collections are distinct references.
    /// </summary>
    private Infragistics.BrushCollection _ActualBrushes;
    /// <summary>
    /// Protected name for the actual outlines.
    /// </summary>
    protected const System.String ActualOutlinesPropertyName = "ActualOutlines";
    /// <summary>
    /// Held apart from _Outlines in the same way.
    /// </summary>
    private Infragistics.BrushCollection _ActualOutlines;
    #endregion






    #region Legend

    /// <summary>
    /// Protected name for the legend.
    /// </summary>
    protected const System.String LegendPropertyName = "Legend";
    /// <summary>
    /// Typed as LegendBase and starting null.
    /// </summary>
    private LegendBase _Legend;
    #endregion //Legend


    #region IsHorizontalZoomEnabled


    /// <summary>
    /// Protected name for the horizontal zoom flag.
    /// </summary>
    protected const System.String IsHorizontalZoomEnabledPropertyName = "IsHorizontalZoomEnabled";
    #endregion //IsHorizontalZoomEnabled

    #region IsVerticalZoomEnabled



    /// <summary>
    /// Protected name for the vertical zoom flag.
    /// </summary>
    protected const System.String IsVerticalZoomEnabledPropertyName = "IsVerticalZoomEnabled";
    #endregion //IsVerticalZoomEnabled

    #region ShouldDisplayMockData

    /// <summary>
    /// Protected name for the mock data flag.
    /// </summary>
    protected const System.String ShouldDisplayMockDataPropertyName = "ShouldDisplayMockData";
    /// <summary>
    /// Starts false.
    /// </summary>
    private bool _ShouldDisplayMockData;
    #endregion


    #region ShouldUseSkeletonStyleForMockData

    /// <summary>
    /// Protected name for the skeleton style flag.
    /// </summary>
    protected const System.String ShouldUseSkeletonStyleForMockDataPropertyName = "ShouldUseSkeletonStyleForMockData";
    /// <summary>
    /// Starts false, independent of _ShouldDisplayMockData.
    /// </summary>
    private bool _ShouldUseSkeletonStyleForMockData;
    #endregion

    #region IsSeriesHighlightingEnabled

    /// <summary>
    /// Protected name for the series highlighting flag.
    /// </summary>
    protected const System.String IsSeriesHighlightingEnabledPropertyName = "IsSeriesHighlightingEnabled";
    /// <summary>
    /// Starts false.
    /// </summary>
    private bool _IsSeriesHighlightingEnabled;
    #endregion


    #region WindowRect




    /// <summary>
    /// Protected name for the window rectangle.
    /// </summary>
    protected const System.String WindowRectPropertyName = "WindowRect";
    #endregion //WindowRect


    #region Title

    /// <summary>
    /// Protected name for the title text.
    /// </summary>
    protected const System.String TitlePropertyName = "Title";
    /// <summary>
    /// Starts null.
    /// </summary>
    private System.String _Title;
    #endregion //Title


    #region Subtitle

    /// <summary>
    /// Protected name for the subtitle text.
    /// </summary>
    protected const System.String SubtitlePropertyName = "Subtitle";
    /// <summary>
    /// Starts null.
    /// </summary>
    private System.String _Subtitle;
    #endregion //Subtitle


    #region TitleAlignment




    /// <summary>
    /// Protected name for the title alignment.
    /// </summary>
    protected const System.String TitleAlignmentPropertyName = "TitleAlignment";
    #endregion //TitleAlignment


    #region SubtitleAlignment




    /// <summary>
    /// Protected name for the subtitle alignment.
    /// </summary>
    protected const System.String SubtitleAlignmentPropertyName = "SubtitleAlignment";
    #endregion //SubtitleAlignment

    #region UnknownValuePlotting



    /// <summary>
    /// Protected name for unknown value plotting.
    /// </summary>
    protected const System.String UnknownValuePlottingPropertyName = "UnknownValuePlotting";
    /// <summary>
    /// The type is written with its full namespace so it binds to the enum type and not to a class
    /// member of the same name; starts at the enum's zero value.
    /// </summary>
    private Infragistics.Controls.Charts.UnknownValuePlotting _UnknownValuePlotting;
    #endregion //UnknownValuePlotting


    #region Resolution

    /// <summary>
    /// Protected name for the resolution setting.
    /// </summary>
    protected const System.String ResolutionPropertyName = "Resolution";

    #endregion //Resolution


    #region Thickness

    /// <summary>
    /// Protected name for the thickness setting.
    /// </summary>
    protected const System.String ThicknessPropertyName = "Thickness";

    #endregion //Thickness


    #region OutlineMode

    /// <summary>
    /// Protected name for the outline mode.
    /// </summary>
    protected const System.String OutlineModePropertyName = "OutlineMode";
    /// <summary>
    /// Fully qualified like UnknownValuePlotting; starts at the enum's zero value.
    /// </summary>
    private Infragistics.Controls.Charts.SeriesOutlineMode _OutlineMode;
    #endregion //OutlineMode


    #region MarkerOutlineMode

    /// <summary>
    /// Protected name for the marker outline mode.
    /// </summary>
    protected const System.String MarkerOutlineModePropertyName = "MarkerOutlineMode";
    /// <summary>
    /// Starts at the zero value of MarkerOutlineMode.
    /// </summary>
    private MarkerOutlineMode _MarkerOutlineMode;
    #endregion


    #region MarkerFillMode

    /// <summary>
    /// Protected name for the marker fill mode.
    /// </summary>
    protected const System.String MarkerFillModePropertyName = "MarkerFillMode";
    /// <summary>
    /// Starts at the zero value of MarkerFillMode.
    /// </summary>
    private MarkerFillMode _MarkerFillMode;
    #endregion


    #region MarkerFillOpacity

    /// <summary>
    /// Protected name for the marker fill opacity.
    /// </summary>
    protected const System.String MarkerFillOpacityPropertyName = "MarkerFillOpacity";

    #endregion

    #region MarkerThickness

    /// <summary>
    /// Protected name for the marker thickness.
    /// </summary>
    protected const System.String MarkerThicknessPropertyName = "MarkerThickness";

    #endregion


    #region MarkerTypes

    /// <summary>
    /// Protected name for the marker types.
    /// </summary>
    protected const System.String MarkerTypesPropertyName = "MarkerTypes";
    /// <summary>
    /// Starts null.
    /// </summary>
    private MarkerTypeCollection _MarkerTypes;
    #endregion //MarkerTypes


    #region MarkerAutomaticBehavior

    /// <summary>
    /// Protected name for the automatic marker behavior.
    /// </summary>
    protected const System.String MarkerAutomaticBehaviorPropertyName = "MarkerAutomaticBehavior";
    #endregion //MarkerAutomaticBehavior


    #region MarkerBrushes

    /// <summary>
    /// Protected name for the marker brushes.
    /// </summary>
    protected const System.String MarkerBrushesPropertyName = "MarkerBrushes";
    /// <summary>
    /// Starts null; separate from _Brushes.
    /// </summary>
    private Infragistics.BrushCollection _MarkerBrushes;
    #endregion 


    #region MarkerOutlines

    /// <summary>
    /// Protected name for the marker outlines.
    /// </summary>
    protected const System.String MarkerOutlinesPropertyName = "MarkerOutlines";
    /// <summary>
    /// Starts null; separate from _Outlines.
    /// </summary>
    private Infragistics.BrushCollection _MarkerOutlines;
    #endregion 


    #region MarkerMaxCount

    /// <summary>
    /// Protected name for the marker maximum count.
    /// </summary>
    protected const System.String MarkerMaxCountPropertyName = "MarkerMaxCount";
    #endregion


    #region AreaFillOpacity

    /// <summary>
    /// Protected name for the area fill opacity.
    /// </summary>
    protected const System.String AreaFillOpacityPropertyName = "AreaFillOpacity";

    #endregion


    #region AnimateSeriesWhenAxisRangeChanges

    /// <summary>
    /// Protected name for the axis range animation flag.
    /// </summary>
    protected const System.String AnimateSeriesWhenAxisRangeChangesPropertyName = "AnimateSeriesWhenAxisRangeChanges";
    /// <summary>
    /// Starts false.
    /// </summary>
    private bool _AnimateSeriesWhenAxisRangeChanges;
    #endregion


    #region TrendLineBrushes

    /// <summary>
    /// Protected name for the trend line brushes.
    /// </summary>
    protected const System.String TrendLineBrushesPropertyName = "TrendLineBrushes";
    /// <summary>
    /// Starts null; its own BrushCollection.
    /// </summary>
    private Infragistics.BrushCollection _TrendLineBrushes;
    #endregion // TrendLineBrushes


    #region TrendLineType

    /// <summary>
    /// Protected name for the trend line type.
    /// </summary>
    protected const System.String TrendLineTypePropertyName = "TrendLineType";
    /// <summary>
    /// The initializer writes Charts.TrendLineType, which inside this namespace resolves to the
    /// enum type, so the value None binds correctly even if a member named TrendLineType is in
    /// scope.
    /// </summary>
    private Infragistics.Controls.Charts.TrendLineType _TrendLineType = Charts.TrendLineType.None;
    #endregion // TrendLineType


    #region TrendLineThickness

    /// <summary>
    /// Protected name for the trend line thickness.
    /// </summary>
    protected const System.String TrendLineThicknessPropertyName = "TrendLineThickness";

    #endregion //TrendLineThickness


    #region AlignsGridLinesToPixels

    /// <summary>
    /// Protected name for the grid line pixel alignment.
    /// </summary>
    protected const System.String AlignsGridLinesToPixelsPropertyName = "AlignsGridLinesToPixels";

    #endregion //AlignsGridLinesToPixels


    #region SpacingBetweenSeries



    #endregion //SpacingBetweenSeries


    #region PlotAreaMarginLeft




    /// <summary>
    /// The four plot area margin names are internal, not protected, so any code in the assembly can
    /// match on them.
    /// </summary>
    internal const System.String PlotAreaMarginLeftPropertyName = "PlotAreaMarginLeft";

    #endregion //PlotAreaMarginLeft


    #region PlotAreaMarginTop




    /// <summary>
    /// Top margin name, same visibility as the left.
    /// </summary>
    internal const System.String PlotAreaMarginTopPropertyName = "PlotAreaMarginTop";

    #endregion //PlotAreaMarginTop


    #region PlotAreaMarginRight




    /// <summary>
    /// Right margin name, same visibility as the left.
    /// </summary>
    internal const System.String PlotAreaMarginRightPropertyName = "PlotAreaMarginRight";

    #endregion //PlotAreaMarginRight


    #region PlotAreaMarginBottom




    /// <summary>
    /// Bottom margin name, same visibility as the left.
    /// </summary>
    internal const System.String PlotAreaMarginBottomPropertyName = "PlotAreaMarginBottom";

    #endregion //PlotAreaMarginBottom


    #region ComputedPlotAreaMarginMode

    /// <summary>
    /// Protected name for the computed plot area margin mode.
    /// </summary>
    protected const System.String ComputedPlotAreaMarginModePropertyName = "ComputedPlotAreaMarginMode";
    /// <summary>
    /// Starts at the enum's zero value.
    /// </summary>
    private Infragistics.Controls.Charts.ComputedPlotAreaMarginMode _ComputedPlotAreaMarginMode;
    #endregion // ComputedPlotAreaMarginMode


    #region SeriesPlotAreaMarginHorizontalMode

    /// <summary>
    /// Protected name for the horizontal series margin mode.
    /// </summary>
    protected const System.String SeriesPlotAreaMarginHorizontalModePropertyName = "SeriesPlotAreaMarginHorizontalMode";
    /// <summary>
    /// Starts at the enum's zero value.
    /// </summary>
    private Infragistics.Controls.Charts.SeriesPlotAreaMarginHorizontalMode _SeriesPlotAreaMarginHorizontalMode;
    #endregion // SeriesPlotAreaMarginHorizontalMode


    #region SeriesPlotAreaMarginVerticalMode

    /// <summary>
    /// Protected name for the vertical series margin mode.
    /// </summary>
    protected const System.String SeriesPlotAreaMarginVerticalModePropertyName = "SeriesPlotAreaMarginVerticalMode";
    /// <summary>
    /// Starts at the enum's zero value.
    /// </summary>
    private Infragistics.Controls.Charts.SeriesPlotAreaMarginVerticalMode _SeriesPlotAreaMarginVerticalMode;
    #endregion // SeriesPlotAreaMarginVerticalMode


    #region HighlightingMode

    /// <summary>
    /// Protected name for the highlighting mode.
    /// </summary>
    protected const System.String HighlightingModePropertyName = "HighlightingMode";
    /// <summary>
    /// Starts at the zero value of SeriesHighlightingMode.
    /// </summary>
    private Infragistics.Controls.Charts.SeriesHighlightingMode _HighlightingMode;
    #endregion


    #region HighlightingBehavior

    /// <summary>
    /// Protected name for the highlighting behavior.
    /// </summary>
    protected const System.String HighlightingBehaviorPropertyName = "HighlightingBehavior";
    /// <summary>
    /// Starts at the zero value of SeriesHighlightingBehavior.
    /// </summary>
    private Infragistics.Controls.Charts.SeriesHighlightingBehavior _HighlightingBehavior;
    #endregion



    #region LegendHighlightingMode

    /// <summary>
    /// Protected name for legend highlighting.
    /// </summary>
    protected const System.String LegendHighlightingModePropertyName = "LegendHighlightingMode";
    /// <summary>
    /// Starts at the enum's zero value.
    /// </summary>
    private Infragistics.Controls.Charts.LegendHighlightingMode _LegendHighlightingMode;
    #endregion


    #region LegendItemBadgeShape

    /// <summary>
    /// Protected name for the legend badge shape.
    /// </summary>
    protected const System.String LegendItemBadgeShapePropertyName = "LegendItemBadgeShape";
    /// <summary>
    /// Starts at Square, matching the data tooltip badge default.
    /// </summary>
    private Infragistics.Controls.Charts.LegendItemBadgeShape _LegendItemBadgeShape = LegendItemBadgeShape.Square;
    #endregion


    #region LegendItemBadgeMode

    /// <summary>
    /// Protected name for the legend badge mode.
    /// </summary>
    protected const System.String LegendItemBadgeModePropertyName = "LegendItemBadgeMode";
    /// <summary>
    /// Also starts at Square, but from the LegendItemBadgeMode enum, a different type from the
    /// shape field's LegendItemBadgeShape.
    /// </summary>
    private Infragistics.Controls.Charts.LegendItemBadgeMode _LegendItemBadgeMode = LegendItemBadgeMode.Square;
    #endregion


    #region TrendLinePeriod



    /// <summary>
    /// Private, unlike the neighboring protected trend line names, so subclasses cannot use it.
    /// </summary>
    private const System.String TrendLinePeriodPropertyName = "TrendLinePeriod";
    #endregion //TrendLinePeriod


    #region ToolTipType

    /// <summary>
    /// Protected name for the tooltip type.
    /// </summary>
    protected const System.String ToolTipTypePropertyName = "ToolTipType";
    #endregion //ToolTipType

    #region CrosshairsDisplayMode

    /// <summary>
    /// Internal name for the crosshairs display mode.
    /// </summary>
    internal const System.String CrosshairsDisplayModePropertyName = "CrosshairsDisplayMode";
    /// <summary>
    /// Starts at None, so crosshairs are off until this changes.
    /// </summary>
    private CrosshairsDisplayMode _CrosshairsDisplayMode = CrosshairsDisplayMode.None;
    #endregion



    #region CrosshairsSnapToData

    /// <summary>
    /// Protected name for crosshair snapping.
    /// </summary>
    protected const System.String CrosshairsSnapToDataPropertyName = "CrosshairsSnapToData";
    /// <summary>
    /// Starts false.
    /// </summary>
    private bool _CrosshairsSnapToData;
    #endregion // CrosshairsSnapToData

    #region CrosshairsLineVerticalStroke

    /// <summary>
    /// Internal name for the vertical crosshair stroke.
    /// </summary>
    internal const System.String CrosshairsLineVerticalStrokePropertyName = "CrosshairsLineVerticalStroke";

    /// <summary>
    /// Gets or sets the vertical crosshair line stroke brush.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _CrosshairsLineVerticalStroke = Infragistics.Portable.Graphics.Media.Brushes.Black;
    #endregion // CrosshairsLineVerticalStroke

    #region CrosshairsLineThickness

    /// <summary>
    /// Internal name for the crosshair line thickness.
    /// </summary>
    internal const System.String CrosshairsLineThicknessPropertyName = "CrosshairsLineThickness";
    #endregion // CrosshairsLineThickness

    #region CrosshairsLineHorizontalStroke

    /// <summary>
    /// Internal name for the horizontal crosshair stroke.
    /// </summary>
    internal const System.String CrosshairsLineHorizontalStrokePropertyName = "CrosshairsLineHorizontalStroke";

    /// <summary>
    /// Gets or sets the horizontal crosshair line stroke brush.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _CrosshairsLineHorizontalStroke = Infragistics.Portable.Graphics.Media.Brushes.Black;
    #endregion // CrosshairsLineHorizontalStroke

    #region CrosshairsAnnotationEnabled

    /// <summary>
    /// Protected name for the crosshair annotation flag.
    /// </summary>
    protected const System.String CrosshairsAnnotationEnabledPropertyName = "CrosshairsAnnotationEnabled";
    #endregion //CrosshairsAnnotationEnabled

    #region CrosshairsAnnotationXAxisBackground

    /// <summary>
    /// Internal name for the X axis annotation background.
    /// </summary>
    internal const System.String CrosshairsAnnotationXAxisBackgroundPropertyName = "CrosshairsAnnotationXAxisBackground";
    /// <summary>
    /// Starts as Brushes.WhiteSmoke.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _CrosshairsAnnotationXAxisBackground = Infragistics.Portable.Graphics.Media.Brushes.WhiteSmoke;
    #endregion // CrosshairsAnnotationXAxisBackground

    #region CrosshairsAnnotationYAxisBackground

    /// <summary>
    /// Internal name for the Y axis annotation background.
    /// </summary>
    internal const System.String CrosshairsAnnotationYAxisBackgroundPropertyName = "CrosshairsAnnotationYAxisBackground";
    /// <summary>
    /// Starts as Brushes.WhiteSmoke, matching the X axis.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _CrosshairsAnnotationYAxisBackground = Infragistics.Portable.Graphics.Media.Brushes.WhiteSmoke;
    #endregion // CrosshairsAnnotationYAxisBackground

    #region CrosshairsAnnotationXAxisTextColor

    /// <summary>
    /// Internal name for the X axis annotation text color.
    /// </summary>
    internal const System.String CrosshairsAnnotationXAxisTextColorPropertyName = "CrosshairsAnnotationXAxisTextColor";
    /// <summary>
    /// Starts as Brushes.Black.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _CrosshairsAnnotationXAxisTextColor = Infragistics.Portable.Graphics.Media.Brushes.Black;
    #endregion // CrosshairsAnnotationXAxisTextColor

    #region CrosshairsAnnotationYAxisTextColor

    /// <summary>
    /// Internal name for the Y axis annotation text color.
    /// </summary>
    internal const System.String CrosshairsAnnotationYAxisTextColorPropertyName = "CrosshairsAnnotationYAxisTextColor";
    /// <summary>
    /// Starts as Brushes.Black.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _CrosshairsAnnotationYAxisTextColor = Infragistics.Portable.Graphics.Media.Brushes.Black;
    #endregion // CrosshairsAnnotationYAxisTextColor

    #region CrosshairsAnnotationXAxisPrecision

    /// <summary>
    /// Internal name for the X annotation precision.
    /// </summary>
    internal const System.String CrosshairsAnnotationXAxisPrecisionPropertyName = "CrosshairsAnnotationXAxisPrecision";
    #endregion // CrosshairsAnnotationXAxisPrecision

    #region CrosshairsAnnotationYAxisPrecision

    /// <summary>
    /// Internal name for the Y annotation precision.
    /// </summary>
    internal const System.String CrosshairsAnnotationYAxisPrecisionPropertyName = "CrosshairsAnnotationYAxisPrecision";
    #endregion // CrosshairsAnnotationYAxisPrecision
    #region ShouldAvoidAxisAnnotationCollisions

    /// <summary>
    /// Protected name for annotation collision avoidance.
    /// </summary>
    protected const System.String ShouldAvoidAxisAnnotationCollisionsPropertyName = "ShouldAvoidAxisAnnotationCollisions";
    /// <summary>
    /// Boolean is the same type as bool; it starts false.
    /// </summary>
    private Boolean _ShouldAvoidAxisAnnotationCollisions;
    #endregion //ShouldAvoidAxisAnnotationCollisions


    #region ShouldPanOnMaximumZoom

    /// <summary>
    /// Protected name for panning at maximum zoom.
    /// </summary>
    protected const System.String ShouldPanOnMaximumZoomPropertyName = "ShouldPanOnMaximumZoom";
    #endregion //ShouldPanOnMaximumZoom


    #region FinalValueAnnotationsVisible

    /// <summary>
    /// Internal name for final value annotation visibility.
    /// </summary>
    internal const System.String FinalValueAnnotationsVisiblePropertyName = "FinalValueAnnotationsVisible";
    /// <summary>
    /// Starts false.
    /// </summary>
    private bool _FinalValueAnnotationsVisible;
    #endregion


    #region FinalValueAnnotationsBackground

    /// <summary>
    /// Internal name for the final value annotation background.
    /// </summary>
    internal const System.String FinalValueAnnotationsBackgroundPropertyName = "FinalValueAnnotationsBackground";
    /// <summary>
    /// Starts as Brushes.WhiteSmoke, the same default as the axis annotations.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _FinalValueAnnotationsBackground = Infragistics.Portable.Graphics.Media.Brushes.WhiteSmoke;
    #endregion //FinalValueAnnotationsBackground


    #region FinalValueAnnotationsTextColor

    /// <summary>
    /// Internal name for the final value annotation text color.
    /// </summary>
    internal const System.String FinalValueAnnotationsTextColorPropertyName = "FinalValueAnnotationsTextColor";
    /// <summary>
    /// Starts as Brushes.Black.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _FinalValueAnnotationsTextColor = Infragistics.Portable.Graphics.Media.Brushes.Black;
    #endregion


    #region FinalValueAnnotationsPrecision

    /// <summary>
    /// Internal name for the final value annotation precision.
    /// </summary>
    internal const System.String FinalValueAnnotationsPrecisionPropertyName = "FinalValueAnnotationsPrecision";
    #endregion // FinalValueAnnotationsPrecision


    #region CalloutStyle

    #endregion // CalloutStyle


    #region CalloutsVisible

    /// <summary>
    /// Internal name for callout visibility.
    /// </summary>
    internal const System.String CalloutsVisiblePropertyName = "CalloutsVisible";
    /// <summary>
    /// Starts false.
    /// </summary>
    private Boolean _CalloutsVisible;
    #endregion // CalloutsVisible

    #region CalloutStyleUpdatingEventEnabled

    /// <summary>
    /// Protected name for the callout style updating flag.
    /// </summary>
    protected const System.String CalloutStyleUpdatingEventEnabledPropertyName = "CalloutStyleUpdatingEventEnabled";
    /// <summary>
    /// Starts false.
    /// </summary>
    private Boolean _CalloutStyleUpdatingEventEnabled;
    #endregion //CalloutStyleUpdatingEventEnabled


    #region CalloutsItemsSource

    /// <summary>
    /// Protected name for the callouts source.
    /// </summary>
    protected const System.String CalloutsItemsSourcePropertyName = "CalloutsItemsSource";
    /// <summary>
    /// Typed as IEnumerable and starting null, separate from the chart's own items source.
    /// </summary>
    private System.Collections.IEnumerable _CalloutsItemsSource;
    #endregion //CalloutsItemsSource


    #region CalloutsAllowedPositions

    /// <summary>
    /// Protected name for allowed callout positions.
    /// </summary>
    protected const System.String CalloutsAllowedPositionsPropertyName = "CalloutsAllowedPositions";
    /// <summary>
    /// Starts null.
    /// </summary>
    private CalloutPlacementPositionsCollection _CalloutsAllowedPositions;
    #endregion //CalloutsAllowedPositions


    #region CalloutsXMemberPath

    /// <summary>
    /// Protected name for the callout X member path.
    /// </summary>
    protected const System.String CalloutsXMemberPathPropertyName = "CalloutsXMemberPath";
    /// <summary>
    /// Starts null.
    /// </summary>
    private string _CalloutsXMemberPath;
    #endregion


    #region CalloutsYMemberPath

    /// <summary>
    /// Protected name for the callout Y member path.
    /// </summary>
    protected const System.String CalloutsYMemberPathPropertyName = "CalloutsYMemberPath";
    /// <summary>
    /// Starts null.
    /// </summary>
    private string _CalloutsYMemberPath;
    #endregion


    #region CalloutsLabelMemberPath

    /// <summary>
    /// Protected name for the callout label member path.
    /// </summary>
    protected const System.String CalloutsLabelMemberPathPropertyName = "CalloutsLabelMemberPath";
    #endregion


    #region CalloutsContentMemberPath

    /// <summary>
    /// Protected name for the callout content member path.
    /// </summary>
    protected const System.String CalloutsContentMemberPathPropertyName = "CalloutsContentMemberPath";
    #endregion //CalloutsContentMemberPath


    #region ValueLines

    /// <summary>
    /// Internal name for the value lines.
    /// </summary>
    internal const System.String ValueLinesPropertyName = "ValueLines";
    /// <summary>
    /// Starts null.
    /// </summary>
    private ValueModeCollection _ValueLines;
    #endregion // ValueLines


    #region ValueLinesBrushes

    /// <summary>
    /// Internal name for the value line brushes.
    /// </summary>
    internal const System.String ValueLinesBrushesPropertyName = "ValueLinesBrushes";
    /// <summary>
    /// Starts null; its own BrushCollection.
    /// </summary>
    private Infragistics.BrushCollection _ValueLinesBrushes;
    #endregion // ValueLinesBrushes


    #region ValueLinesThickness

    /// <summary>
    /// Internal name for the value line thickness.
    /// </summary>
    internal const System.String ValueLinesThicknessPropertyName = "ValueLinesThickness";
    #endregion // ValueLinesThickness


    #region ViewScrollbarMode


    /// <summary>
    /// Starts at the enum's zero value; the vertical mode below is a separate field of the same
    /// type.
    /// </summary>
    private SeriesViewerScrollbarMode _HorizontalViewScrollbarMode;
    /// <summary>
    /// Internal name for the horizontal scrollbar mode.
    /// </summary>
    internal const System.String HorizontalViewScrollbarModePropertyName = "HorizontalViewScrollbarMode";










    /// <summary>
    /// Independent of the horizontal mode, also starting at the enum's zero value.
    /// </summary>
    private SeriesViewerScrollbarMode _VerticalViewScrollbarMode;
    /// <summary>
    /// Internal name for the vertical scrollbar mode.
    /// </summary>
    internal const System.String VerticalViewScrollbarModePropertyName = "VerticalViewScrollbarMode";

    #endregion //ViewScrollbarMode


    #region ViewScrollbarPosition


    /// <summary>
    /// Typed SeriesViewerHorizontalScrollbarPosition, starting at its zero value.
    /// </summary>
    private SeriesViewerHorizontalScrollbarPosition _HorizontalViewScrollbarPosition;
    /// <summary>
    /// Internal name for the horizontal scrollbar position.
    /// </summary>
    internal const System.String HorizontalViewScrollbarPositionPropertyName = "HorizontalViewScrollbarPosition";










    /// <summary>
    /// Uses a different enum, SeriesViewerVerticalScrollbarPosition, from the horizontal position.
    /// </summary>
    private SeriesViewerVerticalScrollbarPosition _VerticalViewScrollbarPosition;
    /// <summary>
    /// Internal name for the vertical scrollbar position.
    /// </summary>
    internal const System.String VerticalViewScrollbarPositionPropertyName = "VerticalViewScrollbarPosition";

    #endregion //ViewScrollbarPosition


    #region HorizontalViewScrollbar



    #region Fill
    /// <summary>
    /// FromArgb takes alpha first: alpha 255 makes the fill fully opaque, and equal red, green and
    /// blue values of 170 give a gray. A new brush is built per instance.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _HorizontalViewScrollbarFill = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Color.FromArgb(255, 170, 170, 170));
    /// <summary>
    /// Internal name for the horizontal scrollbar fill.
    /// </summary>
    internal const System.String HorizontalViewScrollbarFillPropertyName = "HorizontalViewScrollbarFill";

    #endregion //Fill


    #region Outline
    /// <summary>
    /// Starts null, so no outline brush is set.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _HorizontalViewScrollbarOutline = null;
    /// <summary>
    /// Internal name for the horizontal scrollbar outline.
    /// </summary>
    internal const System.String HorizontalViewScrollbarOutlinePropertyName = "HorizontalViewScrollbarOutline";


    #endregion //Outline


    #region StrokeThickness
    /// <summary>
    /// Internal name for the horizontal scrollbar stroke thickness.
    /// </summary>
    internal const System.String HorizontalViewScrollbarStrokeThicknessPropertyName = "HorizontalViewScrollbarStrokeThickness";

    #endregion //StrokeThickness


    #region MaxOpacity
    /// <summary>
    /// Internal name for the horizontal scrollbar maximum opacity.
    /// </summary>
    internal const System.String HorizontalViewScrollbarMaxOpacityPropertyName = "HorizontalViewScrollbarMaxOpacity";

    #endregion //MaxOpacity


    #region CornerRadius
    /// <summary>
    /// Internal name for the horizontal scrollbar corner radius.
    /// </summary>
    internal const System.String HorizontalViewScrollbarCornerRadiusPropertyName = "HorizontalViewScrollbarCornerRadius";

    #endregion //CornerRadius
    #region Height
    /// <summary>
    /// Height is the horizontal bar's cross-size; the vertical bar uses Width instead.
    /// </summary>
    internal const System.String HorizontalViewScrollbarHeightPropertyName = "HorizontalViewScrollbarHeight";

    #endregion //Height


    #region Inset
    /// <summary>
    /// Internal name for the horizontal scrollbar inset.
    /// </summary>
    internal const System.String HorizontalViewScrollbarInsetPropertyName = "HorizontalViewScrollbarInset";

    #endregion //Inset


    #region TrackStartInset
    /// <summary>
    /// Internal name for the horizontal track start inset.
    /// </summary>
    internal const System.String HorizontalViewScrollbarTrackStartInsetPropertyName = "HorizontalViewScrollbarTrackStartInset";

    #endregion //TrackStartInset


    #region TrackEndInset
    /// <summary>
    /// Internal name for the horizontal track end inset.
    /// </summary>
    internal const System.String HorizontalViewScrollbarTrackEndInsetPropertyName = "HorizontalViewScrollbarTrackEndInset";

    #endregion //TrackEndInset


    #region ShouldAddAutoTrackInsets
    /// <summary>
    /// Internal name for the horizontal auto track inset flag.
    /// </summary>
    internal const System.String HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName = "HorizontalViewScrollbarShouldAddAutoTrackInsets";

    #endregion //ShouldAddAutoTrackInsets

    #endregion //HorizontalViewScrollbar


    #region VerticalViewScrollbar



    #region Fill
    /// <summary>
    /// Same opaque gray as the horizontal fill, but a separate brush object, so changing one does
    /// not affect the other.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _VerticalViewScrollbarFill = new Infragistics.Portable.Graphics.Media.SolidColorBrush(Infragistics.Portable.Graphics.Media.Color.FromArgb(255, 170, 170, 170));
    /// <summary>
    /// Internal name for the vertical scrollbar fill.
    /// </summary>
    internal const System.String VerticalViewScrollbarFillPropertyName = "VerticalViewScrollbarFill";

    #endregion //Fill


    #region Outline
    /// <summary>
    /// Starts null, like the horizontal outline.
    /// </summary>
    private Infragistics.Portable.Graphics.Media.Brush _VerticalViewScrollbarOutline = null;
    /// <summary>
    /// Internal name for the vertical scrollbar outline.
    /// </summary>
    internal const System.String VerticalViewScrollbarOutlinePropertyName = "VerticalViewScrollbarOutline";


    #endregion //Outline


    #region StrokeThickness
    /// <summary>
    /// Internal name for the vertical scrollbar stroke thickness.
    /// </summary>
    internal const System.String VerticalViewScrollbarStrokeThicknessPropertyName = "VerticalViewScrollbarStrokeThickness";

    #endregion //StrokeThickness


    #region MaxOpacity
    /// <summary>
    /// Internal name for the vertical scrollbar maximum opacity.
    /// </summary>
    internal const System.String VerticalViewScrollbarMaxOpacityPropertyName = "VerticalViewScrollbarMaxOpacity";

    #endregion //MaxOpacity


    #region CornerRadius
    /// <summary>
    /// Internal name for the vertical scrollbar corner radius.
    /// </summary>
    internal const System.String VerticalViewScrollbarCornerRadiusPropertyName = "VerticalViewScrollbarCornerRadius";

    #endregion //CornerRadius
    #region Width
    /// <summary>
    /// Width here stands where the horizontal bar has Height.
    /// </summary>
    internal const System.String VerticalViewScrollbarWidthPropertyName = "VerticalViewScrollbarWidth";

    #endregion //Width


    #region Inset
    /// <summary>
    /// Internal name for the vertical scrollbar inset.
    /// </summary>
    internal const System.String VerticalViewScrollbarInsetPropertyName = "VerticalViewScrollbarInset";

    #endregion //Inset


    #region TrackStartInset
    /// <summary>
    /// Internal name for the vertical track start inset.
    /// </summary>
    internal const System.String VerticalViewScrollbarTrackStartInsetPropertyName = "VerticalViewScrollbarTrackStartInset";

    #endregion //TrackStartInset


    #region TrackEndInset
    /// <summary>
    /// Internal name for the vertical track end inset.
    /// </summary>
    internal const System.String VerticalViewScrollbarTrackEndInsetPropertyName = "VerticalViewScrollbarTrackEndInset";

    #endregion //TrackEndInset


    #region ShouldAddAutoTrackInsets
    /// <summary>
    /// Internal name for the vertical auto track inset flag.
    /// </summary>
    internal const System.String VerticalViewScrollbarShouldAddAutoTrackInsetsPropertyName = "VerticalViewScrollbarShouldAddAutoTrackInsets";

    #endregion //ShouldAddAutoTrackInsets

    #endregion //VerticalViewScrollbar




    #region WindowRectMinWidth

    /// <summary>
    /// Internal name for the window rectangle minimum width.
    /// </summary>
    internal const System.String WindowRectMinWidthPropertyName = "WindowRectMinWidth";
    #endregion //WindowRectMinWidth


    #region WindowRectMinHeight

    /// <summary>
    /// Internal name for the window rectangle minimum height.
    /// </summary>
    internal const System.String WindowRectMinHeightPropertyName = "WindowRectMinHeight";
    #endregion //WindowRectMinHeight


    #region WindowSizeMinWidth

    /// <summary>
    /// Internal name for the window size minimum width, distinct from the rectangle minimum width.
    /// </summary>
    internal const System.String WindowSizeMinWidthPropertyName = "WindowSizeMinWidth";
    #endregion //WindowSizeMinWidth


    #region WindowSizeMinHeight

    /// <summary>
    /// Internal name for the window size minimum height.
    /// </summary>
    internal const System.String WindowSizeMinHeightPropertyName = "WindowSizeMinHeight";
    #endregion //WindowSizeMinHeight


    #region Methods

    /// <summary>
    /// Forwards title and subtitle fonts to the inner chart by name. It ignores oldValue and
    /// newValue and reads the current TitleTextStyle or SubtitleTextStyle instead. Example: called
    /// with "TitleTextStyle" and a non-null DataChart, the subtitle test fails, the title test
    /// matches, and DataChart.TitleTextStyle receives FontUtil.GetFontString(TitleTextStyle). Any
    /// other name, including null, matches neither branch and does nothing. Being virtual,
    /// overrides can handle more names and call this base for these two.
    /// </summary>
    protected virtual void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
    {
        // A null propertyName makes both comparisons false, so the method returns without touching
        // DataChart.
        if (SubtitleTextStylePropertyName == propertyName)
        {
            // When DataChart is null the subtitle font is not pushed here, so the inner chart sees
            // the new style only if it is applied again after DataChart exists.
            if (DataChart != null)
                DataChart.SubtitleTextStyle = Infragistics.Portable.FontUtil.GetFontString(SubtitleTextStyle);
        }
        else if (TitleTextStylePropertyName == propertyName)
        {
            // Same null guard as the subtitle branch; DataChart's title style is a string, so the
            // FontInfo is converted by FontUtil.GetFontString before assignment.
            if (DataChart != null)
                DataChart.TitleTextStyle = Infragistics.Portable.FontUtil.GetFontString(TitleTextStyle);
        }
    }
    #endregion //Methods
}
}
