/*
 * Wraps a portable chart engine object in a Windows Forms control. Nearly every property reads or
 * writes the engine held in _implementation, converting enums, points, rectangles and brushes on
 * the way. Each settable property pairs with ShouldSerialize and Reset methods that share one
 * default value. The designer uses those methods to decide what to persist, and Reset() uses them
 * to restore everything. The constructor links the engine back to this wrapper and installs
 * factories for rendering, tooltip and legend-badge containers. Events are forwarded lazily: the
 * wrapper subscribes to an engine event only while it has at least one handler of its own, and
 * converts the engine's arguments to wrapper types before raising it.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using Infragistics.Controls.Toolbar;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.Design;
using Padding = System.Windows.Forms.Padding;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Specifies base abstract class for controls that display series.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public abstract partial class SeriesViewer : DVBaseControl, ISupportInitialize, ILegendOwner, IToolbarTarget, IWidgetExternalObject
    {
        /// <summary>
        /// Engine object this control fronts, fixed at construction because the field is readonly.
        /// Almost every property and method in the class reads or writes it, so the wrapper keeps
        /// little state of its own beyond brushes, the sync channel name and the sync flags. Its
        /// ExternalObject is pointed back at this wrapper, and the margin getters read that link
        /// back.
        /// </summary>
        internal readonly Infragistics.Controls.SeriesViewer _implementation;
        /// <summary>
        /// Name last assigned to SyncChannel. The engine holds only the resolved SyncLink, so the
        /// getter and ShouldSerializeSyncChannel read this cached string instead of asking the
        /// engine. Null means no channel and is the reset value.
        /// </summary>
        private string _syncChannel;
        /// <summary>
        /// Set by ISupportInitialize.BeginInit and cleared by EndInit. The designer brackets its
        /// property assignments with those two calls, and IsInitializing exposes the flag inside
        /// the assembly.
        /// </summary>
        private bool isInitializing;
        /// <summary>
        /// Unzoomed normalized window: origin 0,0 with width and height 1 covers each axis's whole
        /// range. WindowRect compares against it to decide serialization and resets to it.
        /// GetZoomedRectangle tests the same four numbers directly.
        /// </summary>
        private RectangleF DefaultWindowRect = new RectangleF(0f, 0f, 1f, 1f);
        /// <summary>
        /// Cached copy returned by SynchronizeHorizontally; the setter also writes it to the
        /// engine's SyncSettings. It starts true, which ShouldSerializeSynchronizeHorizontally
        /// treats as the default.
        /// </summary>
        private bool _synchronizeHorizontally = true;
        /// <summary>
        /// Vertical counterpart of the flag above. Its setter writes it to
        /// SyncSettings.SynchronizeVertically, and it also defaults to true.
        /// </summary>
        private bool _synchronizeVertically = true;
        /// <summary>
        /// Wrapper brushes last assigned through the brush properties. Their getters return these
        /// fields without consulting the engine, so a brush changed on the engine directly is not
        /// reflected here. Setters push Brush.ToBrush(value) to the engine only when the value
        /// changes. A null field is the default and is not serialized.
        /// </summary>
        private Brush _horizontalCrosshairBrush;
        private Brush _horizontalViewScrollbarFill;
        private Brush _horizontalViewScrollbarOutline;
        private Brush _plotAreaBackground;
        private Brush _subtitleTextColor;
        private Brush _titleTextColor;
        private Brush _verticalCrosshairBrush;
        private Brush _verticalViewScrollbarFill;
        private Brush _verticalViewScrollbarOutline;

        /// <summary>
        /// Backing delegates for the custom event accessors below. Whether a field is null decides
        /// whether the matching private forwarder is attached to the engine. The first handler
        /// attaches it and removing the last one detaches it, so an unobserved event costs no
        /// engine subscription.
        /// </summary>
        private RectChangedEventHandler _actualWindowRectChanged;
        private RectChangedEventHandler _gridAreaRectChanged;
        private PlotAreaMouseButtonEventHandler _plotAreaClicked;
        private PlotAreaMouseEventHandler _plotAreaMouseEnter;
        private PlotAreaMouseEventHandler _plotAreaMouseLeave;
        private PlotAreaMouseButtonEventHandler _plotAreaMouseLeftButtonDown;
        private PlotAreaMouseButtonEventHandler _plotAreaMouseLeftButtonUp;
        private PlotAreaMouseEventHandler _plotAreaMouseOver;
        /// <summary>
        /// Unlike its neighbours, this field has no engine counterpart; PropertyChanged is raised
        /// only by OnPropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        private PropertyUpdatedEventHandler _propertyUpdated;
        /// <summary>
        /// Typed as a plain EventHandler. RefreshCompleted forwards the engine's EventArgs instance
        /// without conversion and replaces only the sender.
        /// </summary>
        private EventHandler _refreshCompleted;
        private CursorEventHandler _seriesCursorMouseMove;
        private MouseEventHandler _seriesMouseEnter;
        private MouseEventHandler _seriesMouseLeave;
        private MouseButtonEventHandler _seriesMouseLeftButtonDown;
        private MouseButtonEventHandler _seriesMouseLeftButtonUp;
        private MouseEventHandler _seriesMouseMove;
        private MouseButtonEventHandler _seriesMouseRightButtonDown;
        private MouseButtonEventHandler _seriesMouseRightButtonUp;
        /// <summary>
        /// Manipulation start and end share one handler type but keep separate backing fields, so
        /// each is attached to its engine event independently.
        /// </summary>
        private SeriesViewerManipulationEventHandler _viewerManipulationEnding;
        private SeriesViewerManipulationEventHandler _viewerManipulationStarting;
        private RectChangedEventHandler _windowRectChanged;

        /// <summary>
        /// Internal constructor on an abstract class, so concrete viewers are derived types in this
        /// assembly that build the engine and pass it in. The engine is linked back to this wrapper
        /// before OnCreateImplementation runs, and that method repeats the assignment at its end.
        /// </summary>
        internal SeriesViewer(Infragistics.Controls.SeriesViewer impl)
        {
            _implementation = impl;
            _implementation.ExternalObject = this;

            // Installs the engine's container factories and creates the Series wrapper. Once it
            // returns, Series is non-null, which EndInit relies on when it loops over the series.
            this.OnCreateImplementation();
        }

        /// <summary>
        /// Read-only engine values carry Browsable(false) and
        /// DesignerSerializationVisibility.Hidden. This keeps them out of the property grid and out
        /// of generated designer code. The same pair marks the other Actual*, viewport and status
        /// properties in this class.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChartHitTestMode ActualContentHitTestMode
        {
            // Casting between the wrapper ChartHitTestMode and the engine enum of the same name
            // maps by underlying integer. Both enums must therefore keep matching numeric values
            // for each member, or a value would come back as a different member.
            get { return (ChartHitTestMode)_implementation.ActualContentHitTestMode; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualInteractionPixelScalingRatio
        {
            // Pass-through read of the engine value with no conversion or caching; each read asks
            // the engine again.
            get { return _implementation.ActualInteractionPixelScalingRatio; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualPixelScalingRatio
        {
            get { return _implementation.ActualPixelScalingRatio; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualWindowPositionHorizontal
        {
            // Read-only counterpart of the settable WindowPositionHorizontal further down, whose
            // unset value is NaN.
            get { return _implementation.ActualWindowPositionHorizontal; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualWindowPositionVertical
        {
            get { return _implementation.ActualWindowPositionVertical; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RectangleF ActualWindowRect
        {
            // The engine rectangle is converted on every read, so callers get a snapshot, not a
            // live view. The window is normalized, so its fractions are kept.
            get { return DVAPIConverters.ConvertRectF(_implementation.ActualWindowRect); }
        }

        /// <summary>
        /// Read-only engine value paired with the settable WindowRectMinHeight, whose unset value
        /// is NaN.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualWindowRectMinHeight
        {
            get { return _implementation.ActualWindowRectMinHeight; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualWindowRectMinWidth
        {
            get { return _implementation.ActualWindowRectMinWidth; }
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_AnimateSeriesWhenAxisRangeChanges")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public bool AnimateSeriesWhenAxisRangeChanges
        {
            get { return _implementation.AnimateSeriesWhenAxisRangeChanges; }
            set { _implementation.AnimateSeriesWhenAxisRangeChanges = value; }

        }

        /// <summary>
        /// The designer finds ShouldSerializeX and ResetX by name through reflection. Renaming
        /// either one silently drops persistence or the Reset command for that property. The
        /// default here is false, so the value itself says whether it differs from the default.
        /// </summary>
        protected bool ShouldSerializeAnimateSeriesWhenAxisRangeChanges()
        {
            return this.AnimateSeriesWhenAxisRangeChanges;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAnimateSeriesWhenAxisRangeChanges()
        {
            // Resets go through the public setter, so the engine receives the default exactly as
            // it would from user code. Reset() calls this method along with the other Reset
            // methods.
            this.AnimateSeriesWhenAxisRangeChanges = false;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_AutoMarginHeight")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public double AutoMarginHeight
        {
            // AutoMarginHeight and AutoMarginWidth pass doubles straight to the engine, but their
            // defaults differ: NaN for the height and 30.0 for the width.
            get { return _implementation.AutoMarginHeight; }
            set { _implementation.AutoMarginHeight = value; }

        }

        protected bool ShouldSerializeAutoMarginHeight()
        {
            // NaN marks an unset margin. The test uses Equals because double.NaN == double.NaN is
            // false, so a != comparison would call NaN non-default and always serialize it; Equals
            // returns true for two NaNs. Example: a value of NaN gives Equals true and a result of
            // false, so nothing is persisted; a value of 12.5 gives Equals false and a result of
            // true.
            return (!this.AutoMarginHeight.Equals(double.NaN));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAutoMarginHeight()
        {
            // Writing NaN restores the unset state rather than a number.
            this.AutoMarginHeight = double.NaN;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_AutoMarginWidth")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public double AutoMarginWidth
        {
            get { return _implementation.AutoMarginWidth; }
            set { _implementation.AutoMarginWidth = value; }

        }

        protected bool ShouldSerializeAutoMarginWidth()
        {
            // The default is the literal 30.0, compared exactly: 30.0 is not persisted, while
            // 30.0001 or NaN is, since Equals(30.0) is false for both.
            return (!this.AutoMarginWidth.Equals(30.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAutoMarginWidth()
        {
            // Reset writes the same 30.0 that the serialize test compares with. Changing one
            // literal without the other would make a reset property still look modified to the
            // designer.
            this.AutoMarginWidth = 30.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_ContentHitTestMode")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public ChartHitTestMode ContentHitTestMode
        {
            get { return (ChartHitTestMode)_implementation.ContentHitTestMode; }
            // The setter casts the other way. Enum casts don't validate, so a wrapper value
            // outside the defined members reaches the engine as a bare integer.
            set { _implementation.ContentHitTestMode = (Infragistics.Controls.Charts.ChartHitTestMode)value; }
        }

        protected bool ShouldSerializeContentHitTestMode()
        {
            // Auto is the default, so only an explicit non-Auto mode is persisted, and Reset
            // returns to Auto.
            return this.ContentHitTestMode != ChartHitTestMode.Auto;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetContentHitTestMode()
        {
            this.ContentHitTestMode = ChartHitTestMode.Auto;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Rectangle ContentViewport
        {
            // Converted on each read from the engine's rectangle to an integer
            // System.Drawing.Rectangle by DVAPIConverters.ConvertRect.
            get { return DVAPIConverters.ConvertRect(_implementation.ContentViewport); }
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_CrosshairPoint")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public Point CrosshairPoint
        {
            // Both directions go through DVAPIConverters.ConvertPoint: to System.Drawing.Point on
            // read and back to the engine point on write. A read-modify-write therefore passes
            // through both conversions.
            get { return DVAPIConverters.ConvertPoint(_implementation.CrosshairPoint); }
            set { _implementation.CrosshairPoint = DVAPIConverters.ConvertPoint(value); }

        }

        protected bool ShouldSerializeCrosshairPoint()
        {
            // default(Point) is (0, 0), so a crosshair placed exactly at the origin counts as
            // unset and is not persisted. ResetCrosshairPoint writes that same origin back to the
            // engine.
            return this.CrosshairPoint != default(Point);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCrosshairPoint()
        {
            this.CrosshairPoint = default(Point);
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_CrosshairVisibility")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public Infragistics.Portable.Components.UI.Visibility CrosshairVisibility
        {
            // Visibility is the portable UI enum, passed through without a cast because wrapper
            // and engine use the same type.
            get { return _implementation.CrosshairVisibility; }
            set { _implementation.CrosshairVisibility = value; }

        }

        protected bool ShouldSerializeCrosshairVisibility()
        {
            // Collapsed is the default, so only other visibility values are persisted.
            return (this.CrosshairVisibility != Infragistics.Portable.Components.UI.Visibility.Collapsed);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCrosshairVisibility()
        {
            this.CrosshairVisibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_DefaultInteraction")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public InteractionState DefaultInteraction
        {
            // InteractionState is the engine's own type and passes through without a cast; Auto is
            // its unpersisted default.
            get { return _implementation.DefaultInteraction; }
            set { _implementation.DefaultInteraction = value; }
        }

        protected bool ShouldSerializeDefaultInteraction()
        {
            return this.DefaultInteraction != InteractionState.Auto;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultInteraction()
        {
            this.DefaultInteraction = InteractionState.Auto;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DragCrosshairActivated
        {
            get { return _implementation.DragCrosshairActivated; }
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_DragModifier")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public Infragistics.Portable.Input.ModifierKeys DragModifier
        {
            get { return _implementation.DragModifier; }
            // Fully qualified because System.Windows.Input, also imported here, declares a
            // ModifierKeys enum of its own; this property uses the portable one.
            set { _implementation.DragModifier = value; }

        }

        protected bool ShouldSerializeDragModifier()
        {
            // Control is the drag default, while PanModifier below defaults to Shift. The two
            // reset values differ, so check the right literal when editing either.
            return this.DragModifier != Infragistics.Portable.Input.ModifierKeys.Control;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDragModifier()
        {
            this.DragModifier = Infragistics.Portable.Input.ModifierKeys.Control;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Rectangle EffectiveViewport
        {
            // Converted the same way as ContentViewport, to an integer Rectangle, on every read.
            get { return DVAPIConverters.ConvertRect(_implementation.EffectiveViewport); }
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HighlightingBehavior")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public SeriesHighlightingBehavior HighlightingBehavior
        {
            // HighlightingBehavior and HighlightingMode both cast between same-named wrapper and
            // engine enums, and both treat Auto as the unpersisted default.
            get { return (SeriesHighlightingBehavior)_implementation.HighlightingBehavior; }
            set { _implementation.HighlightingBehavior = (Infragistics.Controls.Charts.SeriesHighlightingBehavior)value; }
        }

        protected bool ShouldSerializeHighlightingBehavior()
        {
            return this.HighlightingBehavior != SeriesHighlightingBehavior.Auto;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightingBehavior()
        {
            this.HighlightingBehavior = SeriesHighlightingBehavior.Auto;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HighlightingMode")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public SeriesHighlightingMode HighlightingMode
        {
            get { return (SeriesHighlightingMode)_implementation.HighlightingMode; }
            set { _implementation.HighlightingMode = (Infragistics.Controls.Charts.SeriesHighlightingMode)value; }
        }

        protected bool ShouldSerializeHighlightingMode()
        {
            return this.HighlightingMode != SeriesHighlightingMode.Auto;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightingMode()
        {
            this.HighlightingMode = SeriesHighlightingMode.Auto;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HighlightingTransitionDuration")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public int HighlightingTransitionDuration
        {
            // An integer passed straight through; the serialize and reset methods both use 300 as
            // its default.
            get { return _implementation.HighlightingTransitionDuration; }
            set { _implementation.HighlightingTransitionDuration = value; }

        }

        protected bool ShouldSerializeHighlightingTransitionDuration()
        {
            // Compared with != against 300, the same literal that Reset writes, so a duration of 0
            // counts as a change and is persisted.
            return this.HighlightingTransitionDuration != 300;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightingTransitionDuration()
        {
            this.HighlightingTransitionDuration = 300;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalCrosshairBrush")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public Brush HorizontalCrosshairBrush
        {
            get
            {
                return this._horizontalCrosshairBrush;
            }
            set
            {
                // The engine is updated only when the new value differs from the cached one, so
                // assigning the current brush again skips the Brush.ToBrush conversion.
                if (this._horizontalCrosshairBrush != value)
                {
                    // The cache is written before the conversion. If Brush.ToBrush threw, the
                    // getter would already return the new brush while the engine kept the old one.
                    this._horizontalCrosshairBrush = value;



                    // The engine receives the converted brush; the wrapper object assigned by the
                    // caller stays only in the cache field.
                    this._implementation.HorizontalCrosshairBrush = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeHorizontalCrosshairBrush()
        {
            // Null is the default, so any assigned brush is persisted.
            return (this.HorizontalCrosshairBrush != null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalCrosshairBrush()
        {
            // Setting null goes through the setter. When a brush was set, the engine is handed
            // Brush.ToBrush(null); when the cache is already null, nothing is sent.
            this.HorizontalCrosshairBrush = null;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarCornerRadius")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double HorizontalViewScrollbarCornerRadius
        {
            // Scrollbar geometry doubles pass straight through to the engine, with no conversion
            // or range check in this wrapper.
            get { return _implementation.HorizontalViewScrollbarCornerRadius; }
            set { _implementation.HorizontalViewScrollbarCornerRadius = value; }

        }

        protected bool ShouldSerializeHorizontalViewScrollbarCornerRadius()
        {
            // 0.0 is the unset value for the horizontal scrollbar's corner radius, height, inset,
            // maximum opacity, stroke thickness and track insets. An explicit 0.0 can't be told
            // apart from the default, so it is not persisted.
            return (!this.HorizontalViewScrollbarCornerRadius.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarCornerRadius()
        {
            this.HorizontalViewScrollbarCornerRadius = 0.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarFill")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public Brush HorizontalViewScrollbarFill
        {
            get
            {
                return this._horizontalViewScrollbarFill;
            }
            set
            {
                if (this._horizontalViewScrollbarFill != value)
                {
                    this._horizontalViewScrollbarFill = value;



                    // Same cache, compare and convert pattern as HorizontalCrosshairBrush, applied
                    // to the scrollbar fill.
                    this._implementation.HorizontalViewScrollbarFill = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeHorizontalViewScrollbarFill()
        {
            return (this.HorizontalViewScrollbarFill != null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarFill()
        {
            this.HorizontalViewScrollbarFill = null;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarHeight")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double HorizontalViewScrollbarHeight
        {
            get { return _implementation.HorizontalViewScrollbarHeight; }
            set { _implementation.HorizontalViewScrollbarHeight = value; }

        }

        protected bool ShouldSerializeHorizontalViewScrollbarHeight()
        {
            return (!this.HorizontalViewScrollbarHeight.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarHeight()
        {
            this.HorizontalViewScrollbarHeight = 0.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarInset")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double HorizontalViewScrollbarInset
        {
            get { return _implementation.HorizontalViewScrollbarInset; }
            set { _implementation.HorizontalViewScrollbarInset = value; }

        }

        protected bool ShouldSerializeHorizontalViewScrollbarInset()
        {
            return (!this.HorizontalViewScrollbarInset.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarInset()
        {
            this.HorizontalViewScrollbarInset = 0.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarMaxOpacity")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double HorizontalViewScrollbarMaxOpacity
        {
            get { return _implementation.HorizontalViewScrollbarMaxOpacity; }
            set { _implementation.HorizontalViewScrollbarMaxOpacity = value; }

        }

        protected bool ShouldSerializeHorizontalViewScrollbarMaxOpacity()
        {
            return (!this.HorizontalViewScrollbarMaxOpacity.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarMaxOpacity()
        {
            this.HorizontalViewScrollbarMaxOpacity = 0.0;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarMode")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public SeriesViewerScrollbarMode HorizontalViewScrollbarMode
        {
            // Cast between the wrapper and engine SeriesViewerScrollbarMode enums; None is the
            // default here and for VerticalViewScrollbarMode.
            get { return (SeriesViewerScrollbarMode)_implementation.HorizontalViewScrollbarMode; }
            set { _implementation.HorizontalViewScrollbarMode = (Infragistics.Controls.Charts.SeriesViewerScrollbarMode)value; }
        }

        protected bool ShouldSerializeHorizontalViewScrollbarMode()
        {
            return this.HorizontalViewScrollbarMode != SeriesViewerScrollbarMode.None;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarMode()
        {
            this.HorizontalViewScrollbarMode = SeriesViewerScrollbarMode.None;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarOutline")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public Brush HorizontalViewScrollbarOutline
        {
            get
            {
                return this._horizontalViewScrollbarOutline;
            }
            set
            {
                if (this._horizontalViewScrollbarOutline != value)
                {
                    this._horizontalViewScrollbarOutline = value;



                    this._implementation.HorizontalViewScrollbarOutline = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeHorizontalViewScrollbarOutline()
        {
            return (this.HorizontalViewScrollbarOutline != null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarOutline()
        {
            this.HorizontalViewScrollbarOutline = null;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarPosition")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public SeriesViewerHorizontalScrollbarPosition HorizontalViewScrollbarPosition
        {
            get { return (SeriesViewerHorizontalScrollbarPosition)_implementation.HorizontalViewScrollbarPosition; }
            // The horizontal and vertical scrollbar positions use separate enum types. Each is
            // cast to its engine twin, and each defaults to Auto.
            set { _implementation.HorizontalViewScrollbarPosition = (Infragistics.Controls.Charts.SeriesViewerHorizontalScrollbarPosition)value; }
        }

        protected bool ShouldSerializeHorizontalViewScrollbarPosition()
        {
            return this.HorizontalViewScrollbarPosition != SeriesViewerHorizontalScrollbarPosition.Auto;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarPosition()
        {
            this.HorizontalViewScrollbarPosition = SeriesViewerHorizontalScrollbarPosition.Auto;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarShouldAddAutoTrackInsets")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public bool HorizontalViewScrollbarShouldAddAutoTrackInsets
        {
            get { return _implementation.HorizontalViewScrollbarShouldAddAutoTrackInsets; }
            set { _implementation.HorizontalViewScrollbarShouldAddAutoTrackInsets = value; }

        }

        protected bool ShouldSerializeHorizontalViewScrollbarShouldAddAutoTrackInsets()
        {
            // False is the default, so the value itself is the serialize answer, as with the other
            // booleans that default to false.
            return this.HorizontalViewScrollbarShouldAddAutoTrackInsets;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarShouldAddAutoTrackInsets()
        {
            this.HorizontalViewScrollbarShouldAddAutoTrackInsets = false;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarStrokeThickness")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double HorizontalViewScrollbarStrokeThickness
        {
            get { return _implementation.HorizontalViewScrollbarStrokeThickness; }
            set { _implementation.HorizontalViewScrollbarStrokeThickness = value; }

        }

        protected bool ShouldSerializeHorizontalViewScrollbarStrokeThickness()
        {
            return (!this.HorizontalViewScrollbarStrokeThickness.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarStrokeThickness()
        {
            this.HorizontalViewScrollbarStrokeThickness = 0.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarTrackEndInset")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double HorizontalViewScrollbarTrackEndInset
        {
            get { return _implementation.HorizontalViewScrollbarTrackEndInset; }
            set { _implementation.HorizontalViewScrollbarTrackEndInset = value; }

        }

        protected bool ShouldSerializeHorizontalViewScrollbarTrackEndInset()
        {
            return (!this.HorizontalViewScrollbarTrackEndInset.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarTrackEndInset()
        {
            this.HorizontalViewScrollbarTrackEndInset = 0.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_HorizontalViewScrollbarTrackStartInset")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double HorizontalViewScrollbarTrackStartInset
        {
            get { return _implementation.HorizontalViewScrollbarTrackStartInset; }
            set { _implementation.HorizontalViewScrollbarTrackStartInset = value; }

        }

        protected bool ShouldSerializeHorizontalViewScrollbarTrackStartInset()
        {
            return (!this.HorizontalViewScrollbarTrackStartInset.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalViewScrollbarTrackStartInset()
        {
            this.HorizontalViewScrollbarTrackStartInset = 0.0;
        }

        /// <summary>
        /// Internal accessor for the readonly engine field. The public methods in this class, and
        /// the legend, margin and sync members, go through it.
        /// </summary>
        internal Infragistics.Controls.SeriesViewer Implementation
        {
            get
            {
                return _implementation;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsMap
        {
            // Reports the engine's IsMap flag; read-only and hidden from the designer.
            get { return _implementation.IsMap; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsThumbnailRequired
        {
            get { return _implementation.IsThumbnailRequired; }
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_IsWindowSyncedToVisibleRange")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public bool IsWindowSyncedToVisibleRange
        {
            get { return _implementation.IsWindowSyncedToVisibleRange; }
            set { _implementation.IsWindowSyncedToVisibleRange = value; }

        }

        protected bool ShouldSerializeIsWindowSyncedToVisibleRange()
        {
            return this.IsWindowSyncedToVisibleRange;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsWindowSyncedToVisibleRange()
        {
            this.IsWindowSyncedToVisibleRange = false;
        }

        /// <summary>
        /// Explicit IWidgetExternalObject member that returns the engine. It is the reverse of the
        /// ExternalObject link set by the constructor, giving shared code a route from wrapper to
        /// engine.
        /// </summary>
        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_LegendHighlightingMode")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public LegendHighlightingMode LegendHighlightingMode
        {
            // LegendHighlightingMode needs a cast, while LegendItemBadgeMode and
            // LegendItemBadgeShape below use the engine enum types directly and pass through
            // unchanged.
            get { return (LegendHighlightingMode)_implementation.LegendHighlightingMode; }
            set { _implementation.LegendHighlightingMode = (Infragistics.Controls.Charts.LegendHighlightingMode)value; }
        }

        protected bool ShouldSerializeLegendHighlightingMode()
        {
            return this.LegendHighlightingMode != LegendHighlightingMode.Auto;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendHighlightingMode()
        {
            this.LegendHighlightingMode = LegendHighlightingMode.Auto;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_LegendItemBadgeMode")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public LegendItemBadgeMode LegendItemBadgeMode
        {
            get { return _implementation.LegendItemBadgeMode; }
            set { _implementation.LegendItemBadgeMode = value; }

        }

        protected bool ShouldSerializeLegendItemBadgeMode()
        {
            // MatchSeries is the default badge mode; Automatic is the default badge shape below.
            return (this.LegendItemBadgeMode != LegendItemBadgeMode.MatchSeries);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendItemBadgeMode()
        {
            this.LegendItemBadgeMode = LegendItemBadgeMode.MatchSeries;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_LegendItemBadgeShape")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public LegendItemBadgeShape LegendItemBadgeShape
        {
            get { return _implementation.LegendItemBadgeShape; }
            set { _implementation.LegendItemBadgeShape = value; }

        }

        protected bool ShouldSerializeLegendItemBadgeShape()
        {
            return (this.LegendItemBadgeShape != LegendItemBadgeShape.Automatic);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendItemBadgeShape()
        {
            this.LegendItemBadgeShape = LegendItemBadgeShape.Automatic;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_MarkerAutomaticBehavior")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public MarkerAutomaticBehavior MarkerAutomaticBehavior
        {
            // Circle is the default marker behaviour; the value is cast between the wrapper and
            // engine enums like the other chart enums.
            get { return (MarkerAutomaticBehavior)_implementation.MarkerAutomaticBehavior; }
            set { _implementation.MarkerAutomaticBehavior = (Infragistics.Controls.Charts.MarkerAutomaticBehavior)value; }
        }

        protected bool ShouldSerializeMarkerAutomaticBehavior()
        {
            return (this.MarkerAutomaticBehavior != MarkerAutomaticBehavior.Circle);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerAutomaticBehavior()
        {
            this.MarkerAutomaticBehavior = MarkerAutomaticBehavior.Circle;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_PanModifier")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public Infragistics.Portable.Input.ModifierKeys PanModifier
        {
            get { return _implementation.PanModifier; }
            set { _implementation.PanModifier = value; }

        }

        protected bool ShouldSerializePanModifier()
        {
            // Shift is the pan default; compare DragModifier, whose default is Control.
            return this.PanModifier != Infragistics.Portable.Input.ModifierKeys.Shift;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPanModifier()
        {
            this.PanModifier = Infragistics.Portable.Input.ModifierKeys.Shift;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_PlotAreaBackground")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public Brush PlotAreaBackground
        {
            get
            {
                return this._plotAreaBackground;
            }
            set
            {
                // Same cache, compare and convert scheme as the crosshair brushes, here for the
                // plot area background.
                if (this._plotAreaBackground != value)
                {
                    this._plotAreaBackground = value;



                    this._implementation.PlotAreaBackground = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializePlotAreaBackground()
        {
            return (this.PlotAreaBackground != null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaBackground()
        {
            this.PlotAreaBackground = null;
        }



        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_PreviewRect")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public RectangleF PreviewRect
        {
            // Normalized like the window, so its fractions are kept.
            get { return DVAPIConverters.ConvertRectF(_implementation.PreviewRect); }
            // The setter converts with ConvertRect while the getter uses ConvertRectF; both work
            // on the normalized preview rectangle.
            set { _implementation.PreviewRect = DVAPIConverters.ConvertRect(value); }

        }

        protected bool ShouldSerializePreviewRect()
        {
            // RectangleF.Empty is the unset value, so an explicit zero-size rectangle at the origin
            // is treated as unset.
            return (this.PreviewRect != RectangleF.Empty);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPreviewRect()
        {
            // RectangleF.Empty is all zeros, matching the serialize test above.
            this.PreviewRect = RectangleF.Empty;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_RightButtonDefaultInteraction")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public InteractionState RightButtonDefaultInteraction
        {
            get { return _implementation.RightButtonDefaultInteraction; }
            set { _implementation.RightButtonDefaultInteraction = value; }
        }

        protected bool ShouldSerializeRightButtonDefaultInteraction()
        {
            // Auto is the default for the right-button interaction as well.
            return this.RightButtonDefaultInteraction != InteractionState.Auto;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRightButtonDefaultInteraction()
        {
            this.RightButtonDefaultInteraction = InteractionState.Auto;
        }


        /// <summary>
        /// There is no LocalizedCategory attribute here, so the property grid lists
        /// ScrollbarsAnimationDuration under its general Misc category.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_ScrollbarsAnimationDuration")]
        public int ScrollbarsAnimationDuration
        {
            get { return _implementation.ScrollbarsAnimationDuration; }
            set { _implementation.ScrollbarsAnimationDuration = value; }

        }

        protected bool ShouldSerializeScrollbarsAnimationDuration()
        {
            // Zero is the default duration, so the value is persisted only when non-zero.
            return this.ScrollbarsAnimationDuration != 0;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetScrollbarsAnimationDuration()
        {
            this.ScrollbarsAnimationDuration = 0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_ShouldPanOnMaximumZoom")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public bool ShouldPanOnMaximumZoom
        {
            get { return _implementation.ShouldPanOnMaximumZoom; }
            set { _implementation.ShouldPanOnMaximumZoom = value; }

        }

        protected bool ShouldSerializeShouldPanOnMaximumZoom()
        {
            // True is the default, so the test is inverted: only false is persisted, and
            // ResetShouldPanOnMaximumZoom writes true.
            return (!this.ShouldPanOnMaximumZoom);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldPanOnMaximumZoom()
        {
            this.ShouldPanOnMaximumZoom = true;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_ShouldSimulateHoverMoveCrosshairPoint")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public bool ShouldSimulateHoverMoveCrosshairPoint
        {
            get { return _implementation.ShouldSimulateHoverMoveCrosshairPoint; }
            set { _implementation.ShouldSimulateHoverMoveCrosshairPoint = value; }

        }

        protected bool ShouldSerializeShouldSimulateHoverMoveCrosshairPoint()
        {
            return this.ShouldSimulateHoverMoveCrosshairPoint;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShouldSimulateHoverMoveCrosshairPoint()
        {
            this.ShouldSimulateHoverMoveCrosshairPoint = false;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_Subtitle")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public string Subtitle
        {
            get { return _implementation.Subtitle; }
            set { _implementation.Subtitle = value; }

        }

        protected bool ShouldSerializeSubtitle()
        {
            // Null is the unset subtitle text. An empty string is not null, so it is persisted,
            // and ResetSubtitle turns it back into null.
            return this.Subtitle != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitle()
        {
            this.Subtitle = null;
        }


        /// <summary>
        /// The font-name editor is named by an assembly-qualified string, so its type is resolved
        /// by name at design time. FontNameConverter supplies the list of installed font names to
        /// the grid.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_SubtitleFontFamily")]
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        public string SubtitleFontFamily
        {
            // Family, size and style share the engine's single SubtitleTextStyle. Each getter
            // extracts one part with a fallback default ("Verdana", 20.0, Regular). Each setter
            // rebuilds the style from the current one and passes the defaults for the two parts it
            // doesn't change. Example: on a fresh viewer this getter returns "Verdana", and
            // setting SubtitleFontSize to 24 passes size 24 together with "Verdana" and Regular.
            get { return Infragistics.APIConverters.GetFontFamily(this._implementation.SubtitleTextStyle, "Verdana"); }
            set { _implementation.SubtitleTextStyle = Infragistics.APIConverters.SetFontFamily(this._implementation.SubtitleTextStyle, value, 20.0, System.Drawing.FontStyle.Regular); }
        }

        protected bool ShouldSerializeSubtitleFontFamily()
        {
            // String != is an ordinal, case-sensitive compare, so "verdana" differs from "Verdana"
            // and would be persisted.
            return this.SubtitleFontFamily != "Verdana";
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleFontFamily()
        {
            this.SubtitleFontFamily = "Verdana";
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_SubtitleFontSize")]
        public double SubtitleFontSize
        {
            // A size of 20.0 is the fallback when the style gives none; the setter passes
            // "Verdana" and Regular for the other two parts.
            get { return Infragistics.APIConverters.GetFontSize(this._implementation.SubtitleTextStyle, 20.0); }
            set { _implementation.SubtitleTextStyle = Infragistics.APIConverters.SetFontSize(this._implementation.SubtitleTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
        }

        protected bool ShouldSerializeSubtitleFontSize()
        {
            // Exact comparison with 20.0: a size of 20.5 is persisted and 20.0 is not.
            return this.SubtitleFontSize != 20.0;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleFontSize()
        {
            this.SubtitleFontSize = 20.0;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_SubtitleHorizontalAlignment")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public Infragistics.Portable.Components.UI.HorizontalAlignment SubtitleHorizontalAlignment
        {
            get { return _implementation.SubtitleHorizontalAlignment; }
            set { _implementation.SubtitleHorizontalAlignment = value; }

        }

        protected bool ShouldSerializeSubtitleHorizontalAlignment()
        {
            // Center is the default alignment for both the subtitle and the title.
            return this.SubtitleHorizontalAlignment != Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleHorizontalAlignment()
        {
            this.SubtitleHorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_SubtitleTextColor")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public Brush SubtitleTextColor
        {
            get
            {
                return this._subtitleTextColor;
            }
            set
            {
                if (this._subtitleTextColor != value)
                {
                    this._subtitleTextColor = value;



                    // The text colour goes through the same cache and Brush.ToBrush conversion as
                    // the other brushes, and is typed Brush despite the Color name.
                    this._implementation.SubtitleTextColor = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeSubtitleTextColor()
        {
            return (this.SubtitleTextColor != null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleTextColor()
        {
            this.SubtitleTextColor = null;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_SubtitleTextStyle")]
        public System.Drawing.FontStyle SubtitleTextStyle
        {
            // FontStyle is a flags enum with Regular as 0. The setter passes "Verdana" and 20.0
            // for the family and size it leaves alone.
            get { return Infragistics.APIConverters.GetFontStyle(this._implementation.SubtitleTextStyle, System.Drawing.FontStyle.Regular); }
            set { _implementation.SubtitleTextStyle = Infragistics.APIConverters.SetFontStyle(this._implementation.SubtitleTextStyle, value, "Verdana", 20.0); }
        }

        protected bool ShouldSerializeSubtitleTextStyle()
        {
            // Any flag combination, such as Bold | Italic, differs from Regular and is persisted.
            return this.SubtitleTextStyle != System.Drawing.FontStyle.Regular;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleTextStyle()
        {
            this.SubtitleTextStyle = System.Drawing.FontStyle.Regular;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_Title")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        [Infragistics.Portable.Runtime.TSWidgetMemberNameAttribute("chartTitle")]
        public string Title
        {
            // The title text passes straight to the engine; null is its unset value, as for
            // Subtitle.
            get { return _implementation.Title; }
            set { _implementation.Title = value; }

        }

        protected bool ShouldSerializeTitle()
        {
            return this.Title != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitle()
        {
            this.Title = null;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_TitleFontFamily")]
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        public string TitleFontFamily
        {
            // Same shared-style scheme as the subtitle, but on TitleTextStyle, which is separate
            // from SubtitleTextStyle, so these setters leave the subtitle font untouched.
            get { return Infragistics.APIConverters.GetFontFamily(this._implementation.TitleTextStyle, "Verdana"); }
            set { _implementation.TitleTextStyle = Infragistics.APIConverters.SetFontFamily(this._implementation.TitleTextStyle, value, 20.0, System.Drawing.FontStyle.Regular); }
        }

        protected bool ShouldSerializeTitleFontFamily()
        {
            return this.TitleFontFamily != "Verdana";
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleFontFamily()
        {
            this.TitleFontFamily = "Verdana";
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_TitleFontSize")]
        public double TitleFontSize
        {
            get { return Infragistics.APIConverters.GetFontSize(this._implementation.TitleTextStyle, 20.0); }
            set { _implementation.TitleTextStyle = Infragistics.APIConverters.SetFontSize(this._implementation.TitleTextStyle, value, "Verdana", System.Drawing.FontStyle.Regular); }
        }

        protected bool ShouldSerializeTitleFontSize()
        {
            return this.TitleFontSize != 20.0;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleFontSize()
        {
            this.TitleFontSize = 20.0;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_TitleHorizontalAlignment")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public Infragistics.Portable.Components.UI.HorizontalAlignment TitleHorizontalAlignment
        {
            get { return _implementation.TitleHorizontalAlignment; }
            set { _implementation.TitleHorizontalAlignment = value; }
        }

        protected bool ShouldSerializeTitleHorizontalAlignment()
        {
            return this.TitleHorizontalAlignment != Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleHorizontalAlignment()
        {
            this.TitleHorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_TitleTextColor")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public Brush TitleTextColor
        {
            get
            {
                return this._titleTextColor;
            }
            set
            {
                if (this._titleTextColor != value)
                {
                    this._titleTextColor = value;



                    this._implementation.TitleTextColor = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeTitleTextColor()
        {
            return (this.TitleTextColor != null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleTextColor()
        {
            this.TitleTextColor = null;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_TitleTextStyle")]
        public System.Drawing.FontStyle TitleTextStyle
        {
            get { return Infragistics.APIConverters.GetFontStyle(this._implementation.TitleTextStyle, System.Drawing.FontStyle.Regular); }
            // Like the family and size setters, this reads the current TitleTextStyle and hands it
            // to the converter along with the new value, instead of building a style from scratch.
            set { _implementation.TitleTextStyle = Infragistics.APIConverters.SetFontStyle(this._implementation.TitleTextStyle, value, "Verdana", 20.0); }
        }

        protected bool ShouldSerializeTitleTextStyle()
        {
            return this.TitleTextStyle != System.Drawing.FontStyle.Regular;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleTextStyle()
        {
            this.TitleTextStyle = System.Drawing.FontStyle.Regular;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalCrosshairBrush")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public Brush VerticalCrosshairBrush
        {
            get
            {
                return this._verticalCrosshairBrush;
            }
            set
            {
                if (this._verticalCrosshairBrush != value)
                {
                    this._verticalCrosshairBrush = value;



                    // The vertical crosshair brush is cached and converted exactly like
                    // HorizontalCrosshairBrush, and Reset sends null through the setter.
                    this._implementation.VerticalCrosshairBrush = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeVerticalCrosshairBrush()
        {
            return (this.VerticalCrosshairBrush != null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalCrosshairBrush()
        {
            this.VerticalCrosshairBrush = null;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarCornerRadius")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double VerticalViewScrollbarCornerRadius
        {
            get { return _implementation.VerticalViewScrollbarCornerRadius; }
            set { _implementation.VerticalViewScrollbarCornerRadius = value; }

        }

        protected bool ShouldSerializeVerticalViewScrollbarCornerRadius()
        {
            return (!this.VerticalViewScrollbarCornerRadius.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarCornerRadius()
        {
            this.VerticalViewScrollbarCornerRadius = 0.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarFill")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public Brush VerticalViewScrollbarFill
        {
            get
            {
                return this._verticalViewScrollbarFill;
            }
            set
            {
                if (this._verticalViewScrollbarFill != value)
                {
                    this._verticalViewScrollbarFill = value;



                    this._implementation.VerticalViewScrollbarFill = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeVerticalViewScrollbarFill()
        {
            return (this.VerticalViewScrollbarFill != null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarFill()
        {
            this.VerticalViewScrollbarFill = null;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarInset")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double VerticalViewScrollbarInset
        {
            get { return _implementation.VerticalViewScrollbarInset; }
            set { _implementation.VerticalViewScrollbarInset = value; }

        }

        protected bool ShouldSerializeVerticalViewScrollbarInset()
        {
            // The vertical scrollbar sizes and insets share the horizontal rule: 0.0 is the
            // default and is not persisted. The vertical bar has a width where the horizontal one
            // has a height.
            return (!this.VerticalViewScrollbarInset.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarInset()
        {
            this.VerticalViewScrollbarInset = 0.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarMaxOpacity")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double VerticalViewScrollbarMaxOpacity
        {
            get { return _implementation.VerticalViewScrollbarMaxOpacity; }
            set { _implementation.VerticalViewScrollbarMaxOpacity = value; }

        }

        protected bool ShouldSerializeVerticalViewScrollbarMaxOpacity()
        {
            return (!this.VerticalViewScrollbarMaxOpacity.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarMaxOpacity()
        {
            this.VerticalViewScrollbarMaxOpacity = 0.0;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarMode")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public SeriesViewerScrollbarMode VerticalViewScrollbarMode
        {
            get { return (SeriesViewerScrollbarMode)_implementation.VerticalViewScrollbarMode; }
            set { _implementation.VerticalViewScrollbarMode = (Infragistics.Controls.Charts.SeriesViewerScrollbarMode)value; }
        }

        protected bool ShouldSerializeVerticalViewScrollbarMode()
        {
            return this.VerticalViewScrollbarMode != SeriesViewerScrollbarMode.None;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarMode()
        {
            this.VerticalViewScrollbarMode = SeriesViewerScrollbarMode.None;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarOutline")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public Brush VerticalViewScrollbarOutline
        {
            get
            {
                return this._verticalViewScrollbarOutline;
            }
            set
            {
                if (this._verticalViewScrollbarOutline != value)
                {
                    this._verticalViewScrollbarOutline = value;



                    this._implementation.VerticalViewScrollbarOutline = Brush.ToBrush(value);
                }
            }
        }

        protected bool ShouldSerializeVerticalViewScrollbarOutline()
        {
            return (this.VerticalViewScrollbarOutline != null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarOutline()
        {
            this.VerticalViewScrollbarOutline = null;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarPosition")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public SeriesViewerVerticalScrollbarPosition VerticalViewScrollbarPosition
        {
            get { return (SeriesViewerVerticalScrollbarPosition)_implementation.VerticalViewScrollbarPosition; }
            set { _implementation.VerticalViewScrollbarPosition = (Infragistics.Controls.Charts.SeriesViewerVerticalScrollbarPosition)value; }
        }

        protected bool ShouldSerializeVerticalViewScrollbarPosition()
        {
            return this.VerticalViewScrollbarPosition != SeriesViewerVerticalScrollbarPosition.Auto;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarPosition()
        {
            this.VerticalViewScrollbarPosition = SeriesViewerVerticalScrollbarPosition.Auto;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarShouldAddAutoTrackInsets")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public bool VerticalViewScrollbarShouldAddAutoTrackInsets
        {
            get { return _implementation.VerticalViewScrollbarShouldAddAutoTrackInsets; }
            set { _implementation.VerticalViewScrollbarShouldAddAutoTrackInsets = value; }

        }

        protected bool ShouldSerializeVerticalViewScrollbarShouldAddAutoTrackInsets()
        {
            return this.VerticalViewScrollbarShouldAddAutoTrackInsets;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarShouldAddAutoTrackInsets()
        {
            this.VerticalViewScrollbarShouldAddAutoTrackInsets = false;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarStrokeThickness")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double VerticalViewScrollbarStrokeThickness
        {
            get { return _implementation.VerticalViewScrollbarStrokeThickness; }
            set { _implementation.VerticalViewScrollbarStrokeThickness = value; }

        }

        protected bool ShouldSerializeVerticalViewScrollbarStrokeThickness()
        {
            return (!this.VerticalViewScrollbarStrokeThickness.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarStrokeThickness()
        {
            this.VerticalViewScrollbarStrokeThickness = 0.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarTrackEndInset")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double VerticalViewScrollbarTrackEndInset
        {
            get { return _implementation.VerticalViewScrollbarTrackEndInset; }
            set { _implementation.VerticalViewScrollbarTrackEndInset = value; }

        }

        protected bool ShouldSerializeVerticalViewScrollbarTrackEndInset()
        {
            return (!this.VerticalViewScrollbarTrackEndInset.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarTrackEndInset()
        {
            this.VerticalViewScrollbarTrackEndInset = 0.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarTrackStartInset")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double VerticalViewScrollbarTrackStartInset
        {
            get { return _implementation.VerticalViewScrollbarTrackStartInset; }
            set { _implementation.VerticalViewScrollbarTrackStartInset = value; }

        }

        protected bool ShouldSerializeVerticalViewScrollbarTrackStartInset()
        {
            return (!this.VerticalViewScrollbarTrackStartInset.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarTrackStartInset()
        {
            this.VerticalViewScrollbarTrackStartInset = 0.0;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_VerticalViewScrollbarWidth")]
        [LocalizedCategoryAttribute("LC_Appearance")]
        public double VerticalViewScrollbarWidth
        {
            get { return _implementation.VerticalViewScrollbarWidth; }
            set { _implementation.VerticalViewScrollbarWidth = value; }

        }

        protected bool ShouldSerializeVerticalViewScrollbarWidth()
        {
            // VerticalViewScrollbarWidth defaults to 0.0, like HorizontalViewScrollbarHeight.
            return (!this.VerticalViewScrollbarWidth.Equals(0.0));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalViewScrollbarWidth()
        {
            this.VerticalViewScrollbarWidth = 0.0;
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Rectangle ViewportRect
        {
            // Integer viewport rectangle, converted from the engine on each read.
            // GetZoomedRectangle multiplies the normalized window by its Width and Height.
            get { return DVAPIConverters.ConvertRect(_implementation.ViewportRect); }
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_WindowPositionHorizontal")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public double WindowPositionHorizontal
        {
            get { return _implementation.WindowPositionHorizontal; }
            set { _implementation.WindowPositionHorizontal = value; }

        }

        protected bool ShouldSerializeWindowPositionHorizontal()
        {
            // NaN means no explicit window position. The Equals test treats NaN as the default for
            // the reason given at ShouldSerializeAutoMarginHeight.
            return (!this.WindowPositionHorizontal.Equals(System.Double.NaN));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowPositionHorizontal()
        {
            this.WindowPositionHorizontal = System.Double.NaN;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_WindowPositionVertical")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public double WindowPositionVertical
        {
            get { return _implementation.WindowPositionVertical; }
            set { _implementation.WindowPositionVertical = value; }

        }

        protected bool ShouldSerializeWindowPositionVertical()
        {
            return (!this.WindowPositionVertical.Equals(System.Double.NaN));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowPositionVertical()
        {
            this.WindowPositionVertical = System.Double.NaN;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_WindowRectMinHeight")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public double WindowRectMinHeight
        {
            get { return _implementation.WindowRectMinHeight; }
            set { _implementation.WindowRectMinHeight = value; }

        }

        protected bool ShouldSerializeWindowRectMinHeight()
        {
            // NaN is likewise the unset value for the window-rect and window-size minimums that
            // follow.
            return (!this.WindowRectMinHeight.Equals(System.Double.NaN));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowRectMinHeight()
        {
            this.WindowRectMinHeight = System.Double.NaN;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_WindowRectMinWidth")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public double WindowRectMinWidth
        {
            get { return _implementation.WindowRectMinWidth; }
            set { _implementation.WindowRectMinWidth = value; }

        }

        protected bool ShouldSerializeWindowRectMinWidth()
        {
            return (!this.WindowRectMinWidth.Equals(System.Double.NaN));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowRectMinWidth()
        {
            this.WindowRectMinWidth = System.Double.NaN;
        }

        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_WindowResponse")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public WindowResponse WindowResponse
        {
            get { return (WindowResponse)_implementation.WindowResponse; }
            set { _implementation.WindowResponse = (Infragistics.Controls.Charts.WindowResponse)value; }
        }

        protected bool ShouldSerializeWindowResponse()
        {
            // Deferred is the default window response; any other value is persisted.
            return this.WindowResponse != WindowResponse.Deferred;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowResponse()
        {
            this.WindowResponse = WindowResponse.Deferred;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_WindowSizeMinHeight")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public double WindowSizeMinHeight
        {
            get { return _implementation.WindowSizeMinHeight; }
            set { _implementation.WindowSizeMinHeight = value; }

        }

        protected bool ShouldSerializeWindowSizeMinHeight()
        {
            return (!this.WindowSizeMinHeight.Equals(System.Double.NaN));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowSizeMinHeight()
        {
            this.WindowSizeMinHeight = System.Double.NaN;
        }


        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_WindowSizeMinWidth")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public double WindowSizeMinWidth
        {
            get { return _implementation.WindowSizeMinWidth; }
            set { _implementation.WindowSizeMinWidth = value; }

        }

        protected bool ShouldSerializeWindowSizeMinWidth()
        {
            return (!this.WindowSizeMinWidth.Equals(System.Double.NaN));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowSizeMinWidth()
        {
            this.WindowSizeMinWidth = System.Double.NaN;
        }
        /// <summary>
        /// These toolbar-target methods hand listeners straight to the engine; the Remove methods
        /// further down pass them back the same way.
        /// </summary>
        public void AddCommandAvailabilityListener(Infragistics.Controls.Toolbar.ICommandAvailabilityListener listener)
        {
            this.Implementation.AddCommandAvailabilityListener(listener);
        }

        public void AddCommandStateChangedListener(Infragistics.Controls.Toolbar.ICommandStateChangedListener listener)
        {
            this.Implementation.AddCommandStateChangedListener(listener);
        }

        public void CancelManipulation()
        {
            this.Implementation.CancelManipulation();
        }

        public void Flush()
        {
            this.Implementation.Flush();
        }

        public Point GetContainerOffsets()
        {
            // Engine offsets are converted to a System.Drawing.Point with the same converter that
            // CrosshairPoint uses.
            return DVAPIConverters.ConvertPoint(this.Implementation.GetContainerOffsets());
        }

        public Rectangle GetContainerRect()
        {
            return DVAPIConverters.ConvertRect(this.Implementation.GetContainerRect());
        }

        public RectangleF GetCurrentActualWindowRect()
        {
            // Method form that calls the engine's GetCurrentActualWindowRect rather than reading
            // its ActualWindowRect property; both results are converted with ConvertRectF.
            return DVAPIConverters.ConvertRectF(this.Implementation.GetCurrentActualWindowRect());
        }

        public Infragistics.Controls.Toolbar.ToolActionInfo[] GetDesiredToolbarActions()
        {
            // Returns the engine's array of toolbar actions directly, without converting the
            // element type.
            return this.Implementation.GetDesiredToolbarActions();
        }

        public void HideToolTip()
        {
            this.Implementation.HideToolTip();
        }

        /// <summary>
        /// The zooming queries ask the engine on every call; nothing is cached here.
        /// </summary>
        public bool IsZoomingEnabled()
        {
            return this.Implementation.IsZoomingEnabled();
        }

        public bool IsZoomingHorizontallyEnabled()
        {
            return this.Implementation.IsZoomingHorizontallyEnabled();
        }

        public bool IsZoomingVerticallyEnabled()
        {
            return this.Implementation.IsZoomingVerticallyEnabled();
        }

        /// <summary>
        /// Runs once, from the constructor. It makes sure process-wide data-context conversions
        /// exist and installs the factories the engine's view manager calls to create rendering,
        /// tooltip and legend-badge containers. It then builds the Series wrapper over the engine's
        /// collection and listens for additions.
        /// </summary>
        private void OnCreateImplementation()
        {
            // DataContextExternalConversions.Implementation is static, so the first viewer created
            // installs the Windows Forms conversions, and later viewers find it already set and
            // reuse it.
            if (DataContextExternalConversions.Implementation == null)
            {
                DataContextExternalConversions.Implementation = new WFChartExternalConversions();
            }

            // Each factory call returns a new container, and the engine decides when to call them.
            // The casts turn the lambdas into the portable delegate types the view manager
            // properties expect.
            this.Implementation.View.ViewManager.CreateCustomRenderingContainer = (Infragistics.Portable.CreateCustomRenderingContainerHandler)(() =>
            {
                return new RenderingContainer();
            });

            // The tooltip factory captures this viewer and passes it to each RelativeTooltipProxy
            // it creates.
            this.Implementation.View.ViewManager.CreateRelativeToolTipContainer = (Infragistics.Portable.CreateCompositeContentHandler)(() =>
            {
                return new RelativeTooltipProxy(this);
            });

            this.Implementation.View.ViewManager.CreateLegendBadgeContainer = (Infragistics.Portable.CreateCustomRenderingContainerHandler)(() =>
            {
                return new RenderingContainer();

            });
            // Series wraps the engine's own series list. Its CollectionChanged event is how
            // stacked series added later get their fragments prepared.
            this.Series = new SeriesCollection(this.Implementation.Series);
            this.Series.CollectionChanged += Series_CollectionChanged;
            _implementation.ExternalObject = this;
        }

        /// <summary>
        /// Only NewItems are inspected, so removals, moves and resets are ignored.
        /// </summary>
        private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (object i in e.NewItems)
                {
                    // For a stacked series, each fragment present at the moment it is added gets
                    // the parent's CreateLegendItemContent delegate, so fragment legend items are
                    // built by the parent's factory. Fragments added to the stacked series
                    // afterwards don't pass through this handler.
                    if (i is StackedSeriesBase)
                    {
                        StackedSeriesBase ssb = (StackedSeriesBase)i;
                        foreach (StackedFragmentSeries s in ssb.Series)
                        {
                            s.Implementation.CreateLegendItemContent = ssb.Implementation.CreateLegendItemContent;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The toolbar command is handed to the engine unchanged; this wrapper adds no handling of
        /// its own.
        /// </summary>
        public void OnToolCommandExecuting(ToolCommand command)
        {
            this.Implementation.OnToolCommandExecuting(command);
        }

        /// <summary>
        /// Removal counterparts of the Add methods above; both pass straight through to the engine.
        /// </summary>
        public void RemoveCommandAvailabilityListener(Infragistics.Controls.Toolbar.ICommandAvailabilityListener listener)
        {
            this.Implementation.RemoveCommandAvailabilityListener(listener);
        }

        public void RemoveCommandStateChangedListener(Infragistics.Controls.Toolbar.ICommandStateChangedListener listener)
        {
            this.Implementation.RemoveCommandStateChangedListener(listener);
        }

        public void RemoveSpecificDataSource(string targetName, bool dontUpdate)
        {
            // The dontUpdate flag goes to the engine unchanged, and this wrapper adds no logic.
            this.Implementation.RemoveSpecificDataSource(targetName, dontUpdate);
        }

        /// <summary>
        /// Restores each property to the default shared with its ShouldSerialize method, then calls
        /// ResetInternal for the legend, series, margins, window and sync members. Each step goes
        /// through a public setter, so the engine sees ordinary assignments. The method is virtual,
        /// so derived viewers can extend it; an override that skips the base call loses all these
        /// resets.
        /// </summary>
        public virtual void Reset()
        {
            this.ResetAnimateSeriesWhenAxisRangeChanges();
            this.ResetAutoMarginHeight();
            this.ResetAutoMarginWidth();
            this.ResetContentHitTestMode();
            this.ResetCrosshairPoint();
            this.ResetCrosshairVisibility();
            this.ResetDefaultInteraction();
            this.ResetDragModifier();
            this.ResetHighlightingBehavior();
            this.ResetHighlightingMode();
            this.ResetHighlightingTransitionDuration();
            // Brush resets send Brush.ToBrush(null) to the engine only if a brush had been set,
            // because the setters skip unchanged values.
            this.ResetHorizontalCrosshairBrush();
            this.ResetHorizontalViewScrollbarCornerRadius();
            this.ResetHorizontalViewScrollbarFill();
            this.ResetHorizontalViewScrollbarHeight();
            this.ResetHorizontalViewScrollbarInset();
            this.ResetHorizontalViewScrollbarMaxOpacity();
            this.ResetHorizontalViewScrollbarMode();
            this.ResetHorizontalViewScrollbarOutline();
            this.ResetHorizontalViewScrollbarPosition();
            this.ResetHorizontalViewScrollbarShouldAddAutoTrackInsets();
            this.ResetHorizontalViewScrollbarStrokeThickness();
            this.ResetHorizontalViewScrollbarTrackEndInset();
            this.ResetHorizontalViewScrollbarTrackStartInset();
            this.ResetIsWindowSyncedToVisibleRange();
            this.ResetLegendHighlightingMode();
            this.ResetLegendItemBadgeMode();
            this.ResetLegendItemBadgeShape();
            this.ResetMarkerAutomaticBehavior();
            this.ResetPanModifier();
            this.ResetPlotAreaBackground();
            this.ResetPreviewRect();
            this.ResetRightButtonDefaultInteraction();
            this.ResetScrollbarsAnimationDuration();
            this.ResetShouldPanOnMaximumZoom();
            this.ResetShouldSimulateHoverMoveCrosshairPoint();
            this.ResetSubtitle();
            this.ResetSubtitleFontFamily();
            this.ResetSubtitleFontSize();
            this.ResetSubtitleHorizontalAlignment();
            this.ResetSubtitleTextColor();
            this.ResetSubtitleTextStyle();
            this.ResetTitle();
            this.ResetTitleFontFamily();
            this.ResetTitleFontSize();
            this.ResetTitleHorizontalAlignment();
            this.ResetTitleTextColor();
            this.ResetTitleTextStyle();
            this.ResetVerticalCrosshairBrush();
            this.ResetVerticalViewScrollbarCornerRadius();
            this.ResetVerticalViewScrollbarFill();
            this.ResetVerticalViewScrollbarInset();
            this.ResetVerticalViewScrollbarMaxOpacity();
            this.ResetVerticalViewScrollbarMode();
            this.ResetVerticalViewScrollbarOutline();
            this.ResetVerticalViewScrollbarPosition();
            this.ResetVerticalViewScrollbarShouldAddAutoTrackInsets();
            this.ResetVerticalViewScrollbarStrokeThickness();
            this.ResetVerticalViewScrollbarTrackEndInset();
            this.ResetVerticalViewScrollbarTrackStartInset();
            this.ResetVerticalViewScrollbarWidth();
            this.ResetWindowPositionHorizontal();
            this.ResetWindowPositionVertical();
            this.ResetWindowRectMinHeight();
            this.ResetWindowRectMinWidth();
            this.ResetWindowResponse();
            this.ResetWindowSizeMinHeight();
            this.ResetWindowSizeMinWidth();
            // The partial-class members are reset last, after every engine-backed property above.
            this.ResetInternal();
        }

        /// <summary>
        /// Detaches the legend, clears every series from the collection, sets the three margins to
        /// Padding.Empty and the window to (0,0,1,1). It also releases the sync link in favour of a
        /// fresh unnamed one and sets both sync directions back to true.
        /// </summary>
        private void ResetInternal()
        {
            this.ResetLegend();
            this.ResetViewerMargin();
            this.ResetSeries();
            this.ResetTitleMargin();
            this.ResetSubtitleMargin();
            this.ResetWindowRect();
            this.ResetSyncChannel();
            this.ResetSynchronizeHorizontally();
            this.ResetSynchronizeVertically();
        }

        public void ResetZoom()
        {
            this.Implementation.ResetZoom();
        }

        /// <summary>
        /// The named source is passed to the engine as is, with no conversion to a portable type.
        /// </summary>
        public void SetSpecificDataSource(string targetName, object source_)
        {
            this.Implementation.SetSpecificDataSource(targetName, source_);
        }

        public bool ShouldAddAutoMargins()
        {
            return this.Implementation.ShouldAddAutoMargins();
        }

        public void SimulateHover(Point point)
        {
            // The point is converted to the engine's type before the hover is simulated there.
            this.Implementation.SimulateHover(DVAPIConverters.ConvertPoint(point));
        }

        /// <summary>
        /// Asked of the engine on every call, like the other query methods here.
        /// </summary>
        public bool UseFixedAspectZoom()
        {
            return this.Implementation.UseFixedAspectZoom();
        }

        public void ZoomIn(double percentage)
        {
            // The percentage goes to the engine unchanged; no range check is made here.
            this.Implementation.ZoomIn(percentage);
        }

        public void ZoomOut(double percentage)
        {
            this.Implementation.ZoomOut(percentage);
        }

        /// <summary>
        /// Private forwarder attached to the engine event. It converts the portable
        /// RectChangedEventArgs to the wrapper type with WidgetUtilities.ToExternalObject, then
        /// calls the protected virtual overload. The explicit cast throws InvalidCastException if
        /// the conversion yields another type.
        /// </summary>
        private void OnActualWindowRectChanged(object sender, Infragistics.Portable.RectChangedEventArgs e)
        {
            this.OnActualWindowRectChanged((RectChangedEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the value of the ActualWindowRect property gets changed.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_ActualWindowRectChanged")]
        public event RectChangedEventHandler ActualWindowRectChanged
        {
            // The engine event is attached only on the transition from no handlers to one. Keeping
            // the old delegate lets the code spot that transition: a second handler, or an added
            // null that leaves the delegate null, attaches nothing.
            add
            {
                var old = _actualWindowRectChanged;
                _actualWindowRectChanged += value;

                if (_actualWindowRectChanged != null && old == null)
                    this.Implementation.ActualWindowRectChanged += this.OnActualWindowRectChanged;
            }
            // Detaches only when the last handler leaves. Removing a handler that was never added
            // keeps the delegate non-null, so the engine subscription stays.
            remove
            {
                var old = _actualWindowRectChanged;
                _actualWindowRectChanged -= value;

                if (_actualWindowRectChanged == null && old != null)
                    this.Implementation.ActualWindowRectChanged -= this.OnActualWindowRectChanged;
            }
        }

        /// <summary>
        /// Raised when the ActualWindowRect property gets changed.
        /// </summary>
        /// <param name="e">The <see cref="RectChangedEventArgs" /> instance containing the event data.</param>
        protected virtual void OnActualWindowRectChanged(RectChangedEventArgs e)
        {
            // The delegate is copied to a local before the null test, so a handler removed on
            // another thread between the test and the call can't turn the call into a
            // NullReferenceException.
            RectChangedEventHandler ev = this._actualWindowRectChanged;
            if (ev != null)
                ev(this, e);
        }

        private void OnGridAreaRectChanged(object sender, Infragistics.Portable.RectChangedEventArgs e)
        {
            // Grid-area changes follow the same conversion path as the window-rect event above.
            this.OnGridAreaRectChanged((RectChangedEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the GridAreaRect property gets changed, as a result of the viewer content, window rect, or viewer resize changes.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_GridAreaRectChanged")]
        public event RectChangedEventHandler GridAreaRectChanged
        {
            // Attached to the engine's GridAreaRectChanged only while this event has subscribers.
            add
            {
                var old = _gridAreaRectChanged;
                _gridAreaRectChanged += value;

                if (_gridAreaRectChanged != null && old == null)
                    this.Implementation.GridAreaRectChanged += this.OnGridAreaRectChanged;
            }
            remove
            {
                var old = _gridAreaRectChanged;
                _gridAreaRectChanged -= value;

                if (_gridAreaRectChanged == null && old != null)
                    this.Implementation.GridAreaRectChanged -= this.OnGridAreaRectChanged;
            }
        }

        /// <summary>
        /// Raised when the GridAreaRect property gets changed, as a result of the viewer content, window rect, or viewer resize changes.
        /// </summary>
        /// <param name="e">The <see cref="RectChangedEventArgs" /> instance containing the event data.</param>
        protected virtual void OnGridAreaRectChanged(RectChangedEventArgs e)
        {
            // Overriding this alone is not enough: the method is reached only through the private
            // forwarder, which is attached only while the event has at least one subscriber.
            RectChangedEventHandler ev = this._gridAreaRectChanged;
            if (ev != null)
                ev(this, e);
        }

        private void OnPlotAreaClicked(object sender, Infragistics.Controls.Charts.PlotAreaMouseButtonEventArgs e)
        {
            // Engine and wrapper argument types share the name PlotAreaMouseButtonEventArgs. The
            // unqualified name in the cast resolves to the type in this namespace, which takes
            // precedence over the imported Charts namespace.
            this.OnPlotAreaClicked((PlotAreaMouseButtonEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when a mouse click outside all the series.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_PlotAreaClicked")]
        public event PlotAreaMouseButtonEventHandler PlotAreaClicked
        {
            add
            {
                var old = _plotAreaClicked;
                _plotAreaClicked += value;

                // Clicks outside all series reach subscribers only while this first-handler
                // attachment is in place.
                if (_plotAreaClicked != null && old == null)
                    this.Implementation.PlotAreaClicked += this.OnPlotAreaClicked;
            }
            remove
            {
                var old = _plotAreaClicked;
                _plotAreaClicked -= value;

                if (_plotAreaClicked == null && old != null)
                    this.Implementation.PlotAreaClicked -= this.OnPlotAreaClicked;
            }
        }

        /// <summary>
        /// Raised when a mouse click outside all the series.
        /// </summary>
        /// <param name="e">The <see cref="PlotAreaMouseButtonEventArgs" /> instance containing the event data.</param>
        protected virtual void OnPlotAreaClicked(PlotAreaMouseButtonEventArgs e)
        {
            PlotAreaMouseButtonEventHandler ev = this._plotAreaClicked;
            if (ev != null)
                ev(this, e);
        }

        private void OnPlotAreaMouseEnter(object sender, Infragistics.Controls.Charts.PlotAreaMouseEventArgs e)
        {
            // Mouse-enter and mouse-leave of the plot area both use PlotAreaMouseEventArgs,
            // converted from the engine type of the same name.
            this.OnPlotAreaMouseEnter((PlotAreaMouseEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the mouse enters the plot area. 
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_PlotAreaMouseEnter")]
        public event PlotAreaMouseEventHandler PlotAreaMouseEnter
        {
            add
            {
                var old = _plotAreaMouseEnter;
                _plotAreaMouseEnter += value;

                if (_plotAreaMouseEnter != null && old == null)
                    this.Implementation.PlotAreaMouseEnter += this.OnPlotAreaMouseEnter;
            }
            remove
            {
                var old = _plotAreaMouseEnter;
                _plotAreaMouseEnter -= value;

                if (_plotAreaMouseEnter == null && old != null)
                    this.Implementation.PlotAreaMouseEnter -= this.OnPlotAreaMouseEnter;
            }
        }

        /// <summary>
        /// Raised when the mouse enters the plot area. 
        /// </summary>
        /// <param name="e">The <see cref="PlotAreaMouseEventArgs" /> instance containing the event data.</param>
        protected virtual void OnPlotAreaMouseEnter(PlotAreaMouseEventArgs e)
        {
            PlotAreaMouseEventHandler ev = this._plotAreaMouseEnter;
            if (ev != null)
                ev(this, e);
        }

        private void OnPlotAreaMouseLeave(object sender, Infragistics.Controls.Charts.PlotAreaMouseEventArgs e)
        {
            this.OnPlotAreaMouseLeave((PlotAreaMouseEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the mouse leaves the plot area. 
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_PlotAreaMouseLeave")]
        public event PlotAreaMouseEventHandler PlotAreaMouseLeave
        {
            add
            {
                var old = _plotAreaMouseLeave;
                _plotAreaMouseLeave += value;

                if (_plotAreaMouseLeave != null && old == null)
                    this.Implementation.PlotAreaMouseLeave += this.OnPlotAreaMouseLeave;
            }
            remove
            {
                var old = _plotAreaMouseLeave;
                _plotAreaMouseLeave -= value;

                if (_plotAreaMouseLeave == null && old != null)
                    this.Implementation.PlotAreaMouseLeave -= this.OnPlotAreaMouseLeave;
            }
        }

        /// <summary>
        /// Raised when the mouse leaves the plot area. 
        /// </summary>
        /// <param name="e">The <see cref="PlotAreaMouseEventArgs" /> instance containing the event data.</param>
        protected virtual void OnPlotAreaMouseLeave(PlotAreaMouseEventArgs e)
        {
            PlotAreaMouseEventHandler ev = this._plotAreaMouseLeave;
            if (ev != null)
                ev(this, e);
        }

        private void OnPlotAreaMouseLeftButtonDown(object sender, Infragistics.Controls.Charts.PlotAreaMouseButtonEventArgs e)
        {
            // Left-button down and up on the plot area share PlotAreaMouseButtonEventArgs with
            // PlotAreaClicked, but each has its own engine subscription.
            this.OnPlotAreaMouseLeftButtonDown((PlotAreaMouseButtonEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the left mouse button is pressed on the plot area.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_PlotAreaMouseLeftButtonDown")]
        public event PlotAreaMouseButtonEventHandler PlotAreaMouseLeftButtonDown
        {
            add
            {
                var old = _plotAreaMouseLeftButtonDown;
                _plotAreaMouseLeftButtonDown += value;

                if (_plotAreaMouseLeftButtonDown != null && old == null)
                    this.Implementation.PlotAreaMouseLeftButtonDown += this.OnPlotAreaMouseLeftButtonDown;
            }
            remove
            {
                var old = _plotAreaMouseLeftButtonDown;
                _plotAreaMouseLeftButtonDown -= value;

                if (_plotAreaMouseLeftButtonDown == null && old != null)
                    this.Implementation.PlotAreaMouseLeftButtonDown -= this.OnPlotAreaMouseLeftButtonDown;
            }
        }

        /// <summary>
        /// Raised when the left mouse button is pressed on the plot area.
        /// </summary>
        /// <param name="e">The <see cref="PlotAreaMouseButtonEventArgs" /> instance containing the event data.</param>
        protected virtual void OnPlotAreaMouseLeftButtonDown(PlotAreaMouseButtonEventArgs e)
        {
            PlotAreaMouseButtonEventHandler ev = this._plotAreaMouseLeftButtonDown;
            if (ev != null)
                ev(this, e);
        }

        private void OnPlotAreaMouseLeftButtonUp(object sender, Infragistics.Controls.Charts.PlotAreaMouseButtonEventArgs e)
        {
            this.OnPlotAreaMouseLeftButtonUp((PlotAreaMouseButtonEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the left mouse button is released on the plot area.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_PlotAreaMouseLeftButtonUp")]
        public event PlotAreaMouseButtonEventHandler PlotAreaMouseLeftButtonUp
        {
            add
            {
                var old = _plotAreaMouseLeftButtonUp;
                _plotAreaMouseLeftButtonUp += value;

                if (_plotAreaMouseLeftButtonUp != null && old == null)
                    this.Implementation.PlotAreaMouseLeftButtonUp += this.OnPlotAreaMouseLeftButtonUp;
            }
            remove
            {
                var old = _plotAreaMouseLeftButtonUp;
                _plotAreaMouseLeftButtonUp -= value;

                if (_plotAreaMouseLeftButtonUp == null && old != null)
                    this.Implementation.PlotAreaMouseLeftButtonUp -= this.OnPlotAreaMouseLeftButtonUp;
            }
        }

        /// <summary>
        /// Raised when the left mouse button is released on the plot area.
        /// </summary>
        /// <param name="e">The <see cref="PlotAreaMouseButtonEventArgs" /> instance containing the event data.</param>
        protected virtual void OnPlotAreaMouseLeftButtonUp(PlotAreaMouseButtonEventArgs e)
        {
            PlotAreaMouseButtonEventHandler ev = this._plotAreaMouseLeftButtonUp;
            if (ev != null)
                ev(this, e);
        }

        private void OnPlotAreaMouseOver(object sender, Infragistics.Controls.Charts.PlotAreaMouseEventArgs e)
        {
            // Uses the same argument conversion as plot-area mouse-enter and mouse-leave.
            this.OnPlotAreaMouseOver((PlotAreaMouseEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the mouse moves over the plot area. 
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_PlotAreaMouseOver")]
        public event PlotAreaMouseEventHandler PlotAreaMouseOver
        {
            add
            {
                var old = _plotAreaMouseOver;
                _plotAreaMouseOver += value;

                if (_plotAreaMouseOver != null && old == null)
                    this.Implementation.PlotAreaMouseOver += this.OnPlotAreaMouseOver;
            }
            remove
            {
                var old = _plotAreaMouseOver;
                _plotAreaMouseOver -= value;

                if (_plotAreaMouseOver == null && old != null)
                    this.Implementation.PlotAreaMouseOver -= this.OnPlotAreaMouseOver;
            }
        }

        /// <summary>
        /// Raised when the mouse moves over the plot area. 
        /// </summary>
        /// <param name="e">The <see cref="PlotAreaMouseEventArgs" /> instance containing the event data.</param>
        protected virtual void OnPlotAreaMouseOver(PlotAreaMouseEventArgs e)
        {
            PlotAreaMouseEventHandler ev = this._plotAreaMouseOver;
            if (ev != null)
                ev(this, e);
        }

        /// <summary>
        /// Raises property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // PropertyChanged is not wired to any engine event. Subscribers hear only about calls
            // to this method, each with a new PropertyChangedEventArgs for the given name.
            PropertyChangedEventHandler ev = this._propertyChanged;
            if (ev != null)
                ev(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_PropertyChanged")]
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Plain add and remove on the backing field, with no engine subscription, unlike the
            // forwarded events.
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        private void OnPropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs e)
        {
            // Engine PropertyUpdatedEventArgs are converted to the wrapper type before the
            // protected overload runs.
            this.OnPropertyUpdated((PropertyUpdatedEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when a property value has been updated.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_PropertyUpdated")]
        public event PropertyUpdatedEventHandler PropertyUpdated
        {
            add
            {
                var old = this._propertyUpdated;
                this._propertyUpdated += value;

                // Same first-handler attachment as the other forwarded events, written here with
                // explicit this qualifiers.
                if (this._propertyUpdated != null && old == null)
                    this.Implementation.PropertyUpdated += this.OnPropertyUpdated;
            }
            remove
            {
                var old = this._propertyUpdated;
                this._propertyUpdated -= value;

                if (this._propertyUpdated == null && old != null)
                    this.Implementation.PropertyUpdated -= this.OnPropertyUpdated;
            }
        }

        /// <summary>
        /// Raises PropertyUpdated event.
        /// </summary>
        /// <param name="e">The <see cref="PropertyUpdatedEventArgs" /> instance containing the event data.</param>
        protected virtual void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            PropertyUpdatedEventHandler ev = this._propertyUpdated;
            if (ev != null)
                ev(this, e);
        }

        private void OnRefreshCompleted(object sender, EventArgs e)
        {
            // No conversion: the engine's EventArgs instance goes to the protected overload, which
            // raises the event with this wrapper as the sender.
            this.OnRefreshCompleted(e);
        }

        /// <summary>
        /// Raised when a redraw/refresh has been requested on a SeriesViewer's render context.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_RefreshCompleted")]
        public event EventHandler RefreshCompleted
        {
            add
            {
                var old = this._refreshCompleted;
                this._refreshCompleted += value;

                if (this._refreshCompleted != null && old == null)
                    this.Implementation.RefreshCompleted += this.OnRefreshCompleted;
            }
            remove
            {
                var old = this._refreshCompleted;
                this._refreshCompleted -= value;

                if (this._refreshCompleted == null && old != null)
                    this.Implementation.RefreshCompleted -= this.OnRefreshCompleted;
            }
        }

        /// <summary>
        /// Raises RefreshCompleted event
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        protected virtual void OnRefreshCompleted(EventArgs e)
        {
            EventHandler ev = this._refreshCompleted;
            if (ev != null)
                ev(this, e);
        }

        private void OnSeriesCursorMouseMove(object sender, Infragistics.Controls.Charts.ChartCursorEventArgs e)
        {
            // Engine ChartCursorEventArgs become the wrapper ChartCursorEventArgs; the handler
            // type is CursorEventHandler rather than being named after the args.
            this.OnSeriesCursorMouseMove((ChartCursorEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the mouse is moving over a data point. 
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_SeriesCursorMouseMove")]
        public event CursorEventHandler SeriesCursorMouseMove
        {
            add
            {
                var old = _seriesCursorMouseMove;
                _seriesCursorMouseMove += value;

                if (_seriesCursorMouseMove != null && old == null)
                    this.Implementation.SeriesCursorMouseMove += this.OnSeriesCursorMouseMove;
            }
            remove
            {
                var old = _seriesCursorMouseMove;
                _seriesCursorMouseMove -= value;

                if (_seriesCursorMouseMove == null && old != null)
                    this.Implementation.SeriesCursorMouseMove -= this.OnSeriesCursorMouseMove;
            }
        }

        /// <summary>
        /// Raised when the mouse is moving over a data point. 
        /// </summary>
        /// <param name="e">The <see cref="ChartCursorEventArgs" /> instance containing the event data.</param>
        protected virtual void OnSeriesCursorMouseMove(ChartCursorEventArgs e)
        {
            CursorEventHandler ev = this._seriesCursorMouseMove;
            if (ev != null)
                ev(this, e);
        }

        private void OnSeriesMouseEnter(object sender, Infragistics.Controls.Charts.ChartMouseEventArgs e)
        {
            // Series enter, leave and move share ChartMouseEventArgs, converted from the engine
            // type of the same name.
            this.OnSeriesMouseEnter((ChartMouseEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the mouse enters the boundaries of a fragment within a series.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_SeriesMouseEnter")]
        public event MouseEventHandler SeriesMouseEnter
        {
            add
            {
                var old = _seriesMouseEnter;
                _seriesMouseEnter += value;

                if (_seriesMouseEnter != null && old == null)
                    this.Implementation.SeriesMouseEnter += this.OnSeriesMouseEnter;
            }
            remove
            {
                var old = _seriesMouseEnter;
                _seriesMouseEnter -= value;

                if (_seriesMouseEnter == null && old != null)
                    this.Implementation.SeriesMouseEnter -= this.OnSeriesMouseEnter;
            }
        }

        /// <summary>
        /// Raised when the mouse enters the boundaries of a fragment within a series.
        /// </summary>
        /// <param name="e">The <see cref="ChartMouseEventArgs" /> instance containing the event data.</param>
        protected virtual void OnSeriesMouseEnter(ChartMouseEventArgs e)
        {
            MouseEventHandler ev = this._seriesMouseEnter;
            if (ev != null)
                ev(this, e);
        }

        private void OnSeriesMouseLeave(object sender, Infragistics.Controls.Charts.ChartMouseEventArgs e)
        {
            this.OnSeriesMouseLeave((ChartMouseEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the mouse leaves the boundaries of a fragment within a series.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_SeriesMouseLeave")]
        public event MouseEventHandler SeriesMouseLeave
        {
            add
            {
                var old = _seriesMouseLeave;
                _seriesMouseLeave += value;

                if (_seriesMouseLeave != null && old == null)
                    this.Implementation.SeriesMouseLeave += this.OnSeriesMouseLeave;
            }
            remove
            {
                var old = _seriesMouseLeave;
                _seriesMouseLeave -= value;

                if (_seriesMouseLeave == null && old != null)
                    this.Implementation.SeriesMouseLeave -= this.OnSeriesMouseLeave;
            }
        }

        /// <summary>
        /// Raised when the mouse leaves the boundaries of a fragment within a series.
        /// </summary>
        /// <param name="e">The <see cref="ChartMouseEventArgs" /> instance containing the event data.</param>
        protected virtual void OnSeriesMouseLeave(ChartMouseEventArgs e)
        {
            MouseEventHandler ev = this._seriesMouseLeave;
            if (ev != null)
                ev(this, e);
        }

        private void OnSeriesMouseLeftButtonDown(object sender, Infragistics.Controls.Charts.DataChartMouseButtonEventArgs e)
        {
            // The engine raises DataChartMouseButtonEventArgs here while the wrapper hands out
            // ChartMouseButtonEventArgs, so the conversion also changes the type's name. The cast
            // throws if it yields something else.
            this.OnSeriesMouseLeftButtonDown((ChartMouseButtonEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the left mouse button is pressed down over a series' fragment. 
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_SeriesMouseLeftButtonDown")]
        public event MouseButtonEventHandler SeriesMouseLeftButtonDown
        {
            add
            {
                var old = _seriesMouseLeftButtonDown;
                _seriesMouseLeftButtonDown += value;

                if (_seriesMouseLeftButtonDown != null && old == null)
                    this.Implementation.SeriesMouseLeftButtonDown += this.OnSeriesMouseLeftButtonDown;
            }
            remove
            {
                var old = _seriesMouseLeftButtonDown;
                _seriesMouseLeftButtonDown -= value;

                if (_seriesMouseLeftButtonDown == null && old != null)
                    this.Implementation.SeriesMouseLeftButtonDown -= this.OnSeriesMouseLeftButtonDown;
            }
        }

        /// <summary>
        /// Raised when the left mouse button is pressed down over a series' fragment. 
        /// </summary>
        /// <param name="e">The <see cref="ChartMouseButtonEventArgs" /> instance containing the event data.</param>
        protected virtual void OnSeriesMouseLeftButtonDown(ChartMouseButtonEventArgs e)
        {
            MouseButtonEventHandler ev = this._seriesMouseLeftButtonDown;
            if (ev != null)
                ev(this, e);
        }

        private void OnSeriesMouseLeftButtonUp(object sender, Infragistics.Controls.Charts.DataChartMouseButtonEventArgs e)
        {
            // Left-button up follows the same DataChartMouseButtonEventArgs to
            // ChartMouseButtonEventArgs conversion as left-button down.
            this.OnSeriesMouseLeftButtonUp((ChartMouseButtonEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the left mouse button is released over a series' fragment. 
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_SeriesMouseLeftButtonUp")]
        public event MouseButtonEventHandler SeriesMouseLeftButtonUp
        {
            add
            {
                var old = _seriesMouseLeftButtonUp;
                _seriesMouseLeftButtonUp += value;

                if (_seriesMouseLeftButtonUp != null && old == null)
                    this.Implementation.SeriesMouseLeftButtonUp += this.OnSeriesMouseLeftButtonUp;
            }
            remove
            {
                var old = _seriesMouseLeftButtonUp;
                _seriesMouseLeftButtonUp -= value;

                if (_seriesMouseLeftButtonUp == null && old != null)
                    this.Implementation.SeriesMouseLeftButtonUp -= this.OnSeriesMouseLeftButtonUp;
            }
        }

        /// <summary>
        /// Raised when the left mouse button is released over a series' fragment. 
        /// </summary>
        /// <param name="e">The <see cref="ChartMouseButtonEventArgs" /> instance containing the event data.</param>
        protected virtual void OnSeriesMouseLeftButtonUp(ChartMouseButtonEventArgs e)
        {
            MouseButtonEventHandler ev = this._seriesMouseLeftButtonUp;
            if (ev != null)
                ev(this, e);
        }

        private void OnSeriesMouseMove(object sender, Infragistics.Controls.Charts.ChartMouseEventArgs e)
        {
            this.OnSeriesMouseMove((ChartMouseEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the mouse is moved over a series' fragment. 
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_SeriesMouseMove")]
        public event MouseEventHandler SeriesMouseMove
        {
            add
            {
                var old = _seriesMouseMove;
                _seriesMouseMove += value;

                if (_seriesMouseMove != null && old == null)
                    this.Implementation.SeriesMouseMove += this.OnSeriesMouseMove;
            }
            remove
            {
                var old = _seriesMouseMove;
                _seriesMouseMove -= value;

                if (_seriesMouseMove == null && old != null)
                    this.Implementation.SeriesMouseMove -= this.OnSeriesMouseMove;
            }
        }

        /// <summary>
        /// Raised when the mouse is moved over a series' fragment. 
        /// </summary>
        /// <param name="e">The <see cref="ChartMouseEventArgs" /> instance containing the event data.</param>
        protected virtual void OnSeriesMouseMove(ChartMouseEventArgs e)
        {
            MouseEventHandler ev = this._seriesMouseMove;
            if (ev != null)
                ev(this, e);
        }

        private void OnSeriesMouseRightButtonDown(object sender, Infragistics.Controls.Charts.DataChartMouseButtonEventArgs e)
        {
            // Right-button down and up over a series use the same button-event conversion as the
            // left-button pair.
            this.OnSeriesMouseRightButtonDown((ChartMouseButtonEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the right mouse button is pressed down over a series' fragment. 
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_SeriesMouseRightButtonDown")]
        public event MouseButtonEventHandler SeriesMouseRightButtonDown
        {
            add
            {
                var old = _seriesMouseRightButtonDown;
                _seriesMouseRightButtonDown += value;

                if (_seriesMouseRightButtonDown != null && old == null)
                    this.Implementation.SeriesMouseRightButtonDown += this.OnSeriesMouseRightButtonDown;
            }
            remove
            {
                var old = _seriesMouseRightButtonDown;
                _seriesMouseRightButtonDown -= value;

                if (_seriesMouseRightButtonDown == null && old != null)
                    this.Implementation.SeriesMouseRightButtonDown -= this.OnSeriesMouseRightButtonDown;
            }
        }

        /// <summary>
        /// Raised when the right mouse button is pressed down over a series' fragment. 
        /// </summary>
        /// <param name="e">The <see cref="ChartMouseButtonEventArgs" /> instance containing the event data.</param>
        protected virtual void OnSeriesMouseRightButtonDown(ChartMouseButtonEventArgs e)
        {
            MouseButtonEventHandler ev = this._seriesMouseRightButtonDown;
            if (ev != null)
                ev(this, e);
        }

        private void OnSeriesMouseRightButtonUp(object sender, Infragistics.Controls.Charts.DataChartMouseButtonEventArgs e)
        {
            this.OnSeriesMouseRightButtonUp((ChartMouseButtonEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the right mouse button is released over a series' fragment. 
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_SeriesMouseRightButtonUp")]
        public event MouseButtonEventHandler SeriesMouseRightButtonUp
        {
            add
            {
                var old = _seriesMouseRightButtonUp;
                _seriesMouseRightButtonUp += value;

                if (_seriesMouseRightButtonUp != null && old == null)
                    this.Implementation.SeriesMouseRightButtonUp += this.OnSeriesMouseRightButtonUp;
            }
            remove
            {
                var old = _seriesMouseRightButtonUp;
                _seriesMouseRightButtonUp -= value;

                if (_seriesMouseRightButtonUp == null && old != null)
                    this.Implementation.SeriesMouseRightButtonUp -= this.OnSeriesMouseRightButtonUp;
            }
        }

        /// <summary>
        /// Raised when the right mouse button is released over a series' fragment. 
        /// </summary>
        /// <param name="e">The <see cref="ChartMouseButtonEventArgs" /> instance containing the event data.</param>
        protected virtual void OnSeriesMouseRightButtonUp(ChartMouseButtonEventArgs e)
        {
            MouseButtonEventHandler ev = this._seriesMouseRightButtonUp;
            if (ev != null)
                ev(this, e);
        }

        /// <summary>
        /// Called when a viewer manipulation ends.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnViewerManipulationEnding(SeriesViewerManipulationEventArgs e)
        {
            // Declared before its event, unlike the other pairs, but it behaves the same and is
            // reached only while ViewerManipulationEnding has subscribers.
            SeriesViewerManipulationEventHandler ev = _viewerManipulationEnding;
            if (ev != null)
                ev(this, e);
        }

        /// <summary>
        /// Raised when a Zoom/Pan manipulation ends on the data chart.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_ViewerManipulationEnding")]
        public event SeriesViewerManipulationEventHandler ViewerManipulationEnding
        {
            add
            {
                var old = _viewerManipulationEnding;
                _viewerManipulationEnding += value;

                if (_viewerManipulationEnding != null && old == null)
                    this.Implementation.ViewerManipulationEnding += this.OnViewerManipulationEnding;
            }
            remove
            {
                var old = _viewerManipulationEnding;
                _viewerManipulationEnding -= value;

                if (_viewerManipulationEnding == null && old != null)
                    this.Implementation.ViewerManipulationEnding -= this.OnViewerManipulationEnding;
            }
        }

        private void OnViewerManipulationEnding(object sender, Infragistics.Controls.SeriesViewerManipulationEventArgs e)
        {
            // Manipulation args come from Infragistics.Controls rather than the Charts namespace
            // used by the mouse events, but they are converted the same way.
            this.OnViewerManipulationEnding((SeriesViewerManipulationEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Called when a viewer manipulation starts.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnViewerManipulationStarting(SeriesViewerManipulationEventArgs e)
        {
            SeriesViewerManipulationEventHandler ev = _viewerManipulationStarting;
            if (ev != null)
                ev(this, e);
        }

        private void OnViewerManipulationStarting(object sender, Infragistics.Controls.SeriesViewerManipulationEventArgs e)
        {
            // A zoom or pan start reaches the protected overload above only while
            // ViewerManipulationStarting has subscribers.
            this.OnViewerManipulationStarting((SeriesViewerManipulationEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when a Zoom/Pan manipulation starts on the data chart.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_ViewerManipulationStarting")]
        public event SeriesViewerManipulationEventHandler ViewerManipulationStarting
        {
            add
            {
                var old = _viewerManipulationStarting;
                _viewerManipulationStarting += value;

                if (_viewerManipulationStarting != null && old == null)
                    this.Implementation.ViewerManipulationStarting += this.OnViewerManipulationStarting;
            }
            remove
            {
                var old = _viewerManipulationStarting;
                _viewerManipulationStarting -= value;

                if (_viewerManipulationStarting == null && old != null)
                    this.Implementation.ViewerManipulationStarting -= this.OnViewerManipulationStarting;
            }
        }

        private void OnWindowRectChanged(object sender, Infragistics.Portable.RectChangedEventArgs e)
        {
            // WindowRectChanged is attached separately from ActualWindowRectChanged; each has its
            // own backing field and engine subscription.
            this.OnWindowRectChanged((RectChangedEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Raised when the WindowRect property gets changed.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_E_WindowRectChanged")]
        public event RectChangedEventHandler WindowRectChanged
        {
            add
            {
                var old = _windowRectChanged;
                _windowRectChanged += value;

                if (_windowRectChanged != null && old == null)
                    this.Implementation.WindowRectChanged += this.OnWindowRectChanged;
            }
            remove
            {
                var old = _windowRectChanged;
                _windowRectChanged -= value;

                if (_windowRectChanged == null && old != null)
                    this.Implementation.WindowRectChanged -= this.OnWindowRectChanged;
            }
        }

        /// <summary>
        /// Raised when the WindowRect property gets changed.
        /// </summary>
        /// <param name="e">The <see cref="RectChangedEventArgs" /> instance containing the event data.</param>
        protected virtual void OnWindowRectChanged(RectChangedEventArgs e)
        {
            RectChangedEventHandler ev = this._windowRectChanged;
            if (ev != null)
                ev(this, e);
        }

        string ILegendOwner.Name
        {
            // Explicit ILegendOwner member returning this control's Name.
            get { return this.Name; }
        }
    }
}
