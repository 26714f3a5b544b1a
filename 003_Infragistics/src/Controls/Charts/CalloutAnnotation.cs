/*
 * Holds a chart callout's settings (anchor X/Y values, text, key, content, series, brushes, stroke
 * thickness and padding) as dependency properties, and keeps a plain cached field for most of
 * them. Every registered property's change callback goes through RaisePropertyChanged, which first
 * copies the new value into the matching cached field and then raises PropertyChanged. Code that
 * reads the Cached* fields therefore sees the same values as the dependency properties without
 * calling GetValue. Any change also sets CheckDirty. The four padding sides are cached separately
 * and combined into one Thickness only when BackgroundPadding is read.
 */
using System;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [Widget]
    [DontObfuscate]
    internal class CalloutAnnotation : DependencyObject, INotifyPropertyChanged, IWidgetInternalObject
    {

        /// <summary>
        /// Companion object exposed through IWidgetInternalObject; it is null until some caller
        /// assigns it.
        /// </summary>
        internal Infragistics.Win.DataVisualization.CalloutAnnotation ExternalObject;

        /// <summary>
        /// Virtual factory that passes this instance to the companion's constructor, so the
        /// companion is tied to this annotation.
        /// </summary>
        internal virtual Infragistics.Win.DataVisualization.CalloutAnnotation CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CalloutAnnotation(this);
        }

        /// <summary>
        /// Returns the assigned companion when there is one; otherwise it returns the result of
        /// CreateExternalObject. The field is not assigned here, so while it stays null each read
        /// builds a new companion.
        /// </summary>
        object IWidgetInternalObject.ExternalObject
        {
            get { return ExternalObject ?? this.CreateExternalObject(); }
        }

        #region Properties

        #region XValue

        /// <summary>
        /// Typed as object, but the default is a boxed double 0.0. The change callback, like every
        /// callback in this class, forwards the old and new values to RaisePropertyChanged.
        /// </summary>
        public static readonly DependencyProperty XValueProperty = DependencyProperty.Register("XValue", typeof(object), typeof(CalloutAnnotation), new PropertyMetadata(0.0D, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("XValue", e.OldValue, e.NewValue);
        }));
        internal const string XValuePropertyName = "XValue";
        public object XValue
        {
            get { return this.GetValue(XValueProperty); }
            set { this.SetValue(XValueProperty, value); }
        }

        /// <summary>
        /// Starts at 0D to match the property default, because the change callback only runs when
        /// the value changes. Without this start value the cache would disagree with XValue until
        /// the first assignment.
        /// </summary>
        internal object CachedXValue = 0D;

        #endregion //XValue

        #region YValue

        public static readonly DependencyProperty YValueProperty = DependencyProperty.Register("YValue", typeof(object), typeof(CalloutAnnotation), new PropertyMetadata(0.0D, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("YValue", e.OldValue, e.NewValue);
        }));
        internal const string YValuePropertyName = "YValue";
        public object YValue
        {
            get { return this.GetValue(YValueProperty); }
            set { this.SetValue(YValueProperty, value); }
        }

        /// <summary>
        /// Mirrors the YValue default of 0.0 for the same reason as CachedXValue.
        /// </summary>
        internal object CachedYValue = 0D;

        #endregion //YValue

        #region Text

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(CalloutAnnotation), new PropertyMetadata(null, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("Text", e.OldValue, e.NewValue);
        }));
        internal const string TextPropertyName = "Text";
        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Not part of the change pipeline: a Text change updates only CachedText, and this
        /// property keeps whatever value it was last given.
        /// </summary>
        internal string UnformattedText { get; set; }

        /// <summary>
        /// Null until Text is first set, which matches the Text default of null.
        /// </summary>
        internal string CachedText;

        #endregion //Text

        #region Key



        public static readonly DependencyProperty KeyProperty = DependencyProperty.Register("Key", typeof(object), typeof(CalloutAnnotation), new PropertyMetadata(null, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("Key", e.OldValue, e.NewValue);
        }));
        internal const string KeyPropertyName = "Key";
        public object Key
        {
            get { return this.GetValue(KeyProperty); }
            set { this.SetValue(KeyProperty, value); }
        }

        /// <summary>
        /// Mirrors Key and stays null until Key changes from its null default.
        /// </summary>
        internal object CachedKey;

        #endregion //Key

        #region Content

        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(CalloutAnnotation), new PropertyMetadata(null, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("Content", e.OldValue, e.NewValue);
        }));
        internal const string ContentPropertyName = "Content";
        public object Content
        {
            get { return this.GetValue(ContentProperty); }
            set { this.SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// Mirrors Content and stays null until Content changes from its null default.
        /// </summary>
        internal object CachedContent;

        #endregion //Content

        #region Series



        public static readonly DependencyProperty SeriesProperty = DependencyProperty.Register("Series", typeof(Series), typeof(CalloutAnnotation), new PropertyMetadata(null, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("Series", e.OldValue, e.NewValue);
        }));
        internal const string SeriesPropertyName = "Series";
        public Series Series
        {
            get { return (Series)this.GetValue(SeriesProperty); }
            set { this.SetValue(SeriesProperty, value); }
        }

        /// <summary>
        /// Stored as a typed Series, so readers of the cache need no cast.
        /// </summary>
        internal Series CachedSeries;

        #endregion //Series

        #endregion // Properties

        #region Formatting

        #region PropertyChangedCallbackOverride

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The cache update must run before the event is raised. PropertyChanged handlers that read
        /// a Cached* field then already see the new value. PropertyUpdatedOverride also sets
        /// CheckDirty before listeners are notified.
        /// </summary>
        private void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
            // With no subscribers the event is skipped. Only the property name is reported, so
            // listeners that need the old or new value must read it again themselves.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

        }
        #endregion //PropertyChanged

        /// <summary>
        /// Copies newValue into the cached field that matches propertyName. Each padding side also
        /// marks the combined padding as stale. Names with no case, such as BackgroundCornerRadius,
        /// leave every cache unchanged.
        /// </summary>
        private void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            // The change callbacks pass literal names equal to the *PropertyName constants, so
            // each case matches exactly one registered property.
            switch (propertyName)
            {
                case CalloutAnnotation.XValuePropertyName:
                    this.CachedXValue = newValue;
                    break;
                case CalloutAnnotation.YValuePropertyName:
                    this.CachedYValue = newValue;
                    break;
                case CalloutAnnotation.SeriesPropertyName:
                    this.CachedSeries = (Series)newValue;
                    break;
                case CalloutAnnotation.ContentPropertyName:
                    this.CachedContent = newValue;
                    break;
                case CalloutAnnotation.KeyPropertyName:
                    this.CachedKey = newValue;
                    break;
                case CalloutAnnotation.TextPropertyName:
                    this.CachedText = (string)newValue;
                    break;
                // The brush properties are registered with type Brush, so these casts receive
                // either a Brush or null.
                case CalloutAnnotation.TextColorPropertyName:
                    this.CachedTextColor = (Brush)newValue;
                    break;
                case CalloutAnnotation.BackgroundPropertyName:
                    this.CachedBackground = (Brush)newValue;
                    break;
                case CalloutAnnotation.OutlinePropertyName:
                    this.CachedOutline = (Brush)newValue;
                    break;
                case CalloutAnnotation.LeaderBrushPropertyName:
                    this.CachedLeaderBrush = (Brush)newValue;
                    break;
                // Unboxes the stored double; StrokeThickness is registered as double, so the value
                // is always a boxed double.
                case CalloutAnnotation.StrokeThicknessPropertyName:
                    this.CachedStrokeThickness = (double)newValue;
                    break;
                // Setting the flag makes the next BackgroundPadding read rebuild the Thickness
                // from all four cached sides, including the side that just changed.
                case CalloutAnnotation.BackgroundPaddingLeftPropertyName:
                    this._needsPadding = true;
                    this.CachedBackgroundPaddingLeft = (double)newValue;
                    break;
                case CalloutAnnotation.BackgroundPaddingTopPropertyName:
                    this._needsPadding = true;
                    this.CachedBackgroundPaddingTop = (double)newValue;
                    break;
                case CalloutAnnotation.BackgroundPaddingRightPropertyName:
                    this._needsPadding = true;
                    this.CachedBackgroundPaddingRight = (double)newValue;
                    break;
                case CalloutAnnotation.BackgroundPaddingBottomPropertyName:
                    this._needsPadding = true;
                    this.CachedBackgroundPaddingBottom = (double)newValue;
                    break;
            }
            // Set on every call, after the switch, so even a property without a cache, such as
            // BackgroundCornerRadius, marks the annotation dirty.
            this.CheckDirty = true;
        }

        #endregion // PropertyChangedCallbackOverride

        #region Format Label

        /// <summary>
        /// A plain auto-property and not a dependency property. Assigning it raises no
        /// PropertyChanged event and does not set CheckDirty.
        /// </summary>
        [JAVASuppressWidgetMember]
        [XamSuppressWidgetMember]
        [WFSuppressWidgetMember]
        public AxisFormatLabelHandler FormatLabel
        {
            get;
            set;
        }

        #endregion //FormatLabel

        #region TextColor

        public static readonly DependencyProperty TextColorProperty = DependencyProperty.Register("TextColor", typeof(Brush), typeof(CalloutAnnotation), new PropertyMetadata(null, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("TextColor", e.OldValue, e.NewValue);
        }));
        internal const string TextColorPropertyName = "TextColor";
        public Brush TextColor
        {
            get { return (Brush)this.GetValue(TextColorProperty); }
            set { this.SetValue(TextColorProperty, value); }
        }

        /// <summary>
        /// Null until TextColor changes from its null default.
        /// </summary>
        internal Brush CachedTextColor;

        #endregion //TextColor

        #region Background

        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(CalloutAnnotation), new PropertyMetadata(null, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("Background", e.OldValue, e.NewValue);
        }));
        internal const string BackgroundPropertyName = "Background";
        public Brush Background
        {
            get { return (Brush)this.GetValue(BackgroundProperty); }
            set { this.SetValue(BackgroundProperty, value); }
        }

        /// <summary>
        /// Null until Background changes from its null default.
        /// </summary>
        internal Brush CachedBackground;

        #endregion //Background

        #region Outline

        public static readonly DependencyProperty OutlineProperty = DependencyProperty.Register("Outline", typeof(Brush), typeof(CalloutAnnotation), new PropertyMetadata(null, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("Outline", e.OldValue, e.NewValue);
        }));
        internal const string OutlinePropertyName = "Outline";
        public Brush Outline
        {
            get { return (Brush)this.GetValue(OutlineProperty); }
            set { this.SetValue(OutlineProperty, value); }
        }

        /// <summary>
        /// Null until Outline changes from its null default.
        /// </summary>
        internal Brush CachedOutline;

        #endregion //Outline

        #region LeaderBrush

        public static readonly DependencyProperty LeaderBrushProperty = DependencyProperty.Register("LeaderBrush", typeof(Brush), typeof(CalloutAnnotation), new PropertyMetadata(null, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("LeaderBrush", e.OldValue, e.NewValue);
        }));
        internal const string LeaderBrushPropertyName = "LeaderBrush";
        public Brush LeaderBrush
        {
            get { return (Brush)this.GetValue(LeaderBrushProperty); }
            set { this.SetValue(LeaderBrushProperty, value); }
        }

        /// <summary>
        /// Null until LeaderBrush changes from its null default.
        /// </summary>
        internal Brush CachedLeaderBrush;

        #endregion //LeaderBrush

        #region StrokeThickness

        /// <summary>
        /// Default 0.0, which matches the default value of the CachedStrokeThickness field below.
        /// </summary>
        public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register("StrokeThickness", typeof(double), typeof(CalloutAnnotation), new PropertyMetadata(0.0D, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("StrokeThickness", e.OldValue, e.NewValue);
        }));
        internal const string StrokeThicknessPropertyName = "StrokeThickness";
        public double StrokeThickness
        {
            get { return (double)this.GetValue(StrokeThicknessProperty); }
            set { this.SetValue(StrokeThicknessProperty, value); }
        }

        internal double CachedStrokeThickness;

        #endregion //StrokeThickness

        /// <summary>
        /// Becomes true after any registered property change. Nothing in this class ever sets it
        /// back to false.
        /// </summary>
        internal bool CheckDirty { get; set; }


        #endregion // Formatting

        #region BackgroundPadding

        /// <summary>
        /// Composite view of the four BackgroundPadding* properties. It has no storage of its own:
        /// the getter reads the cached sides and the setter writes the individual properties.
        /// </summary>
        [SuppressWidgetMember]
        public Thickness BackgroundPadding
        {
            get
            {
                // The Thickness is rebuilt only when a side has changed since the last read. Until
                // then the same stored Thickness is returned.
                if (this._needsPadding)
                {
                    this._needsPadding = false;
                    // Before any side is set, every cache is NaN, so the first read returns a
                    // Thickness whose four sides are all NaN.
                    this._combinedPadding = new Thickness(
                        this.CachedBackgroundPaddingLeft,
                        this.CachedBackgroundPaddingTop,
                        this.CachedBackgroundPaddingRight,
                        this.CachedBackgroundPaddingBottom);
                }

                return this._combinedPadding;
            }
            // Example: assigning Thickness(4, 2, 4, 2) performs four SetValue calls. Each one
            // caches its side, marks the padding stale and raises PropertyChanged with that side's
            // name; no event is raised under the name BackgroundPadding. The next get then returns
            // a new Thickness(4, 2, 4, 2).
            set
            {
                this.BackgroundPaddingLeft = value.Left;
                this.BackgroundPaddingTop = value.Top;
                this.BackgroundPaddingRight = value.Right;
                this.BackgroundPaddingBottom = value.Bottom;
            }
        }

        /// <summary>
        /// Starts true so that the first read builds _combinedPadding from the caches instead of
        /// returning a default Thickness.
        /// </summary>
        private bool _needsPadding = true;
        private Thickness _combinedPadding;

        #endregion

        #region BackgroundPaddingLeft

        /// <summary>
        /// Defaults to NaN rather than 0, and the WidgetDefaultNumber attribute states the same NaN
        /// default.
        /// </summary>
        public static readonly DependencyProperty BackgroundPaddingLeftProperty = DependencyProperty.Register("BackgroundPaddingLeft", typeof(double), typeof(CalloutAnnotation), new PropertyMetadata(double.NaN, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged(BackgroundPaddingLeftPropertyName, e.OldValue, e.NewValue);
        }));

        internal const string BackgroundPaddingLeftPropertyName = "BackgroundPaddingLeft";

        [WidgetDefaultNumber(Double.NaN)]
        public double BackgroundPaddingLeft
        {
            get { return (double)this.GetValue(BackgroundPaddingLeftProperty); }
            set { this.SetValue(BackgroundPaddingLeftProperty, value); }
        }

        /// <summary>
        /// Starts at NaN to match the property default, since the change callback does not run for
        /// the default value.
        /// </summary>
        internal double CachedBackgroundPaddingLeft = Double.NaN;

        #endregion // BackgroundPaddingLeft

        #region BackgroundPaddingTop

        public static readonly DependencyProperty BackgroundPaddingTopProperty = DependencyProperty.Register("BackgroundPaddingTop", typeof(double), typeof(CalloutAnnotation), new PropertyMetadata(double.NaN, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged(BackgroundPaddingTopPropertyName, e.OldValue, e.NewValue);
        }));

        internal const string BackgroundPaddingTopPropertyName = "BackgroundPaddingTop";

        [WidgetDefaultNumber(Double.NaN)]
        public double BackgroundPaddingTop
        {
            get { return (double)this.GetValue(BackgroundPaddingTopProperty); }
            set { this.SetValue(BackgroundPaddingTopProperty, value); }
        }

        /// <summary>
        /// Starts at NaN to match the BackgroundPaddingTop default.
        /// </summary>
        internal double CachedBackgroundPaddingTop = Double.NaN;

        #endregion // BackgroundPaddingTop

        #region BackgroundPaddingRight

        public static readonly DependencyProperty BackgroundPaddingRightProperty = DependencyProperty.Register("BackgroundPaddingRight", typeof(double), typeof(CalloutAnnotation), new PropertyMetadata(double.NaN, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged(BackgroundPaddingRightPropertyName, e.OldValue, e.NewValue);
        }));

        internal const string BackgroundPaddingRightPropertyName = "BackgroundPaddingRight";

        [WidgetDefaultNumber(Double.NaN)]
        public double BackgroundPaddingRight
        {
            get { return (double)this.GetValue(BackgroundPaddingRightProperty); }
            set { this.SetValue(BackgroundPaddingRightProperty, value); }
        }

        /// <summary>
        /// Starts at NaN to match the BackgroundPaddingRight default.
        /// </summary>
        internal double CachedBackgroundPaddingRight = Double.NaN;

        #endregion // BackgroundPaddingRight

        #region BackgroundPaddingBottom

        public static readonly DependencyProperty BackgroundPaddingBottomProperty = DependencyProperty.Register("BackgroundPaddingBottom", typeof(double), typeof(CalloutAnnotation), new PropertyMetadata(double.NaN, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged(BackgroundPaddingBottomPropertyName, e.OldValue, e.NewValue);
        }));

        internal const string BackgroundPaddingBottomPropertyName = "BackgroundPaddingBottom";

        [WidgetDefaultNumber(Double.NaN)]
        public double BackgroundPaddingBottom
        {
            get { return (double)this.GetValue(BackgroundPaddingBottomProperty); }
            set { this.SetValue(BackgroundPaddingBottomProperty, value); }
        }

        /// <summary>
        /// Starts at NaN to match the BackgroundPaddingBottom default.
        /// </summary>
        internal double CachedBackgroundPaddingBottom = Double.NaN;

        #endregion // BackgroundPaddingBottom

        #region BackgroundCornerRadius

        /// <summary>
        /// Defaults to NaN. Unlike the other properties it has no cached field: its change still
        /// reaches PropertyUpdatedOverride, which sets only CheckDirty.
        /// </summary>
        public static readonly DependencyProperty BackgroundCornerRadiusProperty = DependencyProperty.Register("BackgroundCornerRadius", typeof(double), typeof(CalloutAnnotation), new PropertyMetadata(double.NaN, (sender, e) =>
        {
            ((CalloutAnnotation)sender).RaisePropertyChanged("BackgroundCornerRadius", e.OldValue, e.NewValue);
        }));
        internal const string BackgroundCornerRadiusPropertyName = "BackgroundCornerRadius";

        [WFWidgetCategory("Appearance")]
        public double BackgroundCornerRadius
        {
            get { return (double)this.GetValue(BackgroundCornerRadiusProperty); }
            set { this.SetValue(BackgroundCornerRadiusProperty, value); }
        }

        #endregion // BackgroundCornerRadius

        #region Wrapper

        /// <summary>
        /// An auto-property marked [Weak]; this class only stores it and never reads it.
        /// </summary>
        [Weak]
        internal CalloutAnnotationWrapper Wrapper { get; set; }

        #endregion //Wrapper
    }
}
