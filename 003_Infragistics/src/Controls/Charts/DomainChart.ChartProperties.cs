/*
 * Holds the chart-wide settings of DomainChart as properties over backing fields. Nearly every
 * setter compares the incoming value with the current one and, only on a change, stores it and
 * calls OnPropertyUpdated with the property name, old value and new value, so one handler sees
 * every setting change in a uniform way. The kind of comparison depends on the type: collections,
 * brushes, the legend and the items source compare by reference, while strings, enums, booleans
 * and numbers compare by value. InitialGroups and InitialSummaries instead rebuild description
 * collections by parsing their strings and raise no update. Viewport is read-only and derived from
 * DataChart.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Infragistics.Controls.Toolbar;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[WpfWidget("XamDomainChart")]
	[WidgetElement]
	[XamWidget("DomainChartView")]
	[XamWrapperWidget("XamDomainChart")]
	[XamWrapper]
	[WidgetDependencyProperty]
	[WFWidget("UltraDomainChart", IsLicensed = true)]
	[Widget]
	[TSImportModule("igniteui-core/type", "TypeRegistrar")]
	[TSImportModule("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]
	[JsonAPIMainWidget]
	abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, IToolbarTarget
	{
        #region InitialGroups
        /// <summary>
        /// Text form of the initial grouping. Assigning a different string rebuilds
        /// _initialGroupDescriptions from what _sortGroupParser reports.
        /// </summary>
        public string InitialGroups
        {
            get
            {
                return this._initialGroups;
            }

            set
            {
                // The field is overwritten before the comparison, so it holds the latest string
                // even when nothing is re-parsed.
                string prev = this._initialGroups;
                this._initialGroups = value;

                // String != compares content, so assigning an equal string held in a different
                // instance skips the rebuild. No OnPropertyUpdated is raised here; the rebuilt
                // description collection carries the change.
                if (prev != value)
                {
                    ((Collection<ChartSortDescription>)this._initialGroupDescriptions).Clear();
                    // The collection was just cleared through Collection<T>.Clear, so only entries
                    // from this string remain. The parser invokes the callback once per parsed
                    // entry; if it reports two entries, two ChartSortDescription items are added,
                    // each built from the property name and sort direction.
                    this._sortGroupParser.Parse(this._initialGroups, (prop, sortDir, display) =>
                    {
                        this._initialGroupDescriptions.All.Add(new ChartSortDescription(prop, sortDir));
                    });
                }
            }
        }
        #endregion

        #region InitialSummaries
        /// <summary>
        /// Text form of the initial summaries, handled like InitialGroups but parsed by
        /// _summaryParser into _initialSummaryDescriptions.
        /// </summary>
        public string InitialSummaries
        {
            get
            {
                return this._initialSummaries;
            }

            set
            {
                string prev = this._initialSummaries;
                this._initialSummaries = value;

                // Content comparison of strings, as in InitialGroups; equal text leaves the
                // existing summary descriptions untouched, and no OnPropertyUpdated follows.
                if (prev != value)
                {
                    ((Collection<ChartSummaryDescription>)this._initialSummaryDescriptions).Clear();
                    // Clearing first means entries from the previous string never mix with the new
                    // ones. Each parsed entry arrives as a property, an operation and an alias.
                    this._summaryParser.Parse(this._initialSummaries, (prop, op, alias) =>
                    {
                        // The alias is applied with an object initializer after construction, so
                        // each summary keeps the alias its parser entry supplied.
                        this._initialSummaryDescriptions.All.Add(new ChartSummaryDescription(prop, op) { Alias = alias });
                    });
                }
            }
        }
        #endregion

        #region ItemsSource
        [DontObfuscate]
        [WFWidgetMemberName("DataSource")]
		[TSSuppressWidgetMember]
        [TSWidgetMemberName("DataSource")]
		[JsonAPITreatAsRef]
		[JsonAPIRefAlternate("BaseDataSource")]
		public object ItemsSource
        {
            get
            {
                return this._ItemsSource;
            }
            set
            {
                // ItemsSource is typed object, so != is reference equality. Two distinct lists
                // with identical contents count as a change, while mutating the same list in place
                // does not pass this check.
                object prev = this.ItemsSource;

                if (prev != value)
                {
                    this._ItemsSource = value;
                    // Old and new values are handed to OnPropertyUpdated, with the new one read
                    // back through the getter after the field is written.
                    OnPropertyUpdated(ItemsSourcePropertyName, prev, this.ItemsSource);
                }
            }
        }
        #endregion

        #region ActualItemsSource
        /// <summary>
        /// The source actually in use, distinct from the user-supplied ItemsSource. The setter is
        /// internal, so only code in this assembly can assign it.
        /// </summary>
        [DontObfuscate]
        [WFWidgetMemberName("ActualDataSource")]
		[TSSuppressWidgetMember]
        [TSWidgetMemberName("ActualDataSource")]
        [JsonAPISuppressWidgetMember]
        public object ActualItemsSource
        {
            get
            {
                return this._ActualItemsSource;
            }
            internal set
            {
                object prev = this.ActualItemsSource;

                // Reference comparison, as for ItemsSource; assigning the same object again raises
                // nothing.
                if (prev != value)
                {
                    this._ActualItemsSource = value;
                    this.OnPropertyUpdated(ActualItemsSourcePropertyName, prev, this.ActualItemsSource);
                }
            }
        }
        #endregion

        #region IncludedProperties
        /// <summary>
        /// Names of data properties to include. Arrays do not override Equals, so the check below
        /// compares references.
        /// </summary>
        public string[] IncludedProperties
        {
            get
            {
                return this._includedProperties;
            }
            set
            {
                string[] prev = this._includedProperties;
                this._includedProperties = value;

                // object.Equals on arrays compares references: a new array with the same names
                // raises an update, editing the stored array in place does not, and null replacing
                // null raises nothing.
                if (!object.Equals(prev, this._includedProperties))
                {
                    this.OnPropertyUpdated(IncludedPropertiesPropertyName, prev, this._includedProperties);
                }
            }
        }
        #endregion

        #region ExcludedProperties
        /// <summary>
        /// Counterpart of IncludedProperties for names to exclude, with the same reference-based
        /// change check and null handling.
        /// </summary>
        public string[] ExcludedProperties
        {
            get
            {
                return this._excludedProperties;
            }
            set
            {
                string[] prev = this._excludedProperties;
                this._excludedProperties = value;

                if (!object.Equals(prev, this._excludedProperties))
                {
                    this.OnPropertyUpdated(ExcludedPropertiesPropertyName, prev, this._excludedProperties);
                }
            }
        }
        #endregion

        #region Brushes
        /// <summary>
        /// User-supplied series brushes. ActualBrushes is a separate property and is not set here.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection Brushes
        {
            get
            {
                return _Brushes;
            }
            set
            {
                var prev = this.Brushes;

                // Casting both sides to object forces reference comparison, so no equality
                // operator BrushCollection might define is used; only assigning a different
                // instance raises an update.
                if ((object)value != (object)prev)
                {
                    _Brushes = value;
                    this.OnPropertyUpdated(BrushesPropertyName, prev, this.Brushes);
                }
            }
        }
        #endregion

        #region Outlines
        /// <summary>
        /// User-supplied series outlines, compared by reference like Brushes.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection Outlines
        {
            get
            {
                return _Outlines;
            }
            set
            {
                var prev = this.Outlines;

                if ((object)value != (object)prev)
                {
                    _Outlines = value;
                    this.OnPropertyUpdated(OutlinesPropertyName, prev, this.Outlines);
                }
            }
        }
        #endregion

        #region ActualBrushes
        /// <summary>
        /// Effective brushes; the internal setter limits assignment to this assembly.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection ActualBrushes
        {
            get
            {
                return this._ActualBrushes;
            }
            internal set
            {
                // prev comes from the field directly rather than the getter; the comparison is
                // still by reference.
                BrushCollection prev = this._ActualBrushes;
                if ((object)value != (object)prev)
                {
                    this._ActualBrushes = value;
                    this.OnPropertyUpdated(ActualBrushesPropertyName, prev, this.ActualBrushes);
                }
            }
        }
        #endregion

        #region ActualOutlines
        /// <summary>
        /// Effective outlines, following the same reference-compare-then-notify pattern as
        /// ActualBrushes.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection ActualOutlines
        {
            get
            {
                return this._ActualOutlines;
            }
            set
            {
                BrushCollection prev = this._ActualOutlines;
                if ((object)value != (object)prev)
                {
                    this._ActualOutlines = value;
                    this.OnPropertyUpdated(ActualOutlinesPropertyName, prev, this.ActualOutlines);
                }
            }
        }
        #endregion

        #region Legend
        /// <summary>
        /// The legend this chart reports to. Replacing it with another instance raises an update;
        /// reassigning the same instance does not.
        /// </summary>
        [DontObfuscate]
		[TSSuppressWidgetMember]
		[JsonAPITreatAsRef]
		public LegendBase Legend
        {
            get
            {
                return this._Legend;
            }
            set
            {
                LegendBase prev = this.Legend;

                if ((object)value != (object)prev)
                {
                    this._Legend = value;
                    this.OnPropertyUpdated(LegendPropertyName, prev, this.Legend);
                }
            }
        }
        #endregion

        #region IsHorizontalZoomEnabled
        /// <summary>
        /// Declared default is true. The property is virtual, so a subclass can override both
        /// accessors.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public virtual bool IsHorizontalZoomEnabled
        {
            get
            {
                return this._IsHorizontalZoomEnabled;
            }
            set
            {
                // prev and the value passed to OnPropertyUpdated are both read through the virtual
                // getter, so an overriding getter supplies the values reported.
                var prev = this.IsHorizontalZoomEnabled;
                if (value != prev)
                {
                    this._IsHorizontalZoomEnabled = value;
                    this.OnPropertyUpdated(IsHorizontalZoomEnabledPropertyName, prev, this.IsHorizontalZoomEnabled);
                }
            }
        }
        #endregion

        #region IsVerticalZoomEnabled
        /// <summary>
        /// Vertical counterpart of IsHorizontalZoomEnabled with the same virtual getter reads and
        /// declared default of true.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public virtual bool IsVerticalZoomEnabled
        {
            get
            {
                return this._IsVerticalZoomEnabled;
            }
            set
            {
                var prev = this.IsVerticalZoomEnabled;
                if (value != prev)
                {
                    this._IsVerticalZoomEnabled = value;
                    this.OnPropertyUpdated(IsVerticalZoomEnabledPropertyName, prev, this.IsVerticalZoomEnabled);
                }
            }
        }
        #endregion

        #region ShouldDisplayMockData

        /// <summary>
        /// Virtual flag with declared default false. A bool comparison means only a real flip
        /// raises an update.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public virtual bool ShouldDisplayMockData {
            get
            {
                return this._ShouldDisplayMockData;
            }

            set
            {
                var prev = this.ShouldDisplayMockData;
                if (value != prev)
                {
                    this._ShouldDisplayMockData = value;
                    this.OnPropertyUpdated(ShouldDisplayMockDataPropertyName, prev, this.ShouldDisplayMockData);
                }
            }
        }

        #region ShouldUseSkeletonStyleForMockData
        /// <summary>
        /// Virtual flag with declared default false, following the same flip-only notification as
        /// ShouldDisplayMockData.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public virtual bool ShouldUseSkeletonStyleForMockData
        {
            get
            {
                return this._ShouldUseSkeletonStyleForMockData;
            }

            set
            {
                var prev = this.ShouldUseSkeletonStyleForMockData;
                if (value != prev)
                {
                    this._ShouldUseSkeletonStyleForMockData = value;
                    this.OnPropertyUpdated(ShouldUseSkeletonStyleForMockDataPropertyName, prev, this.ShouldUseSkeletonStyleForMockData);
                }
            }
        }
        #endregion
        #endregion

        #region IsSeriesHighlightingEnabled
        /// <summary>
        /// Virtual flag with declared default false; values are read through the getter, so an
        /// override can shape them.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public virtual bool IsSeriesHighlightingEnabled
        {
            get
            {
                return this._IsSeriesHighlightingEnabled;
            }
            set
            {
                var prev = this.IsSeriesHighlightingEnabled;
                if (value != prev)
                {
                    this._IsSeriesHighlightingEnabled = value;
                    this.OnPropertyUpdated(IsSeriesHighlightingEnabledPropertyName, prev, this.IsSeriesHighlightingEnabled);
                }
            }
        }
        #endregion

        #region WindowRect
        /// <summary>
        /// Current visible window. Rect is compared with its own != operator, and the update is
        /// raised only when that reports a difference.
        /// </summary>
        public Rect WindowRect
        {
            get
            {
                return this._WindowRect;
            }
            set
            {
                Rect prev = this.WindowRect;

                if (value != prev)
                {
                    this._WindowRect = value;
                    this.OnPropertyUpdated(WindowRectPropertyName, prev, this.WindowRect);
                }
            }
        }
        #endregion

        #region Viewport
        /// <summary>
        /// Read-only and not stored here; it always reflects the DataChart's current viewport
        /// rectangle, so there is no setter and no update is raised for it.
        /// </summary>
        public Rect Viewport
        {
            get
            {
                // Before a DataChart exists the viewport is reported as Rect.Empty rather than
                // throwing.
                if (this.DataChart == null)
                {
                    return Rect.Empty;
                }

                return this.DataChart.ViewportRect;
            }
        }
        #endregion

        #region Title
        /// <summary>
        /// Exposed under the member name chartTitle in TypeScript output.
        /// </summary>
        [TSWidgetMemberName("chartTitle")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                string prev = this.Title;

                // String content comparison: "Sales" replacing an equal "Sales" raises nothing,
                // while null replacing "" does, since null and empty differ.
                if (value != prev)
                {
                    this._Title = value;
                    this.OnPropertyUpdated(TitlePropertyName, prev, this.Title);
                }
            }
        }
        #endregion

        #region Subtitle
        /// <summary>
        /// Secondary heading, changed and compared by string content like Title.
        /// </summary>
        public string Subtitle
        {
            get
            {
                return this._Subtitle;
            }
            set
            {
                string prev = this.Subtitle;

                if (value != prev)
                {
                    this._Subtitle = value;
                    this.OnPropertyUpdated(SubtitlePropertyName, prev, this.Subtitle);
                }
            }
        }
        #endregion

        #region TitleAlignment
        /// <summary>
        /// Declared default is the string "center". Enum values compare by value, so only a
        /// different member raises an update.
        /// </summary>
        [WidgetDefaultString("center")]
        public HorizontalAlignment TitleAlignment
        {
            get
            {
                return this._TitleAlignment;
            }
            set
            {
                var prev = this.TitleAlignment;
                if (prev != value)
                {
                    this._TitleAlignment = value;
                    this.OnPropertyUpdated(TitleAlignmentPropertyName, prev, this.TitleAlignment);
                }
            }
        }
        #endregion

        #region SubtitleAlignment
        /// <summary>
        /// Alignment of the subtitle, following the same enum comparison as TitleAlignment, with
        /// declared default "center".
        /// </summary>
        [WidgetDefaultString("center")]
        public HorizontalAlignment SubtitleAlignment
        {
            get
            {
                return this._SubtitleAlignment;
            }
            set
            {
                var prev = this.SubtitleAlignment;
                if (prev != value)
                {
                    this._SubtitleAlignment = value;
                    this.OnPropertyUpdated(SubtitleAlignmentPropertyName, prev, this.SubtitleAlignment);
                }
            }
        }
        #endregion

        #region UnknownValuePlotting
        /// <summary>
        /// Declared default "linearInterpolate". The enum is compared by value before notifying.
        /// </summary>
        [WidgetDefaultString("linearInterpolate")]
        public UnknownValuePlotting UnknownValuePlotting
        {
            get
            {
                return this._UnknownValuePlotting;
            }
            set
            {
                var prev = this.UnknownValuePlotting;

                if (value != prev)
                {
                    this._UnknownValuePlotting = value;
                    this.OnPropertyUpdated(UnknownValuePlottingPropertyName, prev, this.UnknownValuePlotting);
                }
            }
        }
        #endregion

        #region Resolution
        /// <summary>
        /// Declared default NaN and marked TreatAsDP. Virtual, so the getter used for prev can be
        /// overridden.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
		[TreatAsDP]
        public virtual double Resolution
        {
            get
            {
                return this._Resolution;
            }
            set
            {
                double prev = this.Resolution;

                // For doubles NaN != NaN is true, so assigning NaN while the value is already NaN
                // still passes and raises an update each time; 2.0 replacing 2.0 raises nothing.
                if (value != prev)
                {
                    this._Resolution = value;
                    this.OnPropertyUpdated(ResolutionPropertyName, prev, this.Resolution);
                }
            }
        }
        #endregion

        #region Thickness
        /// <summary>
        /// Declared default NaN and marked TreatAsDP. The same NaN rule applies: repeating NaN
        /// notifies again.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
		[TreatAsDP]
        public double Thickness
        {
            get
            {
                return this._Thickness;
            }
            set
            {
                double prev = this.Thickness;

                // Plain double inequality; -0.0 and 0.0 compare equal, so switching between them
                // raises nothing.
                if (value != prev)
                {
                    this._Thickness = value;
                    this.OnPropertyUpdated(ThicknessPropertyName, prev, this.Thickness);
                }
            }
        }

        #endregion

        #region OutlineMode
        /// <summary>
        /// Declared default "auto"; enum value comparison.
        /// </summary>
        [WidgetDefaultString("auto")]
        public SeriesOutlineMode OutlineMode
        {
            get
            {
                return this._OutlineMode;
            }
            set
            {
                var prev = this.OutlineMode;

                if (value != prev)
                {
                    this._OutlineMode = value;
                    this.OnPropertyUpdated(OutlineModePropertyName, prev, this.OutlineMode);
                }
            }
        }

        #endregion

        #region MarkerOutlineMode
        /// <summary>
        /// Declared default "auto"; only a different enum member raises an update.
        /// </summary>
        [WidgetDefaultString("auto")]
        public MarkerOutlineMode MarkerOutlineMode
        {
            get
            {
                return this._MarkerOutlineMode;
            }
            set
            {
                var prev = this.MarkerOutlineMode;

                if (value != prev)
                {
                    this._MarkerOutlineMode = value;
                    this.OnPropertyUpdated(MarkerOutlineModePropertyName, prev, this.MarkerOutlineMode);
                }
            }
        }
        #endregion

        #region MarkerFillMode
        /// <summary>
        /// Declared default "auto"; same enum value comparison as MarkerOutlineMode.
        /// </summary>
        [WidgetDefaultString("auto")]
        public MarkerFillMode MarkerFillMode
        {
            get
            {
                return this._MarkerFillMode;
            }
            set
            {
                var prev = this.MarkerFillMode;

                if (value != prev)
                {
                    this._MarkerFillMode = value;
                    this.OnPropertyUpdated(MarkerFillModePropertyName, prev, this.MarkerFillMode);
                }
            }
        }
        #endregion

        #region MarkerFillOpacity
        /// <summary>
        /// Declared default NaN. Because of NaN inequality, setting NaN again raises a further
        /// update.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double MarkerFillOpacity
        {
            get
            {
                return this._MarkerFillOpacity;
            }
            set
            {
                double prev = this.MarkerFillOpacity;

                if (value != prev)
                {
                    this._MarkerFillOpacity = value;
                    this.OnPropertyUpdated(MarkerFillOpacityPropertyName, prev, this.MarkerFillOpacity);
                }
            }
        }
        #endregion

        #region MarkerThickness
        /// <summary>
        /// Declared default NaN; same double comparison and NaN behavior as MarkerFillOpacity.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double MarkerThickness
        {
            get
            {
                return this._MarkerThickness;
            }
            set
            {
                double prev = this.MarkerThickness;

                if (value != prev)
                {
                    this._MarkerThickness = value;
                    this.OnPropertyUpdated(MarkerThicknessPropertyName, prev, this.MarkerThickness);
                }
            }
        }
        #endregion

        #region MarkerTypes
        /// <summary>
        /// Marker types as a collection. Reference comparison means editing the existing collection
        /// raises nothing here, while assigning a new one does.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsCollection]
        public MarkerTypeCollection MarkerTypes
        {
            get
            {
                return this._MarkerTypes;
            }
            set
            {
                var prev = this.MarkerTypes;
                if ((object)value != (object)prev)
                {
                    this._MarkerTypes = value;
                    this.OnPropertyUpdated(MarkerTypesPropertyName, prev, this.MarkerTypes);
                }
            }
        }
        #endregion

        #region MarkerAutomaticBehavior
        /// <summary>
        /// Declared default "circle"; compared by enum value.
        /// </summary>
        [WidgetDefaultString("circle")]
        public MarkerAutomaticBehavior MarkerAutomaticBehavior
        {
            get
            {
                return this._MarkerAutomaticBehavior;
            }
            set
            {
                var prev = this.MarkerAutomaticBehavior;

                if (value != prev)
                {
                    this._MarkerAutomaticBehavior = value;
                    this.OnPropertyUpdated(MarkerAutomaticBehaviorPropertyName, prev, this.MarkerAutomaticBehavior);
                }
            }
        }
        #endregion

        #region MarkerBrushes
        /// <summary>
        /// Marker fill brushes, compared by reference through object casts like Brushes.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection MarkerBrushes
        {
            get
            {
                return this._MarkerBrushes;
            }
            set
            {
                var prev = this.MarkerBrushes;

                if ((object)value != (object)prev)
                {
                    this._MarkerBrushes = value;
                    this.OnPropertyUpdated(MarkerBrushesPropertyName, prev, this.MarkerBrushes);
                }
            }
        }
        #endregion

        #region MarkerOutlines
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection MarkerOutlines
        {
            get
            {
                return this._MarkerOutlines;
            }
            set
            {
                var prev = this.MarkerOutlines;

                // Unlike the other brush collections, this uses object.Equals, which calls
                // BrushCollection's Equals if it overrides one; otherwise it falls back to
                // reference equality. Null replacing null raises nothing.
                if (!object.Equals(prev, value))
                {
                    this._MarkerOutlines = value;
                    this.OnPropertyUpdated(MarkerOutlinesPropertyName, prev, this.MarkerOutlines);
                }
            }
        }
        #endregion

        #region MarkerMaxCount
        /// <summary>
        /// Integer property whose declared default is given as the double 400d. Integer comparison
        /// has no NaN case, so equal counts never notify.
        /// </summary>
        [WidgetDefaultNumber(400d)]
        public int MarkerMaxCount
        {
            get
            {
                return this._MarkerMaxCount;
            }
            set
            {
                // Reads and reports through the field directly, bypassing the getter.
                var prev = this._MarkerMaxCount;
                if (value != prev)
                {
                    this._MarkerMaxCount = value;
                    this.OnPropertyUpdated(MarkerMaxCountPropertyName, prev, _MarkerMaxCount);
                }
            }
        }
        #endregion

        #region AreaFillOpacity
        /// <summary>
        /// Declared default NaN; double comparison with the same repeated-NaN behavior as the other
        /// NaN-default numbers.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double AreaFillOpacity
        {
            get
            {
                return this._AreaFillOpacity;
            }
            set
            {
                double prev = this.AreaFillOpacity;

                if (value != prev)
                {
                    this._AreaFillOpacity = value;
                    this.OnPropertyUpdated(AreaFillOpacityPropertyName, prev, this.AreaFillOpacity);
                }
            }
        }
        #endregion

        #region AnimateSeriesWhenAxisRangeChanges
        /// <summary>
        /// Declared default false. Both prev and the reported new value come from the field rather
        /// than the getter.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool AnimateSeriesWhenAxisRangeChanges
        {
            get
            {
                return this._AnimateSeriesWhenAxisRangeChanges;
            }
            set
            {
                var prev = this._AnimateSeriesWhenAxisRangeChanges;

                if (value != prev)
                {
                    this._AnimateSeriesWhenAxisRangeChanges = value;
                    this.OnPropertyUpdated(AnimateSeriesWhenAxisRangeChangesPropertyName, prev, _AnimateSeriesWhenAxisRangeChanges);
                }
            }
        }
        #endregion

        #region TrendLineBrushes
        /// <summary>
        /// Trend line brushes, compared by reference through object casts.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection TrendLineBrushes
        {
            get
            {
                return this._TrendLineBrushes;
            }
            set
            {
                var prev = this.TrendLineBrushes;

                if ((object)value != (object)prev)
                {
                    this._TrendLineBrushes = value;
                    this.OnPropertyUpdated(TrendLineBrushesPropertyName, prev, this.TrendLineBrushes);
                }
            }
        }
        #endregion

        #region TrendLineType

        /// <summary>
        /// Declared default "none" and grouped under Behavior for the Windows Forms widget.
        /// </summary>
        [WidgetDefaultString("none")]
        [WFWidgetCategory("Behavior")]
        public TrendLineType TrendLineType
        {
            get
            {
                return this._TrendLineType;
            }

            set
            {
                var prev = this.TrendLineType;
                // Enum value comparison; reassigning the current trend line type raises nothing.
                if (value != prev)
                {
                    this._TrendLineType = value;
                    this.OnPropertyUpdated(TrendLineTypePropertyName, prev, this.TrendLineType);
                }
            }
        }
        #endregion

        #region TrendLineThickness
        /// <summary>
        /// Declared default 1.5 and marked TreatAsDP; plain double comparison, so 1.5 replacing 1.5
        /// raises nothing.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(1.5)]
        public double TrendLineThickness
        {
            get
            {
                return this._TrendLineThickness;
            }
            set
            {
                double prev = this.TrendLineThickness;

                if (value != prev)
                {
                    this._TrendLineThickness = value;
                    this.OnPropertyUpdated(TrendLineThicknessPropertyName, prev, this.TrendLineThickness);
                }
            }
        }
        #endregion

        #region AlignsGridLinesToPixels
        /// <summary>
        /// Declared default true; only a real flip raises an update.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool AlignsGridLinesToPixels
        {
            get
            {
                return this._AlignsGridLinesToPixels;
            }
            set
            {
                var prev = this.AlignsGridLinesToPixels;

                if (value != prev)
                {
                    this._AlignsGridLinesToPixels = value;
                    this.OnPropertyUpdated(AlignsGridLinesToPixelsPropertyName, prev, this.AlignsGridLinesToPixels);
                }
            }
        }
        #endregion

        #region PlotAreaMargins
        /// <summary>
        /// Left margin of the plot area; declared default NaN.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [WFWidgetCategory("Behavior")]
        public double PlotAreaMarginLeft
        {
            get
            {
                return _plotAreaMarginLeft;
            }
            set
            {
                // The field is written before the comparison, and the incoming value itself is
                // reported as the new value. Because NaN != NaN, assigning NaN over NaN still
                // raises an update.
                var prev = _plotAreaMarginLeft;
                _plotAreaMarginLeft = value;
                if (value != prev)
                {
                    this.OnPropertyUpdated(PlotAreaMarginLeftPropertyName, prev, value);
                }
            }
        }

        /// <summary>
        /// Top margin; the same store-first, NaN-notifying pattern as PlotAreaMarginLeft.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [WFWidgetCategory("Behavior")]
        public double PlotAreaMarginTop
        {
            get
            {
                return _plotAreaMarginTop;
            }
            set
            {
                var prev = _plotAreaMarginTop;
                _plotAreaMarginTop = value;
                if (value != prev)
                {
                    this.OnPropertyUpdated(PlotAreaMarginTopPropertyName, prev, value);
                }
            }
        }

        /// <summary>
        /// Right margin; the same store-then-compare pattern, reporting the raw incoming value.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [WFWidgetCategory("Behavior")]
        public double PlotAreaMarginRight
        {
            get
            {
                return _plotAreaMarginRight;
            }
            set
            {
                var prev = _plotAreaMarginRight;
                _plotAreaMarginRight = value;
                if (value != prev)
                {
                    this.OnPropertyUpdated(PlotAreaMarginRightPropertyName, prev, value);
                }
            }
        }
        /// <summary>
        /// Bottom margin; the same pattern, so a repeated NaN also raises an update.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [WFWidgetCategory("Behavior")]
        public double PlotAreaMarginBottom
        {
            get
            {
                return _plotAreaMarginBottom;
            }
            set
            {
                var prev = _plotAreaMarginBottom;
                _plotAreaMarginBottom = value;
                if (value != prev)
                {
                    this.OnPropertyUpdated(PlotAreaMarginBottomPropertyName, prev, value);
                }
            }
        }

        protected void OnPlotAreaMarginsChanged()
        {
        }

        /// <summary>
        /// Declared default "auto"; the stored mode, compared by enum value before notifying.
        /// </summary>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public ComputedPlotAreaMarginMode ComputedPlotAreaMarginMode
        {
            get
            {
                return this._ComputedPlotAreaMarginMode;
            }
            set
            {
                var prev = this.ComputedPlotAreaMarginMode;

                if (value != prev)
                {
                    this._ComputedPlotAreaMarginMode = value;
                    this.OnPropertyUpdated(ComputedPlotAreaMarginModePropertyName, prev, this.ComputedPlotAreaMarginMode);
                }
            }
        }

        /// <summary>
        /// Returns the stored ComputedPlotAreaMarginMode unchanged. Being virtual, a subclass can
        /// return a different effective mode without changing the stored property.
        /// </summary>
        protected virtual ComputedPlotAreaMarginMode ResolveComputedPlotAreaMarginMode()
        {
            return this.ComputedPlotAreaMarginMode;
        }

        /// <summary>
        /// Horizontal series margin mode, declared default "auto"; enum value comparison.
        /// </summary>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public SeriesPlotAreaMarginHorizontalMode SeriesPlotAreaMarginHorizontalMode
        {
            get
            {
                return this._SeriesPlotAreaMarginHorizontalMode;
            }
            set
            {
                var prev = this.SeriesPlotAreaMarginHorizontalMode;

                if (value != prev)
                {
                    this._SeriesPlotAreaMarginHorizontalMode = value;
                    this.OnPropertyUpdated(SeriesPlotAreaMarginHorizontalModePropertyName, prev, this.SeriesPlotAreaMarginHorizontalMode);
                }
            }
        }

        /// <summary>
        /// Vertical counterpart of SeriesPlotAreaMarginHorizontalMode, with the same declared
        /// default and comparison.
        /// </summary>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public SeriesPlotAreaMarginVerticalMode SeriesPlotAreaMarginVerticalMode
        {
            get
            {
                return this._SeriesPlotAreaMarginVerticalMode;
            }
            set
            {
                var prev = this.SeriesPlotAreaMarginVerticalMode;

                if (value != prev)
                {
                    this._SeriesPlotAreaMarginVerticalMode = value;
                    this.OnPropertyUpdated(SeriesPlotAreaMarginVerticalModePropertyName, prev, this.SeriesPlotAreaMarginVerticalMode);
                }
            }
        }
        #endregion

        #region HighlightingMode
        /// <summary>
        /// Declared default "auto"; raises an update only on a different enum member.
        /// </summary>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public SeriesHighlightingMode HighlightingMode
        {
            get
            {
                return this._HighlightingMode;
            }
            set
            {
                var prev = this.HighlightingMode;

                if (value != prev)
                {
                    this._HighlightingMode = value;
                    this.OnPropertyUpdated(HighlightingModePropertyName, prev, this.HighlightingMode);
                }
            }
        }
        #endregion

        #region HighlightingBehavior
        /// <summary>
        /// Declared default "auto"; follows the same enum pattern as HighlightingMode.
        /// </summary>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public SeriesHighlightingBehavior HighlightingBehavior
        {
            get
            {
                return this._HighlightingBehavior;
            }
            set
            {
                var prev = this.HighlightingBehavior;

                if (value != prev)
                {
                    this._HighlightingBehavior = value;
                    this.OnPropertyUpdated(HighlightingBehaviorPropertyName, prev, this.HighlightingBehavior);
                }
            }
        }
        #endregion

        #region LegendHighlightingMode
        /// <summary>
        /// Declared default "auto"; compared by enum value.
        /// </summary>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public LegendHighlightingMode LegendHighlightingMode
        {
            get
            {
                return this._LegendHighlightingMode;
            }
            set
            {
                var prev = this.LegendHighlightingMode;

                if (value != prev)
                {
                    this._LegendHighlightingMode = value;
                    this.OnPropertyUpdated(LegendHighlightingModePropertyName, prev, this.LegendHighlightingMode);
                }
            }
        }
        #endregion

        #region LegendItemBadgeShape
        /// <summary>
        /// Declared default "automatic" and grouped under Appearance.
        /// </summary>
        [WidgetDefaultString("automatic")]
        [WFWidgetCategory("Appearance")]

        public LegendItemBadgeShape LegendItemBadgeShape
        {
            get
            {
                return this._LegendItemBadgeShape;
            }
            set
            {
                var prev = this.LegendItemBadgeShape;

                if (value != prev)
                {
                    this._LegendItemBadgeShape = value;
                    this.OnPropertyUpdated(LegendItemBadgeShapePropertyName, prev, this.LegendItemBadgeShape);
                }
            }
        }
        #endregion

        #region LegendItemBadgeMode
        /// <summary>
        /// Declared default "simplified" and grouped under Appearance; compared by enum value.
        /// </summary>
        [WidgetDefaultString("simplified")]
        [WFWidgetCategory("Appearance")]
        public LegendItemBadgeMode LegendItemBadgeMode
        {
            get
            {
                return this._LegendItemBadgeMode;
            }
            set
            {
                var prev = this.LegendItemBadgeMode;

                if (value != prev)
                {
                    this._LegendItemBadgeMode = value;
                    this.OnPropertyUpdated(LegendItemBadgeModePropertyName, prev, this.LegendItemBadgeMode);
                }
            }
        }
        #endregion

        #region TrendLinePeriod

        /// <summary>
        /// Integer period with declared default 7d. Integer comparison means equal periods never
        /// raise an update.
        /// </summary>
        [WidgetDefaultNumber(7d)]
        public int TrendLinePeriod
        {
            get
            {
                return this._TrendLinePeriod;
            }
            set
            {
                var prev = this.TrendLinePeriod;
                if (value != prev)
                {
                    this._TrendLinePeriod = value;
                    this.OnPropertyUpdated(TrendLinePeriodPropertyName, prev, this.TrendLinePeriod);
                }
            }
        }
        #endregion

        #region ToolTipType

        /// <summary>
        /// Declared default "data" and grouped under Behavior; enum value comparison.
        /// </summary>
        [WidgetDefaultString("data")]
        [WFWidgetCategory("Behavior")]
        public ToolTipType ToolTipType
        {
            get
            {
                return this._ToolTipType;
            }

            set
            {
                var prev = this.ToolTipType;
                if (value != prev)
                {
                    this._ToolTipType = value;
                    this.OnPropertyUpdated(ToolTipTypePropertyName, prev, this.ToolTipType);
                }
            }
        }
        #endregion

        #region CrosshairsDisplayMode

        /// <summary>
        /// Declared default "auto"; a different enum member is required to notify.
        /// </summary>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public CrosshairsDisplayMode CrosshairsDisplayMode
        {
            get
            {
                return this._CrosshairsDisplayMode;
            }
            set
            {
                var prev = this.CrosshairsDisplayMode;
                if (value != prev)
                {
                    this._CrosshairsDisplayMode = value;
                    this.OnPropertyUpdated(CrosshairsDisplayModePropertyName, prev, this.CrosshairsDisplayMode);
                }
            }
        }
        #endregion

        #region CrosshairsSnapToData

        /// <summary>
        /// Declared default false; only a flip raises an update.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        [WFWidgetCategory("Behavior")]
        public bool CrosshairsSnapToData
        {
            get
            {
                return this._CrosshairsSnapToData;
            }

            set
            {
                var prev = this.CrosshairsSnapToData;
                if (value != prev)
                {
                    this._CrosshairsSnapToData = value;
                    this.OnPropertyUpdated(CrosshairsSnapToDataPropertyName, prev, this.CrosshairsSnapToData);
                }
            }
        }
        #endregion

        #region CrosshairsLineVerticalStroke
        /// <summary>
        /// Vertical crosshair line brush, using the fully qualified portable Brush type. Compared
        /// by reference, so an equal-looking new brush still raises an update.
        /// </summary>
        public global::Infragistics.Portable.Graphics.Media.Brush CrosshairsLineVerticalStroke
        {
            get
            {
                return this._CrosshairsLineVerticalStroke;
            }
            set
            {
                global::Infragistics.Portable.Graphics.Media.Brush prev = this.CrosshairsLineVerticalStroke;

                if ((object)value != (object)prev)
                {
                    this._CrosshairsLineVerticalStroke = value;
                    this.OnPropertyUpdated(CrosshairsLineVerticalStrokePropertyName, prev, this.CrosshairsLineVerticalStroke);
                }
            }
        }
        #endregion

        #region CrosshairsLineThickness
        /// <summary>
        /// Declared default NaN and marked TreatAsDP. As with other NaN-default doubles, assigning
        /// NaN again raises another update.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [WFWidgetCategory("Behavior")]
        [TreatAsDP]
        public double CrosshairsLineThickness
        {
            get
            {
                return this._CrosshairsLineThickness;
            }
            set
            {
                double prev = this.CrosshairsLineThickness;

                if (value != prev)
                {
                    this._CrosshairsLineThickness = value;
                    this.OnPropertyUpdated(CrosshairsLineThicknessPropertyName, prev, this.CrosshairsLineThickness);
                }
            }
        }
        #endregion
    }
}
