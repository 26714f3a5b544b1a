/*
 * Describes one grid column as a set of typed properties, each tagged with a camelCase client name
 * through ClientName. Every setter stores the value in its backing field and then calls MarkDirty
 * with the C# property name, which is also the key WebColumnDescriptionMetadata uses for that
 * property's type string. No setter compares the old and new values, so assigning the same value
 * again still calls MarkDirty. The Type string "WebColumn" is the key under which the metadata
 * class registers this class's constructor and metadata.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
  [DontHide()]
  [DontObfuscate()]
  public class WebColumnDescription : Description
  {
    /// <summary>
    /// The constructor sets nothing, so every field starts at its language default: strings and
    /// objects are null, bools are false and doubles are 0.
    /// </summary>
    public WebColumnDescription()
    {
    }

    /// <summary>
    /// The field is written before MarkDirty runs, so anything MarkDirty reads through the getter
    /// already sees the new value. The string passed is the property name "Field", not the client
    /// name "field".
    /// </summary>
    [ClientName("field")]
    public string Field { get { return _field; } set { _field = value; this.MarkDirty("Field"); } }
    private string _field;
    
    [ClientName("header")]
    public string Header { get { return _header; } set { _header = value; this.MarkDirty("Header"); } }
    private string _header;
    
    [ClientName("title")]
    public string Title { get { return _title; } set { _title = value; this.MarkDirty("Title"); } }
    private string _title;
    
    /// <summary>
    /// Like every bool here, Sortable cannot express "not set" by itself: the getter returns false
    /// both for an untouched instance and for one explicitly set to false, and only the MarkDirty
    /// call separates the two cases.
    /// </summary>
    [ClientName("sortable")]
    public bool Sortable { get { return _sortable; } set { _sortable = value; this.MarkDirty("Sortable"); } }
    private bool _sortable;
    
    [ClientName("selectable")]
    public bool Selectable { get { return _selectable; } set { _selectable = value; this.MarkDirty("Selectable"); } }
    private bool _selectable;
    
    [ClientName("groupable")]
    public bool Groupable { get { return _groupable; } set { _groupable = value; this.MarkDirty("Groupable"); } }
    private bool _groupable;
    
    [ClientName("editable")]
    public bool Editable { get { return _editable; } set { _editable = value; this.MarkDirty("Editable"); } }
    private bool _editable;
    
    [ClientName("filterable")]
    public bool Filterable { get { return _filterable; } set { _filterable = value; this.MarkDirty("Filterable"); } }
    private bool _filterable;
    
    [ClientName("resizable")]
    public bool Resizable { get { return _resizable; } set { _resizable = value; this.MarkDirty("Resizable"); } }
    private bool _resizable;
    
    [ClientName("autosizeHeader")]
    public bool AutosizeHeader { get { return _autosizeHeader; } set { _autosizeHeader = value; this.MarkDirty("AutosizeHeader"); } }
    private bool _autosizeHeader;
    
    [ClientName("hasSummary")]
    public bool HasSummary { get { return _hasSummary; } set { _hasSummary = value; this.MarkDirty("HasSummary"); } }
    private bool _hasSummary;
    
    [ClientName("hidden")]
    public bool Hidden { get { return _hidden; } set { _hidden = value; this.MarkDirty("Hidden"); } }
    private bool _hidden;
    
    [ClientName("selected")]
    public bool Selected { get { return _selected; } set { _selected = value; this.MarkDirty("Selected"); } }
    private bool _selected;
    
    [ClientName("disableHiding")]
    public bool DisableHiding { get { return _disableHiding; } set { _disableHiding = value; this.MarkDirty("DisableHiding"); } }
    private bool _disableHiding;
    
    [ClientName("disablePinning")]
    public bool DisablePinning { get { return _disablePinning; } set { _disablePinning = value; this.MarkDirty("DisablePinning"); } }
    private bool _disablePinning;
    
    [ClientName("movable")]
    public bool Movable { get { return _movable; } set { _movable = value; this.MarkDirty("Movable"); } }
    private bool _movable;
    
    /// <summary>
    /// Width, MaxWidth, MinWidth and DefaultWidth are strings, while AutoSize and CalcPixelWidth
    /// are doubles; the strings are stored exactly as given, with no parsing or checking.
    /// </summary>
    [ClientName("width")]
    public string Width { get { return _width; } set { _width = value; this.MarkDirty("Width"); } }
    private string _width;
    
    [ClientName("autoSize")]
    public double AutoSize { get { return _autoSize; } set { _autoSize = value; this.MarkDirty("AutoSize"); } }
    private double _autoSize;
    
    [ClientName("maxWidth")]
    public string MaxWidth { get { return _maxWidth; } set { _maxWidth = value; this.MarkDirty("MaxWidth"); } }
    private string _maxWidth;
    
    [ClientName("headerClasses")]
    public string HeaderClasses { get { return _headerClasses; } set { _headerClasses = value; this.MarkDirty("HeaderClasses"); } }
    private string _headerClasses;
    
    /// <summary>
    /// HeaderStyles, HeaderGroupStyles, AdditionalTemplateContext and Summaries are typed object
    /// and described as Unknown in the metadata, so any value is accepted. Changing the contents of
    /// such an object in place bypasses the setter and does not call MarkDirty; to record such a
    /// change, assign the property again.
    /// </summary>
    [ClientName("headerStyles")]
    public object HeaderStyles { get { return _headerStyles; } set { _headerStyles = value; this.MarkDirty("HeaderStyles"); } }
    private object _headerStyles;
    
    [ClientName("headerGroupClasses")]
    public string HeaderGroupClasses { get { return _headerGroupClasses; } set { _headerGroupClasses = value; this.MarkDirty("HeaderGroupClasses"); } }
    private string _headerGroupClasses;
    
    [ClientName("headerGroupStyles")]
    public object HeaderGroupStyles { get { return _headerGroupStyles; } set { _headerGroupStyles = value; this.MarkDirty("HeaderGroupStyles"); } }
    private object _headerGroupStyles;
    
    /// <summary>
    /// The properties ending in Ref hold plain strings. The metadata describes CellClassesRef and
    /// CellStylesRef as DataRef entries and the template properties as TemplateRef entries, not as
    /// String.
    /// </summary>
    [ClientName("cellClassesRef")]
    public string CellClassesRef { get { return _cellClassesRef; } set { _cellClassesRef = value; this.MarkDirty("CellClassesRef"); } }
    private string _cellClassesRef;
    
    [ClientName("cellStylesRef")]
    public string CellStylesRef { get { return _cellStylesRef; } set { _cellStylesRef = value; this.MarkDirty("CellStylesRef"); } }
    private string _cellStylesRef;
    
    [ClientName("filteringIgnoreCase")]
    public bool FilteringIgnoreCase { get { return _filteringIgnoreCase; } set { _filteringIgnoreCase = value; this.MarkDirty("FilteringIgnoreCase"); } }
    private bool _filteringIgnoreCase;
    
    [ClientName("sortingIgnoreCase")]
    public bool SortingIgnoreCase { get { return _sortingIgnoreCase; } set { _sortingIgnoreCase = value; this.MarkDirty("SortingIgnoreCase"); } }
    private bool _sortingIgnoreCase;
    
    [ClientName("searchable")]
    public bool Searchable { get { return _searchable; } set { _searchable = value; this.MarkDirty("Searchable"); } }
    private bool _searchable;
    
    /// <summary>
    /// DataType is a plain string. The metadata lists the names String, Number, Boolean, Date,
    /// DateTime, Time, Currency, Percent and Image for it, but the setter stores any string
    /// unchanged, including null.
    /// </summary>
    [ClientName("dataType")]
    public string DataType { get { return _dataType; } set { _dataType = value; this.MarkDirty("DataType"); } }
    private string _dataType;
    
    /// <summary>
    /// RowStart, RowEnd, ColStart and ColEnd are doubles, and nothing here relates them to each
    /// other: a RowEnd of 1 with a RowStart of 3 is stored as given.
    /// </summary>
    [ClientName("rowEnd")]
    public double RowEnd { get { return _rowEnd; } set { _rowEnd = value; this.MarkDirty("RowEnd"); } }
    private double _rowEnd;
    
    [ClientName("colEnd")]
    public double ColEnd { get { return _colEnd; } set { _colEnd = value; this.MarkDirty("ColEnd"); } }
    private double _colEnd;
    
    [ClientName("rowStart")]
    public double RowStart { get { return _rowStart; } set { _rowStart = value; this.MarkDirty("RowStart"); } }
    private double _rowStart;
    
    [ClientName("colStart")]
    public double ColStart { get { return _colStart; } set { _colStart = value; this.MarkDirty("ColStart"); } }
    private double _colStart;
    
    [ClientName("additionalTemplateContext")]
    public object AdditionalTemplateContext { get { return _additionalTemplateContext; } set { _additionalTemplateContext = value; this.MarkDirty("AdditionalTemplateContext"); } }
    private object _additionalTemplateContext;
    
    [ClientName("calcPixelWidth")]
    public double CalcPixelWidth { get { return _calcPixelWidth; } set { _calcPixelWidth = value; this.MarkDirty("CalcPixelWidth"); } }
    private double _calcPixelWidth;
    
    [ClientName("minWidth")]
    public string MinWidth { get { return _minWidth; } set { _minWidth = value; this.MarkDirty("MinWidth"); } }
    private string _minWidth;
    
    [ClientName("pinned")]
    public bool Pinned { get { return _pinned; } set { _pinned = value; this.MarkDirty("Pinned"); } }
    private bool _pinned;
    
    [ClientName("summaries")]
    public object Summaries { get { return _summaries; } set { _summaries = value; this.MarkDirty("Summaries"); } }
    private object _summaries;
    
    /// <summary>
    /// Filters, SortStrategy and PipeArgs hold other description objects whose metadata
    /// WebColumnDescriptionMetadata registers before its own. Replacing one of them calls MarkDirty
    /// here; changing a property on the nested object calls that object's own setter instead.
    /// </summary>
    [ClientName("filters")]
    public WebFilteringOperandDescription Filters { get { return _filters; } set { _filters = value; this.MarkDirty("Filters"); } }
    private WebFilteringOperandDescription _filters;
    
    [ClientName("sortStrategy")]
    public WebSortingStrategyDescription SortStrategy { get { return _sortStrategy; } set { _sortStrategy = value; this.MarkDirty("SortStrategy"); } }
    private WebSortingStrategyDescription _sortStrategy;
    
    [ClientName("summaryTemplateRef")]
    public string SummaryTemplateRef { get { return _summaryTemplateRef; } set { _summaryTemplateRef = value; this.MarkDirty("SummaryTemplateRef"); } }
    private string _summaryTemplateRef;
    
    [ClientName("bodyTemplateRef")]
    public string BodyTemplateRef { get { return _bodyTemplateRef; } set { _bodyTemplateRef = value; this.MarkDirty("BodyTemplateRef"); } }
    private string _bodyTemplateRef;
    
    [ClientName("headerTemplateRef")]
    public string HeaderTemplateRef { get { return _headerTemplateRef; } set { _headerTemplateRef = value; this.MarkDirty("HeaderTemplateRef"); } }
    private string _headerTemplateRef;
    
    [ClientName("inlineEditorTemplateRef")]
    public string InlineEditorTemplateRef { get { return _inlineEditorTemplateRef; } set { _inlineEditorTemplateRef = value; this.MarkDirty("InlineEditorTemplateRef"); } }
    private string _inlineEditorTemplateRef;
    
    [ClientName("errorTemplateRef")]
    public string ErrorTemplateRef { get { return _errorTemplateRef; } set { _errorTemplateRef = value; this.MarkDirty("ErrorTemplateRef"); } }
    private string _errorTemplateRef;
    
    [ClientName("filterCellTemplateRef")]
    public string FilterCellTemplateRef { get { return _filterCellTemplateRef; } set { _filterCellTemplateRef = value; this.MarkDirty("FilterCellTemplateRef"); } }
    private string _filterCellTemplateRef;
    
    [ClientName("visibleWhenCollapsed")]
    public bool VisibleWhenCollapsed { get { return _visibleWhenCollapsed; } set { _visibleWhenCollapsed = value; this.MarkDirty("VisibleWhenCollapsed"); } }
    private bool _visibleWhenCollapsed;
    
    [ClientName("pipeArgs")]
    public WebColumnPipeArgsDescription PipeArgs { get { return _pipeArgs; } set { _pipeArgs = value; this.MarkDirty("PipeArgs"); } }
    private WebColumnPipeArgsDescription _pipeArgs;
    
    [ClientName("collapsible")]
    public bool Collapsible { get { return _collapsible; } set { _collapsible = value; this.MarkDirty("Collapsible"); } }
    private bool _collapsible;
    
    [ClientName("expanded")]
    public bool Expanded { get { return _expanded; } set { _expanded = value; this.MarkDirty("Expanded"); } }
    private bool _expanded;
    
    [ClientName("defaultWidth")]
    public string DefaultWidth { get { return _defaultWidth; } set { _defaultWidth = value; this.MarkDirty("DefaultWidth"); } }
    private string _defaultWidth;
    
    [ClientName("widthSetByUser")]
    public bool WidthSetByUser { get { return _widthSetByUser; } set { _widthSetByUser = value; this.MarkDirty("WidthSetByUser"); } }
    private bool _widthSetByUser;
    
    /// <summary>
    /// ParentColumn is typed object rather than WebColumnDescription, and its metadata entry is
    /// (wc:Parent)Unknown. Nothing here links it to a group's Children array, so the two are set
    /// independently.
    /// </summary>
    [ClientName("parentColumn")]
    public object ParentColumn { get { return _parentColumn; } set { _parentColumn = value; this.MarkDirty("ParentColumn"); } }
    private object _parentColumn;
    
    [ClientName("name")]
    public string Name { get { return _name; } set { _name = value; this.MarkDirty("Name"); } }
    private string _name;

    /// <summary>
    /// FormatterRef is backed by _formatter, yet MarkDirty receives "FormatterRef", the property
    /// name. That name matches the metadata key whose type is EventRef::formatter. The property
    /// carries NativeProperty in addition to ClientName.
    /// </summary>
    [NativeProperty]
    [ClientName("formatterRef")]
    public string FormatterRef { get { return _formatter; } set { _formatter = value; this.MarkDirty("FormatterRef"); } }
    private string _formatter;

    /// <summary>
    /// Follows the same pattern as FormatterRef: the backing field is _summaryFormatter, while
    /// MarkDirty and the metadata both use "SummaryFormatterRef", with the metadata type
    /// EventRef::summaryFormatter.
    /// </summary>
    [NativeProperty]
    [ClientName("summaryFormatterRef")]
    public string SummaryFormatterRef { get { return _summaryFormatter; } set { _summaryFormatter = value; this.MarkDirty("SummaryFormatterRef"); } }
    private string _summaryFormatter;
    
    /// <summary>
    /// The alias "Column" is the same text the metadata gives for __qualifiedNameTS and
    /// __qualifiedNameNG.
    /// </summary>
    [DontObfuscate()]
    private static bool __canMarshalByValue = true;
    
    [DontObfuscate()]
    private static string __marshalByValueAlias = "Column";

    /// <summary>
    /// Matches the "WebColumn" key that WebColumnDescriptionMetadata passes to
    /// RegisterDescriptionConstructor and Register. Changing one without the other leaves the
    /// registered name and this Type different. WebColumnGroupDescription overrides it with its own
    /// key.
    /// </summary>
    public override string Type
    {
      get
      {
        return "WebColumn";
      }
    }
  }
}
