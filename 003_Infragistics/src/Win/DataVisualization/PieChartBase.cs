using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
using Infragistics.Win;

namespace Infragistics.Win.DataVisualization
{
    #region PieChartBase

    /// 
    /// Base Control class provides base functionality for the ultradoughnutchart/ultrapiechart widgets
    /// 
    public abstract class PieChartBase : DVBaseControl, System.ComponentModel.ISupportInitialize, Infragistics.Controls.Charts.ILegendOwner, Infragistics.Controls.Charts.ILegendSeries, IWidgetExternalObject
    {
        private const double DEFAULT_FONT_SIZE = 14.0;
        private const string DEFAULT_FONT_FAMILY = "Verdana";
        private const FontStyle DEFAULT_FONT_STYLE = FontStyle.Regular;
        private bool isDataBound;
        private BoundListManager boundListManager;
        private bool isInitializing;
        private IndexCollection selectedSlices;
        private IndexCollection explodedSlices;
        private PieChartTooltipContentHandler _tooltipContentUpdating;
        private BrushCollection defaultBrushes;
        private BrushCollection defaultOutlines;
        private BrushCollection brushes;
        private BrushCollection outlines;
        private List<BrushCollection> brushesToSync;
        private bool showDefaultTooltip;
        private CompositeTooltipProxy tooltipContainer;
        private PieChartTooltipContent tooltipContent;
        private FormatLabelHandler _formatLabel;
        private FormatLabelHandler _formatLegendLabel;
        private LabelClickEventHandler _labelClick;
        private SelectedItemChangedEventHandler _selectedItemChanged;
        private SelectedItemChangingEventHandler _selectedItemChanging;
        private SelectedItemsChangedEventHandler _selectedItemsChanged;
        private SelectedItemsChangingEventHandler _selectedItemsChanging;
        private SliceClickEventHandler _sliceClick;
        private SliceEventHandler _sliceEnter;
        private SliceEventHandler _sliceHover;
        private SliceEventHandler _sliceLeave;

        #region Public Properties

        /// 
        /// A collection of modifications applied to the displayed item colors.
        /// 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("LD_PieChartBase_P_Brushes")]
        public BrushCollection Brushes
        {
            // Lazily wraps the implementation's brush collection. During initialization the
            // wrapper is told not to sync immediately and is queued so EndInit can push its
            // contents once.
            get
            {
                if (this.brushes == null)
                {
                    this.brushes = new BrushCollection(this.Implementation.Brushes, this.SyncImmediately);

                    if (!this.SyncImmediately)
                    {
                        this.brushesToSync.Add(this.brushes);
                    }
                }

                return this.brushes;
            }
            set
            {
                // No equality check or null check here, unlike Outlines; assigning null would fail
                // when reading Target. The wrapper is replaced, and the implementation receives
                // the wrapper's Target collection.
                this.brushes = value;

                this.Implementation.Brushes = this.brushes.Target;
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeBrushes()
        {
            // Serializes only when Brushes has been created and differs from the implementation
            // defaults, so an untouched chart writes nothing.
            return this.brushes != null && !BrushCollection.IsSameAs(this.brushes, this.DefaultBrushes);
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetBrushes method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBrushes()
        {
            // A clone is assigned so later edits to Brushes do not alter the cached default
            // collection that ShouldSerializeBrushes compares against.
            this.Brushes = this.DefaultBrushes.CloneInternal();
        }

        /// 
        /// Gets or sets the DataMember
        /// 
        [Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("LC_Data")]
        [LocalizedDescription("LD_PieChartBase_P_DataMember")]
        public string DataMember
        {
            // Reading DataMember creates a BoundListManager through the lazy property even when
            // the control is not data bound.
            get
            {
                return this.BoundListManager.DataMember;
            }
            // Passes the current DataSource along so setting DataMember alone re-runs the full
            // binding selection in SetDataBindingHelper.
            set
            {
                this.SetDataBinding(this.DataSource, value);
            }
        }

        /// 
        /// Determines if the DataMember should be serialized.
        /// 
        public bool ShouldSerializeDataMember()
        {
            // The field is tested before the property so asking whether to serialize never creates
            // a BoundListManager as a side effect.
            return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataMember();
        }

        /// 
        /// Resets the DataMember.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataMember()
        {
            if (this.isDataBound)
                this.BoundListManager.ResetDataMember();
        }

        /// 
        /// Gets or sets the DataSource
        /// 
        [RefreshProperties(RefreshProperties.All)]
        [AttributeProvider(typeof(IListSource))]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_DataSource")]
        public object DataSource
        {
            // When not bound through BoundListManager, the implementation's ItemsSource is the
            // only record of the source, so it is returned from there.
            get
            {
                if (!this.isDataBound)
                {
                    return this.Implementation.ItemsSource;
                }

                return this.BoundListManager.DataSource;
            }
            // Passes the current DataMember along; a non-empty member keeps the bound path even if
            // the new source is a plain enumerable.
            set
            {
                this.SetDataBinding(value, this.DataMember);
            }
        }

        /// 
        /// Determines if the DataSource should be serialized.
        /// 
        protected bool ShouldSerializeDataSource()
        {
            // Same field test as ShouldSerializeDataMember, so the designer's query does not
            // instantiate a manager.
            return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataSource();
        }

        /// 
        /// Resets the DataSource.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataSource()
        {
            // ItemsSource is cleared in both cases; for a bound control the manager reset alone
            // might leave the implementation holding the old items.
            if (this.isDataBound)
                this.BoundListManager.ResetDataSource();

            this.Implementation.ItemsSource = null;
        }

        /// 
        /// The slices that have been set to be exploded. 
        /// 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("LD_PieChartBase_P_ExplodedSlices")]
        public IndexCollection ExplodedSlices
        {
            // Lazily creates the index collection and links it to the implementation's
            // ExplodedSlices, so edits to this collection reach the chart.
            get
            {
                if (this.explodedSlices == null)
                {
                    this.explodedSlices = new IndexCollection();
                    this.explodedSlices.AddTargetCollection(this.Implementation.ExplodedSlices);
                }

                return this.explodedSlices;
            }
            set
            {
                // Replacing the collection unlinks the old one first so it stops writing into the
                // implementation. Setting null clears the implementation's exploded slices rather
                // than leaving stale indexes; the getter will then create a new empty collection
                // on next read.
                if (this.explodedSlices != value)
                {
                    if (this.explodedSlices != null)
                    {
                        this.explodedSlices.RemoveTargetCollection(this.Implementation.ExplodedSlices);
                    }

                    this.explodedSlices = value;

                    if (this.explodedSlices != null)
                    {
                        this.explodedSlices.AddTargetCollection(this.Implementation.ExplodedSlices);
                    }
                    else
                    {
                        this.Implementation.ExplodedSlices.Clear();
                    }
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeExplodedSlices()
        {
            // Uses the field, not the property, so the query does not create a collection. An
            // empty collection is treated as the default.
            return this.explodedSlices != null && this.explodedSlices.Count > 0;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetExplodedSlices method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetExplodedSlices()
        {
            // Clearing goes through the linked collection, so the implementation's exploded slices
            // are cleared too. Nothing is done when the collection was never created or is empty.
            if (this.ShouldSerializeExplodedSlices())
                this.explodedSlices.Clear();
        }

        /// 
        /// The threshold that is used to determine when slices should be grouped into an others category.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_OthersCategoryThreshold")]
        public double OthersCategoryThreshold
        {
            get
            {
                return this.Implementation.OthersCategoryThreshold;
            }
            // Returns early on an equal value so the legend is not toggled without need.
            set
            {
                if (this.Implementation.OthersCategoryThreshold == value)
                {
                    return;
                }

                // The legend is hidden while the threshold changes and shown again afterwards; the
                // pair keeps the legend from laying out against a half-rebuilt others category. A
                // hidden or absent legend is left alone.
                LegendBase legend = this.Legend;

                // A missing legend counts as hidden, so nothing is toggled.
                bool legendVisible = legend != null && legend.Visible;
                if (legendVisible)
                { // avoid unnecessary layout invalidation when the legend is hidden
                    legend.Visible = false;
                }

                this.Implementation.OthersCategoryThreshold = value;

                if (legendVisible)
                {
                    legend.Visible = true;
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeOthersCategoryThreshold()
        {
            // The default threshold is 3; reset uses the same value, and the two must stay equal.
            return this.OthersCategoryThreshold != 3;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetOthersCategoryThreshold method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryThreshold()
        {
            this.OthersCategoryThreshold = 3;
        }

        /// 
        /// A collection of higher precedence modifications applied to the displayed item colors.
        /// 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("LD_PieChartBase_P_Outlines")]
        public BrushCollection Outlines
        {
            // Same lazy pattern as Brushes: created against the implementation's Outlines and
            // queued for EndInit when initialization is in progress.
            get
            {
                if (this.outlines == null)
                {
                    this.outlines = new BrushCollection(this.Implementation.Outlines, this.SyncImmediately);

                    if (!this.SyncImmediately)
                    {
                        this.brushesToSync.Add(this.outlines);
                    }
                }

                return this.outlines;
            }
            set
            {
                // Assigning the same instance is ignored; a different instance replaces the
                // wrapper and its Target becomes the implementation's Outlines.
                if (this.outlines != value)
                {
                    this.outlines = value;

                    this.Implementation.Outlines = this.outlines.Target;
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeOutlines()
        {
            return this.outlines != null && !BrushCollection.IsSameAs(this.outlines, this.DefaultOutlines);
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetOutlines method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOutlines()
        {
            // Cloned so the default collection used by ShouldSerializeOutlines stays unchanged by
            // edits to Outlines.
            this.Outlines = this.DefaultOutlines.CloneInternal();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObservableCollection<object> SelectedItems
        {
            // Returns the implementation's live collection; edits to it act on the chart directly.
            get { return this.Implementation.SelectedItems; }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeSelectedItems()
        {
            // Hidden from the designer, yet this still reports true whenever any item is selected.
            return this.SelectedItems != null && this.SelectedItems.Count > 0;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetSelectedItems method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSelectedItems()
        {
            // Clears the implementation's live SelectedItems collection when it has entries.
            if (this.ShouldSerializeSelectedItems())
                this.SelectedItems.Clear();
        }

        /// 
        /// The indexes of the currently selected slices.
        /// 
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IndexCollection SelectedSlices
        {
            // Same lazy, linked pattern as ExplodedSlices, targeting the implementation's
            // SelectedSlices.
            get
            {
                if (this.selectedSlices == null)
                {
                    this.selectedSlices = new IndexCollection();
                    this.selectedSlices.AddTargetCollection(this.Implementation.SelectedSlices);
                }

                return this.selectedSlices;
            }
            set
            {
                // Unlinks the previous collection before linking the new one; null clears the
                // implementation's selection.
                if (this.selectedSlices != value)
                {
                    if (this.selectedSlices != null)
                    {
                        this.selectedSlices.RemoveTargetCollection(this.Implementation.SelectedSlices);
                    }

                    this.selectedSlices = value;

                    if (this.selectedSlices != null)
                    {
                        this.selectedSlices.AddTargetCollection(this.Implementation.SelectedSlices);
                    }
                    else
                    {
                        this.Implementation.SelectedSlices.Clear();
                    }
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeSelectedSlices()
        {
            // Reads the field so the designer check does not create a collection.
            return this.selectedSlices != null && this.selectedSlices.Count > 0;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetSelectedSlices method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSelectedSlices()
        {
            // Clears through the linked collection; a no-op when nothing was created or selected.
            if (this.ShouldSerializeSelectedSlices())
                this.selectedSlices.Clear();
        }

        /// 
        /// Determines whether or not the default tooltip is displayed. 
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_ShowDefaultTooltip")]
        public bool ShowDefaultTooltip
        {
            get
            {
                return this.showDefaultTooltip;
            }
            // Turning the default tooltip on installs the composite tooltip container. Turning it
            // off removes the tooltip only when no TooltipContentUpdating handler remains, because
            // that event shares the same container.
            set
            {
                if (this.showDefaultTooltip != value)
                {
                    this.showDefaultTooltip = value;

                    if (this.showDefaultTooltip)
                    {
                        this.Implementation.ToolTip = this.tooltipContainer;
                    }
                    else if (this._tooltipContentUpdating == null)
                    {
                        this.Implementation.ToolTip = null;
                    }
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeShowDefaultTooltip()
        {
            // The default is false, so only an enabled default tooltip is serialized.
            return this.showDefaultTooltip;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetShowDefaultTooltip method is used to reset the  property.
        /// 
        public void ResetShowDefaultTooltip()
        {
            this.ShowDefaultTooltip = false;
        }

        #endregion //Public Properties

        #region Internal Properties

        /// <summary>
        /// Created on first use with an owner that refers back to this control;
        /// SetDataBindingHelper disposes it and sets the field to null when leaving bound mode.
        /// </summary>
        internal BoundListManager BoundListManager
        {
            get
            {
                if (this.boundListManager == null)
                {
                    this.boundListManager = new BoundListManager(new PieChartBoundListOwner(this));
                }

                return this.boundListManager;
            }
        }

        internal bool IsDesignMode
        {
            get
            {
                return this.DesignMode;
            }
        }

        internal bool IsInitializing
        {
            get
            {
                return this.isInitializing;
            }
        }

        #endregion //Internal Properties

        #region Private Properties

        /// <summary>
        /// Built once from the implementation's default brushes and kept; used only as the
        /// comparison and reset source for Brushes.
        /// </summary>
        private BrushCollection DefaultBrushes
        {
            get
            {
                if (this.defaultBrushes == null)
                {
                    this.defaultBrushes = new BrushCollection(this.Implementation.GetDefaultBrushes());
                }

                return this.defaultBrushes;
            }
        }

        /// <summary>
        /// Built once from the implementation's default outlines; used only as the comparison and
        /// reset source for Outlines.
        /// </summary>
        private BrushCollection DefaultOutlines
        {
            get
            {
                if (this.defaultOutlines == null)
                {
                    this.defaultOutlines = new BrushCollection(this.Implementation.GetDefaultOutlines());
                }

                return this.defaultOutlines;
            }
        }

        /// <summary>
        /// True outside a BeginInit/EndInit pair; brush wrappers created while it is false defer
        /// syncing to EndInit.
        /// </summary>
        private bool SyncImmediately
        {
            get
            {
                return !this.IsInitializing;
            }
        }
        #endregion //Private Properties

        #region Methods

        #region Public Methods
        /// 
        /// Takes a DataSource and DataMember and applies them to the 
        /// created by this control
        /// 
        /// The data source.
        /// The data member.
        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.SetDataBindingHelper(dataSource, dataMember, false);
        }

        #endregion //Public Methods

        #region Private Methods

        /// <summary>
        /// Picks between two binding paths. IBindingList, IListSource, or any non-empty dataMember
        /// goes through BoundListManager and sets isDataBound. Any other IEnumerable, or null, is
        /// handed straight to the implementation as ItemsSource. A non-null object that is not
        /// IEnumerable is rejected with an ArgumentException before any state changes.
        /// </summary>
        private void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
        {
            // A non-empty dataMember forces the BoundListManager path even when dataSource is a
            // plain IEnumerable or null, because only that path can resolve a member name.
            if (dataSource is System.ComponentModel.IBindingList || 
                dataSource is System.ComponentModel.IListSource ||
                (!string.IsNullOrEmpty(dataMember)))
            {
                this.isDataBound = true;
                this.BoundListManager.SetDataBindingHelper(dataSource, dataMember, forceUpdate);
            }
            else if (dataSource != null && !(dataSource is System.Collections.IEnumerable))
            {
                throw new ArgumentException(SR.GetString("SetDatabinding_ArgumentException"));
            }
            else
            {
                // When leaving the bound path, the manager is disposed and the field set to null
                // so the BoundListManager property builds a fresh one on next use. The property is
                // not read again after disposal.
                if (this.isDataBound)
                {
                    this.BoundListManager.Dispose();
                    this.boundListManager = null;
                }

                this.isDataBound = false;
                // The "as" cast yields null for a null dataSource, which clears ItemsSource; this
                // is how SetDataBindingHelper(null, null, false) in ResetInternal unbinds.
                this.Implementation.ItemsSource = dataSource as System.Collections.IEnumerable;
            }
        }

        #endregion //Private Methods

        #endregion //Methods

        #region ISupportInitialize Members
        /// <summary>
        /// Marks the start of a designer-driven batch of property sets. While the flag is set,
        /// SyncImmediately is false, so Brushes and Outlines created in that window cache their
        /// contents and are synced only in EndInit.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
            this.isInitializing = true;
        }

        /// <summary>
        /// Finishes designer initialization in a fixed order: the data binding is re-applied with
        /// forceUpdate set, the deferred brush collections are pushed to the implementation, and
        /// only then is isInitializing cleared. Clearing the flag first would make SyncImmediately
        /// true while the cached collections were still unsynced, so collections created later
        /// would sync at once while earlier ones had not.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            // Binding is applied again here because a DataSource and DataMember set separately
            // during initialization may each have reached SetDataBindingHelper with only half of
            // the pair. Passing true asks BoundListManager to redo the binding even if the pair
            // looks unchanged.
            if (this.isDataBound)
            {
                this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
            }

            // Every BrushCollection created while SyncImmediately was false was queued in
            // brushesToSync; this pushes their cached brushes to the implementation in one pass.
            // The list is not cleared afterwards, so a second EndInit would sync the same
            // collections again.
            foreach (BrushCollection collection in this.brushesToSync)
            {
                collection.SyncCachedBrushes();
            }

            this.isInitializing = false;        
           
        }
        #endregion // ISupportInitialize Members

        #region Events

        #region TooltipContentUpdating

        /// 
        /// A pie chart-based tooltip content event. 
        /// 
        [LocalizedDescription("LD_PieChartBase_E_TooltipContentUpdating")]
        public event PieChartTooltipContentHandler TooltipContentUpdating
        {
            // The first handler stores the delegate on the tooltip content and installs the
            // container as the implementation's tooltip. Later adds refresh the stored delegate so
            // it holds the full invocation list.
            add
            {
                this._tooltipContentUpdating += value;

                if (this._tooltipContentUpdating != null)
                {
                    this.tooltipContent.GetPieChartContent = this._tooltipContentUpdating;

                    this.Implementation.ToolTip = this.tooltipContainer;
                }
            }
            // Removing the last handler clears the stored delegate and removes the tooltip unless
            // the default tooltip is still on. Removing one of several handlers re-stores the
            // shrunken invocation list, since delegates are immutable and the content holds a
            // copy.
            remove
            {
                this._tooltipContentUpdating -= value;

                if (this._tooltipContentUpdating == null)
                {
                    this.tooltipContent.GetPieChartContent = null;

                    if (!this.showDefaultTooltip)
                    {
                        this.Implementation.ToolTip = null;
                    }
                }
                else
                {
                    this.tooltipContent.GetPieChartContent = this._tooltipContentUpdating;
                }
            }
        }

        #endregion //TooltipContentUpdating

        #endregion //Events

        #region Base Class Overrides

        #region Dispose

        /// 
        /// Performs clean up on the Series
        /// 
        protected override void Dispose(bool disposing)
        {

            // Detaching these handlers drops the references that Style objects hold back to this
            // control.
            this.DisposeStyles();


            if (this.tooltipContainer != null)
            {
                this.tooltipContainer.Destroy();
                this.tooltipContainer = null;
            }

            if (this.tooltipContent != null)
            {
                this.tooltipContent.Destroy();
                this.tooltipContent = null;
            }

            base.Dispose(disposing);
        }
        #endregion //Dispose

        #endregion //Base Class Overrides

        internal readonly Controls.Charts.PieChartBase _implementation;

        /// <summary>
        /// The implementation is wrapped here and told that this control is its external object
        /// before OnCreateImplementation runs, since that method reaches into the implementation's
        /// view.
        /// </summary>
        internal PieChartBase(Controls.Charts.PieChartBase impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
            this.OnCreateImplementation();
        }

        /// <summary>
        /// Sets the factories the implementation uses for legend item and badge content, and builds
        /// the tooltip container with the default tooltip content inside it. brushesToSync is
        /// created here so the Brushes and Outlines getters can queue into it during
        /// initialization.
        /// </summary>
        private void OnCreateImplementation()
        {
            this.Implementation.CreateLegendItemContent = () => { return new LegendItemContent(); };
            this.Implementation.View.ViewManager.CreateLegendBadgeContainer = () => { return new RenderingContainer(); };

            // Repeats the assignment made in the constructor.
            this.Implementation.ExternalObject = this;
            this.tooltipContainer = new CompositeTooltipProxy(this);
            this.tooltipContent = new PieChartTooltipContent();
            this.tooltipContent.CurrentContent = new DefaultTooltipControl();
            this.tooltipContainer.AddChildContent(this.tooltipContent);

            this.brushesToSync = new List<BrushCollection>();
        }

        /// 
        /// Gets the ActualLabelInnerColor value.
        /// 
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_PieChartBase_P_ActualLabelInnerColor")]
        public Brush ActualLabelInnerColor { get { return Brush.FromBrush(this.Implementation.ActualLabelInnerColor); } }

        /// 
        /// Gets the ActualLabelOuterColor value.
        /// 
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_PieChartBase_P_ActualLabelOuterColor")]
        public Brush ActualLabelOuterColor { get { return Brush.FromBrush(this.Implementation.ActualLabelOuterColor); } }

        /// 
        /// Gets or sets a value that indicates whether slice explosion is permitted.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_AllowSliceExplosion")]
        public bool AllowSliceExplosion { get { return this.Implementation.AllowSliceExplosion; } set { this.Implementation.AllowSliceExplosion = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeAllowSliceExplosion()
        {
            // Explosion is allowed by default, so only a disabled setting is serialized.
            return !this.AllowSliceExplosion;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetAllowSliceExplosion method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAllowSliceExplosion()
        {
            this.AllowSliceExplosion = true;
        }

        /// 
        /// Gets or sets a value that indicates whether slice selection is permitted.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_AllowSliceSelection")]
        public bool AllowSliceSelection { get { return this.Implementation.AllowSliceSelection; } set { this.Implementation.AllowSliceSelection = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeAllowSliceSelection()
        {
            // Selection is allowed by default, so only a disabled setting is serialized.
            return !this.AllowSliceSelection;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetAllowSliceSelection method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAllowSliceSelection()
        {
            this.AllowSliceSelection = true;
        }

        /// 
        /// Gets or sets the radius factor by which a slice is exploded.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_ExplodedRadius")]
        public double ExplodedRadius { get { return this.Implementation.ExplodedRadius; } set { this.Implementation.ExplodedRadius = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeExplodedRadius()
        {
            // Default exploded radius is 0.2; the reset value must match or the property would
            // always serialize after a reset.
            return !ExplodedRadius.Equals(0.2);
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetExplodedRadius method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetExplodedRadius()
        {
            ExplodedRadius = 0.2;
        }

        private Brush _fontBrush;

        /// 
        /// Gets or sets the font brush for the TextStyle
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_FontBrush")]
        public Brush FontBrush
        {
            get { return this._fontBrush; }
            set
            {
                // The wrapper brush is cached so the getter returns the same instance; the
                // implementation receives a converted copy only when the value changes.
                if (this._fontBrush != value)
                {
                    this._fontBrush = value;
                    this.Implementation.FontBrush = Brush.ToBrush(value);
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeFontBrush()
        {
            // Null means the implementation's own font brush applies, so only an explicit brush is
            // serialized.
            return this.FontBrush != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetFontBrush method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontBrush()
        {
            this.FontBrush = null;
        }

        /// 
        /// Gets or sets the font family for the TextStyle
        /// 
        [LocalizedDescription("LD_PieChartBase_P_FontFamily")]
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        public string FontFamily
        {
            // Falls back to DEFAULT_FONT_FAMILY when the text style has none.
            get { return APIConverters.GetFontFamily(this.Implementation.TextStyle, DEFAULT_FONT_FAMILY); }
            set
            {
                // Changing the family keeps a size of 13.0 and the default style; the other font
                // properties use the same fixed fallbacks.
                this.Implementation.TextStyle = 
                    APIConverters.SetFontFamily(this.Implementation.TextStyle, value, 13.0, DEFAULT_FONT_STYLE);
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeFontFamily()
        {
            // String comparison against the fallback, so an unset family is reported as not
            // needing serialization.
            return this.FontFamily != DEFAULT_FONT_FAMILY;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetFontFamily method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontFamily()
        {
            this.FontFamily = DEFAULT_FONT_FAMILY;
        }

        /// 
        /// Gets or sets the font size for the TextStyle
        /// 
        [LocalizedDescription("LD_PieChartBase_P_FontSize")]
        public double FontSize
        {
            // The fallback size here, 13.0, is also the serialization default and the reset value;
            // DEFAULT_FONT_SIZE is not used by these members.
            get { return APIConverters.GetFontSize(this.Implementation.TextStyle, 13.0); }
            set
            {
                // Changing the size is done with the default family and style as fallbacks.
                this.Implementation.TextStyle =
                    APIConverters.SetFontSize(this.Implementation.TextStyle, value, DEFAULT_FONT_FAMILY, DEFAULT_FONT_STYLE);
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeFontSize()
        {
            return this.FontSize != 13.0;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetFontSize method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontSize()
        {
            this.FontSize = 13.0;
        }

        /// 
        /// Gets or sets the font style for the TextStyle
        /// 
        [LocalizedDescription("LD_PieChartBase_P_FontStyle")]
        public FontStyle FontStyle
        {
            get { return APIConverters.GetFontStyle(this.Implementation.TextStyle, DEFAULT_FONT_STYLE); }
            set
            {
                // Changing the style is done with the default family and a size of 13.0 as
                // fallbacks.
                this.Implementation.TextStyle =
                    APIConverters.SetFontStyle(this.Implementation.TextStyle, value, DEFAULT_FONT_FAMILY, 13.0);
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeFontStyle()
        {
            return this.FontStyle != DEFAULT_FONT_STYLE;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetFontStyle method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontStyle()
        {
            this.FontStyle = DEFAULT_FONT_STYLE;
        }

        #region ILegendSeries
        internal Controls.Charts.PieChartBase Implementation { get { return this._implementation; } }

        /// <summary>
        /// These members pass straight through to the implementation, which answers for this
        /// control when the legend queries it.
        /// </summary>
        Controls.Charts.ILegendOwner Controls.Charts.ILegendSeries.Container { get { return ((Controls.Charts.ILegendSeries)Implementation).Container; } }
        bool Controls.Charts.ILegendSeries.HasMarkers { get { return ((Controls.Charts.ILegendSeries)Implementation).HasMarkers; } }
        bool Controls.Charts.ILegendSeries.HasSubItems { get { return ((Controls.Charts.ILegendSeries)Implementation).HasSubItems; } }
        bool Controls.Charts.ILegendSeries.IsStacked { get { return ((Controls.Charts.ILegendSeries)Implementation).IsStacked; } }
        bool Controls.Charts.ILegendSeries.IsUsableInLegend { get { return ((Controls.Charts.ILegendSeries)Implementation).IsUsableInLegend; } }
        bool Controls.Charts.ILegendSeries.IsVertical { get { return ((Controls.Charts.ILegendSeries)Implementation).IsVertical; } }
        #endregion

        /// 
        /// Gets or sets an inner ring radius. 
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_InnerExtent")]
        public double InnerExtent { get { return this.Implementation.InnerExtent; } set { this.Implementation.InnerExtent = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeInnerExtent()
        {
            // Default inner extent is 0.0, so a pie with no hole writes nothing.
            return !InnerExtent.Equals(0.0);
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetInnerExtent method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetInnerExtent()
        {
            InnerExtent = 0.0;
        }

        /// 
        /// Gets or sets whether the pie chart should respond to mouse drag. 
        /// 
        [LocalizedCategory("LC_Misc")]
        [LocalizedDescription("LD_PieChartBase_P_IsDragInteractionEnabled")]
        public bool IsDragInteractionEnabled { get { return this.Implementation.IsDragInteractionEnabled; } set { this.Implementation.IsDragInteractionEnabled = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeIsDragInteractionEnabled()
        {
            return IsDragInteractionEnabled;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetIsDragInteractionEnabled method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsDragInteractionEnabled()
        {
            IsDragInteractionEnabled = false;
        }

        /// 
        /// Gets or sets whether the pie chart should respond to mouse click, double click and move. 
        /// 
        [LocalizedCategory("LC_Misc")]
        [LocalizedDescription("LD_PieChartBase_P_IsSurfaceInteractionDisabled")]
        public bool IsSurfaceInteractionDisabled { get { return this.Implementation.IsSurfaceInteractionDisabled; } set { this.Implementation.IsSurfaceInteractionDisabled = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeIsSurfaceInteractionDisabled()
        {
            return IsSurfaceInteractionDisabled;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetIsSurfaceInteractionDisabled method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsSurfaceInteractionDisabled()
        {
            IsSurfaceInteractionDisabled = false;
        }

        object IWidgetExternalObject.InternalObject => Implementation;

        /// 
        /// Gets or sets a value that specifies the amount of space allotted to horizontal labels.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LabelExtent")]
        public double LabelExtent { get { return this.Implementation.LabelExtent; } set { this.Implementation.LabelExtent = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLabelExtent()
        {
            // Default label extent is 10.0, matching ResetLabelExtent.
            return !LabelExtent.Equals(10.0);
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLabelExtent method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelExtent()
        {
            LabelExtent = 10.0;
        }

        /// 
        /// Gets or sets the default format applied to labels.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LabelFormat")]
        public string LabelFormat { get { return this.Implementation.LabelFormat; } set { this.Implementation.LabelFormat = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLabelFormat()
        {
            return LabelFormat != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLabelFormat method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelFormat()
        {
            LabelFormat = null;
        }

        /// 
        /// Gets or sets an IList containing objects with FormatSpecifier properties.
        /// 
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LabelFormatSpecifiers")]
        public object[] LabelFormatSpecifiers { get { return this.Implementation.LabelFormatSpecifiers; } set { this.Implementation.LabelFormatSpecifiers = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLabelFormatSpecifiers()
        {
            return LabelFormatSpecifiers != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLabelFormatSpecifiers method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelFormatSpecifiers()
        {
            LabelFormatSpecifiers = null;
        }

        private Brush _labelInnerColor;

        /// 
        /// Gets or sets the brush used for label backgrounds when the  property is set to .
        /// 
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_PieChartBase_P_LabelInnerColor")]
        public Brush LabelInnerColor
        {
            get { return this._labelInnerColor; }
            set
            {
                // Caches the wrapper brush and forwards a converted brush only on change.
                if (this._labelInnerColor != value)
                {
                    this._labelInnerColor = value;
                    this.Implementation.LabelInnerColor = Brush.ToBrush(value);
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLabelInnerColor()
        {
            return this.LabelInnerColor != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLabelInnerColor method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelInnerColor()
        {
            this.LabelInnerColor = null;
        }

        /// 
        /// Gets or sets the path to the property on your data source used to determine the labels rendered by this control.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LabelMemberPath")]
        public string LabelMemberPath { get { return this.Implementation.LabelMemberPath; } set { this.Implementation.LabelMemberPath = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLabelMemberPath()
        {
            return LabelMemberPath != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLabelMemberPath method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelMemberPath()
        {
            LabelMemberPath = null;
        }

        private Brush _labelOuterColor;

        /// 
        /// Gets or sets the brush used for label backgrounds when the  property is set to .
        /// 
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_PieChartBase_P_LabelOuterColor")]
        public Brush LabelOuterColor
        {
            get { return this._labelOuterColor; }
            set
            {
                // Caches the wrapper brush and forwards a converted brush only on change.
                if (this._labelOuterColor != value)
                {
                    this._labelOuterColor = value;
                    this.Implementation.LabelOuterColor = Brush.ToBrush(value);
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLabelOuterColor()
        {
            return this.LabelOuterColor != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLabelOuterColor method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelOuterColor()
        {
            this.LabelOuterColor = null;
        }

        /// 
        /// Gets or sets the position of labels.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LabelsPosition")]
        public LabelsPosition LabelsPosition { get { return (LabelsPosition)this.Implementation.LabelsPosition; } set { this.Implementation.LabelsPosition = (Infragistics.Controls.Charts.LabelsPosition)value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLabelsPosition()
        {
            return this.LabelsPosition != LabelsPosition.Center;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLabelsPosition method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelsPosition()
        {
            this.LabelsPosition = LabelsPosition.Center;
        }

        /// 
        /// Gets or sets a value that specifies the space between leader lines and slice outline.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LeaderLineMargin")]
        public double LeaderLineMargin { get { return this.Implementation.LeaderLineMargin; } set { this.Implementation.LeaderLineMargin = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLeaderLineMargin()
        {
            // Default leader line margin is 6.0, matching ResetLeaderLineMargin.
            return !LeaderLineMargin.Equals(6.0);
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLeaderLineMargin method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineMargin()
        {
            LeaderLineMargin = 6.0;
        }

        private Style _leaderLineStyle;
        /// <summary>
        /// Any property change on the leader line style re-converts the whole style and assigns it,
        /// so the implementation gets a new object rather than a partial edit.
        /// </summary>
        void LeaderLineStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Style style = _leaderLineStyle;

            this.Implementation.LeaderLineStyle = Style.ToStyle(style);
        }


        /// 
        /// Gets or sets the style used to render leader lines.
        /// 
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_PieChartBase_P_LeaderLineStyle")]
        public Style LeaderLineStyle
        {
            // Built on first read from the implementation's style, or as a new empty Style when
            // the implementation has none, and then watched for changes. Because of this, the
            // getter never returns null.
            get
            {
                if (this._leaderLineStyle == null)
                {
                    this._leaderLineStyle = Style.FromStyle(this.Implementation.LeaderLineStyle);

                    if (this._leaderLineStyle == null)
                        this._leaderLineStyle = new Style();

                    this._leaderLineStyle.PropertyChanged += new PropertyChangedEventHandler(this.LeaderLineStyle_PropertyChanged);
                }

                return this._leaderLineStyle;
            }
            // Unhooks the old style before replacing it so edits to it no longer reach the chart.
            // Setting null passes null to the implementation; the next read builds a new style.
            set
            {
                if (this._leaderLineStyle != value)
                {
                    if (this._leaderLineStyle != null)
                    {
                        this._leaderLineStyle.PropertyChanged -= new PropertyChangedEventHandler(this.LeaderLineStyle_PropertyChanged);
                    }

                    this._leaderLineStyle = value;

                    this.Implementation.LeaderLineStyle = Style.ToStyle(value);

                    if (this._leaderLineStyle != null)
                    {
                        this._leaderLineStyle.PropertyChanged += new PropertyChangedEventHandler(this.LeaderLineStyle_PropertyChanged);
                    }
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLeaderLineStyle()
        {
            return this.LeaderLineStyle != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLeaderLineStyle method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineStyle()
        {
            this.LeaderLineStyle = null;
        }

        /// 
        /// Gets or sets how the leader lines are drawn.
        /// 
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_PieChartBase_P_LeaderLineType")]
        public LeaderLineType LeaderLineType { get { return (LeaderLineType)this.Implementation.LeaderLineType; } set { this.Implementation.LeaderLineType = (Infragistics.Controls.Charts.LeaderLineType)value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLeaderLineType()
        {
            return this.LeaderLineType != LeaderLineType.Straight;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLeaderLineType method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineType()
        {
            this.LeaderLineType = LeaderLineType.Straight;
        }

        /// 
        /// Gets or sets whether the pie chart should display leader lines. 
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LeaderLineVisibility")]
        public Infragistics.Portable.Components.UI.Visibility LeaderLineVisibility { get { return this.Implementation.LeaderLineVisibility; } set { this.Implementation.LeaderLineVisibility = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLeaderLineVisibility()
        {
            return this.LeaderLineVisibility != Infragistics.Portable.Components.UI.Visibility.Visible;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLeaderLineVisibility method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineVisibility()
        {
            LeaderLineVisibility = Infragistics.Portable.Components.UI.Visibility.Visible;
        }

        /// 
        /// Gets or sets the control that is used to display the legend.
        /// 
        [WinMDPropertyToObjectType()]
        [JsonAPIIncludeMember]
        [JsonAPITreatAsRef]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_Legend")]
        public LegendBase Legend { get { return ((LegendBase)Implementation.Legend.ToExternalObject()); } set { this.Implementation.Legend = (Infragistics.Controls.Charts.LegendBase)value.FromExternalObject(); } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLegend()
        {
            return Legend != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLegend method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegend()
        {
            Legend = null;
        }

        /// 
        /// Gets or sets the mode indicating whether or not #EMPTYVALUES# are visible in the legend.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LegendEmptyValuesMode")]
        public LegendEmptyValuesMode LegendEmptyValuesMode { get { return (LegendEmptyValuesMode)this.Implementation.LegendEmptyValuesMode; } set { this.Implementation.LegendEmptyValuesMode = (Infragistics.Controls.Charts.LegendEmptyValuesMode)value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLegendEmptyValuesMode()
        {
            return this.LegendEmptyValuesMode != LegendEmptyValuesMode.AlwaysHidden;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLegendEmptyValuesMode method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendEmptyValuesMode()
        {
            this.LegendEmptyValuesMode = LegendEmptyValuesMode.AlwaysHidden;
        }

        /// 
        /// Gets or sets the default legend label format.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LegendLabelFormat")]
        public string LegendLabelFormat { get { return this.Implementation.LegendLabelFormat; } set { this.Implementation.LegendLabelFormat = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLegendLabelFormat()
        {
            return LegendLabelFormat != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLegendLabelFormat method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendLabelFormat()
        {
            LegendLabelFormat = null;
        }

        /// 
        /// Gets or sets an IList containing objects with FormatSpecifier properties.
        /// 
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LegendLabelFormatSpecifiers")]
        public object[] LegendLabelFormatSpecifiers { get { return this.Implementation.LegendLabelFormatSpecifiers; } set { this.Implementation.LegendLabelFormatSpecifiers = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLegendLabelFormatSpecifiers()
        {
            return LegendLabelFormatSpecifiers != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLegendLabelFormatSpecifiers method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendLabelFormatSpecifiers()
        {
            LegendLabelFormatSpecifiers = null;
        }

        /// 
        /// Gets or sets the path to the property on your data source used to determine the clabels rendered by this control.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LegendLabelMemberPath")]
        public string LegendLabelMemberPath { get { return this.Implementation.LegendLabelMemberPath; } set { this.Implementation.LegendLabelMemberPath = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLegendLabelMemberPath()
        {
            return LegendLabelMemberPath != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLegendLabelMemberPath method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendLabelMemberPath()
        {
            LegendLabelMemberPath = null;
        }

        /// 
        /// Gets or sets the default label format used for the others category.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LegendOthersLabelFormat")]
        public string LegendOthersLabelFormat { get { return this.Implementation.LegendOthersLabelFormat; } set { this.Implementation.LegendOthersLabelFormat = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLegendOthersLabelFormat()
        {
            return LegendOthersLabelFormat != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLegendOthersLabelFormat method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendOthersLabelFormat()
        {
            LegendOthersLabelFormat = null;
        }

        /// 
        /// Gets or sets an IList containing objects with FormatSpecifier properties.
        /// 
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_LegendOthersLabelFormatSpecifiers")]
        public object[] LegendOthersLabelFormatSpecifiers { get { return this.Implementation.LegendOthersLabelFormatSpecifiers; } set { this.Implementation.LegendOthersLabelFormatSpecifiers = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeLegendOthersLabelFormatSpecifiers()
        {
            return LegendOthersLabelFormatSpecifiers != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetLegendOthersLabelFormatSpecifiers method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendOthersLabelFormatSpecifiers()
        {
            LegendOthersLabelFormatSpecifiers = null;
        }

        private Style _othersCategoryStyle;
        /// <summary>
        /// Re-converts and assigns the whole others category style on any property change.
        /// </summary>
        void OthersCategoryStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Style style = _othersCategoryStyle;

            this.Implementation.OthersCategoryStyle = Style.ToStyle(style);
        }


        /// 
        /// Gets or sets the default style used to render labels of the others category.
        /// 
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_PieChartBase_P_OthersCategoryStyle")]
        public Style OthersCategoryStyle
        {
            // Lazily mirrors the implementation's style, creating an empty one when none exists,
            // and hooks change notification.
            get
            {
                if (this._othersCategoryStyle == null)
                {
                    this._othersCategoryStyle = Style.FromStyle(this.Implementation.OthersCategoryStyle);

                    if (this._othersCategoryStyle == null)
                        this._othersCategoryStyle = new Style();

                    this._othersCategoryStyle.PropertyChanged += new PropertyChangedEventHandler(this.OthersCategoryStyle_PropertyChanged);
                }

                return this._othersCategoryStyle;
            }
            // Unhooks the previous style, forwards the converted value, then hooks the new one
            // when not null.
            set
            {
                if (this._othersCategoryStyle != value)
                {
                    if (this._othersCategoryStyle != null)
                    {
                        this._othersCategoryStyle.PropertyChanged -= new PropertyChangedEventHandler(this.OthersCategoryStyle_PropertyChanged);
                    }

                    this._othersCategoryStyle = value;

                    this.Implementation.OthersCategoryStyle = Style.ToStyle(value);

                    if (this._othersCategoryStyle != null)
                    {
                        this._othersCategoryStyle.PropertyChanged += new PropertyChangedEventHandler(this.OthersCategoryStyle_PropertyChanged);
                    }
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeOthersCategoryStyle()
        {
            return this.OthersCategoryStyle != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetOthersCategoryStyle method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryStyle()
        {
            this.OthersCategoryStyle = null;
        }

        /// 
        /// Gets or sets a value that indicates how the Others category should be labeled.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_OthersCategoryText")]
        public string OthersCategoryText { get { return this.Implementation.OthersCategoryText; } set { this.Implementation.OthersCategoryText = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeOthersCategoryText()
        {
            // The default text is "Others"; reset assigns the same literal.
            return OthersCategoryText != "Others";
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetOthersCategoryText method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryText()
        {
            OthersCategoryText = "Others";
        }

        /// 
        /// Gets or sets a value that indicates how small value slices should be grouped in the Others category.
        /// 
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_PieChartBase_P_OthersCategoryType")]
        public OthersCategoryType OthersCategoryType { get { return (OthersCategoryType)this.Implementation.OthersCategoryType; } set { this.Implementation.OthersCategoryType = (Infragistics.Controls.Charts.OthersCategoryType)value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeOthersCategoryType()
        {
            return this.OthersCategoryType != OthersCategoryType.Percent;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetOthersCategoryType method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryType()
        {
            this.OthersCategoryType = OthersCategoryType.Percent;
        }

        /// 
        /// Gets or sets the default format applied to labels.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_OthersLabelFormat")]
        public string OthersLabelFormat { get { return this.Implementation.OthersLabelFormat; } set { this.Implementation.OthersLabelFormat = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeOthersLabelFormat()
        {
            return OthersLabelFormat != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetOthersLabelFormat method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersLabelFormat()
        {
            OthersLabelFormat = null;
        }

        /// 
        /// Gets or sets an IList containing objects with FormatSpecifier properties.
        /// 
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_OthersLabelFormatSpecifiers")]
        public object[] OthersLabelFormatSpecifiers { get { return this.Implementation.OthersLabelFormatSpecifiers; } set { this.Implementation.OthersLabelFormatSpecifiers = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeOthersLabelFormatSpecifiers()
        {
            return OthersLabelFormatSpecifiers != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetOthersLabelFormatSpecifiers method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersLabelFormatSpecifiers()
        {
            OthersLabelFormatSpecifiers = null;
        }

        /// 
        /// Gets or sets a value that specifies the radius of the with respect to the full size of the pie chart.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_RadiusFactor")]
        public double RadiusFactor { get { return this.Implementation.RadiusFactor; } set { this.Implementation.RadiusFactor = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeRadiusFactor()
        {
            // Default radius factor is 0.9, matching ResetRadiusFactor.
            return !RadiusFactor.Equals(0.9);
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetRadiusFactor method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRadiusFactor()
        {
            RadiusFactor = 0.9;
        }

        /// 
        /// Gets or sets the data item corresponding to the first selected element.
        /// 
        [JsonAPIPrimitiveValue]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedItem { get { return this.Implementation.SelectedItem; } set { this.Implementation.SelectedItem = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeSelectedItem()
        {
            return SelectedItem != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetSelectedItem method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSelectedItem()
        {
            SelectedItem = null;
        }

        private Style _selectedStyle;
        /// <summary>
        /// Re-converts and assigns the whole selected style on any property change.
        /// </summary>
        void SelectedStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Style style = _selectedStyle;

            this.Implementation.SelectedStyle = Style.ToStyle(style);
        }


        /// 
        /// Gets or sets the style used to render selected slices.
        /// 
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_PieChartBase_P_SelectedStyle")]
        public Style SelectedStyle
        {
            // Lazily mirrors the implementation's selected style, creating an empty one when none
            // exists, and hooks change notification.
            get
            {
                if (this._selectedStyle == null)
                {
                    this._selectedStyle = Style.FromStyle(this.Implementation.SelectedStyle);

                    if (this._selectedStyle == null)
                        this._selectedStyle = new Style();

                    this._selectedStyle.PropertyChanged += new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);
                }

                return this._selectedStyle;
            }
            // Unhooks the previous style, forwards the converted value, then hooks the new one
            // when not null.
            set
            {
                if (this._selectedStyle != value)
                {
                    if (this._selectedStyle != null)
                    {
                        this._selectedStyle.PropertyChanged -= new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);
                    }

                    this._selectedStyle = value;

                    this.Implementation.SelectedStyle = Style.ToStyle(value);

                    if (this._selectedStyle != null)
                    {
                        this._selectedStyle.PropertyChanged += new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);
                    }
                }
            }
        }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeSelectedStyle()
        {
            return this.SelectedStyle != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetSelectedStyle method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSelectedStyle()
        {
            this.SelectedStyle = null;
        }

        /// 
        /// Gets or sets the mode used to determine when slices should be selected. 
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_SelectionMode")]
        public SliceSelectionMode SelectionMode { get { return (SliceSelectionMode)this.Implementation.SelectionMode; } set { this.Implementation.SelectionMode = (Infragistics.Controls.Charts.SliceSelectionMode)value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeSelectionMode()
        {
            return SelectionMode != SliceSelectionMode.Single;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetSelectionMode method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSelectionMode()
        {
            SelectionMode = SliceSelectionMode.Single;
        }

        /// 
        /// Gets or sets this property to indicate that the sample data should be displayed when no other data is available to be displayed.
        /// 
        [LocalizedCategory("LC_Misc")]
        [LocalizedDescription("LD_PieChartBase_P_ShouldDisplayMockData")]
        public bool ShouldDisplayMockData { get { return this.Implementation.ShouldDisplayMockData; } set { this.Implementation.ShouldDisplayMockData = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeShouldDisplayMockData()
        {
            return ShouldDisplayMockData;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetShouldDisplayMockData method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldDisplayMockData()
        {
            ShouldDisplayMockData = false;
        }

        /// 
        /// Gets or sets this property to indicate that when sample data is being displayed a skeleton style should be used.
        /// 
        [LocalizedCategory("LC_Misc")]
        [LocalizedDescription("LD_PieChartBase_P_ShouldUseSkeletonStyleForMockData")]
        public bool ShouldUseSkeletonStyleForMockData { get { return this.Implementation.ShouldUseSkeletonStyleForMockData; } set { this.Implementation.ShouldUseSkeletonStyleForMockData = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeShouldUseSkeletonStyleForMockData()
        {
            return ShouldUseSkeletonStyleForMockData;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetShouldUseSkeletonStyleForMockData method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldUseSkeletonStyleForMockData()
        {
            ShouldUseSkeletonStyleForMockData = false;
        }

        /// 
        /// Gets or sets the starting angle of the first slice in the chart. 
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_StartAngle")]
        public double StartAngle { get { return this.Implementation.StartAngle; } set { this.Implementation.StartAngle = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeStartAngle()
        {
            return !StartAngle.Equals(0.0);
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetStartAngle method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetStartAngle()
        {
            StartAngle = 0.0;
        }

        /// 
        /// Gets or sets the direction in which the slices are laid out.
        /// 
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_PieChartBase_P_SweepDirection")]
        public Infragistics.Portable.Graphics.Media.SweepDirection SweepDirection { get { return this.Implementation.SweepDirection; } set { this.Implementation.SweepDirection = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeSweepDirection()
        {
            return SweepDirection != Infragistics.Portable.Graphics.Media.SweepDirection.Clockwise;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetSweepDirection method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSweepDirection()
        {
            SweepDirection = Infragistics.Portable.Graphics.Media.SweepDirection.Clockwise;
        }

        /// 
        /// Gets or sets the path to the property on your data source used to determine values rendered by this control.
        /// 
        [LocalizedCategory("LC_Data")]
        [LocalizedDescription("LD_PieChartBase_P_ValueMemberPath")]
        public string ValueMemberPath { get { return this.Implementation.ValueMemberPath; } set { this.Implementation.ValueMemberPath = value; } }

        /// 
        /// Indicates if the  should be serialized 
        /// by a bound .
        /// 
        protected bool ShouldSerializeValueMemberPath()
        {
            return ValueMemberPath != null;
        }

        /// 
        /// Resets the  property.
        /// 
        /// 
        /// ResetValueMemberPath method is used to reset the  property.
        /// 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetValueMemberPath()
        {
            ValueMemberPath = null;
        }



        /// <summary>
        /// Detaches the change handlers from the three cached styles; styles never read are still
        /// null and are skipped.
        /// </summary>
        private void DisposeStyles()
        {
            if (this._leaderLineStyle != null)
            {
                this._leaderLineStyle.PropertyChanged -= new PropertyChangedEventHandler(this.LeaderLineStyle_PropertyChanged);
            }
            if (this._othersCategoryStyle != null)
            {
                this._othersCategoryStyle.PropertyChanged -= new PropertyChangedEventHandler(this.OthersCategoryStyle_PropertyChanged);
            }
            if (this._selectedStyle != null)
            {
                this._selectedStyle.PropertyChanged -= new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);
            }

        }

        #region Methods
        /// 
        /// Exports the visual data from this plot, if applicable.
        /// 
        public Infragistics.Portable.Charts.VisualData.PieChartVisualData ExportVisualData()
        {
            return this.Implementation.ExportVisualData();
        }
        /// 
        /// Withdraws changes made to the modifiable properties of a plot or axis.
        /// 
        public void Flush()
        {
            this.Implementation.Flush();
        }
        /// 
        /// Gets a rectangle inside the chart within which the data virtualization occurs.
        /// 
        public Rectangle GetContainerRect()
        {
            // The implementation's rectangle is converted to a System.Drawing Rectangle for
            // callers of this control.
            return this.Implementation.GetContainerRect().ConvertRect();
        }
        void Controls.Charts.ILegendSeries.ForSubItems(Action<object> action)
        {
            ((Controls.Charts.ILegendSeries)this.Implementation).ForSubItems(action);
        }
        int Controls.Charts.ILegendSeries.ResolveLegendIndex()
        {
            return ((Controls.Charts.ILegendSeries)this.Implementation).ResolveLegendIndex();
        }
        /// 
        /// Notifies this series about the collection changed notifications for the data source's IList implementation.
        /// 
        public void NotifyClearItems(object source_)
        {
            this.Implementation.NotifyClearItems(source_);
        }
        /// 
        /// Notifies the series about resizing of the container.
        /// 
        public void NotifyContainerResized()
        {
            this.Implementation.NotifyContainerResized();
        }
        /// 
        /// Notifies this series about the collection changed notifications for the data source's IList implementation.
        /// 
        public void NotifyInsertItem(object source_, int index, object newItem)
        {
            this.Implementation.NotifyInsertItem(source_, index, newItem);
        }
        /// 
        /// Notifies this series about the collection changed notifications for the data source's IList implementation.
        /// 
        public void NotifyRemoveItem(object source_, int index, object oldItem)
        {
            this.Implementation.NotifyRemoveItem(source_, index, oldItem);
        }
        /// 
        /// Notifies this series about the collection changed notifications for the data source's IList implementation.
        /// 
        public void NotifySetItem(object source_, int index, object oldItem, object newItem)
        {
            this.Implementation.NotifySetItem(source_, index, oldItem, newItem);
        }



        /// 
        /// Resets all properties of the chart.
        /// 
        public virtual void Reset()
        {
            ResetAllowSliceExplosion();
            ResetAllowSliceSelection();
            this.ResetExplodedRadius();          
            this.ResetFontBrush();
            this.ResetFontFamily();
            this.ResetFontSize();
            this.ResetFontStyle();
            this.ResetInnerExtent();
            this.ResetIsDragInteractionEnabled();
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
            this.ResetLegendEmptyValuesMode();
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
            this.ResetSelectedItem();
            this.ResetSelectedStyle();
            this.ResetSelectionMode();
            this.ResetShouldDisplayMockData();
            this.ResetShouldUseSkeletonStyleForMockData();
            this.ResetStartAngle();
            this.ResetSweepDirection();
            this.ResetValueMemberPath();
            this.ResetInternal();
        }

        /// <summary>
        /// Unbinds first by passing null for both source and member, which disposes any
        /// BoundListManager. Some resets here repeat calls already made by Reset; repeating them
        /// has no further effect.
        /// </summary>
        private void ResetInternal()
        {
            this.SetDataBindingHelper(null, null, false);
            this.ResetSelectedStyle();
            this.ResetLeaderLineStyle();
            this.ResetOthersCategoryStyle();
            this.ResetOthersCategoryThreshold();
            // The properties are used so the collections exist and are linked; clearing them
            // clears the implementation's exploded and selected slices.
            this.ExplodedSlices.Clear();
            this.SelectedSlices.Clear();
            this.ResetBrushes();
            this.ResetOutlines();
            this.ResetFontBrush();
            this.ResetShowDefaultTooltip();
        }

        /// 
        /// Simulates a click at the specified point on the control.
        /// 
        /// The point to be clicked. The point is relative to the control.
        public void SimulateLeftClick(System.Drawing.Point point)
        {
            // The point is in control coordinates and is converted before the implementation
            // hit-tests it.
            this.Implementation.SimulateLeftClick(DVAPIConverters.ConvertPoint(point));
        }

        /// 
        /// Notifies a slice series that its stylable states and properties might have been updated.
        /// 
        public void StyleUpdated()
        {
            this.Implementation.StyleUpdated();
        }

        #endregion //Methods

        /// <summary>
        /// Converts the implementation's event args to the public wrapper type and raises the
        /// public event.
        /// </summary>
        void OnFormatLabel(object sender, Controls.Charts.PieChartFormatLabelEventArgs args)
        {
            this.OnFormatLabel((FormatLabelEventArgs)args.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnFormatLabel(FormatLabelEventArgs e)
        {
            // The delegate is copied to a local so a concurrent unsubscribe cannot null it between
            // the check and the call.
            var handler = this._formatLabel;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when a label is about to be displayed.
        /// 
        [LocalizedDescription("LD_PieChartBase_E_FormatLabel")]
        public event FormatLabelHandler FormatLabel
        {
            // The bridge to the implementation's event is attached only when the first handler
            // arrives, so the implementation raises nothing while no one listens. The old value is
            // captured before combining to detect that transition.
            add
            {
                var oldHandler = this._formatLabel;
                this._formatLabel += value;
                if (this._formatLabel != null && oldHandler == null)
                {
                    this.Implementation.FormatLabel += OnFormatLabel;
                }
            }
            // The bridge is detached only when the last handler is removed; removing an unknown
            // handler leaves the list, and the bridge, unchanged.
            remove
            {
                var oldHandler = this._formatLabel;
                this._formatLabel -= value;
                if (this._formatLabel == null && oldHandler != null)
                {
                    this.Implementation.FormatLabel -= OnFormatLabel;
                }
            }
        }

        void OnFormatLegendLabel(object sender, Controls.Charts.PieChartFormatLabelEventArgs args)
        {
            this.OnFormatLegendLabel((FormatLabelEventArgs)args.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnFormatLegendLabel(FormatLabelEventArgs e)
        {
            var handler = this._formatLegendLabel;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when a legend label is about to be displayed.
        /// 
        [LocalizedDescription("LD_PieChartBase_E_FormatLegendLabel")]
        public event FormatLabelHandler FormatLegendLabel
        {
            // Same first-handler, last-handler bridging as FormatLabel.
            add
            {
                var oldHandler = this._formatLegendLabel;
                this._formatLegendLabel += value;
                if (this._formatLegendLabel != null && oldHandler == null)
                {
                    this.Implementation.FormatLegendLabel += OnFormatLegendLabel;
                }
            }
            remove
            {
                var oldHandler = this._formatLegendLabel;
                this._formatLegendLabel -= value;
                if (this._formatLegendLabel == null && oldHandler != null)
                {
                    this.Implementation.FormatLegendLabel -= OnFormatLegendLabel;
                }
            }
        }

        void OnLabelClick(object sender, Controls.Charts.LabelClickEventArgs e)
        {
            this.OnLabelClick((LabelClickEventArgs)e.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnLabelClick(LabelClickEventArgs e)
        {
            var handler = this._labelClick;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when a label is clicked with a single left mouse button click.
        /// 
        [LocalizedDescription("LD_PieChartBase_E_LabelClick")]
        public event LabelClickEventHandler LabelClick
        {
            // Same first-handler, last-handler bridging as FormatLabel.
            add
            {
                var oldHandler = this._labelClick;
                this._labelClick += value;
                if (this._labelClick != null && oldHandler == null)
                {
                    this.Implementation.LabelClick += OnLabelClick;
                }
            }
            remove
            {
                var oldHandler = this._labelClick;
                this._labelClick -= value;
                if (this._labelClick == null && oldHandler != null)
                {
                    this.Implementation.LabelClick -= OnLabelClick;
                }
            }
        }

        void OnSelectedItemChanged(object sender, Controls.Charts.SelectedItemChangedEventArgs e)
        {
            this.OnSelectedItemChanged((SelectedItemChangedEventArgs)e.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnSelectedItemChanged(SelectedItemChangedEventArgs e)
        {
            var handler = this._selectedItemChanged;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when a different data item is selected or a the selection is removed by becoming empty.
        /// 
        [LocalizedDescription("LD_PieChartBase_E_SelectedItemChanged")]
        public event SelectedItemChangedEventHandler SelectedItemChanged
        {
            // Same first-handler, last-handler bridging as FormatLabel.
            add
            {
                var oldHandler = this._selectedItemChanged;
                this._selectedItemChanged += value;
                if (this._selectedItemChanged != null && oldHandler == null)
                {
                    this.Implementation.SelectedItemChanged += OnSelectedItemChanged;
                }
            }
            remove
            {
                var oldHandler = this._selectedItemChanged;
                this._selectedItemChanged -= value;
                if (this._selectedItemChanged == null && oldHandler != null)
                {
                    this.Implementation.SelectedItemChanged -= OnSelectedItemChanged;
                }
            }
        }

        void OnSelectedItemChanging(object sender, Controls.Charts.SelectedItemChangingEventArgs e)
        {
            this.OnSelectedItemChanging((SelectedItemChangingEventArgs)e.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnSelectedItemChanging(SelectedItemChangingEventArgs e)
        {
            var handler = this._selectedItemChanging;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when the selection of a different single data item is initiated or the selection is being removed by becoming .
        /// 
        [LocalizedDescription("LD_PieChartBase_E_SelectedItemChanging")]
        public event SelectedItemChangingEventHandler SelectedItemChanging
        {
            // Same first-handler, last-handler bridging as FormatLabel.
            add
            {
                var oldHandler = this._selectedItemChanging;
                this._selectedItemChanging += value;
                if (this._selectedItemChanging != null && oldHandler == null)
                {
                    this.Implementation.SelectedItemChanging += OnSelectedItemChanging;
                }
            }
            remove
            {
                var oldHandler = this._selectedItemChanging;
                this._selectedItemChanging -= value;
                if (this._selectedItemChanging == null && oldHandler != null)
                {
                    this.Implementation.SelectedItemChanging -= OnSelectedItemChanging;
                }
            }
        }

        void OnSelectedItemsChanged(object sender, Controls.Charts.SelectedItemsChangedEventArgs e)
        {
            this.OnSelectedItemsChanged((SelectedItemsChangedEventArgs)e.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnSelectedItemsChanged(SelectedItemsChangedEventArgs e)
        {
            var handler = this._selectedItemsChanged;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when one or more different data items are selected and or deselected, or when they are all deselected by becoming .
        /// 
        [LocalizedDescription("LD_PieChartBase_E_SelectedItemsChanged")]
        public event SelectedItemsChangedEventHandler SelectedItemsChanged
        {
            // Same first-handler, last-handler bridging as FormatLabel.
            add
            {
                var oldHandler = this._selectedItemsChanged;
                this._selectedItemsChanged += value;
                if (this._selectedItemsChanged != null && oldHandler == null)
                {
                    this.Implementation.SelectedItemsChanged += OnSelectedItemsChanged;
                }
            }
            remove
            {
                var oldHandler = this._selectedItemsChanged;
                this._selectedItemsChanged -= value;
                if (this._selectedItemsChanged == null && oldHandler != null)
                {
                    this.Implementation.SelectedItemsChanged -= OnSelectedItemsChanged;
                }
            }
        }

        void OnSelectedItemsChanging(object sender, Controls.Charts.SelectedItemsChangingEventArgs e)
        {
            this.OnSelectedItemsChanging((SelectedItemsChangingEventArgs)e.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnSelectedItemsChanging(SelectedItemsChangingEventArgs e)
        {
            var handler = this._selectedItemsChanging;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when the selection of one or more different data items is initiated or the selection is being removed by becoming .
        /// 
        [LocalizedDescription("LD_PieChartBase_E_SelectedItemsChanging")]
        public event SelectedItemsChangingEventHandler SelectedItemsChanging
        {
            // Same first-handler, last-handler bridging as FormatLabel.
            add
            {
                var oldHandler = this._selectedItemsChanging;
                this._selectedItemsChanging += value;
                if (this._selectedItemsChanging != null && oldHandler == null)
                {
                    this.Implementation.SelectedItemsChanging += OnSelectedItemsChanging;
                }
            }
            remove
            {
                var oldHandler = this._selectedItemsChanging;
                this._selectedItemsChanging -= value;
                if (this._selectedItemsChanging == null && oldHandler != null)
                {
                    this.Implementation.SelectedItemsChanging -= OnSelectedItemsChanging;
                }
            }
        }

        void OnSliceClick(object sender, Controls.Charts.SliceClickEventArgs e)
        {
            this.OnSliceClick((SliceClickEventArgs)e.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnSliceClick(SliceClickEventArgs e)
        {
            var handler = this._sliceClick;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when a slice is clicked with a single left mouse button click.
        /// 
        [LocalizedDescription("LD_PieChartBase_E_SliceClick")]
        public event SliceClickEventHandler SliceClick
        {
            // Same first-handler, last-handler bridging as FormatLabel.
            add
            {
                var oldHandler = this._sliceClick;
                this._sliceClick += value;
                if (this._sliceClick != null && oldHandler == null)
                {
                    this.Implementation.SliceClick += OnSliceClick;
                }
            }
            remove
            {
                var oldHandler = this._sliceClick;
                this._sliceClick -= value;
                if (this._sliceClick == null && oldHandler != null)
                {
                    this.Implementation.SliceClick -= OnSliceClick;
                }
            }
        }

        void OnSliceEnter(object sender, Controls.Charts.SliceEventArgs e)
        {
            this.OnSliceEnter((SliceEventArgs)e.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnSliceEnter(SliceEventArgs e)
        {
            var handler = this._sliceEnter;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when a mouse cursor enters a slice.
        /// 
        [LocalizedDescription("LD_PieChartBase_E_SliceEnter")]
        public event SliceEventHandler SliceEnter
        {
            // Same first-handler, last-handler bridging as FormatLabel.
            add
            {
                var oldHandler = this._sliceEnter;
                this._sliceEnter += value;
                if (this._sliceEnter != null && oldHandler == null)
                {
                    this.Implementation.SliceEnter += OnSliceEnter;
                }
            }
            remove
            {
                var oldHandler = this._sliceEnter;
                this._sliceEnter -= value;
                if (this._sliceEnter == null && oldHandler != null)
                {
                    this.Implementation.SliceEnter -= OnSliceEnter;
                }
            }
        }

        void OnSliceHover(object sender, Controls.Charts.SliceEventArgs e)
        {
            this.OnSliceHover((SliceEventArgs)e.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnSliceHover(SliceEventArgs e)
        {
            var handler = this._sliceHover;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when a mouse cursor enters and continues to move over a visible region of a slice.
        /// 
        [LocalizedDescription("LD_PieChartBase_E_SliceHover")]
        public event SliceEventHandler SliceHover
        {
            // Same first-handler, last-handler bridging as FormatLabel.
            add
            {
                var oldHandler = this._sliceHover;
                this._sliceHover += value;
                if (this._sliceHover != null && oldHandler == null)
                {
                    this.Implementation.SliceHover += OnSliceHover;
                }
            }
            remove
            {
                var oldHandler = this._sliceHover;
                this._sliceHover -= value;
                if (this._sliceHover == null && oldHandler != null)
                {
                    this.Implementation.SliceHover -= OnSliceHover;
                }
            }
        }

        void OnSliceLeave(object sender, Controls.Charts.SliceEventArgs e)
        {
            this.OnSliceLeave((SliceEventArgs)e.ToExternalObject());
        }
        /// 
        /// Raises the  event.
        /// 
        protected virtual void OnSliceLeave(SliceEventArgs e)
        {
            var handler = this._sliceLeave;
            if (handler != null)
                handler(this, e);
        }
        /// 
        /// Raised when a mouse cursor leaves a slice.
        /// 
        [LocalizedDescription("LD_PieChartBase_E_SliceLeave")]
        public event SliceEventHandler SliceLeave
        {
            // Same first-handler, last-handler bridging as FormatLabel.
            add
            {
                var oldHandler = this._sliceLeave;
                this._sliceLeave += value;
                if (this._sliceLeave != null && oldHandler == null)
                {
                    this.Implementation.SliceLeave += OnSliceLeave;
                }
            }
            remove
            {
                var oldHandler = this._sliceLeave;
                this._sliceLeave -= value;
                if (this._sliceLeave == null && oldHandler != null)
                {
                    this.Implementation.SliceLeave -= OnSliceLeave;
                }
            }
        }

        #region ILegendSeries

        /// <summary>
        /// Both interfaces report the control's own Name, so the legend labels this chart by its
        /// designer name.
        /// </summary>
        string Controls.Charts.ILegendOwner.Name
        {
            get
            {
                return base.Name;
            }
        }

        string Controls.Charts.ILegendSeries.Name
        {
            get
            {
                return base.Name;
            }
        }
        #endregion
    }
    #endregion //PieChartBase
}
