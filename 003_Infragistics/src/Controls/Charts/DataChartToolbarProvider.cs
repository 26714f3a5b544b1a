/*
 * Builds the menu tree for a chart toolbar and turns the commands that come back from it into
 * changes on a chart. GetDesiredToolbarActions assembles nested action descriptions and uses
 * helper methods for the zoom, lines, trends and value-label submenus. OnToolCommandExecuting
 * routes each command by its id to a handler. Checkbox handlers read their on/off state from the
 * command's arguments and add or remove overlay layers through the chart's automatic series
 * manager, keyed by a purpose so this code adds each overlay at most once. Trend handlers set a
 * trend line type on matching series through lazily created proxies. The grid handler remembers
 * axis major strokes in a dictionary so it can hide them and later restore them.
 */
namespace Infragistics.Controls.Charts {
    using Infragistics.Portable.Runtime;
    using Infragistics.Portable;
    using Brush = Infragistics.Portable.Graphics.Media.Brush;

    /// <summary>
    /// Implements IDataChartToolbarProvider. One instance keeps the proxy objects and the tracked
    /// axis strokes across commands, so showing and hiding grid lines must go through the same
    /// instance for the stored brushes to be put back.
    /// </summary>
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    internal class DataChartToolbarProvider : IDataChartToolbarProvider {

        /// <summary>
        /// Backing cache for HorizontalAnchoredCategorySeriesProxy; it stays null until that
        /// property is first read.
        /// </summary>
        private IHorizontalAnchoredCategorySeriesProxy _horizontalAnchoredCategorySeriesProxy;

        /// <summary>
        /// Backing cache for FinancialPriceSeriesProxy; it stays null until that property is first
        /// read.
        /// </summary>
        private IFinancialPriceSeriesProxy _financialPriceSeriesProxy;

        /// <summary>
        /// Backing cache for AnnotationLayerProxy; it stays null until a layer factory first reads
        /// the property.
        /// </summary>
        private IAnnotationLayerProxy _annotationLayerProxy;

        /// <summary>
        /// Settable holder for an arbitrary object; nothing in this class reads it.
        /// </summary>
        public object Container { get; set; }

        /// <summary>
        /// Creates the proxy on first read and returns that same instance afterwards. The trend
        /// handlers use it to test whether a category series matches its type and to set that
        /// series' trend line.
        /// </summary>
        protected IHorizontalAnchoredCategorySeriesProxy HorizontalAnchoredCategorySeriesProxy {
            get {
                if (this._horizontalAnchoredCategorySeriesProxy == null) {
                    this._horizontalAnchoredCategorySeriesProxy = new HorizontalAnchoredCategorySeriesProxy();
                }

                return this._horizontalAnchoredCategorySeriesProxy;
            }
        }

        /// <summary>
        /// Returns true, so every check on it in the trend handlers passes and the category proxy
        /// is always consulted.
        /// </summary>
        private bool HasHorizontalAnchoredCategorySeriesProxy {
            get {
                return true;
            }
        }

        /// <summary>
        /// Created lazily in the same way as the category proxy. Only non-category series that
        /// report IsFinancialSeries are passed to it.
        /// </summary>
        protected IFinancialPriceSeriesProxy FinancialPriceSeriesProxy {
            get {
                if (this._financialPriceSeriesProxy == null) {
                    this._financialPriceSeriesProxy = new FinancialPriceSeriesProxy();
                }

                return this._financialPriceSeriesProxy;
            }
        }

        /// <summary>
        /// Returns true, the same as HasHorizontalAnchoredCategorySeriesProxy, so the financial
        /// branch depends only on IsFinancialSeries and MatchesType.
        /// </summary>
        private bool HasFinancialPriceSeriesProxy {
            get {
                return true;
            }
        }

        /// <summary>
        /// Lazily created proxy that builds crosshair, value, callout and final value layers and
        /// sets their options. Every layer factory lambda passed to ToggleAutomaticSeries goes
        /// through it.
        /// </summary>
        protected IAnnotationLayerProxy AnnotationLayerProxy {
            get {
                if (this._annotationLayerProxy == null) {
                    this._annotationLayerProxy = new AnnotationLayerProxy();
                }

                return this._annotationLayerProxy;
            }
        }

        /// <summary>
        /// Returns true, so the check in ToggleAutomaticSeries only depends on the purpose being
        /// absent and on the factory being non-null.
        /// </summary>
        private bool HasAnnotationLayerProxy {
            get {
                return true;
            }
        }

        /// <summary>
        /// Maps each category axis that the grid command has seen to the major stroke it should get
        /// back when grid lines are shown again. Entries are only added when grid lines are turned
        /// on and are never removed or overwritten. An axis therefore keeps the stroke recorded on
        /// first sight, and hiding writes a transparent brush to the axis while the stored brush
        /// stays intact.
        /// </summary>
        FastIterationDictionary<Axis, Brush> _trackedAxis = new FastIterationDictionary<Axis, Brush>();

        /// <summary>
        /// Returns four top-level entries in this order: reset button, zoom menu, a separator and
        /// the analyze menu. The Name strings set here are the same values that
        /// OnToolCommandExecuting switches on and that the handlers read as argument names, so both
        /// sides must use identical spellings. Each call builds new objects, so a caller can change
        /// the result without affecting later calls.
        /// </summary>
        public Infragistics.Controls.Toolbar.ToolActionInfo[] GetDesiredToolbarActions() {

            var zoomResetIconButton = new Infragistics.Controls.Toolbar.ToolActionIconButtonInfo() {
                Name = "ZoomReset",
                IconName = "reset",
                IconCollectionName = "ChartToolbarIcons",
                Title = "Reset"
            };
            
            // The zoom menu shows the zoom-in icon and opens the header and the zoom in/out
            // entries that GetZoomActions builds.
            var zoomMenu = new Infragistics.Controls.Toolbar.ToolActionIconMenuInfo() { Name = "ZoomMenu" };
            zoomMenu.IconName = "zoomin";
            zoomMenu.IconCollectionName = "ChartToolbarIcons";
            zoomMenu.Actions = this.GetZoomActions();

            // A group header followed by a separator flagged IsGroupHeaderSeparator opens the
            // ANALYZE section of the analyze menu.
            var analyzeHeader = new Infragistics.Controls.Toolbar.ToolActionGroupHeaderInfo() { Name = "AnalyzeHeader", Title = "ANALYZE" };

            var analyzeHeaderSeparator = new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() {
                IsGroupHeaderSeparator = true,
                Name = "AnalyzeHeaderSeparator"
            };

            // A label entry that opens a nested submenu through its Actions. Here the submenu
            // holds the max, min and average checkboxes.
            var linesMenu = new Infragistics.Controls.Toolbar.ToolActionLabelInfo() { Name = "LinesMenu" };
            linesMenu.Title = "Lines";
            linesMenu.IconName = "analyze-lines";
            linesMenu.IconCollectionName = "ChartToolbarIcons";
            linesMenu.Actions = this.GetLinesActions();

            var linesMenuSeparator = new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() { Name = "LinesMenuSeparator" };

            // Opens the trend submenu, whose three radio entries share one channel.
            var trendsMenu = new Infragistics.Controls.Toolbar.ToolActionLabelInfo() { Name = "TrendsMenu" };
            trendsMenu.Title = "Trends";
            trendsMenu.IconName = "analyze-trends";
            trendsMenu.IconCollectionName = "ChartToolbarIcons";
            trendsMenu.Actions = this.GetTrendsActions();

            var helpersHeader = new Infragistics.Controls.Toolbar.ToolActionGroupHeaderInfo() { Name = "HelpersHeader", Title = "HELPERS" };

            var helpersHeaderSeparator = new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() {
                IsGroupHeaderSeparator = true,
                Name = "HelpersHeaderSeparator"
            };

            // The checkbox Name SeriesAvg is also the argument name that OnSeriesAvgCommand reads
            // to add or remove the series average layer.
            var seriesAvg = new Infragistics.Controls.Toolbar.ToolActionCheckboxInfo() { Name = "SeriesAvg" };
            seriesAvg.Title = "Series Average";
            seriesAvg.IconName = "analyze-seriesavg";
            seriesAvg.IconCollectionName = "ChartToolbarIcons";

            var seriesAvgSeparator = new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() { Name = "SeriesAvgSeparator" };

            // Opens the submenu that holds the value label and last value label checkboxes.
            var valueLabelsMenu = new Infragistics.Controls.Toolbar.ToolActionLabelInfo() { Name = "ValueLabelsMenu" };
            valueLabelsMenu.Title = "Value Labels";
            valueLabelsMenu.IconName = "analyze-valuelabels";
            valueLabelsMenu.IconCollectionName = "ChartToolbarIcons";
            valueLabelsMenu.Actions = this.GetValueLabelsActions();

            // Unlike the other separators, this one has an explicit size of 10, converted to
            // device pixel units. It sits between the value labels entry and the grid checkbox.
            var helpersSectionSeparator = new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() {
                Size = DeviceUtils.ToPixelUnits(10d),
                Name = "HelpersSectionSeparator"
            };

            // The Name is ShowGridlines with a lower-case l. That spelling matches the case label
            // and the argument name in OnGridCommand, not the variable name.
            var showGridLines = new Infragistics.Controls.Toolbar.ToolActionCheckboxInfo() { Name = "ShowGridlines" };
            showGridLines.Title = "Grid";
            showGridLines.IconName = "analyze-grid";
            showGridLines.IconCollectionName = "ChartToolbarIcons";

            var showGridLinesSeparator = new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() { Name = "GridSeparator" };

            // The checked state reaches OnCrosshairsCommand as the ShowCrosshairs argument.
            var showCrosshairs = new Infragistics.Controls.Toolbar.ToolActionCheckboxInfo() { Name = "ShowCrosshairs" };
            showCrosshairs.Title = "Crosshairs";
            showCrosshairs.IconName = "analyze-crosshairs";
            showCrosshairs.IconCollectionName = "ChartToolbarIcons";

            var analyzeMenu = new Infragistics.Controls.Toolbar.ToolActionIconMenuInfo() { Name = "AnalyzeMenu" };
            analyzeMenu.IconName = "analyze";
            analyzeMenu.IconCollectionName = "ChartToolbarIcons";
            // The array order is the display order: ANALYZE header, lines and trends submenus,
            // then the HELPERS header, series average, value labels, grid and crosshairs, with
            // separators in between.
            analyzeMenu.Actions = new Infragistics.Controls.Toolbar.ToolActionInfo[] {
                analyzeHeader,
                analyzeHeaderSeparator,
                linesMenu,
                linesMenuSeparator,
                trendsMenu,
                helpersHeader,
                helpersHeaderSeparator,
                seriesAvg,
                seriesAvgSeparator,
                valueLabelsMenu,
                helpersSectionSeparator,
                showGridLines,
                showGridLinesSeparator,
                showCrosshairs,
            };

            var copyMenu = new Infragistics.Controls.Toolbar.ToolActionIconMenuInfo() { Name = "CopyMenu" };
            var copyHeader = new Infragistics.Controls.Toolbar.ToolActionGroupHeaderInfo() { Name = "CopyHeader", Title = "Copy..." };

            var copyAsImage = new Infragistics.Controls.Toolbar.ToolActionLabelInfo() { Name = "CopyAsImage" };
            copyAsImage.Title = "As Image";
            copyAsImage.IconName = "copy-image";
            copyAsImage.IconCollectionName = "ChartToolbarIcons";

            var copyAsTable = new Infragistics.Controls.Toolbar.ToolActionLabelInfo() { Name = "CopyAsTable" };
            copyAsTable.Title = "Table Data";
            copyAsTable.IconName = "copy-table";
            copyAsTable.IconCollectionName = "ChartToolbarIcons";

            copyMenu.IconName = "copy";
            copyMenu.IconCollectionName = "ChartToolbarIcons";
            copyMenu.Actions = new Infragistics.Controls.Toolbar.ToolActionInfo[] { copyHeader, copyAsImage, copyAsTable };

            // The separator between the zoom menu and the analyze menu is created inline and is
            // named ZoomMenuSeparator.
            return new Infragistics.Controls.Toolbar.ToolActionInfo[] {
                zoomResetIconButton,
                zoomMenu,
                new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() { Name = "ZoomMenuSeparator" },
                analyzeMenu
            };
        }

        /// <summary>
        /// A Zoom header followed by zoom in and zoom out labels. Their Names route to
        /// OnZoomInCommand and OnZoomOutCommand, which zoom by a fixed step.
        /// </summary>
        private Infragistics.Controls.Toolbar.ToolActionInfo[] GetZoomActions() {
            var zoomHeader = new Infragistics.Controls.Toolbar.ToolActionGroupHeaderInfo() { Name = "ZoomHeader", Title = "Zoom" };

            var zoomIn = new Infragistics.Controls.Toolbar.ToolActionLabelInfo() { Name = "ZoomIn" };
            zoomIn.IconName = "zoomin";
            zoomIn.IconCollectionName = "ChartToolbarIcons";
            zoomIn.Title = "Zoom In";

            var zoomOut = new Infragistics.Controls.Toolbar.ToolActionLabelInfo() { Name = "ZoomOut" };
            zoomOut.IconName = "zoomout";
            zoomOut.IconCollectionName = "ChartToolbarIcons";
            zoomOut.Title = "Zoom Out";

            return new Infragistics.Controls.Toolbar.ToolActionInfo[] {
                zoomHeader,
                zoomIn,
                zoomOut
            };
        }

        /// <summary>
        /// Three checkboxes follow a LINES header. Each Name serves both as the command id and as
        /// the argument that carries the checked state to OnMaxValueCommand, OnMinValueCommand or
        /// OnAvgValueCommand. The average entry reuses the series average icon.
        /// </summary>
        private Infragistics.Controls.Toolbar.ToolActionInfo[] GetLinesActions() {
            var linesHeader = new Infragistics.Controls.Toolbar.ToolActionGroupHeaderInfo() { Name = "LinesHeader", Title = "LINES" };
            var linesHeaderSeparator = new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() { IsGroupHeaderSeparator = true };

            var maxValue = new Infragistics.Controls.Toolbar.ToolActionCheckboxInfo() { Name = "MaxValue" };
            maxValue.Title = "Max value";
            maxValue.IconName = "analyze-lines-maxvalue";
            maxValue.IconCollectionName = "ChartToolbarIcons";

            var minValue = new Infragistics.Controls.Toolbar.ToolActionCheckboxInfo() { Name = "MinValue" };
            minValue.Title = "Min value";
            minValue.IconName = "analyze-lines-minvalue";
            minValue.IconCollectionName = "ChartToolbarIcons";

            var average = new Infragistics.Controls.Toolbar.ToolActionCheckboxInfo() { Name = "Average" };
            average.Title = "Average";
            average.IconName = "analyze-seriesavg";
            average.IconCollectionName = "ChartToolbarIcons";

            return new Infragistics.Controls.Toolbar.ToolActionInfo[] {
                linesHeader,
                linesHeaderSeparator,
                maxValue,
                minValue,
                average
            };
        }

        /// <summary>
        /// All three radio entries share the channel "trends", which groups them as a single
        /// choice. Each trend handler sets only its own fit type, and only when its argument is
        /// true.
        /// </summary>
        private Infragistics.Controls.Toolbar.ToolActionInfo[] GetTrendsActions() {
            var trendsHeader = new Infragistics.Controls.Toolbar.ToolActionGroupHeaderInfo() { Name = "TrendsHeader", Title = "TRENDS" };
            var trendsHeaderSeparator = new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() { IsGroupHeaderSeparator = true };

            var exponential = new Infragistics.Controls.Toolbar.ToolActionRadioInfo() {
                Name = "Exponential",
                Title = "Exponential",
                IconName = "analyze-trends-exp",
                IconCollectionName = "ChartToolbarIcons",
                Channel = "trends"
            };

            var linear = new Infragistics.Controls.Toolbar.ToolActionRadioInfo() {
                Name = "Linear",
                Title = "Linear",
                IconName = "analyze-trends-trendline",
                IconCollectionName = "ChartToolbarIcons",
                Channel = "trends"
            };

            var logarithmic = new Infragistics.Controls.Toolbar.ToolActionRadioInfo() {
                Name = "Logarithmic",
                Title = "Logarithmic",
                IconName = "analyze-trends-log",
                IconCollectionName = "ChartToolbarIcons",
                Channel = "trends"
            };

            return new Infragistics.Controls.Toolbar.ToolActionInfo[] {
                trendsHeader,
                trendsHeaderSeparator,
                exponential,
                linear,
                logarithmic
            };
        }

        /// <summary>
        /// Builds a TIME HIGHLIGHT header and four radio entries that share the channel "time".
        /// Unlike the other submenus, these entries set no icon name or icon collection.
        /// </summary>
        private Infragistics.Controls.Toolbar.ToolActionInfo[] GetTPHActions() {

            var timeHighlightHeader = new Infragistics.Controls.Toolbar.ToolActionGroupHeaderInfo() { Name = "TimePeriodHighlightHeader", Title = "TIME HIGHLIGHT" };
            var timeHighlightHeaderSeparator = new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() { IsGroupHeaderSeparator = true };

            var quarters = new Infragistics.Controls.Toolbar.ToolActionRadioInfo() {
                Name = "Quarters",
                Title = "Quarters",
                Channel = "time"
            };

            var seasons = new Infragistics.Controls.Toolbar.ToolActionRadioInfo() {
                Name = "Seasons",
                Title = "Seasons",
                Channel = "time"
            };

            var weekends = new Infragistics.Controls.Toolbar.ToolActionRadioInfo() {
                Name = "Weekends",
                Title = "Weekends",
                Channel = "time"
            };

            var workdays = new Infragistics.Controls.Toolbar.ToolActionRadioInfo() {
                Name = "WorkDays",
                Title = "Work days",
                Channel = "time"
            };

            return new Infragistics.Controls.Toolbar.ToolActionInfo[] {
                timeHighlightHeader,
                timeHighlightHeaderSeparator,
                quarters,
                seasons,
                weekends,
                workdays
            };
        }

        /// <summary>
        /// A VALUE LABELS header followed by two checkboxes whose Names route to OnShowValueLabels
        /// and OnShowLastValueLabel.
        /// </summary>
        private Infragistics.Controls.Toolbar.ToolActionInfo[] GetValueLabelsActions() {
            var valueLabelsHeader = new Infragistics.Controls.Toolbar.ToolActionGroupHeaderInfo() { Name = "ValueLabelsHeader", Title = "VALUE LABELS" };
            var valueLabelsHeaderSeparator = new Infragistics.Controls.Toolbar.ToolActionSeparatorInfo() { IsGroupHeaderSeparator = true };

            var showValueLabels = new Infragistics.Controls.Toolbar.ToolActionCheckboxInfo() { Name = "ShowValueLabels" };
            showValueLabels.Title = "Show Value Labels";
            showValueLabels.IconName = "analyze-valuelabels";
            showValueLabels.IconCollectionName = "ChartToolbarIcons";

            var showLastValueLabel = new Infragistics.Controls.Toolbar.ToolActionCheckboxInfo() { Name = "ShowLastValueLabel" };
            showLastValueLabel.Title = "Show Last Value Label";
            showLastValueLabel.IconName = "analyze-valuelabels-showlast";
            showLastValueLabel.IconCollectionName = "ChartToolbarIcons";

            return new Infragistics.Controls.Toolbar.ToolActionInfo[] {
                valueLabelsHeader,
                valueLabelsHeaderSeparator,
                showValueLabels,
                showLastValueLabel
            };
        }

        /// <summary>
        /// Dispatches on CommandId. A null id returns at once, and an id that matches no case falls
        /// through the switch and does nothing. Every handler receives the same target viewer and
        /// command object.
        /// </summary>
        public void OnToolCommandExecuting(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            if (command.CommandId == null) {
                return;
            }

            switch (command.CommandId) {
                // zoomIn, zoomOut, reset 
                case "ZoomReset":
                    this.OnZoomResetCommand(target, command);
                    break;
                case "ZoomIn":
                    this.OnZoomInCommand(target, command);
                    break;
                case "ZoomOut":
                    this.OnZoomOutCommand(target, command);
                    break;
                case "ShowCrosshairs":
                    this.OnCrosshairsCommand(target, command);
                    break;
                case "ShowGridlines":
                    this.OnGridCommand(target, command);
                    break;
                case "MaxValue":
                    this.OnMaxValueCommand(target, command);
                    break;
                case "MinValue":
                    this.OnMinValueCommand(target, command);
                    break;
                case "Average":
                    this.OnAvgValueCommand(target, command);
                    break;
                case "Exponential":
                    this.OnExponentialCommand(target, command);
                    break;
                case "Linear":
                    this.OnLinearCommand(target, command);
                    break;
                case "Logarithmic":
                    this.OnLogarithmicCommand(target, command);
                    break;
                case "SeriesAvg":
                    this.OnSeriesAvgCommand(target, command);
                    break;
                case "ShowValueLabels":
                    this.OnShowValueLabels(target, command);
                    break;
                case "ShowLastValueLabel":
                    this.OnShowLastValueLabel(target, command);
                    break;
            }
        }

        /// <summary>
        /// Scans the arguments for the first one named desiredCommand and unboxes its Value as
        /// bool; a missing argument counts as off. A Value that is null or not a bool makes the
        /// cast throw. Example: with arguments [("MaxValue", true)], asking for "MaxValue" returns
        /// true and asking for "MinValue" returns false.
        /// </summary>
        private bool IsCommandEnabled(Infragistics.Controls.Toolbar.ToolCommand command, string desiredCommand) {
            foreach (var arg in command.ArgumentsList) {
                if (arg.ArgumentName == desiredCommand) {
                    return (bool)arg.Value;
                }
            }
            return false;
        }

        /// <summary>
        /// Toggles a crosshair annotation layer as an overlay, with crosshair display on the axes
        /// turned on for that layer. The lambda only runs when a crosshair overlay is actually
        /// being added.
        /// </summary>
        private void OnCrosshairsCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            ToggleAutomaticSeries(target, command, "ShowCrosshairs", AutomaticSeriesPurpose.ToolbarCrosshairs, () => {
                Series annotationLayer = (Series)this.AnnotationLayerProxy.CreateCrosshairLayer();
                this.AnnotationLayerProxy.SetCrosshairOnAxesEnabled(annotationLayer, true);

                AutomaticSeriesRequest request = new AutomaticSeriesRequest {
                    Purpose = AutomaticSeriesPurpose.ToolbarCrosshairs,
                    IsOverlay = true,
                    Series = annotationLayer
                };
                return request;
            });
        }

        /// <summary>
        /// Reads the ShowGridlines argument directly rather than through IsCommandEnabled. If the
        /// argument appears more than once, the last value wins; a missing argument means off.
        /// </summary>
        private void OnGridCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            bool enabled = false;
            foreach (var arg in command.ArgumentsList) {
                if (arg.ArgumentName == "ShowGridlines") {
                    enabled = (bool)arg.Value;
                }
            }

            // Hiding only touches axes already in the dictionary. Each one whose ActualMajorStroke
            // is non-null gets a brush with all four ARGB components at zero. Untracked axes, such
            // as value axes, keep their strokes.
            if (!enabled) {
                for(int i= 0; i < this._trackedAxis.KeyList.Count; i++) {
                    var a =  this._trackedAxis.KeyList[i];
                    if(a.ActualMajorStroke != null) {
                        a.MajorStroke = BrushUtil.FromArgb(0, 0, 0, 0);
                    }
                }
                
            } else {
                // Showing only works when the target is a XamDataChart; any other viewer is
                // skipped. Example: on the first "on" command, a category X axis with a null
                // MajorStroke gets chart.DefaultAxisMajorStroke, and that brush is stored, while a
                // numeric Y axis is skipped. An "off" command then makes X transparent, and the
                // next "on" restores the stored default brush.
                XamDataChart chart = target as XamDataChart;
                if(chart != null) {
                    for (int i = 0; i < chart.Axes.Count; i++) {
                        var a = chart.Axes[i];
                        // A tracked axis always gets back its first recorded brush, even if its
                        // stroke was changed elsewhere while the grid was shown.
                        if(_trackedAxis.ContainsKey(a)) {
                            a.MajorStroke = _trackedAxis[a];
                        } else if(a.IsCategory) {
                            // When an axis has no stroke of its own, the chart default is both
                            // applied and recorded, so that later hide/show cycles restore the
                            // default.
                            if(a.MajorStroke == null) {
                                a.MajorStroke = chart.DefaultAxisMajorStroke;
                                _trackedAxis.Add(a, chart.DefaultAxisMajorStroke);
                            } else {
                                _trackedAxis.Add(a, a.MajorStroke);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies an exponential fit when its argument is true. Category series go to the
        /// horizontal anchored proxy when it matches the series type. Other series go to the
        /// financial proxy only when IsFinancialSeries is set and that proxy matches. Any other
        /// series is left as it is, and a false or missing argument returns without touching any
        /// series.
        /// </summary>
        private void OnExponentialCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            if(!this.HasHorizontalAnchoredCategorySeriesProxy) {
                return;
            }
            if (this.IsCommandEnabled(command, "Exponential")) {
                foreach (Infragistics.Controls.Charts.Series series in target.Series) {
                    if(series.IsCategory) {
                        if (this.HasHorizontalAnchoredCategorySeriesProxy && this.HorizontalAnchoredCategorySeriesProxy.MatchesType(series)) {
                            this.HorizontalAnchoredCategorySeriesProxy.SetTrendLineType(series, TrendLineType.ExponentialFit);
                        }
                    } else {
                        if (series.IsFinancialSeries && this.HasFinancialPriceSeriesProxy && this.FinancialPriceSeriesProxy.MatchesType(series)) {
                            this.FinancialPriceSeriesProxy.SetTrendLineType(series, TrendLineType.ExponentialFit);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same routing as OnExponentialCommand, but sets TrendLineType.LinearFit when the
        /// Linear argument is true.
        /// </summary>
        private void OnLinearCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            if(!this.HasHorizontalAnchoredCategorySeriesProxy) {
                return;
            }
            if (this.IsCommandEnabled(command, "Linear")) {
                foreach (Infragistics.Controls.Charts.Series series in target.Series) {
                    if(series.IsCategory) {
                        if (this.HasHorizontalAnchoredCategorySeriesProxy && this.HorizontalAnchoredCategorySeriesProxy.MatchesType(series)) {
                            this.HorizontalAnchoredCategorySeriesProxy.SetTrendLineType(series, TrendLineType.LinearFit);
                        }
                    } else {
                        if (series.IsFinancialSeries && this.HasFinancialPriceSeriesProxy && this.FinancialPriceSeriesProxy.MatchesType(series)) {
                            this.FinancialPriceSeriesProxy.SetTrendLineType(series, TrendLineType.LinearFit);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same routing as the other trend handlers, but sets TrendLineType.LogarithmicFit
        /// when the Logarithmic argument is true.
        /// </summary>
        private void OnLogarithmicCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            if (this.IsCommandEnabled(command, "Logarithmic")) {
                foreach (Infragistics.Controls.Charts.Series series in target.Series) {
                    if(series.IsCategory) {
                        if (this.HasHorizontalAnchoredCategorySeriesProxy && this.HorizontalAnchoredCategorySeriesProxy.MatchesType(series)) {
                            this.HorizontalAnchoredCategorySeriesProxy.SetTrendLineType(series, TrendLineType.LogarithmicFit);
                        }
                    } else {
                        if (series.IsFinancialSeries && this.HasFinancialPriceSeriesProxy && this.FinancialPriceSeriesProxy.MatchesType(series)) {
                            this.FinancialPriceSeriesProxy.SetTrendLineType(series, TrendLineType.LogarithmicFit);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared add/remove logic for the overlay checkboxes. When the argument is true and the
        /// manager holds no request with this purpose, the factory runs and its request is added,
        /// so repeated "on" commands leave a single layer. When the argument is false, every
        /// request with the purpose is removed. The factory is invoked only on an add, so no layer
        /// is built for "off" or for a repeated "on". Each caller passes the same purpose here and
        /// inside its request.
        /// </summary>
        private void ToggleAutomaticSeries(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command, string argumentName, AutomaticSeriesPurpose purpose, System.Func<AutomaticSeriesRequest> createSeries) {
            bool enabled = this.IsCommandEnabled(command, argumentName);
            var manager = target.GetAutomaticSeriesManager(target);

            if (enabled) {
                if (!manager.HasPurpose(purpose) && this.HasAnnotationLayerProxy && createSeries != null) {
                    manager.AutomaticSeries.Add(createSeries());
                }
            }

            if (!enabled) {
                if (manager.HasPurpose(purpose)) {
                    manager.RemoveRequestsWithPurpose(purpose);
                }
            }
        }

        /// <summary>
        /// Adds a value layer at the global maximum, annotated on the value axis. It is drawn with
        /// a fixed opaque brush (alpha 255) whose colour differs from the minimum and average
        /// layers, so the three lines can be told apart.
        /// </summary>
        private void OnMaxValueCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            this.ToggleAutomaticSeries(target, command, "MaxValue", AutomaticSeriesPurpose.ToolbarMaxValueLayer, () => {
                Series annotationLayer = (Series)this.AnnotationLayerProxy.CreateValueLayer();
                this.AnnotationLayerProxy.SetValueMode(annotationLayer, ValueLayerValueMode.GlobalMaximum);
                this.AnnotationLayerProxy.SetValueAxisAnnotationEnabled(annotationLayer, true);
                this.AnnotationLayerProxy.SetBrush(annotationLayer, BrushUtil.FromArgb(255, 99, 208, 0));

                AutomaticSeriesRequest request = new AutomaticSeriesRequest {
                    Purpose = AutomaticSeriesPurpose.ToolbarMaxValueLayer,
                    IsOverlay = true,
                    Series = annotationLayer
                };
                return request;
            });
        }

        /// <summary>
        /// The global minimum counterpart of OnMaxValueCommand. It uses its own opaque brush and
        /// the ToolbarMinValueLayer purpose, so it is added and removed independently of the
        /// maximum layer.
        /// </summary>
        private void OnMinValueCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            this.ToggleAutomaticSeries(target, command, "MinValue", AutomaticSeriesPurpose.ToolbarMinValueLayer, () => {
                Series annotationLayer = (Series)this.AnnotationLayerProxy.CreateValueLayer();
                this.AnnotationLayerProxy.SetValueMode(annotationLayer, ValueLayerValueMode.GlobalMinimum);
                this.AnnotationLayerProxy.SetValueAxisAnnotationEnabled(annotationLayer, true);
                this.AnnotationLayerProxy.SetBrush(annotationLayer, BrushUtil.FromArgb(255, 246, 93, 80));

                AutomaticSeriesRequest request = new AutomaticSeriesRequest {
                    Purpose = AutomaticSeriesPurpose.ToolbarMinValueLayer,
                    IsOverlay = true,
                    Series = annotationLayer
                };
                return request;
            });
        }

        /// <summary>
        /// This is the Average checkbox from the lines submenu. It uses GlobalAverage mode and its
        /// own opaque brush, under a purpose separate from the series average layer.
        /// </summary>
        private void OnAvgValueCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            this.ToggleAutomaticSeries(target, command, "Average", AutomaticSeriesPurpose.ToolbarAvgValueLayer, () => {
                Series annotationLayer = (Series)this.AnnotationLayerProxy.CreateValueLayer();
                this.AnnotationLayerProxy.SetValueMode(annotationLayer, ValueLayerValueMode.GlobalAverage);
                this.AnnotationLayerProxy.SetValueAxisAnnotationEnabled(annotationLayer, true);
                this.AnnotationLayerProxy.SetBrush(annotationLayer, BrushUtil.FromArgb(255, 248, 173, 118));

                AutomaticSeriesRequest request = new AutomaticSeriesRequest {
                    Purpose = AutomaticSeriesPurpose.ToolbarAvgValueLayer,
                    IsOverlay = true,
                    Series = annotationLayer
                };
                return request;
            });
        }

        /// <summary>
        /// Uses ValueLayerValueMode.Average rather than GlobalAverage and sets no brush, so the
        /// layer keeps whatever colour the value layer has by default.
        /// </summary>
        private void OnSeriesAvgCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            this.ToggleAutomaticSeries(target, command, "SeriesAvg", AutomaticSeriesPurpose.ToolbarSeriesAvgLayer, () => {
                Series annotationLayer = (Series)this.AnnotationLayerProxy.CreateValueLayer();
                this.AnnotationLayerProxy.SetValueMode(annotationLayer, ValueLayerValueMode.Average);
                this.AnnotationLayerProxy.SetValueAxisAnnotationEnabled(annotationLayer, true);

                AutomaticSeriesRequest request = new AutomaticSeriesRequest {
                    Purpose = AutomaticSeriesPurpose.ToolbarSeriesAvgLayer,
                    IsOverlay = true,
                    Series = annotationLayer
                };
                return request;
            });
        }

        /// <summary>
        /// Adds a callout layer with automatic callout behaviour turned on, as an overlay under the
        /// ToolbarCallouts purpose.
        /// </summary>
        private void OnShowValueLabels(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            this.ToggleAutomaticSeries(target, command, "ShowValueLabels", AutomaticSeriesPurpose.ToolbarCallouts, () => {
                Series annotationLayer = (Series)this.AnnotationLayerProxy.CreateCalloutLayer();
                this.AnnotationLayerProxy.SetIsAutoCalloutBehaviorEnabled(annotationLayer, true);

                AutomaticSeriesRequest request = new AutomaticSeriesRequest {
                    Purpose = AutomaticSeriesPurpose.ToolbarCallouts,
                    IsOverlay = true,
                    Series = annotationLayer
                };
                return request;
            });
        }

        /// <summary>
        /// Adds a final value layer as created by the proxy. Unlike the other layers, no option
        /// setter is called on it before it is wrapped in a request.
        /// </summary>
        private void OnShowLastValueLabel(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            this.ToggleAutomaticSeries(target, command, "ShowLastValueLabel", AutomaticSeriesPurpose.ToolbarFinalValue, () => {
                Series annotationLayer = (Series)this.AnnotationLayerProxy.CreateFinalValueLayer();

                AutomaticSeriesRequest request = new AutomaticSeriesRequest {
                    Purpose = AutomaticSeriesPurpose.ToolbarFinalValue,
                    IsOverlay = true,
                    Series = annotationLayer
                };
                return request;
            });
        }

        /// <summary>
        /// Zooms in by the fixed step 0.05; OnZoomOutCommand passes the same value to ZoomOut. The
        /// command object is not read.
        /// </summary>
        private void OnZoomInCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            target.ZoomIn(0.05);
        }

        private void OnZoomOutCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            target.ZoomOut(0.05);
        }

        /// <summary>
        /// Calls ResetZoom on the viewer; no command arguments are read.
        /// </summary>
        private void OnZoomResetCommand(Infragistics.Controls.SeriesViewer target, Infragistics.Controls.Toolbar.ToolCommand command) {
            target.ResetZoom();
        }
    }
}
