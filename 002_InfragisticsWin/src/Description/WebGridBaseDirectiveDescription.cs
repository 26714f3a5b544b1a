using System;

namespace Infragistics.Win.Description {

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public abstract class WebGridBaseDirectiveDescription : WebDisplayDensityBaseDescription
    {
        private double _snackbarDisplayTime;
        private bool _autoGenerate;
        private string[] _autoGenerateExclude;
        private bool _moving;
        private string _emptyGridTemplateRef;
        private string _addRowEmptyTemplateRef;
        private string _loadingGridTemplateRef;
        private double _summaryRowHeight;
        private WebDataCloneStrategyDescription _dataCloneStrategy;
        private WebGridClipboardOptionsDescription _clipboardOptions;
        private string _evenRowCSS;
        private string _oddRowCSS;
        private string _rowClassesRef;
        private string _rowStylesRef;
        private string _primaryKey;
        private WebActionStripDescription _actionStrip;
        private string _emptyFilteredGridTemplateRef;
        private string _emptyGridDefaultTemplateRef;
        private string _dragGhostCustomTemplateRef;
        private string _rowEditTextTemplateRef;
        private string _rowAddTextTemplateRef;
        private string _rowEditActionsTemplateRef;
        private string _rowExpandedIndicatorTemplateRef;
        private string _rowCollapsedIndicatorTemplateRef;
        private string _headerExpandIndicatorTemplateRef;
        private string _headerCollapseIndicatorTemplateRef;
        private string _excelStyleHeaderIconDirectiveTemplateRef;
        private string _excelStyleHeaderIconTemplateRef;
        private string _sortAscendingHeaderIconTemplateRef;
        private string _sortDescendingHeaderIconDirectiveTemplateRef;
        private string _sortDescendingHeaderIconTemplateRef;
        private string _sortHeaderIconTemplateRef;
        private WebGridToolbarDescription[] _toolbar;
        private WebPaginatorDescription[] _paginationComponents;
        private WebGridResourceStringsDescription _resourceStrings;
        private string _filteringLogic;
        private WebFilteringExpressionsTreeDescription _filteringExpressionsTree;
        private WebFilteringExpressionsTreeDescription _advancedFilteringExpressionsTree;
        private string _locale;
        private string _pagingMode;
        private bool _paging;
        private double _page;
        private double _perPage;
        private bool _hideRowSelectors;
        private bool _rowDraggable;
        private string _validationTrigger;
        private Object _dragRowID;
        private bool _rowEditable;
        private Object _rowHeight;
        private string _columnWidth;
        private string _emptyGridMessage;
        private bool _isLoading;
        private bool _shouldGenerate;
        private string _emptyFilteredGridMessage;
        private WebPinningConfigDescription _pinning;
        private bool _allowFiltering;
        private bool _allowAdvancedFiltering;
        private string _filterMode;
        private string _summaryPosition;
        private string _summaryCalculationMode;
        private bool _showSummaryOnCollapse;
        private WebFilteringStrategyDescription _filterStrategy;
        private WebGridSortingStrategyDescription _sortStrategy;
        private WebSortingOptionsDescription _sortingOptions;
        private string _selectedRowsRef;
        private string _headSelectorTemplateRef;
        private string _rowSelectorTemplateRef;
        private string _dragIndicatorIconTemplateRef;
        private WebSortingExpressionDescription[] _sortingExpressions;
        private bool _batchEditing;
        private string _cellSelection;
        private string _rowSelection;
        private string _columnSelection;
        private bool _isPivot;
        private WebOverlayOutletDirectiveDescription _outlet;
        private WebColumnDescription[] _columns;
        private double _totalRecords;
        private bool _hasVisibleColumns;
        private bool _selectRowOnClick;
        private WebColumnDescription[] _actualColumns;
        private string _filteringExpressionsTreeChange;
        private string _advancedFilteringExpressionsTreeChange;
        private string _gridScroll;
        private string _pageChange;
        private string _perPageChange;
        private string _cellClick;
        private string _formGroupCreated;
        private string _validationStatusChange;
        private string _selected;
        private string _rowSelectionChanging;
        private string _columnSelectionChanging;
        private string _columnPin;
        private string _columnPinned;
        private string _cellEditEnter;
        private string _cellEditExit;
        private string _cellEdit;
        private string _cellEditDone;
        private string _rowEditEnter;
        private string _rowEdit;
        private string _rowEditDone;
        private string _rowEditExit;
        private string _columnInit;
        private string _columnsAutogenerated;
        private string _sorting;
        private string _sortingDone;
        private string _filtering;
        private string _filteringDone;
        private string _pagingDone;
        private string _rowAdded;
        private string _rowDeleted;
        private string _rowDelete;
        private string _rowAdd;
        private string _columnResized;
        private string _contextMenu;
        private string _doubleClick;
        private string _columnVisibilityChanging;
        private string _columnVisibilityChanged;
        private string _columnMovingStart;
        private string _columnMoving;
        private string _columnMovingEnd;
        private string _gridKeydown;
        private string _rowDragStart;
        private string _rowDragEnd;
        private string _gridCopy;
        private string _rowToggle;
        private string _rowPinning;
        private string _rowPinned;
        private string _activeNodeChange;
        private string _sortingExpressionsChange;
        private string _toolbarExporting;
        private string _rangeSelected;
        private string _rendered;
        private string _dataChanging;
        private string _dataChanged;

        ///<summary>
        /// Gets the type which is serialized as.
        ///</summary>
        public override string Type
        {
            // This literal is the serialized type name that identifies this description. Changing
            // it changes how every instance of a derived class is labelled when sent, unless the
            // derived class overrides it.
            get { return "WebGridBaseDirective"; }
        }

        /// <summary>
        /// The constructor sets nothing. Every field starts at its default (false, 0, or null), and
        /// nothing is marked dirty until a setter runs.
        /// </summary>
        public WebGridBaseDirectiveDescription() {}

        ///<summary>
        /// Gets or sets the delay on which the snackbar will be hidden in milliseconds. This setting is only applicable when showCopyNotification is enabled.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("snackbarDisplayTime")]
        public double SnackbarDisplayTime
        {
	        get
	        {
                return this._snackbarDisplayTime;
	        }
            set
            {
                // The value is stored as given, with no range check. A zero or negative delay is
                // passed on unchanged.
                this._snackbarDisplayTime = value;
                // The dirty key is the C# property name, "SnackbarDisplayTime". It is not the
                // client name "snackbarDisplayTime" given in the attribute. Renaming the property
                // without changing this literal stops the change from being recorded under the
                // matching name.
                this.MarkDirty("SnackbarDisplayTime");
            }
        }

        ///<summary>
        /// Gets or sets whether to auto-generate columns. If columns are auto-generated, all calculated visual properties are set from within the grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("autoGenerate")]
        public bool AutoGenerate
        {
	        get
	        {
                return this._autoGenerate;
	        }
            set
            {
                this._autoGenerate = value;
                // The setter marks dirty even when the new value equals the old one. Assigning the
                // same value still sends it on.
                this.MarkDirty("AutoGenerate");
            }
        }

        ///<summary>
        /// Gets or sets a list of field names, which should be excluded from auto-generated columns.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("autoGenerateExclude")]
        public string[] AutoGenerateExclude
        {
	        get
	        {
                return this._autoGenerateExclude;
	        }
            set
            {
                // The array is stored by reference. Changing an element of it afterwards does not
                // call MarkDirty, so only assigning a whole array records a change.
                this._autoGenerateExclude = value;
                this.MarkDirty("AutoGenerateExclude");
            }
        }

        ///<summary>
        /// Gets or sets a boolean indicating whether grid column moving is allowed.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("moving")]
        public bool Moving
        {
	        get
	        {
                return this._moving;
	        }
            set
            {
                this._moving = value;
                this.MarkDirty("Moving");
            }
        }

        ///<summary>
        /// Gets or sets a string member reference to a string template that represents the content of the empty grid. It should be eventually merged with the default empty grid template.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("emptyGridTemplateRef")]
        public string EmptyGridTemplateRef
        {
	        get
	        {
                return this._emptyGridTemplateRef;
	        }
            set
            {
                // The template is given by name as a reference string; nothing here checks that
                // the name resolves.
                this._emptyGridTemplateRef = value;
                this.MarkDirty("EmptyGridTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a string member reference to a string template that represents the content of the empty grid, when AddRow is enabled. It should merge eventually with emptyGridTemplate.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("addRowEmptyTemplateRef")]
        public string AddRowEmptyTemplateRef
        {
	        get
	        {
                return this._addRowEmptyTemplateRef;
	        }
            set
            {
                this._addRowEmptyTemplateRef = value;
                this.MarkDirty("AddRowEmptyTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets the template used when grid is in loading state
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("loadingGridTemplateRef")]
        public string LoadingGridTemplateRef
        {
	        get
	        {
                return this._loadingGridTemplateRef;
	        }
            set
            {
                this._loadingGridTemplateRef = value;
                this.MarkDirty("LoadingGridTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets the height of each summary row. 
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryRowHeight")]
        public double SummaryRowHeight
        {
	        get
	        {
                return this._summaryRowHeight;
	        }
            set
            {
                this._summaryRowHeight = value;
                this.MarkDirty("SummaryRowHeight");
            }
        }

        ///<summary>
        /// Gets or sets the strategy used when cloning the data source.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("dataCloneStrategy")]
        public WebDataCloneStrategyDescription DataCloneStrategy
        {
	        get
	        {
                return this._dataCloneStrategy;
	        }
            set
            {
                // The strategy object is stored by reference and marked dirty only on
                // reassignment.
                this._dataCloneStrategy = value;
                this.MarkDirty("DataCloneStrategy");
            }
        }

        ///<summary>
        /// Gets or sets the Clipboard options for the grid to use in certain scenarios, e.g. CellSelectionBehavior.CopyPaste.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("clipboardOptions")]
        public WebGridClipboardOptionsDescription ClipboardOptions
        {
	        get
	        {
                return this._clipboardOptions;
	        }
            set
            {
                // The options object is stored by reference and marked dirty only on reassignment.
                this._clipboardOptions = value;
                this.MarkDirty("ClipboardOptions");
            }
        }

        ///<summary>
        /// Gets or sets a string to be appended to the class attribute (e.g. ig-grid__tr--even), which is applied to each <tr> element in the grid body, so that the user can apply desired styles on even rows.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("evenRowCSS")]
        public string EvenRowCSS
        {
	        get
	        {
                return this._evenRowCSS;
	        }
            set
            {
                this._evenRowCSS = value;
                this.MarkDirty("EvenRowCSS");
            }
        }

        ///<summary>
        /// Gets or sets a string to be appended to the class attribute (e.g. ig-grid__tr--odd), which is applied to each <tr> element in the grid body, so that the user can apply desired styles on odd rows.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("oddRowCSS")]
        public string OddRowCSS
        {
	        get
	        {
                return this._oddRowCSS;
	        }
            set
            {
                this._oddRowCSS = value;
                this.MarkDirty("OddRowCSS");
            }
        }

        ///<summary>
        /// Gets or sets a string to be used as the ref to function taking item (row given data)
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowClassesRef")]
        public string RowClassesRef
        {
	        get
	        {
                return this._rowClassesRef;
	        }
            set
            {
                this._rowClassesRef = value;
                this.MarkDirty("RowClassesRef");
            }
        }

        ///<summary>
        /// Gets or sets a string to be used as the ref to function taking item (row given data)
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowStylesRef")]
        public string RowStylesRef
        {
	        get
	        {
                return this._rowStylesRef;
	        }
            set
            {
                this._rowStylesRef = value;
                this.MarkDirty("RowStylesRef");
            }
        }

        ///<summary>
        /// Gets or sets Row primary key.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("primaryKey")]
        public string PrimaryKey
        {
	        get
	        {
                return this._primaryKey;
	        }
            set
            {
                // A null or empty key is stored and marked dirty like any other value.
                this._primaryKey = value;
                this.MarkDirty("PrimaryKey");
            }
        }

        ///<summary>
        /// Defines the definition for the actions for row edit mode along with the associated CRUD events
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actionStrip")]
        public WebActionStripDescription ActionStrip
        {
	        get
	        {
                return this._actionStrip;
	        }
            set
            {
                // The action strip is stored by reference and marked dirty only on reassignment.
                this._actionStrip = value;
                this.MarkDirty("ActionStrip");
            }
        }

        ///<summary>
        /// Gets the template which represents the empty filtered grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("emptyFilteredGridTemplateRef")]
        public string EmptyFilteredGridTemplateRef
        {
	        get
	        {
                return this._emptyFilteredGridTemplateRef;
	        }
            set
            {
                this._emptyFilteredGridTemplateRef = value;
                this.MarkDirty("EmptyFilteredGridTemplateRef");
            }
        }

        ///<summary>
        /// Gets the default template which represents the empty grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("emptyGridDefaultTemplateRef")]
        public string EmptyGridDefaultTemplateRef
        {
	        get
	        {
                return this._emptyGridDefaultTemplateRef;
	        }
            set
            {
                this._emptyGridDefaultTemplateRef = value;
                this.MarkDirty("EmptyGridDefaultTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a reference to the template serving as a drag ghost when a column/row is being dragged.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("dragGhostCustomTemplateRef")]
        public string DragGhostCustomTemplateRef
        {
	        get
	        {
                return this._dragGhostCustomTemplateRef;
	        }
            set
            {
                this._dragGhostCustomTemplateRef = value;
                this.MarkDirty("DragGhostCustomTemplateRef");
            }
        }

        ///<summary>
        /// Gets the template which represents the UI for the row edit mode actions text.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowEditTextTemplateRef")]
        public string RowEditTextTemplateRef
        {
	        get
	        {
                return this._rowEditTextTemplateRef;
	        }
            set
            {
                this._rowEditTextTemplateRef = value;
                this.MarkDirty("RowEditTextTemplateRef");
            }
        }

        ///<summary>
        /// Gets the template which represents the UI for the row edit mode actions text when grid is in add mode.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowAddTextTemplateRef")]
        public string RowAddTextTemplateRef
        {
	        get
	        {
                return this._rowAddTextTemplateRef;
	        }
            set
            {
                this._rowAddTextTemplateRef = value;
                this.MarkDirty("RowAddTextTemplateRef");
            }
        }

        ///<summary>
        /// Gets the template which represents the UI for the row edit mode actions.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowEditActionsTemplateRef")]
        public string RowEditActionsTemplateRef
        {
	        get
	        {
                return this._rowEditActionsTemplateRef;
	        }
            set
            {
                this._rowEditActionsTemplateRef = value;
                this.MarkDirty("RowEditActionsTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a template reference used to position the expanded row indicator element before rendered
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowExpandedIndicatorTemplateRef")]
        public string RowExpandedIndicatorTemplateRef
        {
	        get
	        {
                return this._rowExpandedIndicatorTemplateRef;
	        }
            set
            {
                this._rowExpandedIndicatorTemplateRef = value;
                this.MarkDirty("RowExpandedIndicatorTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a template reference used to position the collapsed row indicator  element before rendered
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowCollapsedIndicatorTemplateRef")]
        public string RowCollapsedIndicatorTemplateRef
        {
	        get
	        {
                return this._rowCollapsedIndicatorTemplateRef;
	        }
            set
            {
                this._rowCollapsedIndicatorTemplateRef = value;
                this.MarkDirty("RowCollapsedIndicatorTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a template reference used to position the expanded header indicator  element before rendered
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerExpandIndicatorTemplateRef")]
        public string HeaderExpandIndicatorTemplateRef
        {
	        get
	        {
                return this._headerExpandIndicatorTemplateRef;
	        }
            set
            {
                this._headerExpandIndicatorTemplateRef = value;
                this.MarkDirty("HeaderExpandIndicatorTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a template reference used to position the collapsed header  indicator  element before rendered
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerCollapseIndicatorTemplateRef")]
        public string HeaderCollapseIndicatorTemplateRef
        {
	        get
	        {
                return this._headerCollapseIndicatorTemplateRef;
	        }
            set
            {
                this._headerCollapseIndicatorTemplateRef = value;
                this.MarkDirty("HeaderCollapseIndicatorTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a template reference used to position the excel style header icon directive element before rendered.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("excelStyleHeaderIconDirectiveTemplateRef")]
        public string ExcelStyleHeaderIconDirectiveTemplateRef
        {
	        get
	        {
                return this._excelStyleHeaderIconDirectiveTemplateRef;
	        }
            set
            {
                this._excelStyleHeaderIconDirectiveTemplateRef = value;
                this.MarkDirty("ExcelStyleHeaderIconDirectiveTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a template reference used to position the excel style header icon element.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("excelStyleHeaderIconTemplateRef")]
        public string ExcelStyleHeaderIconTemplateRef
        {
	        get
	        {
                return this._excelStyleHeaderIconTemplateRef;
	        }
            set
            {
                this._excelStyleHeaderIconTemplateRef = value;
                this.MarkDirty("ExcelStyleHeaderIconTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a template reference used to position the sort ascending header icon element before rendered.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortAscendingHeaderIconTemplateRef")]
        public string SortAscendingHeaderIconTemplateRef
        {
	        get
	        {
                return this._sortAscendingHeaderIconTemplateRef;
	        }
            set
            {
                this._sortAscendingHeaderIconTemplateRef = value;
                this.MarkDirty("SortAscendingHeaderIconTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a template reference used to position the sort descending header icon directive element before rendered.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortDescendingHeaderIconDirectiveTemplateRef")]
        public string SortDescendingHeaderIconDirectiveTemplateRef
        {
	        get
	        {
                return this._sortDescendingHeaderIconDirectiveTemplateRef;
	        }
            set
            {
                this._sortDescendingHeaderIconDirectiveTemplateRef = value;
                this.MarkDirty("SortDescendingHeaderIconDirectiveTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a template reference used to position the sort descending header icon element.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortDescendingHeaderIconTemplateRef")]
        public string SortDescendingHeaderIconTemplateRef
        {
	        get
	        {
                return this._sortDescendingHeaderIconTemplateRef;
	        }
            set
            {
                this._sortDescendingHeaderIconTemplateRef = value;
                this.MarkDirty("SortDescendingHeaderIconTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a template reference used to position the sort header icon element.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortHeaderIconTemplateRef")]
        public string SortHeaderIconTemplateRef
        {
	        get
	        {
                return this._sortHeaderIconTemplateRef;
	        }
            set
            {
                this._sortHeaderIconTemplateRef = value;
                this.MarkDirty("SortHeaderIconTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets a toolbar description
        ///[Undocumented]
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("toolbar")]
        public WebGridToolbarDescription[] Toolbar
        {
	        get
	        {
                return this._toolbar;
	        }
            set
            {
                // The toolbar is held as an array of descriptions. Assigning null marks it dirty
                // just as assigning a value does.
                this._toolbar = value;
                this.MarkDirty("Toolbar");
            }
        }

        ///<summary>
        /// [Undocumented]
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("paginationComponents")]
        public WebPaginatorDescription[] PaginationComponents
        {
	        get
	        {
                return this._paginationComponents;
	        }
            set
            {
                // The array is stored by reference, and element changes are not tracked.
                this._paginationComponents = value;
                this.MarkDirty("PaginationComponents");
            }
        }

        ///<summary>
        /// Gets or sets a value indicating the resource strings for the grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("resourceStrings")]
        public WebGridResourceStringsDescription ResourceStrings
        {
	        get
	        {
                return this._resourceStrings;
	        }
            set
            {
                // The resource strings object is stored by reference and marked dirty only on
                // reassignment.
                this._resourceStrings = value;
                this.MarkDirty("ResourceStrings");
            }
        }

        ///<summary>
        /// Gets or sets the filtering logic for the grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("filteringLogic")]
        public string FilteringLogic
        {
	        get
	        {
                return this._filteringLogic;
	        }
            set
            {
                this._filteringLogic = value;
                // The value is a free string; no allowed-value check is made.
                this.MarkDirty("FilteringLogic");
            }
        }

        ///<summary>
        /// Gets or sets the filtering expressions tree for the grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("filteringExpressionsTree")]
        public WebFilteringExpressionsTreeDescription FilteringExpressionsTree
        {
	        get
	        {
                return this._filteringExpressionsTree;
	        }
            set
            {
                // The tree object is stored by reference. Changes made inside it after assignment
                // are not recorded as dirty.
                this._filteringExpressionsTree = value;
                this.MarkDirty("FilteringExpressionsTree");
            }
        }

        ///<summary>
        /// Gets or sets the advanced filtering expressions tree for the grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("advancedFilteringExpressionsTree")]
        public WebFilteringExpressionsTreeDescription AdvancedFilteringExpressionsTree
        {
	        get
	        {
                return this._advancedFilteringExpressionsTree;
	        }
            set
            {
                // The tree is stored by reference, so changes made inside it are not tracked.
                this._advancedFilteringExpressionsTree = value;
                this.MarkDirty("AdvancedFilteringExpressionsTree");
            }
        }

        ///<summary>
        /// Gets or sets the grid locale.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("locale")]
        public string Locale
        {
	        get
	        {
                return this._locale;
	        }
            set
            {
                // The value is a free string and is not parsed or validated here.
                this._locale = value;
                this.MarkDirty("Locale");
            }
        }

        ///<summary>
        /// Gets or sets the Paging Mode.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("pagingMode")]
        public string PagingMode
        {
	        get
	        {
                return this._pagingMode;
	        }
            set
            {
                this._pagingMode = value;
                this.MarkDirty("PagingMode");
            }
        }

        ///<summary>
        /// Indicates whether the information about the current paging state should be made available for display (i.e. "Page 9 of 23").
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("paging")]
        public bool Paging
        {
	        get
	        {
                return this._paging;
	        }
            set
            {
                this._paging = value;
                this.MarkDirty("Paging");
            }
        }

        ///<summary>
        /// Indicates which page of records is being displayed (i.e. "Page 9 of 23"), if paging is enabled.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("page")]
        public double Page
        {
	        get
	        {
                return this._page;
	        }
            set
            {
                // The page index is a double with no bounds check. Fractional or negative values
                // are stored and sent unchanged.
                this._page = value;
                this.MarkDirty("Page");
            }
        }

        ///<summary>
        /// Indicates how many records are being displayed per page (i.e. "Page 9 of 23"), if paging is enabled.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("perPage")]
        public double PerPage
        {
	        get
	        {
                return this._perPage;
	        }
            set
            {
                // The page size is a double and is not validated. Zero or negative values are
                // stored as given.
                this._perPage = value;
                this.MarkDirty("PerPage");
            }
        }

        ///<summary>
        /// Shows/hides the row selectors.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("hideRowSelectors")]
        public bool HideRowSelectors
        {
	        get
	        {
                return this._hideRowSelectors;
	        }
            set
            {
                this._hideRowSelectors = value;
                this.MarkDirty("HideRowSelectors");
            }
        }

        ///<summary>
        /// Gets or sets a value indicating whether the rows could be dragged (to be repositioned elsewhere). The actual component returns whether the rows could be dragged or not as a boolean value. The string value is converted to boolean during the assignment. False if the drag row option is disabled, and true if the drag row option is enabled. If the boolean value is true, an icon will appear for each visible row in the leftmost column of the Grid UI. If you click on the icon (or the row), you can reposition the row.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowDraggable")]
        public bool RowDraggable
        {
	        get
	        {
                return this._rowDraggable;
	        }
            set
            {
                this._rowDraggable = value;
                this.MarkDirty("RowDraggable");
            }
        }

        ///<summary>
        /// Defines the default validation trigger used when the client triggers grid validation manually. Validation, in regards to cell editing, dictates that the cell must display whether the current value is valid or invalid in real time, from inside the cell itself. The validation trigger's default value is onCellExit.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("validationTrigger")]
        public string ValidationTrigger
        {
	        get
	        {
                return this._validationTrigger;
	        }
            set
            {
                // The value is a free string; no default is applied here, so the field stays null
                // until it is set.
                this._validationTrigger = value;
                this.MarkDirty("ValidationTrigger");
            }
        }

        ///<summary>
        /// Gets or sets a value indicating the drag row ID if row dragging is enabled. The ID can be a number or a string.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("dragRowID")]
        public Object DragRowID
        {
	        get
	        {
                return this._dragRowID;
	        }
            set
            {
                // The value is typed as Object so that either a number or a string can be held. No
                // conversion or type check is done here.
                this._dragRowID = value;
                this.MarkDirty("DragRowID");
            }
        }

        ///<summary>
        /// Gets or sets a value indicating whether the end user is able to edit each row in the grid. This will only work if the Provide primaryKey is not empty (i.e. the grid has a primary key).
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowEditable")]
        public bool RowEditable
        {
	        get
	        {
                return this._rowEditable;
	        }
            set
            {
                // The primary-key requirement in the summary is not enforced here. The flag can be
                // set while PrimaryKey is null.
                this._rowEditable = value;
                this.MarkDirty("RowEditable");
            }
        }

        ///<summary>
        /// Gets or sets the height of all rows.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowHeight")]
        public Object RowHeight
        {
	        get
	        {
                return this._rowHeight;
	        }
            set
            {
                // The value is typed as Object, so any value is accepted and passed on. Nothing
                // here restricts it to a number.
                this._rowHeight = value;
                this.MarkDirty("RowHeight");
            }
        }

        ///<summary>
        /// Gets or sets the width of all columns.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnWidth")]
        public string ColumnWidth
        {
	        get
	        {
                return this._columnWidth;
	        }
            set
            {
                // The width is kept as a string, so units travel with the value and are not
                // checked.
                this._columnWidth = value;
                this.MarkDirty("ColumnWidth");
            }
        }

        ///<summary>
        /// Gets or sets the message that appears when the end user sees the empty grid. This message is not shown if the Provide emptyGridText option has a value.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("emptyGridMessage")]
        public string EmptyGridMessage
        {
	        get
	        {
                return this._emptyGridMessage;
	        }
            set
            {
                // Both message settings are stored independently. Nothing here decides which one
                // is shown.
                this._emptyGridMessage = value;
                this.MarkDirty("EmptyGridMessage");
            }
        }

        ///<summary>
        /// Gets or sets a value indicating whether the grid is loading data or not.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("isLoading")]
        public bool IsLoading
        {
	        get
	        {
                return this._isLoading;
	        }
            set
            {
                // The flag is stored and marked dirty; nothing here changes loading state itself.
                this._isLoading = value;
                this.MarkDirty("IsLoading");
            }
        }

        ///<summary>
        /// Gets or sets whether rows in the grid should be regenerated when components or directives change.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("shouldGenerate")]
        public bool ShouldGenerate
        {
	        get
	        {
                return this._shouldGenerate;
	        }
            set
            {
                this._shouldGenerate = value;
                // The flag is stored and marked dirty; nothing here triggers regeneration itself.
                this.MarkDirty("ShouldGenerate");
            }
        }

        ///<summary>
        /// Gets or sets the message that appears when the end user sees the empty grid with applied filtering. This message is not shown if the Provide emptyGridMessage option has a value.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("emptyFilteredGridMessage")]
        public string EmptyFilteredGridMessage
        {
	        get
	        {
                return this._emptyFilteredGridMessage;
	        }
            set
            {
                // This message is stored separately from EmptyGridMessage; no precedence is
                // applied in this class.
                this._emptyFilteredGridMessage = value;
                this.MarkDirty("EmptyFilteredGridMessage");
            }
        }

        ///<summary>
        /// Gets or sets a value containing information about row and column pinning.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("pinning")]
        public WebPinningConfigDescription Pinning
        {
	        get
	        {
                return this._pinning;
	        }
            set
            {
                // The config is stored by reference, so changes to its own members are not
                // recorded here.
                this._pinning = value;
                this.MarkDirty("Pinning");
            }
        }

        ///<summary>
        /// Gets or sets value indicating whether filtering is enabled for the grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("allowFiltering")]
        public bool AllowFiltering
        {
	        get
	        {
                return this._allowFiltering;
	        }
            set
            {
                this._allowFiltering = value;
                this.MarkDirty("AllowFiltering");
            }
        }

        ///<summary>
        /// Gets or sets value indicating whether advanced filtering is enabled for the grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("allowAdvancedFiltering")]
        public bool AllowAdvancedFiltering
        {
	        get
	        {
                return this._allowAdvancedFiltering;
	        }
            set
            {
                this._allowAdvancedFiltering = value;
                this.MarkDirty("AllowAdvancedFiltering");
            }
        }

        ///<summary>
        /// Gets or sets the filter mode of the grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("filterMode")]
        public string FilterMode
        {
	        get
	        {
                return this._filterMode;
	        }
            set
            {
                // The value is a free string and is not validated.
                this._filterMode = value;
                this.MarkDirty("FilterMode");
            }
        }

        ///<summary>
        /// Gets or sets the configuration of how the summary component should be shown.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryPosition")]
        public string SummaryPosition
        {
	        get
	        {
                return this._summaryPosition;
	        }
            set
            {
                // The value is a free string and is not validated.
                this._summaryPosition = value;
                this.MarkDirty("SummaryPosition");
            }
        }

        ///<summary>
        /// Gets or sets the configuration of how the summaries are calculated.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryCalculationMode")]
        public string SummaryCalculationMode
        {
	        get
	        {
                return this._summaryCalculationMode;
	        }
            set
            {
                // The value is a free string and is not validated.
                this._summaryCalculationMode = value;
                this.MarkDirty("SummaryCalculationMode");
            }
        }

        ///<summary>
        /// Gets or sets whether the summary should be shown on column collapse.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("showSummaryOnCollapse")]
        public bool ShowSummaryOnCollapse
        {
	        get
	        {
                return this._showSummaryOnCollapse;
	        }
            set
            {
                this._showSummaryOnCollapse = value;
                this.MarkDirty("ShowSummaryOnCollapse");
            }
        }

        ///<summary>
        /// Gets or sets the strategy used when filtering grid records.
        ///[Undocumented]
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("filterStrategy")]
        public WebFilteringStrategyDescription FilterStrategy
        {
	        get
	        {
                return this._filterStrategy;
	        }
            set
            {
                // The strategy is stored by reference and marked dirty only on reassignment.
                this._filterStrategy = value;
                this.MarkDirty("FilterStrategy");
            }
        }

        ///<summary>
        /// Gets or sets the strategy used when sorting grid records.
        /// [Undocumented]
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortStrategy")]
        public WebGridSortingStrategyDescription SortStrategy
        {
	        get
	        {
                return this._sortStrategy;
	        }
            set
            {
                // The strategy is stored by reference and marked dirty only on reassignment.
                this._sortStrategy = value;
                this.MarkDirty("SortStrategy");
            }
        }

        ///<summary>
        /// Gets or sets multiply sorting options
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortingOptions")]
        public WebSortingOptionsDescription SortingOptions
        {
	        get
	        {
                return this._sortingOptions;
	        }
            set
            {
                // The options object is stored by reference, so changes inside it are not tracked
                // here.
                this._sortingOptions = value;
                this.MarkDirty("SortingOptions");
            }
        }

        ///<summary>
        /// Gets or sets a string member reference to the selected rows collection.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedRowsRef")]
        public string SelectedRowsRef
        {
	        get
	        {
                return this._selectedRowsRef;
	        }
            set
            {
                // The string is a member reference by name, not the collection itself.
                this._selectedRowsRef = value;
                this.MarkDirty("SelectedRowsRef");
            }
        }

        ///<summary>
        /// Gets a template that is used as the header selector below the header icon container.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headSelectorTemplateRef")]
        public string HeadSelectorTemplateRef
        {
	        get
	        {
                return this._headSelectorTemplateRef;
	        }
            set
            {
                this._headSelectorTemplateRef = value;
                this.MarkDirty("HeadSelectorTemplateRef");
            }
        }

        ///<summary>
        /// Gets a template that is used as the row selector
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowSelectorTemplateRef")]
        public string RowSelectorTemplateRef
        {
	        get
	        {
                return this._rowSelectorTemplateRef;
	        }
            set
            {
                this._rowSelectorTemplateRef = value;
                this.MarkDirty("RowSelectorTemplateRef");
            }
        }

        ///<summary>
        /// Gets a template that is used as the drag indicator in the drag indicator wrapper.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("dragIndicatorIconTemplateRef")]
        public string DragIndicatorIconTemplateRef
        {
	        get
	        {
                return this._dragIndicatorIconTemplateRef;
	        }
            set
            {
                this._dragIndicatorIconTemplateRef = value;
                this.MarkDirty("DragIndicatorIconTemplateRef");
            }
        }

        ///<summary>
        /// Gets or sets the sorting expressions array for the grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortingExpressions")]
        public WebSortingExpressionDescription[] SortingExpressions
        {
	        get
	        {
                return this._sortingExpressions;
	        }
            set
            {
                this._sortingExpressions = value;
                // The array reference is kept as given. Reordering or replacing entries in place
                // is not recorded, so a new array must be assigned for the change to be sent.
                this.MarkDirty("SortingExpressions");
            }
        }

        ///<summary>
        /// Gets or sets a boolean indicating a row can only be edited while the grid supports transactions.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("batchEditing")]
        public bool BatchEditing
        {
	        get
	        {
                return this._batchEditing;
	        }
            set
            {
                this._batchEditing = value;
                this.MarkDirty("BatchEditing");
            }
        }

        ///<summary>
        /// Gets a string member reference to the cell selection behavior.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("cellSelection")]
        public string CellSelection
        {
	        get
	        {
                return this._cellSelection;
	        }
            set
            {
                // The value is stored as a free string with no check against any set of
                // behaviours.
                this._cellSelection = value;
                this.MarkDirty("CellSelection");
            }
        }

        ///<summary>
        /// Gets or sets a string member reference to the row selection behavior.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowSelection")]
        public string RowSelection
        {
	        get
	        {
                return this._rowSelection;
	        }
            set
            {
                // The value is stored as a free string and is not validated.
                this._rowSelection = value;
                this.MarkDirty("RowSelection");
            }
        }

        ///<summary>
        /// Gets or sets a string member reference to the column selection behavior.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnSelection")]
        public string ColumnSelection
        {
	        get
	        {
                return this._columnSelection;
	        }
            set
            {
                // The value is stored as a free string and is not validated.
                this._columnSelection = value;
                this.MarkDirty("ColumnSelection");
            }
        }

        ///<summary>
        /// Gets whether it is pivot or flat grid.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("isPivot")]
        public bool IsPivot
        {
	        get
	        {
                return this._isPivot;
	        }
            set
            {
                // The setter is public and marks dirty, so this value is sent whenever it is
                // assigned.
                this._isPivot = value;
                this.MarkDirty("IsPivot");
            }
        }

        ///<summary>
        /// Gets or sets the overlay outlet
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlet")]
        public WebOverlayOutletDirectiveDescription Outlet
        {
	        get
	        {
                return this._outlet;
	        }
            set
            {
                // The outlet is stored by reference and marked dirty only on reassignment.
                this._outlet = value;
                this.MarkDirty("Outlet");
            }
        }

        ///<summary>
        /// Gets or sets collection of columns defining the grid structure. It is automatically generated if not provided.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("columns")]
        public WebColumnDescription[] Columns
        {
	        get
	        {
                return this._columns;
	        }
            set
            {
                // Only assigning a new array marks Columns dirty. Editing a WebColumnDescription
                // inside the existing array is not recorded here.
                this._columns = value;
                this.MarkDirty("Columns");
            }
        }

        ///<summary>
        /// Gets or sets the total number of records in the data source.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("totalRecords")]
        public double TotalRecords
        {
	        get
	        {
                return this._totalRecords;
	        }
            set
            {
                // The total is a double and is not clamped. It is stored independently of Page and
                // PerPage, with no cross-check.
                this._totalRecords = value;
                this.MarkDirty("TotalRecords");
            }
        }

        ///<summary>
        /// Gets whether there are any grid columns that are visible.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("hasVisibleColumns")]
        public bool HasVisibleColumns
        {
	        get
	        {
                return this._hasVisibleColumns;
	        }
            set
            {
                // Although this is described as "gets", the setter is public and marks dirty, so
                // the value is sent on like any other setting.
                this._hasVisibleColumns = value;
                this.MarkDirty("HasVisibleColumns");
            }
        }

        ///<summary>
        /// Gets or sets whether the whole row will be selected when it is clicked. Note that this will override cell click behavior.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectRowOnClick")]
        public bool SelectRowOnClick
        {
	        get
	        {
                return this._selectRowOnClick;
	        }
            set
            {
                this._selectRowOnClick = value;
                this.MarkDirty("SelectRowOnClick");
            }
        }

        ///<summary>
        /// Gets or sets the actual optimal columns collection. It is dependent on the data and initial columns settings when auto-generated.
        ///</summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualColumns")]
        public WebColumnDescription[] ActualColumns
        {
	        get
	        {
                return this._actualColumns;
	        }
            set
            {
                // ActualColumns is settable and marked dirty just like Columns. Both are sent
                // independently, and nothing here keeps them consistent.
                this._actualColumns = value;
                this.MarkDirty("ActualColumns");
            }
        }

        ///<summary>
        /// Event that will be used when the filtering expressions tree of the grid is changed.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("filteringExpressionsTreeChangeRef")]
        public string FilteringExpressionsTreeChangeRef
        {
	        // The backing field drops the "Ref" suffix, but the dirty key below keeps it. The key
	        // must match the property name, FilteringExpressionsTreeChangeRef, not the field name.
	        // The same pattern holds for every event reference that follows.
	        get
	        {
                return this._filteringExpressionsTreeChange;
	        }
            set
            {
                this._filteringExpressionsTreeChange = value;
                // NativePropertyAttribute marks this property apart from the plain settings above.
                // Only the shown attribute sets it apart; the string is passed on as a name, not
                // as a handler object.
                this.MarkDirty("FilteringExpressionsTreeChangeRef");
            }
        }

        ///<summary>
        /// Event that will be used when the advanced filtering expressions tree of the grid is changed.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("advancedFilteringExpressionsTreeChangeRef")]
        public string AdvancedFilteringExpressionsTreeChangeRef
        {
	        get
	        {
                return this._advancedFilteringExpressionsTreeChange;
	        }
            set
            {
                this._advancedFilteringExpressionsTreeChange = value;
                this.MarkDirty("AdvancedFilteringExpressionsTreeChangeRef");
            }
        }

        ///<summary>
        /// Event that fires after a scroll action has been executed on the horizontal dimension of the grid.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("gridScrollRef")]
        public string GridScrollRef
        {
	        get
	        {
                return this._gridScroll;
	        }
            set
            {
                this._gridScroll = value;
                this.MarkDirty("GridScrollRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted when the page is changing.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("pageChangeRef")]
        public string PageChangeRef
        {
	        get
	        {
                return this._pageChange;
	        }
            set
            {
                this._pageChange = value;
                this.MarkDirty("PageChangeRef");
            }
        }

        ///<summary>
        /// Will be used when function (e) will be exuted when the perPage(rows per page) is changing.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("perPageChangeRef")]
        public string PerPageChangeRef
        {
	        get
	        {
                return this._perPageChange;
	        }
            set
            {
                this._perPageChange = value;
                this.MarkDirty("PerPageChangeRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be excuted when a cell is clicked.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("cellClickRef")]
        public string CellClickRef
        {
	        get
	        {
                return this._cellClick;
	        }
            set
            {
                this._cellClick = value;
                this.MarkDirty("CellClickRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be excuted when a FormGroup is created.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("formGroupCreatedRef")]
        public string FormGroupCreatedRef
        {
	        get
	        {
                return this._formGroupCreated;
	        }
            set
            {
                this._formGroupCreated = value;
                this.MarkDirty("FormGroupCreatedRef");
            }
        }

        ///<summary>
        /// Event used when function (e) will be excuted when FormGroup validation status is changing.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("validationStatusChangeRef")]
        public string ValidationStatusChangeRef
        {
	        get
	        {
                return this._validationStatusChange;
	        }
            set
            {
                this._validationStatusChange = value;
                this.MarkDirty("ValidationStatusChangeRef");
            }
        }

        ///<summary>
        /// Will be used when function (e) will be exuted when a cell, row, column is selected.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedRef")]
        public string SelectedRef
        {
	        get
	        {
                return this._selected;
	        }
            set
            {
                this._selected = value;
                this.MarkDirty("SelectedRef");
            }
        }

        ///<summary>
        /// Event that will be used when function selection moving (e) will be exuted when a row  is unselected and a new row is selected, if now row is selected or last row is unselected function will not be called.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowSelectionChangingRef")]
        public string RowSelectionChangingRef
        {
	        get
	        {
                return this._rowSelectionChanging;
	        }
            set
            {
                this._rowSelectionChanging = value;
                this.MarkDirty("RowSelectionChangingRef");
            }
        }

        ///<summary>
        /// Event that will be used when function selection moving (e) will be exuted when a column is unselected and a new column is selected, if now column is selected or last column is unselected function will not be called.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnSelectionChangingRef")]
        public string ColumnSelectionChangingRef
        {
	        get
	        {
                return this._columnSelectionChanging;
	        }
            set
            {
                this._columnSelectionChanging = value;
                this.MarkDirty("ColumnSelectionChangingRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted when a column is pinning.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnPinRef")]
        public string ColumnPinRef
        {
	        get
	        {
                return this._columnPin;
	        }
            set
            {
                this._columnPin = value;
                this.MarkDirty("ColumnPinRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted when a column is pinned.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnPinnedRef")]
        public string ColumnPinnedRef
        {
	        get
	        {
                return this._columnPinned;
	        }
            set
            {
                this._columnPinned = value;
                this.MarkDirty("ColumnPinnedRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be excuted when a cell enters edit mode.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("cellEditEnterRef")]
        public string CellEditEnterRef
        {
	        get
	        {
                return this._cellEditEnter;
	        }
            set
            {
                this._cellEditEnter = value;
                this.MarkDirty("CellEditEnterRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted when a cell exits edit mode.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("cellEditExitRef")]
        public string CellEditExitRef
        {
	        get
	        {
                return this._cellEditExit;
	        }
            set
            {
                this._cellEditExit = value;
                this.MarkDirty("CellEditExitRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when a cell value is being edited.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("cellEditRef")]
        public string CellEditRef
        {
	        get
	        {
                return this._cellEdit;
	        }
            set
            {
                this._cellEdit = value;
                this.MarkDirty("CellEditRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when a cell has been successfully edited.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("cellEditDoneRef")]
        public string CellEditDoneRef
        {
	        get
	        {
                return this._cellEditDone;
	        }
            set
            {
                this._cellEditDone = value;
                this.MarkDirty("CellEditDoneRef");
            }
        }

        ///<summary>
        /// Event that will be used when function row edit will be exuted when a editable row enters edit mode.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowEditEnterRef")]
        public string RowEditEnterRef
        {
	        get
	        {
                return this._rowEditEnter;
	        }
            set
            {
                this._rowEditEnter = value;
                this.MarkDirty("RowEditEnterRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when a row that is already in edit mode, is being edited.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowEditRef")]
        public string RowEditRef
        {
	        get
	        {
                return this._rowEdit;
	        }
            set
            {
                this._rowEdit = value;
                this.MarkDirty("RowEditRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when a row has been successfully edited and done.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowEditDoneRef")]
        public string RowEditDoneRef
        {
	        get
	        {
                return this._rowEditDone;
	        }
            set
            {
                this._rowEditDone = value;
                this.MarkDirty("RowEditDoneRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when a row exits edit mode.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowEditExitRef")]
        public string RowEditExitRef
        {
	        get
	        {
                return this._rowEditExit;
	        }
            set
            {
                this._rowEditExit = value;
                this.MarkDirty("RowEditExitRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when a column has been initialized or has been changed and reinitialized.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnInitRef")]
        public string ColumnInitRef
        {
	        get
	        {
                return this._columnInit;
	        }
            set
            {
                this._columnInit = value;
                this.MarkDirty("ColumnInitRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when columns are auto generated.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnsAutogeneratedRef")]
        public string ColumnsAutogeneratedRef
        {
	        get
	        {
                return this._columnsAutogenerated;
	        }
            set
            {
                this._columnsAutogenerated = value;
                this.MarkDirty("ColumnsAutogeneratedRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when sorting is starting.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortingRef")]
        public string SortingRef
        {
	        get
	        {
                return this._sorting;
	        }
            set
            {
                this._sorting = value;
                this.MarkDirty("SortingRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when sorting is done.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortingDoneRef")]
        public string SortingDoneRef
        {
	        get
	        {
                return this._sortingDone;
	        }
            set
            {
                this._sortingDone = value;
                this.MarkDirty("SortingDoneRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when filtering is starting.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("filteringRef")]
        public string FilteringRef
        {
	        get
	        {
                return this._filtering;
	        }
            set
            {
                this._filtering = value;
                this.MarkDirty("FilteringRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when filtering is done.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("filteringDoneRef")]
        public string FilteringDoneRef
        {
	        get
	        {
                return this._filteringDone;
	        }
            set
            {
                this._filteringDone = value;
                this.MarkDirty("FilteringDoneRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be excuted when paging action has ended.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("pagingDoneRef")]
        public string PagingDoneRef
        {
	        get
	        {
                return this._pagingDone;
	        }
            set
            {
                this._pagingDone = value;
                this.MarkDirty("PagingDoneRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when a row is added.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowAddedRef")]
        public string RowAddedRef
        {
	        get
	        {
                return this._rowAdded;
	        }
            set
            {
                this._rowAdded = value;
                this.MarkDirty("RowAddedRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when a row is deleted.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowDeletedRef")]
        public string RowDeletedRef
        {
	        get
	        {
                return this._rowDeleted;
	        }
            set
            {
                this._rowDeleted = value;
                this.MarkDirty("RowDeletedRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted before a row is deleted.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowDeleteRef")]
        public string RowDeleteRef
        {
	        get
	        {
                return this._rowDelete;
	        }
            set
            {
                this._rowDelete = value;
                this.MarkDirty("RowDeleteRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted before a row is added.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowAddRef")]
        public string RowAddRef
        {
	        get
	        {
                return this._rowAdd;
	        }
            set
            {
                this._rowAdd = value;
                this.MarkDirty("RowAddRef");
            }
        }

        ///<summary>
        /// Fires after the resize end.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnResizedRef")]
        public string ColumnResizedRef
        {
	        get
	        {
                return this._columnResized;
	        }
            set
            {
                this._columnResized = value;
                this.MarkDirty("ColumnResizedRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when the context menu is opened.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("contextMenuRef")]
        public string ContextMenuRef
        {
	        get
	        {
                return this._contextMenu;
	        }
            set
            {
                this._contextMenu = value;
                this.MarkDirty("ContextMenuRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when cell is double clicked.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("doubleClickRef")]
        public string DoubleClickRef
        {
	        get
	        {
                return this._doubleClick;
	        }
            set
            {
                this._doubleClick = value;
                this.MarkDirty("DoubleClickRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted just before a column is hidden or shown.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnVisibilityChangingRef")]
        public string ColumnVisibilityChangingRef
        {
	        get
	        {
                return this._columnVisibilityChanging;
	        }
            set
            {
                this._columnVisibilityChanging = value;
                this.MarkDirty("ColumnVisibilityChangingRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted after a column has been successfully hidden or shown.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnVisibilityChangedRef")]
        public string ColumnVisibilityChangedRef
        {
	        get
	        {
                return this._columnVisibilityChanged;
	        }
            set
            {
                this._columnVisibilityChanged = value;
                this.MarkDirty("ColumnVisibilityChangedRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when a column starts being moved.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnMovingStartRef")]
        public string ColumnMovingStartRef
        {
	        get
	        {
                return this._columnMovingStart;
	        }
            set
            {
                this._columnMovingStart = value;
                this.MarkDirty("ColumnMovingStartRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted while a column is being moved.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnMovingRef")]
        public string ColumnMovingRef
        {
	        get
	        {
                return this._columnMoving;
	        }
            set
            {
                this._columnMoving = value;
                this.MarkDirty("ColumnMovingRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted just after a column has been successfully moved.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("columnMovingEndRef")]
        public string ColumnMovingEndRef
        {
	        get
	        {
                return this._columnMovingEnd;
	        }
            set
            {
                this._columnMovingEnd = value;
                this.MarkDirty("ColumnMovingEndRef");
            }
        }

        ///<summary>
        /// Will be used when function (e) will be exuted when a key is pressed.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("gridKeydownRef")]
        public string GridKeydownRef
        {
	        get
	        {
                return this._gridKeydown;
	        }
            set
            {
                this._gridKeydown = value;
                this.MarkDirty("GridKeydownRef");
            }
        }

        ///<summary>
        /// When a row drag is triggered.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowDragStartRef")]
        public string RowDragStartRef
        {
	        get
	        {
                return this._rowDragStart;
	        }
            set
            {
                this._rowDragStart = value;
                this.MarkDirty("RowDragStartRef");
            }
        }

        ///<summary>
        /// When a row drag has finished.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowDragEndRef")]
        public string RowDragEndRef
        {
	        get
	        {
                return this._rowDragEnd;
	        }
            set
            {
                this._rowDragEnd = value;
                this.MarkDirty("RowDragEndRef");
            }
        }

        ///<summary>
        /// Will be used when function (e) will be exuted when a copy is made (i.e. when the user presses ctrl+c).
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("gridCopyRef")]
        public string GridCopyRef
        {
	        get
	        {
                return this._gridCopy;
	        }
            set
            {
                this._gridCopy = value;
                this.MarkDirty("GridCopyRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted when a row is expanded/collapsed.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowToggleRef")]
        public string RowToggleRef
        {
	        get
	        {
                return this._rowToggle;
	        }
            set
            {
                this._rowToggle = value;
                this.MarkDirty("RowToggleRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted when a row is pinning.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowPinningRef")]
        public string RowPinningRef
        {
	        get
	        {
                return this._rowPinning;
	        }
            set
            {
                this._rowPinning = value;
                this.MarkDirty("RowPinningRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted when a row is pinned.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rowPinnedRef")]
        public string RowPinnedRef
        {
	        get
	        {
                return this._rowPinned;
	        }
            set
            {
                this._rowPinned = value;
                this.MarkDirty("RowPinnedRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted when the active node of the grid changes.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("activeNodeChangeRef")]
        public string ActiveNodeChangeRef
        {
	        get
	        {
                return this._activeNodeChange;
	        }
            set
            {
                this._activeNodeChange = value;
                this.MarkDirty("ActiveNodeChangeRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted when sorting is changed.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortingExpressionsChangeRef")]
        public string SortingExpressionsChangeRef
        {
	        get
	        {
                return this._sortingExpressionsChange;
	        }
            set
            {
                this._sortingExpressionsChange = value;
                this.MarkDirty("SortingExpressionsChangeRef");
            }
        }

        ///<summary>
        /// Event triggered when exporting is performed
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("toolbarExportingRef")]
        public string ToolbarExportingRef
        {
	        get
	        {
                return this._toolbarExporting;
	        }
            set
            {
                this._toolbarExporting = value;
                this.MarkDirty("ToolbarExportingRef");
            }
        }

        ///<summary>
        /// Event that will be used when a range is selected.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("rangeSelectedRef")]
        public string RangeSelectedRef
        {
	        get
	        {
                return this._rangeSelected;
	        }
            set
            {
                this._rangeSelected = value;
                this.MarkDirty("RangeSelectedRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when the grid is initially rendered. This is useful in certain scenarios, e.g. when having a pre-selected row and when scrolling is applied to ensure the row is in view.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("renderedRef")]
        public string RenderedRef
        {
	        get
	        {
                return this._rendered;
	        }
            set
            {
                this._rendered = value;
                this.MarkDirty("RenderedRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exuted when the data source is changing, this event deal with notifications from events like push,replace.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("dataChangingRef")]
        public string DataChangingRef
        {
	        get
	        {
                return this._dataChanging;
	        }
            set
            {
                this._dataChanging = value;
                this.MarkDirty("DataChangingRef");
            }
        }

        ///<summary>
        /// Event that will be used when function (e) will be exucted when the data source has been changed, this event deal with notifications from events like push,replace.
        ///</summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("dataChangedRef")]
        public string DataChangedRef
        {
	        get
	        {
                return this._dataChanged;
	        }
            set
            {
                this._dataChanged = value;
                this.MarkDirty("DataChangedRef");
            }
        }
    }
}
