using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Base class for data series that are rendered as rings (Radial, Ring)
    /// </summary>
    public abstract class RingSeriesBase : IDisposable, ILegendSeries, IWidgetExternalObject
    {
        #region Members

        private BoundListManager boundListManager;
        private bool isDataBound;
        private UltraDoughnutChart chart;

        private DoughnutChartTooltipContentHandler _tooltipContentUpdating;
        private BrushCollection _defaultBrushes;
        private BrushCollection _defaultOutlines;
        private BrushCollection _brushes;
        private BrushCollection _outlines;
        private List<BrushCollection> _brushesToSync;

        private bool showDefaultTooltip;
        private CompositeTooltipProxy tooltipContainer;
        private DoughnutChartTooltipContent tooltipContent;

        internal readonly Infragistics.Controls.Charts.RingSeriesBase _implementation;

        private FormatLabelHandler _formatLabel;
        private FormatLabelHandler _formatLegendLabel;
        private PropertyChangedEventHandler _propertyChanged;
        private PropertyUpdatedEventHandler _propertyUpdated;

        #endregion //Members

        #region Internal Properties
        internal BoundListManager BoundListManager
        {
            get
            {
                if (this.boundListManager == null)
                {
                    this.boundListManager = new BoundListManager(new RingSeriesBoundListOwner(this));
                }
                return boundListManager;
            }
        }

        /// <summary>
        /// Represents the default brushes for the series.
        /// </summary>
        private BrushCollection DefaultBrushes
        {
            // The defaults are captured once from the implementation, on first use, and then serve
            // as the baseline for serialization and reset.
            get
            {
                if (this._defaultBrushes == null)
                {
                    this._defaultBrushes = new BrushCollection(this.Implementation.GetDefaultBrushes());
                }
                return this._defaultBrushes;
            }
        }
        /// <summary>
        /// Represents the default outline for the series.
        /// </summary>
        private BrushCollection DefaultOutlines
        {
            get
            {
                if (this._defaultOutlines == null)
                {
                    this._defaultOutlines = new BrushCollection(this.Implementation.GetDefaultOutlines());
                }
                return this._defaultOutlines;
            }
        }

        /// <summary>
        /// Returns true if changes to collections should be forwarded 
		/// to the implementation immediately
		/// (as opposed to <see cref="UltraDoughnutChart.EndInit"/> time)
        /// </summary>
        private bool SyncImmediately
        {
            // False while no chart is attached as well as while the chart is initializing. In both
            // cases collection changes are deferred.
            get
            {
                return this.chart != null && !this.chart.IsInitializing;
            }
        }

        #endregion //Internal Properties

        #region Abstract Methods

        /// <summary>
        /// Synchronizes the collections of the series with the implementation.
        /// </summary>
        protected internal abstract void SynchronizeCollections();

        #endregion //Abstract Methods

        #region Public Properties 

        #region Chart

        /// <summary>
        /// Gets/sets the <see cref="UltraDoughnutChart"/>.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_Chart")]
        [LocalizedCategory("LC_Behavior")]
        public UltraDoughnutChart Chart
        {
            get
            {
                return this.chart;
            }
            internal set
            {
                // A null chart also detaches the implementation from its chart, but the tooltip
                // objects built for the previous chart are not destroyed.
                this.chart = value;
                if (this.chart == null)
                {
                    this.Implementation.Chart = null;
                }
                else
                {
                    this.Implementation.Chart = this.chart.Implementation;
                    OnChartProvided();
                }
            }
        }

        #endregion //Chart

        #region OthersCategoryThreshold

        /// <summary>
        /// Gets/sets when to aggregate a group of small slices into a single 'Others' slice.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_OthersCategoryThreshold")]
        [LocalizedCategory("LC_Behavior")]
        public double OthersCategoryThreshold
        {
            get { return this.Implementation.OthersCategoryThreshold; }
            // If the legend is visible, it is hidden while the threshold changes and shown again
            // afterwards. This appears to keep the legend from reacting to the intermediate state
            // of the regrouped Others slice. An unchanged value returns early, so the legend is
            // left alone.
            set
            {
                if (this.Implementation.OthersCategoryThreshold == value)
                    return;

                LegendBase legend = this.Legend;
                bool shouldThrottleLegend = legend != null && legend.Visible;

                if (shouldThrottleLegend)
                    legend.Visible = false;

                this.Implementation.OthersCategoryThreshold = value;

                if (shouldThrottleLegend)
                    legend.Visible = true;
            }
        }
        protected bool ShouldSerializeOthersCategoryThreshold()
        {
            // The default threshold is 3.0, matching the value used by
            // ResetOthersCategoryThreshold.
            return this.OthersCategoryThreshold != 3.0;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryThreshold()
        {
            this.OthersCategoryThreshold = 3.0d;
        }
        #endregion //OthersCategoryThreshold

        #region DataSource

        /// <summary>
        /// Gets/sets data source by reference.
        /// </summary>
        /// <remarks>
        /// <para class="body"> 
		/// Use this to reference an <see cref="IList"/> or an object implementing the <see cref="IListSource"/> interface. This can be an existing System.Collections, ADO.NET DataSet or ADO.NET DataReader object.  An ADO.NET DataSet or DataReader object can be used so long as a valid data member is provided in the <see cref="DataMember"/> property. 
		/// </para>
		/// </remarks>
        [AttributeProvider(typeof(IListSource))]
        [LocalizedDescription("LD_RingSeriesBase_P_DataSource")]
        [LocalizedCategory("LC_Data")]
        [RefreshProperties(RefreshProperties.All)]
        public object DataSource
        {
            // When unbound, the implementation's items source is the source of truth; when bound,
            // the manager's is.
            get
            {

                if (!this.isDataBound)
                {
                    return this.Implementation.ItemsSource;
                }

				return this.BoundListManager.DataSource;
            }
            set
            {
                SetDataBinding(value, this.DataMember);
            }
        }
        public bool ShouldSerializeDataSource()
        {
            // Checks the field rather than the property, so that asking whether to serialize does
            // not create a manager.
            return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataSource();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataSource()
        {
            if (this.isDataBound)
            {
                this.BoundListManager.ResetDataSource();
            }

            this.Implementation.ItemsSource = null;
        }
        #endregion //DataSource

        #region DataMember

        /// <summary>
        /// <para class="body"> 
        /// Used to reference the proper data member from objects and collections that have multiple possible tables/result sets embedded in a single data source.
		/// </para>
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_DataMember")]
        [LocalizedCategory("LC_Data")]
        [Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
        [RefreshProperties(RefreshProperties.All)]
        public string DataMember
        {
            get
            {
				// Reading DataMember goes through the BoundListManager property, so it creates a
				// manager even when the series is unbound.
				return this.BoundListManager.DataMember;
            }
            set
            {
                // Setting DataMember re-runs the binding with the current DataSource. A non-empty
                // member switches the series to bound mode.
                SetDataBinding(this.DataSource, value);
            }
        }
        /// <summary>
        /// Returns a value indicating whether DataMember should be serialized by the designer.
        /// </summary>
        public bool ShouldSerializeDataMember()
        {
            return boundListManager != null && this.BoundListManager.ShouldSerializeDataMember();
        }
        /// <summary>
        /// Restores the <see cref="DataMember"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataMember()
        {
            if (isDataBound)
            {
                this.BoundListManager.ResetDataMember();
            }
        }
        #endregion //DataMember

        #region Brushes
        /// <summary>
        /// Returns or sets the brushes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_RingSeriesBase_P_Brushes")]
        [LocalizedCategory("LC_Collection")]
        public BrushCollection Brushes
        {
            // Built lazily. It either wraps the implementation's existing brushes or creates an
            // empty collection and installs it in the implementation. When the chart is missing or
            // initializing, the new collection is queued so that OnEndInit or OnChartProvided can
            // sync it later.
            get
            {
                if (this._brushes == null)
                {
                    if (this.Implementation.Brushes == null)
                    {
                        this._brushes = new BrushCollection();
                        this.Implementation.Brushes = this._brushes.Target;
                    }
                    else
                    {
                        // The second argument decides whether the wrapper syncs with the
                        // implementation straight away; during initialization it does not.
                        this._brushes = new BrushCollection(this.Implementation.Brushes, this.SyncImmediately);
                    }

                    if (!this.SyncImmediately)
                    {
                        this._brushesToSync.Add(this._brushes);
                    }
                }
                return this._brushes;
            }
            set
            {
                // Setting a different collection does not add it to _brushesToSync, so it is not
                // flushed at EndInit. A null value would throw when .Target is read.
                if (this._brushes != value)
                {
                    this._brushes = value;
                    this.Implementation.Brushes = this._brushes.Target;
                }
            }
        }
        protected bool ShouldSerializeBrushes()
        {
            // A collection that was never read is not serialized, and neither is one whose
            // contents match the engine defaults.
            return this._brushes != null && !BrushCollection.IsSameAs(this._brushes, this.DefaultBrushes);
        }
        /// <summary>
        /// Restores the <see cref="Brushes"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBrushes()
        {
            // Assigns a clone so that later edits to Brushes cannot change the cached defaults.
            this.Brushes = this.DefaultBrushes.CloneInternal();
        }
        #endregion //Brushes

        #region Name - needed for ILegendSeries

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string Name
        {
            get { return ((ILegendSeries)this.Implementation).Name; }
        }
        #endregion //Name - needed for ILegendSeries

        #region Outlines
        /// <summary>
        /// Returns or sets the outlines.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_RingSeriesBase_P_Outlines")]
        [LocalizedCategory("LC_Collection")]
        public BrushCollection Outlines
        {
            // Follows the same lazy creation and deferred sync rules as Brushes.
            get
            {
                if (this._outlines == null)
                {
                    if (this.Implementation.Outlines == null)
                    {
                        this._outlines = new BrushCollection();
                        this.Implementation.Outlines = this._outlines.Target;
                    }
                    else
                    {
                        this._outlines = new BrushCollection(this.Implementation.Outlines, this.SyncImmediately);
                    }

                    if (!this.SyncImmediately)
                    {
                        this._brushesToSync.Add(this._outlines);
                    }
                }
                return this._outlines;
            }
            set
            {
                if (this._outlines != value)
                {
                    this._outlines = value;
                    this.Implementation.Outlines = this._outlines.Target;
                }
            }
        }
        protected bool ShouldSerializeOutlines()
        {
            // Unlike ShouldSerializeBrushes, this reads the Outlines property, so asking whether
            // to serialize can create the outlines collection and queue it for syncing.
            return !BrushCollection.IsSameAs(this.Outlines, this.DefaultOutlines);
        }
        /// <summary>
        /// Restores the <see cref="Outlines"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOutlines()
        {
            // Assigns a clone for the same reason as ResetBrushes.
            this.Outlines = this.DefaultOutlines.CloneInternal();
        }
        #endregion //Outlines

        #region ShowDefaultTooltip
        /// <summary>
        /// Gets/sets if the chart should show its default tooltip.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_ShowDefaultTooltip")]
        [LocalizedCategory("LC_Behavior")]
        public bool ShowDefaultTooltip
        {
            get
            {
                return this.showDefaultTooltip;
            }
            // Turning the default tooltip off detaches the container only when no
            // TooltipContentUpdating handler exists; the custom tooltip needs the same container.
            set
            {
                if (this.showDefaultTooltip != value)
                {
                    this.showDefaultTooltip = value;

                    if (this.showDefaultTooltip)
                    {
                        // Before a chart is assigned, tooltipContainer is null. In that case
                        // OnChartProvided attaches it later.
                        this.Implementation.ToolTip = this.tooltipContainer;
                    }
                    else if (this._tooltipContentUpdating == null)
                    {
                        this.Implementation.ToolTip = null;
                    }
                }
            }
        }
        protected bool ShouldSerializeShowDefaultTooltip()
        {
            return this.showDefaultTooltip;
        }
        /// <summary>
        /// Restores the <see cref="ShowDefaultTooltip"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShowDefaultTooltip()
        {
            this.ShowDefaultTooltip = false;
        }
        #endregion //ShowDefaultTooltip

        #region TooltipContentUpdating
        /// <summary>
        /// Gets/sets method to use to get tooltip content.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This method is used to construct tooltip content. Use this to specifify custom tooltips as well as custom tooltip data.
        /// </para>
        /// </remarks>
        [LocalizedDescription("LD_RingSeriesBase_E_TooltipContentUpdating")]
        public event DoughnutChartTooltipContentHandler TooltipContentUpdating
        {
            // The handler is stored immediately, but it is wired to the content only once a chart
            // has created the tooltip objects; OnChartProvided does the wiring in the other case.
            add
            {
                this._tooltipContentUpdating += value;

                if (this._tooltipContentUpdating != null && this.tooltipContent != null)
                {
                    this.tooltipContent.GetDoughnutChartContent = this._tooltipContentUpdating;
                    this.Implementation.ToolTip = this.tooltipContainer;
                }
            }
            // When the last handler is removed, the container stays attached only if the default
            // tooltip is still on.
            remove
            {
                this._tooltipContentUpdating -= value;

                if (this.tooltipContent != null)
                {
                    if (this._tooltipContentUpdating == null)
                    {
                        this.tooltipContent.GetDoughnutChartContent = null;

                        if (!this.showDefaultTooltip)
                            this.Implementation.ToolTip = null;
                    }
                    else
                    {
                        this.tooltipContent.GetDoughnutChartContent = this._tooltipContentUpdating;
                    }
                }
            }
        }
        #endregion //TooltipContentUpdating

        /// <summary>
        /// The implementation gets a back-reference to this wrapper, and the legend factories and
        /// the _brushesToSync list are set up before any property can be used.
        /// </summary>
        internal RingSeriesBase(Infragistics.Controls.Charts.RingSeriesBase impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
            this.OnCreateImplementation();

        }

        #region FontBrush
        Brush _fontBrush;
        /// <summary>
        /// Gets/sets the brush used to draw the fonts.
        /// </summary>
        /// <seealso cref="TextStyle" />
        [LocalizedCategory("LC_Appearance"), LocalizedDescription("LD_RingSeriesBase_P_FontBrush")]
        public Brush FontBrush
        {
            get { return this._fontBrush; }
            set
            {
                // The wrapper keeps the brush it was given and passes the engine a converted
                // brush, so the getter returns the caller's object.
                if (this._fontBrush ==  value) return;
                this._fontBrush =  value;
                this.Implementation.FontBrush = Brush.ToBrush(value);
            }
        }
        protected bool ShouldSerializeFontBrush() { return this.FontBrush != null; }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontBrush() { this.FontBrush = null; }
        #endregion //FontBrush

        #region FontFamily
        /// <summary>
        /// Gets the font family.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property just wraps access to a portion of the <see cref="TextStyle" /> property.
        /// </para>
        /// </remarks>
        /// <seealso cref="TextStyle" />
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedDescription("LD_RingSeriesBase_P_FontFamily")]
        public string FontFamily
        {
            get 
            { 
				// When the text style names no family, the getter reports "Verdana", which is also
				// the default used for serialization.
				return APIConverters.GetFontFamily(this.Implementation.TextStyle, "Verdana"); 
            }
            set 
            {
                // Changing the family rebuilds the text style. The size 13.0 and the Regular style
                // are passed in as fallbacks for parts the style does not already hold.
                this.Implementation.TextStyle = 
					APIConverters.SetFontFamily(this.Implementation.TextStyle, value, 13.0, FontStyle.Regular);
            }
        }

        protected bool ShouldSerializeFontFamily() { return this.FontFamily != "Verdana"; }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontFamily() { this.FontFamily = "Verdana"; }
        #endregion //FontFamily

        #region FontSize

        /// <summary>
        /// Gets/sets the the font size.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property just wraps access to a portion of the <see cref="TextStyle" /> property.
        /// </para>
        /// </remarks>
        /// <seealso cref="TextStyle" />
        [LocalizedDescription("LD_RingSeriesBase_P_FontSize")]
        public double FontSize
        {
			get { return APIConverters.GetFontSize(this.Implementation.TextStyle, 13.0); }

            set 
            {
                // FontFamily, FontSize and FontStyle each rewrite one part of the shared TextStyle
                // and supply fallbacks ("Verdana", 13.0, Regular) for the rest.
                this.Implementation.TextStyle = 
					APIConverters.SetFontSize(this.Implementation.TextStyle, value, "Verdana", FontStyle.Regular); 
            }
        }

        protected bool ShouldSerializeFontSize() { return this.FontSize != 13.0; }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontSize() { this.FontSize = 13.0; }
        #endregion //FontSize

        #region FontStyle
        /// <summary>
        /// Gets/sets the font style.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property just wraps access to a portion of the <see cref="TextStyle" /> property.
        /// </para>
        /// </remarks>
        /// <seealso cref="TextStyle" />
        [LocalizedDescription("LD_RingSeriesBase_P_FontStyle")]
        public FontStyle FontStyle
        {
			get { return APIConverters.GetFontStyle(this.Implementation.TextStyle, FontStyle.Regular); }

            set 
            {
                this.Implementation.TextStyle = 
					APIConverters.SetFontStyle(this.Implementation.TextStyle, value, "Verdana", 13.0); 
            }
        }

        protected bool ShouldSerializeFontStyle() { return this.FontStyle != FontStyle.Regular; }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontStyle() { this.FontStyle = FontStyle.Regular; }
        #endregion //FontStyle

        #region IsSurfaceInteractionDisabled

        /// <summary>
        /// Gets or sets a value indicating whether the series should process touch interaction events.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// When set to false (default), the series will process various touch events to
        /// provide built-in interactivity. If desired, this can be disabled and custom event 
        /// logic can be implemented through the PointerGestureListeners.
        /// </para>
        /// </remarks>
        [LocalizedCategory("LC_Misc")]
        [LocalizedDescription("LD_RingSeriesBase_P_IsSurfaceInteractionDisabled")]
        public bool IsSurfaceInteractionDisabled
        {
            get
            {
                return this.Implementation.IsSurfaceInteractionDisabled;
            }
            set
            {
                this.Implementation.IsSurfaceInteractionDisabled = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether IsSurfaceInteractionDisabled should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeIsSurfaceInteractionDisabled()
        {
            return this.IsSurfaceInteractionDisabled;
        }

        /// <summary>
        /// Resets IsSurfaceInteractionDisabled to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsSurfaceInteractionDisabled() { this.IsSurfaceInteractionDisabled = false; }
        #endregion //IsSurfaceInteractionDisabled
        #region LabelExtent
        
        /// <summary>
        /// Gets or sets how much space is allocated for the radial series bar labels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_RingSeriesBase_P_LabelExtent")]
        public double LabelExtent
        {
            get
            {
                return this.Implementation.LabelExtent;
            }
            set
            {
                this.Implementation.LabelExtent = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether LabelExtent should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLabelExtent()
        {
            return this.LabelExtent != 10;
        }

        /// <summary>
        /// Resets LabelExtent to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelExtent() { this.LabelExtent = 10; }
        #endregion //LabelExtent
        #region LabelFormat
        /// <summary>
        /// Gets/sets the template for the displayed labels.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property defines a template for the labels. When used this template overrides the <see cref="IItemWithValue.Value"/> 
        /// and the <see cref="ItemLegendLabelsDisplayMode"/> on the legend.
        /// </para>
        /// <para class="body">
        /// The format is a template which which contains tokens (words in angle brackets e.g.<b>"&lt;VALUE:dd/MM/yyyy&gt;"</b>) 
		/// and normal characters e.g. <b>"&lt;ITEM&gt;"</b> <b>"&lt;PERCENT:00.0&gt;"</b> where 'ITEM' and 'PERCENT' are tokens and '0' is a normal character.
        /// </para>
        /// <para class="body">
		/// All text within the angle brackets is understood to be a format specifier and is delineated by a colon. The token must be in upper 
		/// case followed by an optional colon and then subfromat specifier.  Any other text in the format which is not within angle brackets is left as-is.
        /// </para>
        /// <para class="body">
        /// For example in the format string <b>"&lt;ITEM&gt;|&lt;PERCENT:P2&gt;"</b>, the display ignores the literal portion "|" and uses "&lt;ITEM&gt;" and
        /// "&lt;PERCENT:P2&gt;" tokens to derive the values for the bar labels e.g. "apple|32.33%".  The sub format "P2" for the percent indicates 
		/// that two decimals must be shown followed by '%' and the underlying value defines the percentage value to display.
        /// The following are the tokens and sub formatspecifiers used supported by the RingSeries and LinearPieChartControl.
        /// </para>
        /// <b><u>Common Tokens</u></b> Used by both LinearRadialPieChartControl and UltraDoughnutChart (i.e. pie and ring):
		/// <list type="table">
		/// <listheader>
		/// <term>Item</term>
		/// <description>Description</description>
		/// </listheader>
		/// <item><term><b>ITEM</b></term> <description>The text of the Item (i.e. the <see cref="LabelMemberPath"/> item value)</description></item>
		/// <item><term><b>VALUE</b></term> <description>The numeric value specified by the chart source used to render the slice</description></item>
		/// <item><term><b>SUBITEM</b></term> <description>The text of the SubItem label (if the  series doesn't support SubItems then this returns an empty string)</description></item>
		/// <item><term><b>ITEMS</b></term> <description>The number of items in the source data for the respective slice (only applicable if using grouping)</description></item>
		/// </list>
		/// <br/>
        /// <b><u>Specific Tokens</u></b> Used specifically by the LinearRadialPieChartControl:
		/// <list type="table">
		/// <listheader>
		/// <term>Item</term>
		/// <description>Description</description>
		/// </listheader>		
		/// <item><term><b>PERCENT</b></term> <description>The percent value for the respective slice</description></item>
		/// <item><term><b>INDEX</b></term> <description>The index of the respective slice</description></item>
		/// <item><term><b>ITEMSPERCENT</b></term> <description>The percent of the total source contained by the respective slice (only applicable if using grouping)</description></item>
		/// <item><term><b>ITEMPERCENTDESC</b></term> <description>The textual description of the value returned for ITEMPERCENT token (i.e. "Item Percent")</description></item>
		/// </list>
        /// <br/>
        /// <b><u>Subformat Specifiers</u></b>
		/// <list type="table">
		/// <listheader>
		/// <term>Specifier</term>
		/// <description>Description</description>
		/// </listheader>		
		/// <item><term><b>I</b></term> <description>(or nothing) - Displays the respective value exactly as is</description></item>
		/// <item><term><b>P[1-7]</b></term> <description>Percent - Multiplies the respective value by 100 and appends the '%' symbol to the end of the number.  You can use an optional number value to specify how many decimal places to use (i.e. 'P' or 'P2'). The default is 1 decimal place.</description></item>
		/// <item><term><b>D</b></term> <description>Datetime - Builds a datetime using the DateTimeFormatInfo and the respective format string.</description></item>
		/// <item><term><b>N[1-7]</b></term> <description>Fixed/Numeric - displays the respective number to the terminating mantissa (number of digits to display after the decimal point). The default is 2 decimal places.</description></item>
		/// </list>
		/// </remarks>
        [LocalizedDescription("LD_RingSeriesBase_P_LabelFormat")]
        [LocalizedCategory("LC_Behavior")]
        public string LabelFormat
        {
            get
            {
                return this.Implementation.LabelFormat;
            }
            set
            {
                this.Implementation.LabelFormat = value;
            }
        }

        /// <summary>
        /// Returns a value indicating whether LabelFormat should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLabelFormat()
        {
            return this.LabelFormat != null;
        }

        /// <summary>
        /// Restores the <see cref="LabelFormat"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelFormat()
        {
            this.LabelFormat = null;
        }
        #endregion LabelFormat
        #region LabelFormatSpecifiers
        /// <summary>
        /// Gets or sets the format specifiers for the bar labels.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_LabelFormatSpecifiers")]
        [LocalizedCategory("LC_Behavior")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] LabelFormatSpecifiers
        {
            get
            {
                return this.Implementation.LabelFormatSpecifiers;
            }
            set
            {
                this.Implementation.LabelFormatSpecifiers = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether LabelFormatSpecifiers should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLabelFormatSpecifiers()
        {
            return this.LabelFormatSpecifiers != null;
        }

        /// <summary>
        /// Restores the <see cref="LabelFormatSpecifiers"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelFormatSpecifiers()
        {
            this.LabelFormatSpecifiers = null;
        }
        #endregion LabelFormatSpecifiers

        #region LabelInnerColor

        Brush _labelInnerColor;
        /// <summary>
        /// Gets or sets the brush used to render the inner label.
        /// </summary>
        [LocalizedCategory("LC_Appearance"), LocalizedDescription("LD_RingSeriesBase_P_LabelInnerColor")]
        public Brush LabelInnerColor
        {
            get { return this._labelInnerColor; }
            set
            {
                if (this._labelInnerColor == value) return;
                this._labelInnerColor = value;
                this.Implementation.LabelInnerColor = Brush.ToBrush(value);
            }
        }

        /// <summary>
        /// Returns a value indicating whether LabelInnerColor should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLabelInnerColor() { return this.LabelInnerColor != null; }
        /// <summary>
        /// Resets LabelInnerColor to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelInnerColor() { this.LabelInnerColor = null; }

        #endregion //LabelInnerColor
		#region LabelMemberPath

        /// <summary>
        /// Gets/sets a string identifying the name of a property that is found on items in the <see cref="DataSource"/>  collection and is used as a labels for a set of values which defines a single slice in the chart.
        /// </summary>
        /// <seealso cref="DataSource"/>
        [LocalizedDescription("LD_RingSeriesBase_P_LabelMemberPath")]
        [LocalizedCategory("LC_Data")]
        public string LabelMemberPath
        {
            get
            {
                return this.Implementation.LabelMemberPath;
            }
            set
            {
                this.Implementation.LabelMemberPath = value;
            }
        }

        /// <summary>
        /// Returns a value indicating whether LabelMemberPath should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLabelMemberPath()
        {
            return this.LabelMemberPath != null;
        }

        /// <summary>
        /// Restores the <see cref="LabelMemberPath"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelMemberPath()
        {
            this.LabelMemberPath = null;
        }
        #endregion //LabelMemberPath
		#region LabelOuterColor

        Brush _labelOuterColor;
        /// <summary>
        /// Gets/sets the brush used to draw the outer label.
        /// </summary>
        [LocalizedCategory("LC_Appearance"), LocalizedDescription("LD_RingSeriesBase_P_LabelOuterColor")]
        public Brush LabelOuterColor
        {
            get { return this._labelOuterColor; }
            set
            {
                if (this._labelOuterColor == value) return;
                this._labelOuterColor = value;
                this.Implementation.LabelOuterColor = Brush.ToBrush(value);
            }
        }

        protected bool ShouldSerializeLabelOuterColor() { return this.LabelOuterColor != null; }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelOuterColor() { this.LabelOuterColor = null; }

        #endregion //LabelOuterColor
        #region LabelsPosition

        /// <summary>
        /// Gets/sets the position of the labels for an item.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_LabelsPosition")]
        [LocalizedCategory("LC_Behavior")]
        public LabelsPosition LabelsPosition
        {
            get
            {
                // The wrapper's LabelsPosition and the engine's LabelsPosition are converted by a
                // cast, so the two enums must keep matching numeric values.
                return (LabelsPosition)this.Implementation.LabelsPosition;
            }
            set
            {
                this.Implementation.LabelsPosition = (Infragistics.Controls.Charts.LabelsPosition)value;
            }
        }

        /// <summary>
        /// Returns a value indicating whether LabelsPosition should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLabelsPosition()
        {
            return this.LabelsPosition != LabelsPosition.Center;
        }

        /// <summary>
        /// Restores the <see cref="LabelsPosition"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelsPosition()
        {
            this.LabelsPosition = LabelsPosition.Center;
        }

        #endregion //LabelsPosition
        #region LeaderLineMargin

        /// <summary>
        /// Gets or sets the margin of the leader lines.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_RingSeriesBase_P_LeaderLineMargin")]
        public double LeaderLineMargin
        {
            get
            {
                return this.Implementation.LeaderLineMargin;
            }
            set
            {
                this.Implementation.LeaderLineMargin = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether LeaderLineMargin should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLeaderLineMargin()
        {
            // Equals is used for an exact floating-point comparison against the default margin of
            // 6.
            return !this.LeaderLineMargin.Equals(6);
        }

        /// <summary>
        /// Restores the <see cref="LeaderLineMargin"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineMargin()
        {
            this.LeaderLineMargin = 6;
        }
        #endregion LeaderLineMargin
        #region LeaderLineStyle

        Style _leaderLineStyle;
        /// <summary>
        /// Any change inside the style object is pushed to the engine as a freshly converted style,
        /// not just the property that changed.
        /// </summary>
        private void LeaderLineStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Style style = _leaderLineStyle;
            this.Implementation.LeaderLineStyle = Infragistics.Win.DataVisualization.Style.ToStyle(style);
        }
        /// <summary>
        /// Gets or sets the style used for the leader lines.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_RingSeriesBase_P_LeaderLineStyle")]
        public Style LeaderLineStyle
        {
            // The getter never returns null. It creates and subscribes an empty Style when the
            // engine has none, so ShouldSerializeLeaderLineStyle always returns true once it is
            // read.
            get
            {
                if (_leaderLineStyle == null)
                {
                    _leaderLineStyle = Infragistics.Win.DataVisualization.Style.FromStyle(this.Implementation.LeaderLineStyle);

                    if (_leaderLineStyle == null)
                        _leaderLineStyle = new Style();

                    _leaderLineStyle.PropertyChanged += new PropertyChangedEventHandler(LeaderLineStyle_PropertyChanged);
                }               
                return _leaderLineStyle; 
            }
            set 
            {
                // The handler is moved from the old style to the new one, so edits to a style that
                // has been replaced no longer reach the engine.
                if (_leaderLineStyle != value)
                {
                    if (_leaderLineStyle != null)
                        _leaderLineStyle.PropertyChanged -= new PropertyChangedEventHandler(LeaderLineStyle_PropertyChanged);

                    _leaderLineStyle = value;
                    this.Implementation.LeaderLineStyle = Infragistics.Win.DataVisualization.Style.ToStyle(value);

                    if (_leaderLineStyle != null)
                        _leaderLineStyle.PropertyChanged += new PropertyChangedEventHandler(LeaderLineStyle_PropertyChanged); 
                }
            }
        }
        protected bool ShouldSerializeLeaderLineStyle() { return this.LeaderLineStyle != null; }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineStyle() { this.LeaderLineStyle = null; }
        #endregion //LeaderLineStyle
        #region LeaderLineType

        /// <summary>
        /// Gets or sets the option to use straight or elbow style leader lines for labels.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_LeaderLineType")]
        [LocalizedCategory("LC_Behavior")]
        public LeaderLineType LeaderLineType
        {
            get
            {
                return (LeaderLineType)this.Implementation.LeaderLineType;
            }
            set
            {
                this.Implementation.LeaderLineType = (Infragistics.Controls.Charts.LeaderLineType)value;
            }
        }

        /// <summary>
        /// Returns a value indicating whether LeaderLineType should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLeaderLineType()
        {
            return this.LeaderLineType != LeaderLineType.Straight;
        }

        /// <summary>
        /// Restores the <see cref="LeaderLineType"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineType()
        {
            this.LeaderLineType = LeaderLineType.Straight;
        }
        #endregion //LeaderLineType
        #region LeaderLineVisibility

        /// <summary>
        /// Gets or sets value indicating if leader lines are visible in different chart states.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_LeaderLineVisibility")]
        [LocalizedCategory("LC_Behavior")]
        public Infragistics.Portable.Components.UI.Visibility LeaderLineVisibility
        {
            get
            {
                return this.Implementation.LeaderLineVisibility;
            }
            set
            {
                this.Implementation.LeaderLineVisibility = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether LeaderLineVisibility should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLeaderLineVisibility()
        {
            return this.LeaderLineVisibility != Infragistics.Portable.Components.UI.Visibility.Visible;
        }

        /// <summary>
        /// Restores the <see cref="LeaderLineVisibility"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineVisibility()
        {
            this.LeaderLineVisibility = Infragistics.Portable.Components.UI.Visibility.Visible;
        }
        #endregion //LeaderLineVisibility
		#region Legend

        /// <summary>
        /// Gets or sets the legend object which governs the output for the legend item.
        /// </summary>
        [JsonAPITreatAsRef]
        [JsonAPIIncludeMember]
        [WinMDPropertyToObjectType()]
        [LocalizedDescription("LD_RingSeriesBase_P_Legend")]
        [LocalizedCategory("LC_Behavior")]
        public LegendBase Legend
        {
            get
            {
                // The legend is stored in the engine, and its wrapper object is recovered from it
                // on each read.
                return (LegendBase)WidgetUtilities.ToExternalObject(this.Implementation.Legend);
            }
            set
            {
                this.Implementation.Legend = (Infragistics.Controls.Charts.LegendBase)WidgetUtilities.FromExternalObject(value);
            }
        }

        /// <summary>
        /// Returns a value indicating whether Legend should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLegend()
        {
            return this.Legend != null;
        }

        /// <summary>
        /// Restores the <see cref="Legend"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegend()
        {
            this.Legend = null;
        }
        #endregion //Legend
        #region LegendLabelFormat
        /// <summary>
        /// Gets/sets the template for the displayed legend labels.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property defines a template for the legend labels. When used this template overrides the <see cref="IItemWithValue.Value"/> 
        /// and the <see cref="ItemLegendLabelsDisplayMode"/> on the legend.
        /// </para>
        /// <para class="body">
        /// The format is a template which which contains tokens (words in angle brackets e.g.<b>"&lt;VALUE:dd/MM/yyyy&gt;"</b>) 
		/// and normal characters e.g. <b>"&lt;ITEM&gt;"</b> <b>"&lt;PERCENT:00.0&gt;"</b> where 'ITEM' and 'PERCENT' are tokens and '0' is a normal character.
        /// </para>
        /// <para class="body">
		/// All text within the angle brackets is understood to be a format specifier and is delineated by a colon. The token must be in upper 
		/// case followed by an optional colon and then subfromat specifier.  Any other text in the format which is not within angle brackets is left as-is.
        /// </para>
        /// <para class="body">
        /// For example in the format string <b>"&lt;ITEM&gt;|&lt;PERCENT:P2&gt;"</b>, the display ignores the literal portion "|" and uses "&lt;ITEM&gt;" and
        /// "&lt;PERCENT:P2&gt;" tokens to derive the values for the bar labels e.g. "apple|32.33%".  The sub format "P2" for the percent indicates 
		/// that two decimals must be shown followed by '%' and the underlying value defines the percentage value to display.
        /// The following are the tokens and sub formatspecifiers used supported by the RingSeries and LinearPieChartControl.
        /// </para>
        /// <b><u>Common Tokens</u></b> Used by both LinearRadialPieChartControl and UltraDoughnutChart (i.e. pie and ring):
		/// <list type="table">
		/// <listheader>
		/// <term>Item</term>
		/// <description>Description</description>
		/// </listheader>
		/// <item><term><b>ITEM</b></term> <description>The text of the Item (i.e. the <see cref="LabelMemberPath"/> item value)</description></item>
		/// <item><term><b>VALUE</b></term> <description>The numeric value specified by the chart source used to render the slice</description></item>
		/// <item><term><b>SUBITEM</b></term> <description>The text of the SubItem label (if the  series doesn't support SubItems then this returns an empty string)</description></item>
		/// <item><term><b>ITEMS</b></term> <description>The number of items in the source data for the respective slice (only applicable if using grouping)</description></item>
		/// </list>
		/// <br/>
        /// <b><u>Specific Tokens</u></b> Used specifically by the LinearRadialPieChartControl:
		/// <list type="table">
		/// <listheader>
		/// <term>Item</term>
		/// <description>Description</description>
		/// </listheader>		
		/// <item><term><b>PERCENT</b></term> <description>The percent value for the respective slice</description></item>
		/// <item><term><b>INDEX</b></term> <description>The index of the respective slice</description></item>
		/// <item><term><b>ITEMSPERCENT</b></term> <description>The percent of the total source contained by the respective slice (only applicable if using grouping)</description></item>
		/// <item><term><b>ITEMPERCENTDESC</b></term> <description>The textual description of the value returned for ITEMPERCENT token (i.e. "Item Percent")</description></item>
		/// </list>
        /// <br/>
        /// <b><u>Subformat Specifiers</u></b>
		/// <list type="table">
		/// <listheader>
		/// <term>Specifier</term>
		/// <description>Description</description>
		/// </listheader>		
		/// <item><term><b>I</b></term> <description>(or nothing) - Displays the respective value exactly as is</description></item>
		/// <item><term><b>P[1-7]</b></term> <description>Percent - Multiplies the respective value by 100 and appends the '%' symbol to the end of the number.  You can use an optional number value to specify how many decimal places to use (i.e. 'P' or 'P2'). The default is 1 decimal place.</description></item>
		/// <item><term><b>D</b></term> <description>Datetime - Builds a datetime using the DateTimeFormatInfo and the respective format string.</description></item>
		/// <item><term><b>N[1-7]</b></term> <description>Fixed/Numeric - displays the respective number to the terminating mantissa (number of digits to display after the decimal point). The default is 2 decimal places.</description></item>
		/// </list>
		/// </remarks>
        [LocalizedDescription("LD_RingSeriesBase_P_LegendLabelFormat")]
        [LocalizedCategory("LC_Behavior")]
        public string LegendLabelFormat
        {
            get
            {
                return this.Implementation.LegendLabelFormat;
            }
            set
            {
                this.Implementation.LegendLabelFormat = value;
            }
        }

        /// <summary>
        /// Returns a value indicating whether LegendLabelFormat should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLegendLabelFormat()
        {
            return this.LegendLabelFormat != null;
        }

        /// <summary>
        /// Restores the <see cref="LegendLabelFormat"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendLabelFormat()
        {
            this.LegendLabelFormat = null;
        }
        #endregion LegendLabelFormat
        #region LegendLabelFormatSpecifiers
        /// <summary>
        /// Gets or sets the format specifiers for the legend labels.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_LegendLabelFormatSpecifiers")]
        [LocalizedCategory("LC_Behavior")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] LegendLabelFormatSpecifiers
        {
            get
            {
                return this.Implementation.LegendLabelFormatSpecifiers;
            }
            set
            {
                this.Implementation.LegendLabelFormatSpecifiers = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether LegendLabelFormatSpecifiers should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLegendLabelFormatSpecifiers()
        {
            return this.LegendLabelFormatSpecifiers != null;
        }

        /// <summary>
        /// Restores the <see cref="LegendLabelFormatSpecifiers"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendLabelFormatSpecifiers()
        {
            this.LegendLabelFormatSpecifiers = null;
        }
        #endregion LegendLabelFormatSpecifiers
        #region LegendLabelMemberPath

        /// <summary>
        /// Gets/sets a string identifying the name of a property that is found on items in the <see cref="DataSource"/> collection and is used as a legend labels for a set of values which defines a single slice in the chart.
        /// </summary>
        /// <seealso cref="DataSource"/>
        /// <seealso cref="LabelMemberPath"/>
        [LocalizedDescription("LD_RingSeriesBase_P_LegendLabelMemberPath")]
        [LocalizedCategory("LC_Data")]
        public string LegendLabelMemberPath
        {
            get
            {
                return this.Implementation.LegendLabelMemberPath;
            }
            set
            {
                this.Implementation.LegendLabelMemberPath = value;
            }
        }

        /// <summary>
        /// Returns a value indicating whether LegendLabelMemberPath should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLegendLabelMemberPath()
        {
            return this.LegendLabelMemberPath != null;
        }

        /// <summary>
        /// Restores the <see cref="LegendLabelMemberPath"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendLabelMemberPath()
        {
            this.LegendLabelMemberPath = null;
        }
        #endregion //LegendLabelMemberPath
        #region LegendOthersLabelFormat
        /// <summary>
        /// Gets/sets the template for the displayed others legend labels.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property defines a template for the others legend labels. When used this template overrides the <see cref="IItemWithValue.Value"/> 
        /// and the <see cref="ItemLegendLabelsDisplayMode"/> on the legend.
        /// </para>
        /// <para class="body">
        /// The format is a template which which contains tokens (words in angle brackets e.g.<b>"&lt;VALUE:dd/MM/yyyy&gt;"</b>) 
		/// and normal characters e.g. <b>"&lt;ITEM&gt;"</b> <b>"&lt;PERCENT:00.0&gt;"</b> where 'ITEM' and 'PERCENT' are tokens and '0' is a normal character.
        /// </para>
        /// <para class="body">
		/// All text within the angle brackets is understood to be a format specifier and is delineated by a colon. The token must be in upper 
		/// case followed by an optional colon and then subfromat specifier.  Any other text in the format which is not within angle brackets is left as-is.
        /// </para>
        /// <para class="body">
        /// For example in the format string <b>"&lt;ITEM&gt;|&lt;PERCENT:P2&gt;"</b>, the display ignores the literal portion "|" and uses "&lt;ITEM&gt;" and
        /// "&lt;PERCENT:P2&gt;" tokens to derive the values for the bar labels e.g. "apple|32.33%".  The sub format "P2" for the percent indicates 
		/// that two decimals must be shown followed by '%' and the underlying value defines the percentage value to display.
        /// The following are the tokens and sub formatspecifiers used supported by the RingSeries and LinearPieChartControl.
        /// </para>
        /// <b><u>Common Tokens</u></b> Used by both LinearRadialPieChartControl and UltraDoughnutChart (i.e. pie and ring):
		/// <list type="table">
		/// <listheader>
		/// <term>Item</term>
		/// <description>Description</description>
		/// </listheader>
		/// <item><term><b>ITEM</b></term> <description>The text of the Item (i.e. the <see cref="LabelMemberPath"/> item value)</description></item>
		/// <item><term><b>VALUE</b></term> <description>The numeric value specified by the chart source used to render the slice</description></item>
		/// <item><term><b>SUBITEM</b></term> <description>The text of the SubItem label (if the  series doesn't support SubItems then this returns an empty string)</description></item>
		/// <item><term><b>ITEMS</b></term> <description>The number of items in the source data for the respective slice (only applicable if using grouping)</description></item>
		/// </list>
		/// <br/>
        /// <b><u>Specific Tokens</u></b> Used specifically by the LinearRadialPieChartControl:
		/// <list type="table">
		/// <listheader>
		/// <term>Item</term>
		/// <description>Description</description>
		/// </listheader>		
		/// <item><term><b>PERCENT</b></term> <description>The percent value for the respective slice</description></item>
		/// <item><term><b>INDEX</b></term> <description>The index of the respective slice</description></item>
		/// <item><term><b>ITEMSPERCENT</b></term> <description>The percent of the total source contained by the respective slice (only applicable if using grouping)</description></item>
		/// <item><term><b>ITEMPERCENTDESC</b></term> <description>The textual description of the value returned for ITEMPERCENT token (i.e. "Item Percent")</description></item>
		/// </list>
        /// <br/>
        /// <b><u>Subformat Specifiers</u></b>
		/// <list type="table">
		/// <listheader>
		/// <term>Specifier</term>
		/// <description>Description</description>
		/// </listheader>		
		/// <item><term><b>I</b></term> <description>(or nothing) - Displays the respective value exactly as is</description></item>
		/// <item><term><b>P[1-7]</b></term> <description>Percent - Multiplies the respective value by 100 and appends the '%' symbol to the end of the number.  You can use an optional number value to specify how many decimal places to use (i.e. 'P' or 'P2'). The default is 1 decimal place.</description></item>
		/// <item><term><b>D</b></term> <description>Datetime - Builds a datetime using the DateTimeFormatInfo and the respective format string.</description></item>
		/// <item><term><b>N[1-7]</b></term> <description>Fixed/Numeric - displays the respective number to the terminating mantissa (number of digits to display after the decimal point). The default is 2 decimal places.</description></item>
		/// </list>
		/// </remarks>
        [LocalizedDescription("LD_RingSeriesBase_P_LegendOthersLabelFormat")]
        [LocalizedCategory("LC_Behavior")]
        public string LegendOthersLabelFormat
        {
            get
            {
                return this.Implementation.LegendOthersLabelFormat;
            }
            set
            {
                this.Implementation.LegendOthersLabelFormat = value;
            }
        }

        /// <summary>
        /// Returns a value indicating whether LegendOthersLabelFormat should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLegendOthersLabelFormat()
        {
            return this.LegendOthersLabelFormat != null;
        }

        /// <summary>
        /// Restores the <see cref="LegendOthersLabelFormat"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendOthersLabelFormat()
        {
            this.LegendOthersLabelFormat = null;
        }
        #endregion LegendOthersLabelFormat
        #region LegendOthersLabelFormatSpecifiers
        /// <summary>
        /// Gets or sets the format specifiers for the others legend labels.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_LegendOthersLabelFormatSpecifiers")]
        [LocalizedCategory("LC_Behavior")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] LegendOthersLabelFormatSpecifiers
        {
            get
            {
                return this.Implementation.LegendOthersLabelFormatSpecifiers;
            }
            set
            {
                this.Implementation.LegendOthersLabelFormatSpecifiers = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether LegendOthersLabelFormatSpecifiers should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeLegendOthersLabelFormatSpecifiers()
        {
            return this.LegendOthersLabelFormatSpecifiers != null;
        }

        /// <summary>
        /// Restores the <see cref="LegendOthersLabelFormatSpecifiers"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendOthersLabelFormatSpecifiers()
        {
            this.LegendOthersLabelFormatSpecifiers = null;
        }
        #endregion LegendOthersLabelFormatSpecifiers

        #region OthersCategoryStyle

        Style _othersCategoryStyle;
        private void OthersCategoryStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Style style = _othersCategoryStyle;
            this.Implementation.OthersCategoryStyle = Infragistics.Win.DataVisualization.Style.ToStyle(style);
        }
        /// <summary>
        /// Gets or sets the style to use when aggregating a group of small slices into a single 'Others' slice.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_RingSeriesBase_P_OthersCategoryStyle")]
        public Style OthersCategoryStyle
        {
            // Uses the same lazy creation and subscription pattern as LeaderLineStyle.
            get
            {
                if (_othersCategoryStyle == null)
                {
                    _othersCategoryStyle = Infragistics.Win.DataVisualization.Style.FromStyle(this.Implementation.OthersCategoryStyle);

                    if (_othersCategoryStyle == null)
                        _othersCategoryStyle = new Style();

                    _othersCategoryStyle.PropertyChanged += new PropertyChangedEventHandler(OthersCategoryStyle_PropertyChanged);
                }
                return _othersCategoryStyle;
            }
            set
            {
                if (_othersCategoryStyle != value)
                {
                    if (_othersCategoryStyle != null)
                        _othersCategoryStyle.PropertyChanged -= new PropertyChangedEventHandler(OthersCategoryStyle_PropertyChanged);

                    _othersCategoryStyle = value;
                    this.Implementation.OthersCategoryStyle = Infragistics.Win.DataVisualization.Style.ToStyle(value);

                    if (_othersCategoryStyle != null)
                        _othersCategoryStyle.PropertyChanged += new PropertyChangedEventHandler(OthersCategoryStyle_PropertyChanged);
                }
            }
        }
        protected bool ShouldSerializeOthersCategoryStyle() { return this.OthersCategoryStyle != null; }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryStyle() { this.OthersCategoryStyle = null; }
        #endregion //OthersCategoryStyle
        #region OthersCategoryText

        /// <summary>
        /// Gets or sets the label to use for the 'Others' category.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_OthersCategoryText")]
        [LocalizedCategory("LC_Behavior")]
        public string OthersCategoryText
        {
            get
            {
                return this.Implementation.OthersCategoryText;
            }
            set
            {
                this.Implementation.OthersCategoryText = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether OthersCategoryText should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeOthersCategoryText()
        {
            return this.OthersCategoryText != "Others";
        }

        /// <summary>
        /// Restores the <see cref="OthersCategoryText"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryText()
        {
            this.OthersCategoryText = "Others";
        }
        #endregion OthersCategoryText
        #region OthersCategoryType

        /// <summary>
        /// Gets/sets how much space should the others category slice occupy.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_OthersCategoryType")]
        [LocalizedCategory("LC_Appearance")]
        public OthersCategoryType OthersCategoryType
        {
            get
            {
                return (OthersCategoryType)this.Implementation.OthersCategoryType;
            }
            set
            {
                this.Implementation.OthersCategoryType = (Infragistics.Controls.Charts.OthersCategoryType)value;
            }
        }

		/// <summary>
        /// Returns a value indicating whether OthersCategoryType should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeOthersCategoryType()
        {
            return this.OthersCategoryType != OthersCategoryType.Percent;
        }

        /// <summary>
        /// Restores the <see cref="OthersCategoryType"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryType()
        {
            this.OthersCategoryType = OthersCategoryType.Percent;
        }
        #endregion //OthersCategoryType
        #region OthersLabelFormat
        /// <summary>
        /// Gets/sets the template for the displayed others labels.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property defines a template for the others labels. When used this template overrides the <see cref="IItemWithValue.Value"/> 
        /// and the <see cref="ItemLegendLabelsDisplayMode"/> on the legend.
        /// </para>
        /// <para class="body">
        /// The format is a template which which contains tokens (words in angle brackets e.g.<b>"&lt;VALUE:dd/MM/yyyy&gt;"</b>) 
		/// and normal characters e.g. <b>"&lt;ITEM&gt;"</b> <b>"&lt;PERCENT:00.0&gt;"</b> where 'ITEM' and 'PERCENT' are tokens and '0' is a normal character.
        /// </para>
        /// <para class="body">
		/// All text within the angle brackets is understood to be a format specifier and is delineated by a colon. The token must be in upper 
		/// case followed by an optional colon and then subfromat specifier.  Any other text in the format which is not within angle brackets is left as-is.
        /// </para>
        /// <para class="body">
        /// For example in the format string <b>"&lt;ITEM&gt;|&lt;PERCENT:P2&gt;"</b>, the display ignores the literal portion "|" and uses "&lt;ITEM&gt;" and
        /// "&lt;PERCENT:P2&gt;" tokens to derive the values for the bar labels e.g. "apple|32.33%".  The sub format "P2" for the percent indicates 
		/// that two decimals must be shown followed by '%' and the underlying value defines the percentage value to display.
        /// The following are the tokens and sub formatspecifiers used supported by the RingSeries and LinearPieChartControl.
        /// </para>
        /// <b><u>Common Tokens</u></b> Used by both LinearRadialPieChartControl and UltraDoughnutChart (i.e. pie and ring):
		/// <list type="table">
		/// <listheader>
		/// <term>Item</term>
		/// <description>Description</description>
		/// </listheader>
		/// <item><term><b>ITEM</b></term> <description>The text of the Item (i.e. the <see cref="LabelMemberPath"/> item value)</description></item>
		/// <item><term><b>VALUE</b></term> <description>The numeric value specified by the chart source used to render the slice</description></item>
		/// <item><term><b>SUBITEM</b></term> <description>The text of the SubItem label (if the  series doesn't support SubItems then this returns an empty string)</description></item>
		/// <item><term><b>ITEMS</b></term> <description>The number of items in the source data for the respective slice (only applicable if using grouping)</description></item>
		/// </list>
		/// <br/>
        /// <b><u>Specific Tokens</u></b> Used specifically by the LinearRadialPieChartControl:
		/// <list type="table">
		/// <listheader>
		/// <term>Item</term>
		/// <description>Description</description>
		/// </listheader>		
		/// <item><term><b>PERCENT</b></term> <description>The percent value for the respective slice</description></item>
		/// <item><term><b>INDEX</b></term> <description>The index of the respective slice</description></item>
		/// <item><term><b>ITEMSPERCENT</b></term> <description>The percent of the total source contained by the respective slice (only applicable if using grouping)</description></item>
		/// <item><term><b>ITEMPERCENTDESC</b></term> <description>The textual description of the value returned for ITEMPERCENT token (i.e. "Item Percent")</description></item>
		/// </list>
        /// <br/>
        /// <b><u>Subformat Specifiers</u></b>
		/// <list type="table">
		/// <listheader>
		/// <term>Specifier</term>
		/// <description>Description</description>
		/// </listheader>		
		/// <item><term><b>I</b></term> <description>(or nothing) - Displays the respective value exactly as is</description></item>
		/// <item><term><b>P[1-7]</b></term> <description>Percent - Multiplies the respective value by 100 and appends the '%' symbol to the end of the number.  You can use an optional number value to specify how many decimal places to use (i.e. 'P' or 'P2'). The default is 1 decimal place.</description></item>
		/// <item><term><b>D</b></term> <description>Datetime - Builds a datetime using the DateTimeFormatInfo and the respective format string.</description></item>
		/// <item><term><b>N[1-7]</b></term> <description>Fixed/Numeric - displays the respective number to the terminating mantissa (number of digits to display after the decimal point). The default is 2 decimal places.</description></item>
		/// </list>
		/// </remarks>
        [LocalizedDescription("LD_RingSeriesBase_P_OthersLabelFormat")]
        [LocalizedCategory("LC_Behavior")]
        public string OthersLabelFormat
        {
            get
            {
                return this.Implementation.OthersLabelFormat;
            }
            set
            {
                this.Implementation.OthersLabelFormat = value;
            }
        }

        /// <summary>
        /// Returns a value indicating whether OthersLabelFormat should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeOthersLabelFormat()
        {
            return this.OthersLabelFormat != null;
        }

        /// <summary>
        /// Restores the <see cref="OthersLabelFormat"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersLabelFormat()
        {
            this.OthersLabelFormat = null;
        }
        #endregion OthersLabelFormat
        #region OthersLabelFormatSpecifiers
        /// <summary>
        /// Gets or sets the format specifiers for the others labels.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_OthersLabelFormatSpecifiers")]
        [LocalizedCategory("LC_Behavior")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] OthersLabelFormatSpecifiers
        {
            get
            {
                return this.Implementation.OthersLabelFormatSpecifiers;
            }
            set
            {
                this.Implementation.OthersLabelFormatSpecifiers = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether OthersLabelFormatSpecifiers should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeOthersLabelFormatSpecifiers()
        {
            return this.OthersLabelFormatSpecifiers != null;
        }

        /// <summary>
        /// Restores the <see cref="OthersLabelFormatSpecifiers"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersLabelFormatSpecifiers()
        {
            this.OthersLabelFormatSpecifiers = null;
        }
        #endregion OthersLabelFormatSpecifiers

        #region RadiusFactor

        /// <summary>
        /// Gets/sets a factor ranging from 0 to 1 to apply to the computed radius.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_RadiusFactor")]
        [LocalizedCategory("LC_Behavior")]
        public double RadiusFactor
        {
            get
            {
                return this.Implementation.RadiusFactor;
            }
            set
            {
                this.Implementation.RadiusFactor = value;
            }
        }

        /// <summary>
        /// Returns a value indicating whether RadiusFactor should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeRadiusFactor()
        {
            return !this.RadiusFactor.Equals(0.9);
        }

        /// <summary>
        /// Restores the <see cref="RadiusFactor"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRadiusFactor()
        {
            this.RadiusFactor = 0.9;
        }
        #endregion RadiusFactor
        #region SelectedStyle

        Style _selectedStyle;
        private void SelectedStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Style style = _selectedStyle;
            this.Implementation.SelectedStyle = Infragistics.Win.DataVisualization.Style.ToStyle(style);
        }
        /// <summary>
        /// Gets or sets the style to use to indicate that a slice is selected.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_RingSeriesBase_P_SelectedStyle")]
        public Style SelectedStyle
        {
            // Uses the same lazy creation and subscription pattern as LeaderLineStyle.
            get
            {
                if (_selectedStyle == null)
                {
                    _selectedStyle = Infragistics.Win.DataVisualization.Style.FromStyle(this.Implementation.SelectedStyle);

                    if (_selectedStyle == null)
                        _selectedStyle = new Style();

                    _selectedStyle.PropertyChanged += new PropertyChangedEventHandler(SelectedStyle_PropertyChanged);
                }
                return _selectedStyle;
            }
            set
            {
                if (_selectedStyle != value)
                {
                    if (_selectedStyle != null)
                        _selectedStyle.PropertyChanged -= new PropertyChangedEventHandler(SelectedStyle_PropertyChanged);

                    _selectedStyle = value;
                    this.Implementation.SelectedStyle = Infragistics.Win.DataVisualization.Style.ToStyle(value);

                    if (_selectedStyle != null)
                        _selectedStyle.PropertyChanged += new PropertyChangedEventHandler(SelectedStyle_PropertyChanged);
                }
            }
        }
        protected bool ShouldSerializeSelectedStyle() { return this.SelectedStyle != null; }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSelectedStyle() { this.SelectedStyle = null; }
        #endregion //SelectedStyle
        #region StartAngle

        /// <summary>
        /// Gets/sets the start angle, which determines where the first slice is positioned.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_P_StartAngle")]
        [LocalizedCategory("LC_Behavior")]
        public double StartAngle
        {
            get
            {
                return this.Implementation.StartAngle;
            }
            set
            {
                this.Implementation.StartAngle = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether StartAngle should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeStartAngle()
        {
            return !this.StartAngle.Equals(0.0);
        }

        /// <summary>
        /// Restores the <see cref="StartAngle"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetStartAngle()
        {
            this.StartAngle = 0.0;
        }
        #endregion //StartAngle
        #region ValueMemberPath

        /// <summary>
        /// Gets/sets a string identifying the name of a property that is found on items in the <see cref="DataSource"/> collection and is used as a value for a set of values which defines a single slice in the chart.
        /// </summary>
        /// <seealso cref="DataSource"/>
        /// <seealso cref="LabelMemberPath"/>
        [LocalizedDescription("LD_RingSeriesBase_P_ValueMemberPath")]
        [LocalizedCategory("LC_Data")]
        public string ValueMemberPath
        {
            get
            {
                return this.Implementation.ValueMemberPath;
            }
            set
            {
                this.Implementation.ValueMemberPath = value;
            }
        }
        /// <summary>
        /// Returns a value indicating whether ValueMemberPath should be serialized by the designer.
        /// </summary>
        protected bool ShouldSerializeValueMemberPath()
        {
            return this.ValueMemberPath != null;
        }

        /// <summary>
        /// Restores the <see cref="ValueMemberPath"/> property to its default value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetValueMemberPath()
        {
            this.ValueMemberPath = null;
        }
        #endregion ValueMemberPath

        #region DisposeStyles
        /// <summary>
        /// Unsubscribes from the three lazily created styles so that they no longer hold on to this
        /// series.
        /// </summary>
        void DisposeStyles()
        {
            if (this._leaderLineStyle != null)
                this._leaderLineStyle.PropertyChanged -= new PropertyChangedEventHandler(LeaderLineStyle_PropertyChanged);
            if (this._othersCategoryStyle != null)
                this._othersCategoryStyle.PropertyChanged -= new PropertyChangedEventHandler(OthersCategoryStyle_PropertyChanged);
            if (this._selectedStyle != null)
                this._selectedStyle.PropertyChanged -= new PropertyChangedEventHandler(SelectedStyle_PropertyChanged);
        }
        #endregion // DisposeStyles
        #endregion //Public Properties 

        #region Public Methods

        #region EndInit
        /// <summary>
        /// Called at the end of chart initialization. It replays any binding and pushes every brush
        /// collection that was created while syncing was deferred.
        /// </summary>
        internal virtual void OnEndInit()
        {
            if (this.isDataBound)
				this.SetDataBindingHelper(this.DataSource, this.DataMember, true);

			// _brushesToSync is never cleared here, so a later call pushes the same collections
			// again.
			foreach (BrushCollection collection in this._brushesToSync)
				collection.SyncCachedBrushes();
		}
		#endregion //EndInit

		#region SetDataBinding
		/// <summary>
		/// Sets the <see cref="DataSource"/> and <see cref="DataMember"/> properties of the series.
		/// </summary>
		/// <param name="dataSource">
		/// <para class="body">
		/// Use this to reference an <see cref="IList"/> or an object implementing the <see cref="IListSource"/> interface. This can be an existing System.Collections, ADO.NET DataSet or ADO.NET DataReader object.  An ADO.NET DataSet or DataReader object can be used so long as a valid data member is provided in the dataMember parameter. 
		/// </para>
		/// <para class="body">
		/// If is both dataSource and dataMember parameters are null, the series becomes unbound.
		/// </para>
        /// </param>
        /// <param name="dataMember">
        /// <para class="body"> 
        /// Used to reference the proper data member from objects and collections that have multiple possible tables/results sets embedded in a single data source.
        /// </para>
        /// </param>
		/// <exception cref="System.ArgumentException"></exception>
		/// <seealso cref="DataSource"/>
		/// <seealso cref="DataMember"/>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			SetDataBindingHelper(dataSource, dataMember, false);
		}

		/// <summary>
		/// Routes the input three ways: a bindable list, a list source or any non-empty data member
		/// goes through the bound list manager; any other non-null value must be IEnumerable or an
		/// ArgumentException is thrown; null or a plain enumerable makes the series unbound and is
		/// handed straight to the implementation as its items source.
		/// </summary>
		private void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
		{
            if (dataSource is IBindingList ||
                dataSource is IListSource ||
                !string.IsNullOrEmpty(dataMember))
            {
                this.isDataBound = true;
				// forceUpdate is false for calls from the public API and true when the binding is
				// replayed after EndInit or after the series is attached to a chart.
				this.BoundListManager.SetDataBindingHelper(dataSource, dataMember, forceUpdate);
			}
			else if (null != dataSource &&
				false == dataSource is IEnumerable)
			{
				throw new ArgumentException(SR.GetString("SetDatabinding_ArgumentException"));
			}
			else
			{
				// Leaving bound mode disposes the manager and clears the field, so the
				// BoundListManager getter builds a fresh one the next time it is read.
				if (isDataBound)
				{
					this.BoundListManager.Dispose(); 
					this.boundListManager = null;
				}

				this.isDataBound = false;
				// A null dataSource reaches this point as well, and clears the items source.
				this.Implementation.ItemsSource = (IEnumerable)dataSource;
			}
        }
        #endregion //SetDataBinding

        #region Dispose

        /// <summary>
        /// Releases all managed and unmanaged resources used by the current series.
        /// </summary>
        public void Dispose()
        {
            // Only the style subscriptions are released here.
            DisposeStyles();
        }
        #endregion //Dispose

        #endregion //Public Methods

        #region Private/Internal Methods

        void ILegendSeries.ForSubItems(Action<object> action)
        {
            ((ILegendSeries)this.Implementation).ForSubItems(action );
        }

		int ILegendSeries.ResolveLegendIndex()
		{
			return ((ILegendSeries)this.Implementation).ResolveLegendIndex();
		}

        #region OnChartProvided
        /// <summary>
        /// Runs each time a non-null chart is assigned. Any tooltip objects left from an earlier
        /// chart are hidden and destroyed before new ones are built for the current chart.
        /// </summary>
        private void OnChartProvided()
        {
            if (this.tooltipContainer != null)
            {
                this.tooltipContainer.EnsureHidden();
                this.tooltipContainer.Destroy();
            }

            if (this.tooltipContent != null)
            {
                this.tooltipContent.EnsureHidden();
                this.tooltipContent.Destroy();
            }

            this.tooltipContainer = new CompositeTooltipProxy(this.chart);
            this.tooltipContent = new DoughnutChartTooltipContent();
            this.tooltipContent.CurrentContent = new DefaultTooltipControl();
            this.tooltipContainer.AddChildContent(this.tooltipContent);

            // The default tooltip is attached only when no custom handler exists, because the next
            // block attaches the same container and also wires up the handler.
            if (this.showDefaultTooltip && this._tooltipContentUpdating == null)
            {
                this.Implementation.ToolTip = this.tooltipContainer;
            }

            if (this._tooltipContentUpdating != null)
            {
                this.tooltipContent.GetDoughnutChartContent = this._tooltipContentUpdating;
                this.Implementation.ToolTip = this.tooltipContainer;
            }

            // Collections are synchronized only after the tooltip is in place, and the cached
            // brushes are flushed only when the chart is not initializing. While it is
            // initializing, OnEndInit does the flush.
            this.SynchronizeCollections();

            if (this.SyncImmediately)
            {
                foreach (BrushCollection collection in this._brushesToSync)
                    collection.SyncCachedBrushes();
            }

            // The binding is replayed with forceUpdate so that a source set before the chart
            // existed reaches the chart's implementation.
            if (this.isDataBound)
                this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
        }
        #endregion //OnChartProvided

        #region OnCreateImplementation
        /// <summary>
        /// _brushesToSync must exist before the Brushes or Outlines getters run, because they may
        /// add to it.
        /// </summary>
        private void OnCreateImplementation()
        {
            this.Implementation.CreateLegendItemContent = () => { return new LegendItemContent(); };
            this.Implementation.View.CreateLegendBadgeContainer = () => { return new RenderingContainer(); };
                
            // Repeats the assignment made in the constructor.
            this.Implementation.ExternalObject = this;
            this._brushesToSync = new List<BrushCollection>();
        
        }
        #endregion //OnCreateImplementation

        #region ProvideContainer
        public void ProvideContainer(object container)
        {
            this.Implementation.ProvideContainer(container);
        }
        #endregion //ProvideContainer

        #region Reset
        /// <summary>
        /// Restores every public setting. Some of them run twice, because ResetInternal resets them
        /// again after unbinding.
        /// </summary>
        public virtual void Reset()
        {
            ResetFontBrush();
            ResetFontFamily();
            ResetFontSize();
            ResetFontStyle();
            this.ResetIsSurfaceInteractionDisabled();
            this.ResetLabelExtent();
            this.ResetLabelFormat();
            this.ResetLabelFormatSpecifiers();
            this.ResetLabelInnerColor();
            this.ResetLabelMemberPath();
            this.ResetLabelOuterColor();
            this.ResetLabelsPosition();
            this.ResetLeaderLineMargin();
            this.ResetLeaderLineStyle();
            this.ResetLeaderLineType();
            this.ResetLeaderLineVisibility();
            this.ResetLegend();
            this.ResetLegendLabelFormat();
            this.ResetLegendLabelFormatSpecifiers();
            this.ResetLegendLabelMemberPath();
            this.ResetLegendOthersLabelFormat();
            this.ResetLegendOthersLabelFormatSpecifiers();
            this.ResetOthersCategoryStyle();
            this.ResetOthersCategoryText();
            this.ResetOthersCategoryType();
            this.ResetOthersLabelFormat();
            this.ResetOthersLabelFormatSpecifiers();
            this.ResetRadiusFactor();
            this.ResetSelectedStyle();
            this.ResetStartAngle();
            this.ResetValueMemberPath();

            this.ResetInternal();
        }

        /// <summary>
        /// Reset calls this after every public reset, so data binding, legend, tooltip, styles,
        /// threshold and brush collections end up at their defaults last.
        /// </summary>
        private void ResetInternal()
        {
            // Always call this method first because it may call other reset methods.
            this.SetDataBindingHelper(null, null, false);

            this.ResetLegend();
            this.ResetShowDefaultTooltip();
            this.ResetSelectedStyle();
            this.ResetOthersCategoryStyle();
            this.ResetOthersCategoryThreshold();
            this.ResetLeaderLineStyle();
            this.ResetBrushes();
            this.ResetOutlines();
        }
        #endregion Reset

        #region Overridable Event Dispatchers

        #region FormatLabel

        private void OnFormatLabel(object sender, PieChartFormatLabelEventArgs args)
        {
            // The engine's event arguments are converted to this wrapper's event-argument type
            // before subscribers see them.
            this.OnFormatLabel((FormatLabelEventArgs)WidgetUtilities.ToExternalObject(args));
        }
        /// <summary>
        /// Raises the <see cref="FormatLabel"/> event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnFormatLabel(FormatLabelEventArgs e)
        {
            FormatLabelHandler handler = this._formatLabel;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Occurs when the chart is determining the text for a label.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_E_FormatLabel")]
        public event FormatLabelHandler FormatLabel
        {
            // The engine event is hooked only when the first handler is added and unhooked when
            // the last one is removed, so the engine raises it only while someone is listening.
            add
            {
                FormatLabelHandler oldValue = _formatLabel;
                _formatLabel += value;
                if (_formatLabel != null && oldValue == null)
                {
                    this.Implementation.FormatLabel += OnFormatLabel;
                }
            }
            remove
            {
                FormatLabelHandler oldValue = _formatLabel;
                _formatLabel -= value;
                if (_formatLabel == null && oldValue != null)
                {
                    this.Implementation.FormatLabel -= OnFormatLabel;
                }
            }
        }
        #endregion FormatLabel

        #region FormatLegendLabel
        private void OnFormatLegendLabel(object sender, PieChartFormatLabelEventArgs args)
        {
            this.OnFormatLegendLabel((FormatLabelEventArgs)WidgetUtilities.ToExternalObject(args));
        }
        /// <summary>
        /// Raises the <see cref="FormatLegendLabel"/> event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnFormatLegendLabel(FormatLabelEventArgs e)
        {
            FormatLabelHandler handler = this._formatLegendLabel;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Occurs when the chart is determining the text for a legend label.
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_E_FormatLegendLabel")]
        public event FormatLabelHandler FormatLegendLabel
        {
            // Uses the same first-subscriber and last-subscriber hookup as FormatLabel.
            add
            {
                FormatLabelHandler oldValue = _formatLegendLabel;
                _formatLegendLabel += value;
                if (_formatLegendLabel != null && oldValue == null)
                {
                    this.Implementation.FormatLegendLabel += OnFormatLegendLabel;
                }
            }
            remove
            {
                FormatLabelHandler oldValue = _formatLegendLabel;
                _formatLegendLabel -= value;
                if (_formatLegendLabel == null && oldValue != null)
                {
                    this.Implementation.FormatLegendLabel -= OnFormatLegendLabel;
                }
            }
        }
        #endregion FormatLegendLabel

        #region OnPropertyChanged
        /// <summary>
        /// Event receiver ('dispatcher') that will notify the Attached event receiver(s).
        /// </summary>
        /// <param name="propertyName">The name of the property which was changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion OnPropertyChanged

        #region PropertyChanged
        /// <summary>
        /// Occurs when a property of the current object has been modified
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_E_PropertyChanged")]
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }
        #endregion PropertyChanged

        #region OnPropertyUpdated
        private void OnPropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs e)
        {
            this.OnPropertyUpdated((PropertyUpdatedEventArgs)WidgetUtilities.ToExternalObject(e));
        }
        /// <summary>
        /// Raises the <see cref="PropertyUpdated"/> event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            PropertyUpdatedEventHandler handler = this._propertyUpdated;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion OnPropertyUpdated

        #region PropertyUpdated
        /// <summary>
        /// Occurs when a property of the current object has been modified
        /// </summary>
        [LocalizedDescription("LD_RingSeriesBase_E_PropertyUpdated")]
        public event PropertyUpdatedEventHandler PropertyUpdated
        {
            // Uses the same first-subscriber and last-subscriber hookup as FormatLabel.
            add
            {
                PropertyUpdatedEventHandler oldValue = this._propertyUpdated;
                this._propertyUpdated += value;
                if (this._propertyUpdated != null && oldValue == null)
                {
                    this.Implementation.PropertyUpdated += this.OnPropertyUpdated;
                }
            }
            remove
            {
                PropertyUpdatedEventHandler oldValue = this._propertyUpdated;
                this._propertyUpdated -= value;
                if (this._propertyUpdated == null && oldValue != null)
                {
                    this.Implementation.PropertyUpdated -= this.OnPropertyUpdated;
                }
            }
        }
        #endregion PropertyUpdated

        #endregion Overridable Event Dispatchers

        #region Properties (Non-Public)
        #region Implementation
        internal Infragistics.Controls.Charts.RingSeriesBase Implementation { get { return this._implementation; } }
        #endregion //Implementation

        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }
        #endregion //Properties (Non-Public)

        #region ILegendSeries implementation
        [EditorBrowsable(EditorBrowsableState.Never)]
        ILegendOwner ILegendSeries.Container
        {
            get { return ((ILegendSeries)this.Implementation).Container; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        bool ILegendSeries.HasMarkers
        {
            get { return ((ILegendSeries)this.Implementation).HasMarkers; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        bool ILegendSeries.HasSubItems
        {
            get { return ((ILegendSeries)this.Implementation).HasSubItems; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        bool ILegendSeries.IsStacked
        {
            get { return ((ILegendSeries)this.Implementation).IsStacked; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        bool ILegendSeries.IsUsableInLegend
        {
            get { return ((ILegendSeries)this.Implementation).IsUsableInLegend; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        bool ILegendSeries.IsVertical
        {
            get { return ((ILegendSeries)this.Implementation).IsVertical; }
        }
        #endregion //ILegendSeries
        #endregion //Private/Internal Methods
    }
}
