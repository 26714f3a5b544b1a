/*
 * Builds chart callouts, each a text box joined to a data point by a leader line, from two
 * sources: rows of a bound items source and points of interest reported by the viewer's series.
 * Row data is copied into index-aligned wrappers by DataUpdatedOverride, EnsureCallouts and
 * UpdateCallout, while PrepareSeries makes or reuses one wrapper per visible series point, keyed
 * by data item and series. On each prepare pass, PrepareFrame gathers the callouts whose targets
 * lie in the viewport and PrepareCallouts compares them with the tracked linked list and map. It
 * then moves their targets in a LabelCollisionManager, which may be shared with other layers on
 * the same collision channel, and fills parallel lists in a CalloutLayerFrame. UpdateAnnotations
 * pushes those lists onto pooled callout views. Most property changes only set a dirty flag
 * through DirtyCallouts, and OnBeforeContentRefresh consumes that flag by calling EnsureCallouts
 * before it updates the views.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Defines a layer for rendering callouts.
    /// </summary>
    internal class CalloutLayer : AnnotationLayer
    {
        /// <summary>
        /// Instantiates a new instance of <see cref="CalloutLayer"/>.
        /// </summary>
        public CalloutLayer()
        {
            // A null cache means no placement list; ToCachedAllowedPositions also returns null for
            // an empty collection, so both cases reach a new collision manager the same way.
            this.CachedAllowedPositions = null;
            this._allowedPositions = new CalloutPlacementPositionsCollection();
            // This subscription catches edits made inside the collection. Replacing the whole
            // collection goes through PropertyUpdatedOverride, which moves this handler from the
            // old collection to the new one.
            this._allowedPositions.CollectionChanged += _allowedPositions_CollectionChanged;
            this.UseIndex = true;
            // Previous, current and transition frames must all be CalloutLayerFrame instances,
            // because PrepareFrame, OnBeforeContentRefresh and RenderFrame cast the frames they
            // receive to that type.
            CalloutLayerFrame previous = new CalloutLayerFrame();
            CalloutLayerFrame current = new CalloutLayerFrame();
            CalloutLayerFrame transition = new CalloutLayerFrame();
            double duration = (double)(this.TransitionDuration) / 1000.0;
            this.PreviousFrame = previous;
            this.CurrentFrame = current;
            this.TransitionFrame = transition;
            this.DefaultStyleKey = typeof(CalloutLayer);
        }

        /// <summary>
        /// Wraps this layer in the matching outer-API series object, passing itself so both refer
        /// to the same layer.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CalloutLayer(this);
        }

        /// <summary>
        /// Fixed to true for every instance of this type.
        /// </summary>
        public override bool IsAnnotationCalloutLayer
        {
            get
            {
                return true;
            }
        }

        [Weak]
        private void _allowedPositions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnAllowedPositionsChanged();
        }

        /// <summary>
        /// Rebuilds the array copy first, then marks callouts dirty, so the render that
        /// DirtyCallouts requests already sees the new array. The array is read only when
        /// PrepareCallouts builds a new collision manager.
        /// </summary>
        private void OnAllowedPositionsChanged()
        {
            this.CachedAllowedPositions = this.ToCachedAllowedPositions(this.AllowedPositions);
            this.DirtyCallouts();
        }

        /// <summary>
        /// Empties the per-row wrappers and asks for a render without animation; PrepareCallouts
        /// then finds the old user callouts inactive and drops them from tracking and from the
        /// collision manager.
        /// </summary>
        private void _callouts_CollectionResetting(object sender, EventArgs e)
        {
            this._userCallouts.Clear();

            this.RenderSeries(false);
        }

        /// <summary>
        /// Set and list are kept in step: the set gives a quick duplicate test in
        /// Callout_PropertyChanged, and PrepareCallouts clears both together once it has queued a
        /// collision run for the moved callouts.
        /// </summary>
        private HashSet<CalloutAnnotationWrapper> _repositionedCalloutsSet = new HashSet<CalloutAnnotationWrapper>();
        private List<CalloutAnnotationWrapper> _repositionedCallouts = new List<CalloutAnnotationWrapper>();

        /// <summary>
        /// Keeps _userCallouts index-aligned with the rows of FastItemsSource, so wrapper i always
        /// describes row i. For example, Add with position 2 and count 3 inserts wrappers at 2, 3
        /// and 4 in order; each Insert shifts later wrappers up by one before UpdateCallout reads
        /// row i.
        /// </summary>
        protected override void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
            base.DataUpdatedOverride(action, position, count, propertyName);
            // Built once per notification rather than once per row, because UpdateCallout may look
            // up a series name for every row in a range.
            Dictionary<string, Series> seriesMap = this.GetSeriesMap();

            switch (action)
            {
                case FastItemsSourceEventAction.Change:
                    {
                        // A Change names a single row, so count is ignored and the wrapper at
                        // position must already exist.
                        this.UpdateCallout(position, seriesMap);
                        break;
                    }
                case FastItemsSourceEventAction.Add:
                    {
                        // Each new wrapper starts with TargetSeries as its series; UpdateCallout
                        // may replace that through CalloutSeriesSelecting.
                        for (int i = position; i < position + count; i++)
                        {
                            CalloutAnnotation calloutAnnotation = new CalloutAnnotation();
                            CalloutAnnotationWrapper wrapper = new CalloutAnnotationWrapper();
                            wrapper.Callout = calloutAnnotation;
                            wrapper.Callout.Series = this.TargetSeries;
                            this._userCallouts.Insert(i, wrapper);
                            this.UpdateCallout(i, seriesMap);
                        }
                        break;
                    }
                case FastItemsSourceEventAction.Remove:
                    {
                        // Removed wrappers stay in the tracked callouts until the next
                        // PrepareCallouts finds them missing from the active set and removes their
                        // labels from the collision manager.
                        this._userCallouts.RemoveRange(position, count);
                        break;
                    }
                case FastItemsSourceEventAction.Replace:
                    {
                        // Replace keeps the existing wrappers and only rereads the values of each
                        // row in the range.
                        for (int i = position; i < position + count; i++)
                        {
                            this.UpdateCallout(i, seriesMap);
                        }
                        break;
                    }
                case FastItemsSourceEventAction.Reset:
                    {
                        // A reset discards every wrapper and rebuilds exactly one per current row,
                        // in row order.
                        this._userCallouts.Clear();
                        for (int i = 0; i < this.FastItemsSource.Count; i++)
                        {
                            CalloutAnnotation calloutAnnotation = new CalloutAnnotation();
                            CalloutAnnotationWrapper wrapper = new CalloutAnnotationWrapper();
                            wrapper.Callout = calloutAnnotation;
                            wrapper.Callout.Series = this.TargetSeries;
                            this._userCallouts.Add(wrapper);
                            this.UpdateCallout(i, seriesMap);
                        }
                        break;
                    }
            }

            // Every action ends in a render request, so the changed rows are laid out on the next
            // prepare pass.
            RenderSeries(true);
        }

        /// <summary>
        /// Returns false for any argument.
        /// </summary>
        internal override bool ShouldAnimate(bool animate)
        {
            return false;
        }

        /// <summary>
        /// Maps each series name to a series of the viewer. When two series share a name, the lower
        /// index wins because ContainsKey blocks the later one; unnamed series are skipped, and
        /// with no viewer the map is empty.
        /// </summary>
        private Dictionary<string, Series> GetSeriesMap()
        {
            Dictionary<string, Series> seriesMap = new Dictionary<string, Series>();
            if (null != this.SeriesViewer)
            {
                for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
                {
                    Series series = this.SeriesViewer.Series[i];
                    string name = ((Infragistics.Portable.Components.UI.FrameworkElement)series).Name;
                    if (name != null && !seriesMap.ContainsKey(name))
                    {
                        seriesMap.Add(name, series);
                    }
                }
            }
            return seriesMap;
        }

        /// <summary>
        /// Copies row values into the wrapper at the same index. It does nothing when the Y or
        /// label column is missing, which leaves the wrapper's earlier values in place. Without an
        /// X column, the row index stands in for the x value.
        /// </summary>
        private void UpdateCallout(int position, Dictionary<string, Series> seriesMap)
        {
            if (null == this.YColumn || null == this.LabelColumn
                 )
                return;

            // For example, with no XMemberPath, row 4 gets the boxed int 4 as its x value, which
            // ConvertToDouble later turns into 4.0 for axis scaling.
            object xObj = position;
            if (null != this.XColumn)
                xObj = this.XColumn[position];

            object yObj = this.YColumn[position];
            object text = this.LabelColumn[position];

            CalloutAnnotationWrapper wrapper = this._userCallouts[position];
            // The key is written only when it differs from the cached key, so an unchanged key is
            // not rewritten.
            if (null != this.KeyColumn
                && wrapper.Callout.CachedKey != this.KeyColumn[position])
            {
                wrapper.Callout.Key = this.KeyColumn[position];
            }

            //This is to track changes in callout annotation properties (e.g. background, outline etc.) 
            if (this._currentCalloutsMap.ContainsKey(wrapper))
            {
                // The map matches wrappers by equality, so the tracked entry can be a different
                // instance; adopting its callout keeps styles already applied to the callout that
                // is being rendered.
                wrapper.Callout = this._currentCalloutsMap[wrapper].Value.Callout;
            }

            // X and Y are written after the possible callout swap, so they land on the callout
            // that is actually tracked and drawn.
            wrapper.Callout.XValue = xObj;
            wrapper.Callout.YValue = yObj;

            var item = this.FastItemsSource[position];

            // When a CalloutLabelUpdating handler exists, the label column value is ignored. The
            // handler's Label is applied only if it is non-null and differs from the cached text;
            // a null Label keeps the previous text.
            if (this.CalloutLabelUpdating != null)
            {
                CalloutLabelUpdatingEventArgs e = new CalloutLabelUpdatingEventArgs();
                e.XValue = xObj;
                e.YValue = yObj;
                e.Item = item;

                this.CalloutLabelUpdating(this, e);
                if (e.Label != null && !object.Equals(e.Label,wrapper.Callout.CachedText))
                {
                    wrapper.Callout.Text = e.Label != null ? e.Label.ToString() : "";
                }
            }
            else
            {
                // Without a handler, a null label cell becomes an empty string, and
                // GetActiveUserCallouts skips callouts with empty text, so that row shows no
                // callout.
                wrapper.Callout.Text = text != null ? text.ToString() : "";
            }

            // Content comes from the content column when one is registered, otherwise from the
            // whole data item of the row.
            if (null != this.ContentColumn)
            {
                wrapper.Callout.Content = this.ContentColumn[position];
            }
            else
            {
                wrapper.Callout.Content = item;
            }

            // An explicit Series from the handler takes precedence over SeriesName. A name is used
            // only when GetSeriesMap found it; otherwise the wrapper keeps its current series.
            if (this.CalloutSeriesSelecting != null)
            {
                CalloutSeriesSelectingEventArgs e = new CalloutSeriesSelectingEventArgs();
                e.XValue = xObj;
                e.YValue = yObj;
                e.Item = item;
                this.CalloutSeriesSelecting(this, e);
                if (null != e.Series)
                {
                    wrapper.Callout.Series = e.Series;
                }
                else if (e.SeriesName != null && seriesMap.ContainsKey(e.SeriesName))
                {
                    wrapper.Callout.Series = seriesMap[e.SeriesName];
                }
            }

            // Runs after the series is settled, because the default background, outline and leader
            // brushes are looked up from the callout's cached series.
            UpdateCalloutVisuals(wrapper);
        }

        /// <summary>
        /// Resolves each style value in order: the layer property when set, otherwise a default
        /// from the view, with NaN meaning unset for numbers. It then optionally lets
        /// CalloutStyleUpdating override the result, and finally writes the values onto the
        /// callout, where PrepareCallouts reads them back through the cached properties.
        /// </summary>
        private void UpdateCalloutVisuals(CalloutAnnotationWrapper callout)
        {
            Thickness defaultMargin = new Thickness(DeviceUtils.ToPixelUnits(3d));
            Thickness margin;
            // A single NaN side discards all four sides. For example, Left = 5 with the other
            // sides NaN gives 3 device-scaled units on every side. Since every padding side
            // defaults to NaN, the default padding is 3 units all round.
            if (double.IsNaN(this.CalloutPadding.Left)
                || double.IsNaN(this.CalloutPadding.Top)
                || double.IsNaN(this.CalloutPadding.Right)
                || double.IsNaN(this.CalloutPadding.Bottom)
                )
            {
                margin = new Thickness(DeviceUtils.ToPixelUnits(3d));
            }
            else
            {
                margin = this.CalloutPadding;
            }

            double defaultRadius = DeviceUtils.ToPixelUnits(3d);
            double radius;
            // A NaN corner radius, which is the default, falls back to 3 device-scaled units.
            if (double.IsNaN(this.CalloutCornerRadius))
            {
                radius = DeviceUtils.ToPixelUnits(3d);
            }
            else
            {
                radius = this.CalloutCornerRadius;
            }

            // Background, outline and leader defaults depend on the callout's series; the default
            // text color is the same for every series.
            Brush background = this.CalloutBackground != null ? this.CalloutBackground : this.CalloutView.GetDefaultCalloutBackground(callout.Callout.CachedSeries);
            Brush textColor = this.CalloutTextColor != null ? this.CalloutTextColor : this.CalloutView.GetDefaultCalloutTextColor();
            Brush outline = this.CalloutOutline != null ? this.CalloutOutline : this.CalloutView.GetDefaultCalloutOutline(callout.Callout.CachedSeries);
            Brush leaderBrush = this.CalloutLeaderBrush != null ? this.CalloutLeaderBrush : this.CalloutView.GetDefaultCalloutLeaderBrush(callout.Callout.CachedSeries);
            // A NaN thickness becomes 0, and UpdateAnnotations then draws the outline with a
            // transparent brush, since it uses the outline brush only for thickness above 0.
            double strokeThickness = double.IsNaN(this.CalloutStrokeThickness) ? 0.0 : this.CalloutStrokeThickness;

            // The style event fires only when the flag is on and a handler is attached. The
            // handler sees the resolved defaults, and whatever it leaves in the arguments is taken
            // as-is, including null brushes.
            if (this.IsCustomCalloutStyleEnabled)
            {
                if (this.CalloutStyleUpdating != null)
                {
                    CalloutStyleUpdatingEventArgs e = new CalloutStyleUpdatingEventArgs();
                    e.Item = callout.Callout.CachedContent;
                    e.XValue = callout.Callout.CachedXValue;
                    e.YValue = callout.Callout.CachedYValue;
                    e.Series = callout.Callout.CachedSeries;
                    e.Background = background;
                    e.TextColor = textColor;
                    e.Outline = outline;
                    e.LeaderBrush = leaderBrush;
                    e.StrokeThickness = strokeThickness;
                    this.CalloutStyleUpdating(this, e);
                    background = e.Background;
                    textColor = e.TextColor;
                    outline = e.Outline;
                    leaderBrush = e.LeaderBrush;
                    strokeThickness = e.StrokeThickness;
                }
            }

            // These writes are what PrepareCallouts later copies into the frame, so they must be
            // made before the next prepare pass.
            callout.Callout.BackgroundPadding = margin;
            callout.Callout.BackgroundCornerRadius = radius;
            callout.Callout.Background = background;
            callout.Callout.TextColor = textColor;
            callout.Callout.Outline = outline;
            callout.Callout.LeaderBrush = leaderBrush;
            callout.Callout.StrokeThickness = strokeThickness;
        }




        /// <summary>
        /// Raised from UpdateCalloutVisuals for one callout at a time, and only when
        /// IsCustomCalloutStyleEnabled is true; its results are stored on the callout.
        /// </summary>
        public event CalloutStyleUpdatingEventHandler CalloutStyleUpdating;

        /// <summary>
        /// Raised for every tracked callout on every prepare pass while
        /// IsCustomCalloutRenderStyleEnabled is true; its results go only into the frame, so each
        /// pass starts again from the stored style.
        /// </summary>
        public event CalloutRenderStyleUpdatingEventHandler CalloutRenderStyleUpdating;

        /// <summary>
        /// The view created here is cached in typed form by OnViewCreated.
        /// </summary>
        protected override SeriesView CreateView()
        {
            return new CalloutLayerView(this);
        }

        /// <summary>
        /// Keeps a typed reference so callers can reach pooled callout views, default brushes and
        /// size measurement without casting.
        /// </summary>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.CalloutView = (CalloutLayerView)view;
        }

        /// <summary>
        /// Stays unset until OnViewCreated runs; UpdateCalloutVisuals, GetActiveUserCallouts,
        /// PrepareSeries and UpdateAnnotations all dereference it.
        /// </summary>
        [TSSuppressSynthesizedInitializer]
        protected CalloutLayerView CalloutView { get; set; }

        #region Properties
        /// <summary>
        /// Identities the <see cref="LabelMemberPath" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty LabelMemberPathProperty = DependencyProperty.Register("LabelMemberPath", typeof(string), typeof(CalloutLayer),
            new PropertyMetadata((string)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(LabelMemberPathPropertyName, e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Each property-name constant serves both as the name the registration callback raises
        /// through RaisePropertyChanged and as a case label in PropertyUpdatedOverride, so the two
        /// must match exactly.
        /// </summary>
        internal const string LabelMemberPathPropertyName = "LabelMemberPath";

        /// <summary>
        /// Gets or sets the member path for retrieving the label text of data points.
        /// </summary>
        [WidgetDefaultString("null")]
        [XamTwoWayProperty(true)]
        [WFWidgetCategory("Behavior")]
        public string LabelMemberPath
        {
            get
            {
                return (string)this.GetValue(LabelMemberPathProperty);
            }
            set
            {
                this.SetValue(LabelMemberPathProperty, value);
            }
        }

        /// <summary>
        /// ResolveMemberPath maps the given name first. If it resolves to one of the five path
        /// property names, the item is read through that property's current path; any other name is
        /// handed to the base class.
        /// </summary>
        public override object GetItemValue(object item, string memberPathName)
        {
            string resolved = this.ResolveMemberPath(memberPathName);
            if (resolved == LabelMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.LabelMemberPath);
            }
            else if (resolved == XMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.XMemberPath);
            }
            else if (resolved == YMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.YMemberPath);
            }
            else if (resolved == KeyMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.KeyMemberPath);
            }
            else if (resolved == ContentMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.ContentMemberPath);
            }
            return base.GetItemValue(item, memberPathName);

        }

        internal const string LabelColumnPropertyName = "LabelColumn";

        private IFastItemColumn<object> _labelColumn;
        /// <summary>
        /// The setter raises a change only when the column reference differs. That change reaches
        /// PropertyUpdatedOverride as LabelColumnPropertyName, which marks callouts dirty.
        /// </summary>
        protected internal IFastItemColumn<object> LabelColumn
        {
            get
            {
                return this._labelColumn;
            }
            set
            {
                if (this._labelColumn != value)
                {
                    var oldValue = this._labelColumn;
                    this._labelColumn = value;
                    this.RaisePropertyChanged(LabelColumnPropertyName, oldValue, this._labelColumn);
                }
            }
        }


        /// <summary>
        /// Identities the <see cref="XMemberPath" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty XMemberPathProperty = DependencyProperty.Register("XMemberPath", typeof(string), typeof(CalloutLayer),
            new PropertyMetadata((string)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(XMemberPathPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string XMemberPathPropertyName = "XMemberPath";

        /// <summary>
        /// Gets or sets the member path for retrieving the x-values of data points.
        /// </summary>
        [WidgetDefaultString("null")]
        [XamTwoWayProperty(true)]
        [WFWidgetCategory("Behavior")]
        public string XMemberPath
        {
            get
            {
                return (string)this.GetValue(XMemberPathProperty);
            }
            set
            {
                this.SetValue(XMemberPathProperty, value);
            }
        }

        internal const string XColumnPropertyName = "XColumn";

        private IFastItemColumn<object> _xColumn;
        
        /// <summary>
        /// Null whenever XMemberPath is null or empty; UpdateCallout then uses the row index as the
        /// x value.
        /// </summary>
        protected internal IFastItemColumn<object> XColumn
        {
            get
            {
                return this._xColumn;
            }
            set
            {
                if (this._xColumn != value)
                {
                    var oldValue = this._xColumn;
                    this._xColumn = value;
                    this.RaisePropertyChanged(XColumnPropertyName, oldValue, this._xColumn);
                }
            }
        }

        /// <summary>
        /// Identities the <see cref="YMemberPath" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty YMemberPathProperty = DependencyProperty.Register("YMemberPath", typeof(string), typeof(CalloutLayer),
            new PropertyMetadata((string)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(YMemberPathPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string YMemberPathPropertyName = "YMemberPath";

        /// <summary>
        /// Gets or sets the member path for retrieving the y-values of data points.
        /// </summary>
        [WidgetDefaultString("null")]
        [XamTwoWayProperty(true)]
        [WFWidgetCategory("Behavior")]
        public string YMemberPath
        {
            get
            {
                return (string)this.GetValue(YMemberPathProperty);
            }
            set
            {
                this.SetValue(YMemberPathProperty, value);
            }
        }

        internal const string YColumnPropertyName = "YColumn";

        private IFastItemColumn<object> _yColumn;
        
        /// <summary>
        /// Required for user callouts: while it is null, UpdateCallout returns early and
        /// EnsureCallouts only restyles the tracked callouts. Its Count also sets how many wrappers
        /// EnsureCallouts fills.
        /// </summary>
        protected internal IFastItemColumn<object> YColumn
        {
            get
            {
                return this._yColumn;
            }
            set
            {
                if (this._yColumn != value)
                {
                    var oldValue = this._yColumn;
                    this._yColumn = value;
                    this.RaisePropertyChanged(YColumnPropertyName, oldValue, this._yColumn);
                }
            }
        }

        /// <summary>
        /// Identities the <see cref="KeyMemberPath" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty KeyMemberPathProperty = DependencyProperty.Register("KeyMemberPath", typeof(string), typeof(CalloutLayer),
            new PropertyMetadata((string)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(KeyMemberPathPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string KeyMemberPathPropertyName = "KeyMemberPath";

        /// <summary>
        /// Gets or sets the member path for retrieving the keys to match from callouts to data item(s).
        /// </summary>
        [WidgetDefaultString("null")]
        [XamTwoWayProperty(true)]
        [WFWidgetCategory("Behavior")]
        public string KeyMemberPath
        {
            get
            {
                return (string)this.GetValue(KeyMemberPathProperty);
            }
            set
            {
                this.SetValue(KeyMemberPathProperty, value);
            }
        }

        internal const string KeyColumnPropertyName = "KeyColumn";

        private IFastItemColumn<object> _keyColumn;
        
        /// <summary>
        /// Optional; when present, UpdateCallout copies the row's key onto the callout, and when
        /// absent the callout keeps whatever key it has.
        /// </summary>
        protected internal IFastItemColumn<object> KeyColumn
        {
            get
            {
                return this._keyColumn;
            }
            set
            {
                if (this._keyColumn != value)
                {
                    var oldValue = this._keyColumn;
                    this._keyColumn = value;
                    this.RaisePropertyChanged(KeyColumnPropertyName, oldValue, this._keyColumn);
                }
            }
        }

        /// <summary>
        /// Identities the <see cref="IsCalloutOffsettingEnabled" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsCalloutOffsettingEnabledProperty = DependencyProperty.Register("IsCalloutOffsettingEnabled", typeof(bool), typeof(CalloutLayer),
            new PropertyMetadata((bool)true, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(IsCalloutOffsettingEnabledPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string IsCalloutOffsettingEnabledPropertyName = "IsCalloutOffsettingEnabled";

        /// <summary>
        /// Gets or sets a value of whether callouts are placed outside the plot area. This applies to all Cartesian charts except Excel Financial charts.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        [XamTwoWayProperty(true)]
        [WFWidgetCategory("Behavior")]
        public bool IsCalloutOffsettingEnabled
        {
            get
            {
                return (bool)this.GetValue(IsCalloutOffsettingEnabledProperty);
            }
            set
            {
                this.SetValue(IsCalloutOffsettingEnabledProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="ContentMemberPath" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ContentMemberPathProperty = DependencyProperty.Register("ContentMemberPath", typeof(string), typeof(CalloutLayer),
            new PropertyMetadata((string)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(ContentMemberPathPropertyName, e.OldValue, e.NewValue);

            })));

        internal const string ContentMemberPathPropertyName = "ContentMemberPath";

        /// <summary>
        /// Gets or sets the member path for retrieving the content of a callout that callouts bind to when the data point is clicked on or hovered over.
        /// </summary>
        [WidgetDefaultString("null")]
        [XamTwoWayProperty(true)]
        [WFWidgetCategory("Behavior")]
        public string ContentMemberPath
        {
            get
            {
                return (string)this.GetValue(ContentMemberPathProperty);
            }
            set
            {
                this.SetValue(ContentMemberPathProperty, value);
            }
        }

        internal const string ContentColumnPropertyName = "ContentColumn";

        private IFastItemColumn<object> _contentColumn;
        
        /// <summary>
        /// Optional; when null, UpdateCallout uses the whole data item as the callout content.
        /// </summary>
        protected internal IFastItemColumn<object> ContentColumn
        {
            get
            {
                return this._contentColumn;
            }
            set
            {
                if (this._contentColumn != value)
                {
                    var oldValue = this._contentColumn;
                    this._contentColumn = value;
                    this.RaisePropertyChanged(ContentColumnPropertyName, oldValue, this._contentColumn);
                }
            }
        }

        /// <summary>
        /// Identities the <see cref="TargetSeriesName" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty TargetSeriesNameProperty = DependencyProperty.Register("TargetSeriesName", typeof(string), typeof(CalloutLayer),
            new PropertyMetadata((string)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(TargetSeriesNamePropertyName, e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Read by IsSeriesValid to limit auto callouts to series with this name; fragment series
        /// are matched through their fragment name.
        /// </summary>
        internal const string TargetSeriesNamePropertyName = "TargetSeriesName";

        /// <summary>
        /// Gets or sets the name of the target series for the callouts. This is useful if you are using callouts to automatically annotate values from only one particular data series.
        /// </summary>
        public string TargetSeriesName
        {
            get
            {
                return (string)this.GetValue(TargetSeriesNameProperty);
            }
            set
            {
                this.SetValue(TargetSeriesNameProperty, value);
            }
        }


        /// <summary>
        /// Identities the <see cref="TargetSeries" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register("TargetSeries", typeof(Series), typeof(CalloutLayer),
            new PropertyMetadata((object)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(TargetSeriesPropertyName, e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Used as the default series of new user callouts, as the fallback series in GetTargetBox,
        /// as the render filter in OnDependentSeriesRender and SeriesAnimating, and for choosing
        /// default placements when a collision manager is built.
        /// </summary>
        internal const string TargetSeriesPropertyName = "TargetSeries";

        /// <summary>
        /// Gets or sets the target series to display callouts for. This is useful if you are using callouts to automatically annotate values from only one particular data series.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        public Series TargetSeries
        {
            get
            {
                return (Series)this.GetValue(TargetSeriesProperty);
            }
            set
            {
                this.SetValue(TargetSeriesProperty, value);
            }
        }


        /// <summary>
        /// Identities the <see cref="CollisionChannel" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CollisionChannelProperty = DependencyProperty.Register("CollisionChannel", typeof(string), typeof(CalloutLayer),
            new PropertyMetadata((object)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CollisionChannelPropertyName, e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Layers whose non-null channel names match share one collision manager, which
        /// GetChannelManager finds.
        /// </summary>
        internal const string CollisionChannelPropertyName = "CollisionChannel";

        /// <summary>
        /// Gets or sets the name of the collision channel the callout layer will use to collision detect.
        /// </summary>
        public string CollisionChannel
        {
            get
            {
                return (string)this.GetValue(CollisionChannelProperty);
            }
            set
            {
                this.SetValue(CollisionChannelProperty, value);
            }
        }

        protected const string AllowedPositionsPropertyName = "AllowedPositions";
        private CalloutPlacementPositionsCollection _allowedPositions;

        /// <summary>
        /// Gets or sets which places the callouts are preferred to be. Callout layer will attempt to match one placement per callout, until all placements are exhausted.
        /// Callouts are not required to have a placement.
        /// </summary>
        [WFSuppressWidgetMember, JsonAPITreatAsCollection]
        public CalloutPlacementPositionsCollection AllowedPositions
        {
            // The setter compares references and raises a change only for a different collection.
            // PropertyUpdatedOverride then moves the CollectionChanged subscription and refreshes
            // the cached array.
            get
            {
                return _allowedPositions;
            }
            set
            {
                var oldValue = this.AllowedPositions;
                if (value != oldValue)
                {
                    _allowedPositions = value;
                    this.RaisePropertyChanged(AllowedPositionsPropertyName, oldValue, this.AllowedPositions);
                }
            }
        }

        /// <summary>
        /// Array copy of AllowedPositions, or null when that collection is null or empty; it is
        /// passed to a collision manager only when the manager is created.
        /// </summary>
        internal LabelCollisionPlacementPositions[] CachedAllowedPositions { get; set; }

        /// <summary>
        /// Identities the <see cref="IsAutoCalloutBehaviorEnabled" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsAutoCalloutBehaviorEnabledProperty = DependencyProperty.Register("IsAutoCalloutBehaviorEnabled", typeof(bool), typeof(CalloutLayer),
            new PropertyMetadata((bool)(false), new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(IsAutoCalloutBehaviorEnabledPropertyName, e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// When true, PrepareFrame also gathers callouts from series points of interest in addition
        /// to the user callouts built from rows.
        /// </summary>
        internal const string IsAutoCalloutBehaviorEnabledPropertyName = "IsAutoCalloutBehaviorEnabled";

        /// <summary>
        /// Gets or sets a value of whether the target series data points will automatically be annotated by callouts. This is useful when you wish to highlight or call attention to certain data points.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultBoolean(false)]
        public bool IsAutoCalloutBehaviorEnabled
        {
            get
            {
                return (bool)this.GetValue(IsAutoCalloutBehaviorEnabledProperty);
            }
            set
            {
                this.SetValue(IsAutoCalloutBehaviorEnabledProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="UseInterpolatedValueForAutoCalloutLabels" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty UseInterpolatedValueForAutoCalloutLabelsProperty = DependencyProperty.Register("UseInterpolatedValueForAutoCalloutLabels", typeof(bool), typeof(CalloutLayer),
            new PropertyMetadata((bool)(false), new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(UseInterpolatedValueForAutoCalloutLabelsPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string UseInterpolatedValueForAutoCalloutLabelsPropertyName = "UseInterpolatedValueForAutoCalloutLabels";

        /// <summary>
        /// Gets or sets a value of whether the callout uses the values of data points rather than the values of where the series intersect a specified axis. This applies to Cartesian charts only.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultBoolean(false)]
        public bool UseInterpolatedValueForAutoCalloutLabels
        {
            get
            {
                return (bool)this.GetValue(UseInterpolatedValueForAutoCalloutLabelsProperty);
            }
            set
            {
                this.SetValue(UseInterpolatedValueForAutoCalloutLabelsProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="UseSeriesColorForOutline" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty UseSeriesColorForOutlineProperty = DependencyProperty.Register("UseSeriesColorForOutline", typeof(bool), typeof(CalloutLayer),
            new PropertyMetadata((bool)(false), new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(UseSeriesColorForOutlinePropertyName, e.OldValue, e.NewValue);
            })));

        internal const string UseSeriesColorForOutlinePropertyName = "UseSeriesColorForOutline";

        /// <summary>
        /// Gets or sets a value of whether callout outline will match the series color.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultBoolean(false)]
        public bool UseSeriesColorForOutline
        {
            get
            {
                return (bool)this.GetValue(UseSeriesColorForOutlineProperty);
            }
            set
            {
                this.SetValue(UseSeriesColorForOutlineProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="UseValueForAutoCalloutLabels" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty UseValueForAutoCalloutLabelsProperty = DependencyProperty.Register("UseValueForAutoCalloutLabels", typeof(bool), typeof(CalloutLayer),
            new PropertyMetadata((bool)(true), new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(UseValueForAutoCalloutLabelsPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string UseValueForAutoCalloutLabelsPropertyName = "UseValueForAutoCalloutLabels";

        /// <summary>
        /// Gets or sets a value of whether the y-value of the data points will be used to set the callout text.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultBoolean(true)]
        public bool UseValueForAutoCalloutLabels
        {
            get
            {
                return (bool)this.GetValue(UseValueForAutoCalloutLabelsProperty);
            }
            set
            {
                this.SetValue(UseValueForAutoCalloutLabelsProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="AutoCalloutVisibilityMode" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutVisibilityModeProperty = DependencyProperty.Register("AutoCalloutVisibilityMode", typeof(AutoCalloutVisibilityMode), typeof(CalloutLayer),
            new PropertyMetadata(AutoCalloutVisibilityMode.Auto, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(AutoCalloutVisibilityModePropertyName, e.OldValue, e.NewValue);
            })));

        internal const string AutoCalloutVisibilityModePropertyName = "AutoCalloutVisibilityMode";

        /// <summary>
        /// Gets or sets a mode for automatic callout visibility behavior.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public AutoCalloutVisibilityMode AutoCalloutVisibilityMode
        {
            get
            {
                return (AutoCalloutVisibilityMode)this.GetValue(CalloutVisibilityModeProperty);
            }
            set
            {
                this.SetValue(CalloutVisibilityModeProperty, value);
            }
        }

		/// <summary>
		/// Gets or sets value of actual mode for automatic callout visibility behavior which can differ from actual plot area position.
		/// </summary>
		internal AutoCalloutVisibilityMode ActualAutoCalloutVisibilityMode
        {
            // Resolved copy of AutoCalloutVisibilityMode: Auto becomes Normal, and other modes
            // pass through. PrepareFrame checks it for DedicatedLanes.
            get { return _actualAutoCalloutVisibilityMode; }
            private set { _actualAutoCalloutVisibilityMode = value; }
        }
        /// <summary>
        /// Starts as Normal and changes only when AutoCalloutVisibilityMode changes, through
        /// ResolveCalloutVisibilityMode.
        /// </summary>
        private AutoCalloutVisibilityMode _actualAutoCalloutVisibilityMode = AutoCalloutVisibilityMode.Normal;

        /// <summary>
        /// Identities the <see cref="CalloutCornerRadius" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutCornerRadiusProperty = DependencyProperty.Register("CalloutCornerRadius", typeof(double), typeof(CalloutLayer),
            new PropertyMetadata((double)Double.NaN, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutCornerRadiusPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutCornerRadiusPropertyName = "CalloutCornerRadius";

        /// <summary>
        /// Gets or sets the level of rounding to apply to the corners of the rectangle.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public double CalloutCornerRadius
        {
            get
            {
                return (double)this.GetValue(CalloutCornerRadiusProperty);
            }
            set
            {
                this.SetValue(CalloutCornerRadiusProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="IsCustomCalloutStyleEnabled" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsCustomCalloutStyleEnabledProperty = DependencyProperty.Register("IsCustomCalloutStyleEnabled", typeof(bool), typeof(CalloutLayer),
            new PropertyMetadata((bool)(false), new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(IsCustomCalloutStyleEnabledPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string IsCustomCalloutStyleEnabledPropertyName = "IsCustomCalloutStyleEnabled";

        /// <summary>
        /// Gets or sets a value of whether your custom color settings are enabled when the <see cref="CalloutLayer.CalloutStyleUpdating"/> event is launched.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultBoolean(false)]
        public bool IsCustomCalloutStyleEnabled
        {
            get
            {
                return (bool)this.GetValue(IsCustomCalloutStyleEnabledProperty);
            }
            set
            {
                this.SetValue(IsCustomCalloutStyleEnabledProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="IsCustomCalloutRenderStyleEnabled" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsCustomCalloutRenderStyleEnabledProperty = DependencyProperty.Register("IsCustomCalloutRenderStyleEnabled", typeof(bool), typeof(CalloutLayer),
            new PropertyMetadata((bool)(false), new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(IsCustomCalloutRenderStyleEnabledPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string IsCustomCalloutRenderStyleEnabledPropertyName = "IsCustomCalloutRenderStyleEnabled";

        /// <summary>
        /// Gets or sets a value of whether your custom color settings are enabled when the <see cref="CalloutLayer.CalloutRenderStyleUpdating"/> event is launched.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultBoolean(false)]
        public bool IsCustomCalloutRenderStyleEnabled
        {
            get
            {
                return (bool)this.GetValue(IsCustomCalloutRenderStyleEnabledProperty);
            }
            set
            {
                this.SetValue(IsCustomCalloutRenderStyleEnabledProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="AutoCalloutLabelPrecision" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty AutoCalloutLabelPrecisionProperty = DependencyProperty.Register("AutoCalloutLabelPrecision", typeof(int), typeof(CalloutLayer),
            new PropertyMetadata((int)5, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(AutoCalloutLabelPrecisionPropertyName, e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Passed with the other label flags to GetVisiblePointsOfInterest when the series builds
        /// the point labels.
        /// </summary>
        internal const string AutoCalloutLabelPrecisionPropertyName = "AutoCalloutLabelPrecision";

        /// <summary>
        /// Gets or sets the number of decimal places applied when showing a callout with a label based on the target series data or with values from a target axis.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(5d)]
        public int AutoCalloutLabelPrecision
        {
            get
            {
                return (int)this.GetValue(AutoCalloutLabelPrecisionProperty);
            }
            set
            {
                this.SetValue(AutoCalloutLabelPrecisionProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutTextColor" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutTextColorProperty = DependencyProperty.Register("CalloutTextColor", typeof(Brush), typeof(CalloutLayer),
            new PropertyMetadata((object)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutTextColorPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutTextColorPropertyName = "CalloutTextColor";

        /// <summary>
        /// Gets or sets the brush used for the callout text.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public Brush CalloutTextColor
        {
            get
            {
                return (Brush)this.GetValue(CalloutTextColorProperty);
            }
            set
            {
                this.SetValue(CalloutTextColorProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutBackground" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutBackgroundProperty = DependencyProperty.Register("CalloutBackground", typeof(Brush), typeof(CalloutLayer),
            new PropertyMetadata((object)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutBackgroundPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutBackgroundPropertyName = "CalloutBackground";

        /// <summary>
        /// Gets or sets the background of the callout.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public Brush CalloutBackground
        {
            get
            {
                return (Brush)this.GetValue(CalloutBackgroundProperty);
            }
            set
            {
                this.SetValue(CalloutBackgroundProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutInterpolatedValuePrecision" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutInterpolatedValuePrecisionProperty = DependencyProperty.Register("CalloutInterpolatedValuePrecision", typeof(int), typeof(CalloutLayer),
            new PropertyMetadata((int)(-1), new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutInterpolatedValuePrecisionPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutInterpolatedValuePrecisionPropertyName = "CalloutInterpolatedValuePrecision";

        /// <summary>
        /// Gets or sets the point where of the series where the annotation callouts are mapped to. This is a zero based index.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public int CalloutInterpolatedValuePrecision
        {
            get
            {
                return (int)this.GetValue(CalloutInterpolatedValuePrecisionProperty);
            }
            set
            {
                this.SetValue(CalloutInterpolatedValuePrecisionProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutOutline" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutOutlineProperty = DependencyProperty.Register("CalloutOutline", typeof(Brush), typeof(CalloutLayer),
            new PropertyMetadata((object)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutOutlinePropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutOutlinePropertyName = "CalloutOutline";

        /// <summary>
        /// Gets or sets the brush color of the callout border.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public Brush CalloutOutline
        {
            get
            {
                return (Brush)this.GetValue(CalloutOutlineProperty);
            }
            set
            {
                this.SetValue(CalloutOutlineProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutLeaderBrush" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutLeaderBrushProperty = DependencyProperty.Register("CalloutLeaderBrush", typeof(Brush), typeof(CalloutLayer),
            new PropertyMetadata((object)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutLeaderBrushPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutLeaderBrushPropertyName = "CalloutLeaderBrush";

        /// <summary>
        /// Gets or sets the brush color of the leader lines drawn between the callouts and the data points.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public Brush CalloutLeaderBrush
        {
            get
            {
                return (Brush)this.GetValue(CalloutLeaderBrushProperty);
            }
            set
            {
                this.SetValue(CalloutLeaderBrushProperty, value);
            }
        }





        /// <summary>
        /// Gets or sets the padding between the text and the border in localized and scaled units per side.
        /// </summary>
        [SuppressWidgetMember]
        public Thickness CalloutPadding
        {
            get
            {
                // A new Thickness is built from the four side properties on every read, so a NaN
                // in any side shows up here and triggers the all-sides fallback in
                // UpdateCalloutVisuals.
                return new Thickness(CalloutPaddingLeft, CalloutPaddingTop, CalloutPaddingRight, CalloutPaddingBottom);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutPaddingLeft" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutPaddingLeftProperty = DependencyProperty.Register("CalloutPaddingLeft", typeof(double), typeof(CalloutLayer),
            new PropertyMetadata((double)Double.NaN, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutPaddingLeftPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutPaddingLeftPropertyName = "CalloutPaddingLeft";

        /// <summary>
        /// Gets or sets the padding of the string that the <see cref="Callout.Text"/> contains or the content when a <see cref="DataTemplate"/> is applied. Applies new margin to Item property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double CalloutPaddingLeft
        {
            get
            {
                return (double)this.GetValue(CalloutPaddingLeftProperty);
            }
            set
            {
                this.SetValue(CalloutPaddingLeftProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutPaddingTop" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutPaddingTopProperty = DependencyProperty.Register("CalloutPaddingTop", typeof(double), typeof(CalloutLayer),
            new PropertyMetadata((double)Double.NaN, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutPaddingTopPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutPaddingTopPropertyName = "CalloutPaddingTop";

        /// <summary>
        /// Gets or sets the padding of the string that the <see cref="Callout.Text"/> contains or the content when a <see cref="DataTemplate"/> is applied. Applies new margin to Item property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double CalloutPaddingTop
        {
            get
            {
                return (double)this.GetValue(CalloutPaddingTopProperty);
            }
            set
            {
                this.SetValue(CalloutPaddingTopProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutPaddingRight" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutPaddingRightProperty = DependencyProperty.Register("CalloutPaddingRight", typeof(double), typeof(CalloutLayer),
            new PropertyMetadata((double)Double.NaN, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutPaddingRightPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutPaddingRightPropertyName = "CalloutPaddingRight";

        /// <summary>
        /// Gets or sets the padding of the string that the <see cref="Callout.Text"/> contains or the content when a <see cref="DataTemplate"/> is applied. Applies new margin to Item property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double CalloutPaddingRight
        {
            get
            {
                return (double)this.GetValue(CalloutPaddingRightProperty);
            }
            set
            {
                this.SetValue(CalloutPaddingRightProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutPaddingBottom" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutPaddingBottomProperty = DependencyProperty.Register("CalloutPaddingBottom", typeof(double), typeof(CalloutLayer),
            new PropertyMetadata((double)Double.NaN, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutPaddingBottomPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutPaddingBottomPropertyName = "CalloutPaddingBottom";

        /// <summary>
        /// Gets or sets the padding of the string that the <see cref="Callout.Text"/> contains or the content when a <see cref="DataTemplate"/> is applied. Applies new margin to Item property.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double CalloutPaddingBottom
        {
            get
            {
                return (double)this.GetValue(CalloutPaddingBottomProperty);
            }
            set
            {
                this.SetValue(CalloutPaddingBottomProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutCollisionMode" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutCollisionModeProperty = DependencyProperty.Register("CalloutCollisionMode", typeof(CalloutCollisionMode), typeof(CalloutLayer),
            new PropertyMetadata(CalloutCollisionMode.GreedyCenterOfMass, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutCollisionModePropertyName, e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Turned into the collision manager's own mode by ResolveCollisionMode, and only when a
        /// manager is created.
        /// </summary>
        internal const string CalloutCollisionModePropertyName = "CalloutCollisionMode";

        /// <summary>
        /// Gets or sets the collision mode for positioning the callouts.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public CalloutCollisionMode CalloutCollisionMode
        {
            get
            {
                return (CalloutCollisionMode)this.GetValue(CalloutCollisionModeProperty);
            }
            set
            {
                this.SetValue(CalloutCollisionModeProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutPositionPadding" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutPositionPaddingProperty = DependencyProperty.Register("CalloutPositionPadding", typeof(double), typeof(CalloutLayer),
            new PropertyMetadata((double)10.0, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutPositionPaddingPropertyName, e.OldValue, e.NewValue);
            })));

        /// <summary>
        /// Passed to the collision manager's constructor; a manager that already exists keeps the
        /// padding it was built with.
        /// </summary>
        internal const string CalloutPositionPaddingPropertyName = "CalloutPositionPadding";

        /// <summary>
        /// Gets or sets the distance between where the callouts are positioned relative to the data points.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public double CalloutPositionPadding
        {
            get
            {
                return (double)this.GetValue(CalloutPositionPaddingProperty);
            }
            set
            {
                this.SetValue(CalloutPositionPaddingProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="CalloutStrokeThickness" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalloutStrokeThicknessProperty = DependencyProperty.Register("CalloutStrokeThickness", typeof(double), typeof(CalloutLayer),
            new PropertyMetadata((double)Double.NaN, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(CalloutStrokeThicknessPropertyName, e.OldValue, e.NewValue);
            })));

        internal const string CalloutStrokeThicknessPropertyName = "CalloutStrokeThickness";

        /// <summary>
        /// Gets or sets the stroke thickness of the callout border.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public double CalloutStrokeThickness
        {
            get
            {
                return (double)this.GetValue(CalloutStrokeThicknessProperty);
            }
            set
            {
                this.SetValue(CalloutStrokeThicknessProperty, value);
            }
        }

        /// <summary>
        /// Identities the <see cref="TextStyle" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty TextStyleProperty = DependencyProperty.Register("TextStyle", typeof(FontInfo), typeof(CalloutLayer),
            new PropertyMetadata((FontInfo)null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                (sender as CalloutLayer).RaisePropertyChanged(TextStylePropertyName, e.OldValue, e.NewValue);
            })));

        internal const string TextStylePropertyName = "TextStyle";

        private FontInfo _fontInfo;

        /// <summary>
        /// Gets or sets the font used for the callout text.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetFontProperty("Label", "label", "Verdana", 13.0, false, false)]
        public FontInfo TextStyle
        {
            get
            {
                return (FontInfo)this.GetValue(TextStyleProperty);
            }
            set
            {
                this.SetValue(TextStyleProperty, value);
            }
        }

        /// <summary>
        /// Returns TextStyle directly, so it is null until a text style is set.
        /// </summary>
        internal FontInfo FontInfo
        {
            get
            {
                return this.TextStyle;
            }
        }

        #endregion Properties

        /// <summary>
        /// Either created by this layer or borrowed from another layer on the same collision
        /// channel; DetachCollisionManager removes only this layer's labels before dropping the
        /// reference.
        /// </summary>
        private LabelCollisionManager _collisionManager;

        /// <summary>
        /// Set by additions, zoom, viewport resize, moved callouts, a new data source and
        /// resolvable boundary collisions. It is cleared only when a collision run is actually
        /// attempted, so a request survives passes that had nothing to resolve.
        /// </summary>
        private bool _needsCollision;

        /// <summary>
        /// Lowest collision count seen in the current run. It is reset to int.MaxValue when a run
        /// starts, so the first LabelsMoved report always triggers a render.
        /// </summary>
        private int _currentColliding;

        /// <summary>
        /// Re-renders only for the target series, or for any series when no target is set, and does
        /// nothing while the content is already marked dirty.
        /// </summary>
        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            if (this.TargetSeries == null|| this.TargetSeries == series)
            {


                if (!this.ContentInfo.IsDirty)
                    this.RenderSeries(animate);
            }
        }

        /// <summary>
        /// Clears all seventeen parallel lists of the frame, gathers the user callouts inside the
        /// viewport and, when auto callouts are enabled, the series callouts. It applies the
        /// dedicated-lanes check and then lets PrepareCallouts refill the lists. The lists must
        /// stay equal in length and order, because UpdateAnnotations reads index i from every one
        /// of them.
        /// </summary>
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);
            CalloutLayerFrame f = (CalloutLayerFrame)frame;
            f.Contents.Clear();
            f.Contexts.Clear();
            f.Callouts.Clear();
            f.CalloutBackgrounds.Clear();
            f.CalloutOutlines.Clear();
            f.CalloutLeaderBrushes.Clear();
            f.CalloutPaddingsLeft.Clear();
            f.CalloutPaddingsTop.Clear();
            f.CalloutPaddingsRight.Clear();
            f.CalloutPaddingsBottom.Clear();
            f.CalloutCornerRadius.Clear();
            f.CalloutStrokeThicknesses.Clear();
            f.CalloutTextColors.Clear();
            f.TargetXPositions.Clear();
            f.TargetYPositions.Clear();
            f.LabelXPositions.Clear();
            f.LabelYPositions.Clear();



            List<CalloutAnnotationWrapper> activeUserCallouts = this.GetActiveUserCallouts();
            List<CalloutAnnotationWrapper> activeSeriesCallouts = new List<CalloutAnnotationWrapper>();
            // Stays true when a valid TargetSeries is used, since only the loop over all series
            // clears it; in that case the lane check compares label heights with vertical gaps.
            bool allStackedSeries = true;
            if (this.IsAutoCalloutBehaviorEnabled)
            {
                // A valid target series limits auto callouts to that one series; otherwise every
                // valid series of the viewer contributes.
                if (this.IsSeriesValid(this.TargetSeries))
                {
                    this.PrepareSeries(this.TargetSeries, f, activeSeriesCallouts);
                }
                else
                {
                    foreach (Series series in this.SeriesViewer.Series)
                    {
                        if (this.IsSeriesValid(series))
                        {
                            // Annotation layers are left out of the orientation test, but they are
                            // still passed to PrepareSeries when IsSeriesValid accepts them.
                            if (!series.IsAnnotationLayer)
                            {
                                if (!series.IsVertical)
                                {
                                    allStackedSeries = false;
                                }
                            }

                            this.PrepareSeries(series, f, activeSeriesCallouts);
                        }
                    }
                }
            }

            // DedicatedLanes is all-or-nothing: if the largest label does not fit into the
            // smallest gap between target positions, every series callout is dropped for this
            // frame.
            if (this.IsAutoCalloutBehaviorEnabled
                && this.ActualAutoCalloutVisibilityMode == AutoCalloutVisibilityMode.DedicatedLanes)
            {
                double curBaseX = 0;
                double curBaseY = 0;
                double minPosXDelta = Double.MaxValue;
                double minPosYDelta = Double.MaxValue;
                double maxLabelWidth = Double.MinValue;
                double maxLabelHeight = Double.MinValue;
                if (activeSeriesCallouts.Count > 0)
                {
                    // Gaps are measured from the first callout's target, not between neighbours.
                    // For example, targets at x = 100, 130 and 190 give gaps of 30 and 90, so the
                    // minimum is 30; a widest label of 40 then exceeds it and all series callouts
                    // are cleared. If the first callout has no label, the base stays at 0.
                    if (activeSeriesCallouts[0].Label != null)
                    {
                        curBaseX = activeSeriesCallouts[0].TempTargetX;
                        curBaseY = activeSeriesCallouts[0].TempTargetY;
                    }

                    for (int i = 0; i < activeSeriesCallouts.Count; i++)
                    {
                        // do preliminary calculations
                        CalloutAnnotationWrapper seriesCallout = activeSeriesCallouts[i];
                        if (seriesCallout.Label != null)
                        {
                            double posX = seriesCallout.TempTargetX;
                            double posY = seriesCallout.TempTargetY;
                            if (posX != curBaseX)
                            {
                                minPosXDelta = Math.Min(minPosXDelta, Math.Abs(posX - curBaseX));
                            }
                            if (posY != curBaseY)
                            {
                                minPosYDelta = Math.Min(minPosYDelta, Math.Abs(posY - curBaseY));
                            }

                            // The half sizes are doubled to full label sizes before they are
                            // compared with the gaps.
                            maxLabelWidth = Math.Max(seriesCallout.Label.LabelHalfWidth + seriesCallout.Label.LabelHalfWidth, maxLabelWidth);
                            maxLabelHeight = Math.Max(seriesCallout.Label.LabelHalfHeight + seriesCallout.Label.LabelHalfHeight, maxLabelHeight);
                        }
                    }

                    // When all targets share one coordinate, the minimum gap stays at
                    // Double.MaxValue and nothing is cleared.
                    if (allStackedSeries)
                    {
                        if (maxLabelHeight > minPosYDelta)
                        {
                            activeSeriesCallouts.Clear();
                        }
                    }
                    else
                    {
                        if (maxLabelWidth > minPosXDelta)
                        {
                            activeSeriesCallouts.Clear();
                        }
                    }
                }
            }

            this.PrepareCallouts(f, activeUserCallouts, activeSeriesCallouts);
        }






        /// <summary>
        /// Window rect captured at the last PrepareCallouts; zoom deltas are measured against it,
        /// not against the previous window rect, so several small changes between passes add up.
        /// </summary>
        private Rect _lastPrepareWindow = new Rect(0d, 0d, 1d, 1d);
        /// <summary>
        /// Takes whichever change in window width or height is larger in magnitude and scales it by
        /// the viewport size to get pixels. For example, last width 0.5, new width 1.0 and viewport
        /// width 800 give +0.5 × 800 = 400 pixels, which counts as zoomed out; a width going from
        /// 1.0 to 0.9 gives -80 pixels, which counts as zoomed in.
        /// </summary>
        protected override void WindowRectChangedOverride(Rect oldWindowRect, Rect newWindowRect)
        {
            base.WindowRectChangedOverride(oldWindowRect, newWindowRect);
            double deltaW = newWindowRect.Width - this._lastPrepareWindow.Width;
            double deltaH = newWindowRect.Height - this._lastPrepareWindow.Height;
            double delta = 0;
            if (Math.Abs(deltaW) > Math.Abs(deltaH))
            {
                delta = deltaW;
                this._zoomPixelChange = deltaW * this.Viewport.Width;
            }
            else
            {
                delta = deltaH;
                this._zoomPixelChange = deltaH * this.Viewport.Height;
            }

            // The flags latch until PrepareCallouts consumes them, and changes of 5 pixels or less
            // set neither flag.
            if (delta > 0)
            {
                if (this._zoomPixelChange > 5.0)
                {
                    this._zoomedOut = true;
                }
            }

            // A shrinking window (zoom in) gives a negative delta, so _zoomPixelChange is negative
            // here too and _zoomedIn is set when the pixel change is below -5.
            if (delta < 0)
            {
                if (this._zoomPixelChange < -5.0)
                {
                    this._zoomedIn = true;
                }
            }
        }

        private bool _zoomedIn;
        private bool _zoomedOut;

        /// <summary>
        /// Kept for PrepareCallouts, which checks once more that it is above 5 pixels before
        /// forcing a collision run after a zoom-out.
        /// </summary>
        private double _zoomPixelChange;

        private bool _viewportChanged;

        /// <summary>
        /// Only a viewport that really changed sets the flag; PrepareCallouts then resizes the
        /// collision manager and forces a collision run.
        /// </summary>
        protected override void ViewportRectChangedOverride(Rect oldViewportRect, Rect newViewportRect)
        {
            base.ViewportRectChangedOverride(oldViewportRect, newViewportRect);

            if (!oldViewportRect.Equals(newViewportRect))
            {
                this._viewportChanged = true;
            }
        }


        /// <summary>
        /// Viewport captured by this layer's last successful prepare. Layers sharing a channel
        /// compare it with the shared manager's viewport before any of them starts a collision run.
        /// </summary>
        private Rect _calloutsViewport = Rect.Empty;

        internal Rect CalloutsViewport { get { return this._calloutsViewport; } set { this._calloutsViewport = value; } }




        /// <summary>
        /// The linked list keeps insertion order for frame output, and the map gives fast
        /// membership tests plus the node to unlink. Both must be changed together, as
        /// PrepareCallouts and ClearCallouts do.
        /// </summary>
        private LinkedList<CalloutAnnotationWrapper> _currentCallouts = new LinkedList<CalloutAnnotationWrapper>();
        private Dictionary<CalloutAnnotationWrapper, LinkedListNode<CalloutAnnotationWrapper>> _currentCalloutsMap =
            new Dictionary<CalloutAnnotationWrapper, LinkedListNode<CalloutAnnotationWrapper>>();

        /// <summary>
        /// One wrapper per data row, index-aligned with FastItemsSource by DataUpdatedOverride and
        /// EnsureCallouts.
        /// </summary>
        private List<CalloutAnnotationWrapper> _userCallouts = new List<CalloutAnnotationWrapper>();

        /// <summary>
        /// Updates collision state and then fills the frame. In order, it ensures a collision
        /// manager exists, applies pending zoom or resize requests, drops tracked callouts that are
        /// no longer active, adds new ones, moves changed targets, and may start a collision run.
        /// Last, it copies every tracked callout's position and style into the frame lists.
        /// </summary>
        private void PrepareCallouts(CalloutLayerFrame f,
            List<CalloutAnnotationWrapper> activeUserCallouts, 
            List<CalloutAnnotationWrapper> activeSeriesCallouts)
        {
            // Retrieve the series actual window rect.
            if (this.SeriesViewer != null)
            {
                // Captured before the empty-viewport check, so zoom deltas are measured from here
                // even when nothing is laid out.
                this._lastPrepareWindow = this.SeriesViewer.ActualWindowRect;
            }

            // With an empty viewport, the frame lists stay as PrepareFrame cleared them, so
            // nothing is drawn and tracking is left unchanged.
            if (this.Viewport.IsEmpty)
            {
                return;
            }

            this.CalloutsViewport = new Rect(Viewport.Left, Viewport.Top, Viewport.Width, Viewport.Height);

            if (this._collisionManager != null)
            {
                // A change to a different non-null channel detaches the manager, which also clears
                // tracking and the view pool, so every callout is added again as new below.
                // Switching the channel to null keeps the current manager.
                if (this.CollisionChannel != null
                    && this.CollisionChannel != this._collisionManager.CollisionChannel)
                {
                    DetachCollisionManager();
                }
            }

            if (this._collisionManager == null)
            {
                // A borrowed manager keeps the settings of the layer that built it; this layer's
                // placements and padding are then not applied.
                LabelCollisionManager value = this.GetChannelManager();

                if (value != null)
                {
                    this._collisionManager = value;
                    this._collisionManager.LabelsMoved += _collisionManager_LabelsMoved;
                }
                else
                {
                    Rect rect = GetContentViewport(View);

                    // The default placements are top and bottom. They become left and right when
                    // the target series is vertical, or when there is no target series and every
                    // non-annotation series is vertical; an empty viewer keeps top and bottom.
                    LabelCollisionPlacementPositions[] positions = new LabelCollisionPlacementPositions[2] { LabelCollisionPlacementPositions.Top, LabelCollisionPlacementPositions.Bottom };
                    if (this.TargetSeries != null)
                    {
                        if(this.TargetSeries.IsVertical)
                        {
                            positions = new LabelCollisionPlacementPositions[2] { LabelCollisionPlacementPositions.Left, LabelCollisionPlacementPositions.Right };
                        }
                    }
                    else
                    {
                        bool allStacked = false;
                        if (this.SeriesViewer != null && this.SeriesViewer.Series.Count > 0)
                        {
                            allStacked = true;
                            foreach (Series series in this.SeriesViewer.Series)
                            {
                                if (!series.IsAnnotationLayer)
                                {
                                    if (!series.IsVertical)
                                    {
                                        allStacked = false;
                                    }
                                }
                            }
                        }

                        if (allStacked)
                        {
                            positions = new LabelCollisionPlacementPositions[2] { LabelCollisionPlacementPositions.Left, LabelCollisionPlacementPositions.Right };
                        }
                    }


                    // Padding, collision mode, annealing limits, offsetting and allowed positions
                    // are read only here, when a manager is built.
                    this._collisionManager = new LabelCollisionManager(this.Viewport.Right, this.Viewport.Bottom, this.Viewport
                        , this.CalloutView.GetExecutionContext()
                        , this.CalloutPositionPadding
                        , this.ResolveCollisionMode()
                        , positions
                        , this.ResolveAnnealingStepCount(), this.ResolveAnnealingMilliseconds(), this.IsCalloutOffsettingEnabled, this.CachedAllowedPositions);

                    // Owner and channel are set only for a named channel, which is what lets
                    // GetChannelManager hand this manager to sibling layers.
                    if (this.CollisionChannel != null)
                    {
                        this._collisionManager.CollisionChannel = this.CollisionChannel;
                        this._collisionManager.Owner = this;
                    }

                    this._collisionManager.LabelsMoved += _collisionManager_LabelsMoved;
                }
            }
            else
            {
                // For a manager that already exists, a zoom-in triggers a new run only when more
                // than 2 collisions exist, while a zoom-out triggers one when the recorded pixel
                // change is still above 5.
                if (this._zoomedIn)
                {
                    this._zoomedIn = false;
                    if (this._collisionManager.CollisionsCount > 2)
                    {
                        this._needsCollision = true;
                    }
                }
                if (this._zoomedOut)
                {
                    this._zoomedOut = false;
                    if (this._zoomPixelChange > 5.0)
                    {
                        this._needsCollision = true;
                    }
                }
            }

            // Resizing keeps the manager's bounds in step with the new viewport before any labels
            // are moved below.
            if (this._viewportChanged)
            {
                this._viewportChanged = false;
                this._collisionManager.Resize(this.Viewport.Right, this.Viewport.Bottom, this.Viewport);
                this._needsCollision = true;
            }

            HashSet<CalloutAnnotationWrapper> pulledFromPool = new HashSet<CalloutAnnotationWrapper>();

            HashSet<CalloutAnnotationWrapper> removedCallouts = new HashSet<CalloutAnnotationWrapper>();
            List<CalloutAnnotationWrapper> addedCallouts = new List<CalloutAnnotationWrapper>();
            List<CalloutAnnotationWrapper> removedCalloutsList = new List<CalloutAnnotationWrapper>();
            // Find all of the callouts in the current list that were removed.
            HashSet<CalloutAnnotationWrapper> activeCallouts = new HashSet<CalloutAnnotationWrapper>();
            // Union of user and series callouts; a wrapper found in both lists counts once.
            for (int i = 0; i < activeUserCallouts.Count; i++)
            {
                activeCallouts.Add(activeUserCallouts[i]);
            }

            for (int i = 0; i < activeSeriesCallouts.Count; i++)
            {
                activeCallouts.Add(activeSeriesCallouts[i]);
            }

            // The next node is saved first because removing n from the list clears its links. Each
            // removed callout loses its property subscription, its map entry and its label in the
            // collision manager.
            LinkedListNode<CalloutAnnotationWrapper> n = this._currentCallouts.First;

            while (n != null)
            {
                LinkedListNode<CalloutAnnotationWrapper> next = n.Next;
                if (!activeCallouts.Contains(n.Value))
                {
                    removedCalloutsList.Add(n.Value);

                    removedCallouts.Add(n.Value);
                    n.Value.Callout.PropertyChanged -= Callout_PropertyChanged;
                    this._currentCallouts.Remove(n);
                    this._currentCalloutsMap.Remove(n.Value);
                    this._collisionManager.RemoveLabel(n.Value.Label);
                }

                n = next;
            }



            // Find all of the callouts that were added.
            for (int i = 0; i < activeUserCallouts.Count; i++)
            {
                // User callouts are appended before series callouts, which sets their frame order.
                // Each new one is subscribed for X and Y changes and requests a collision run.
                if (!this._currentCalloutsMap.ContainsKey(activeUserCallouts[i]))
                {
                    this._currentCallouts.AddLast(activeUserCallouts[i]);
                    activeUserCallouts[i].Callout.PropertyChanged += Callout_PropertyChanged;
                    this._currentCalloutsMap.Add(activeUserCallouts[i], this._currentCallouts.Last);
                    addedCallouts.Add(activeUserCallouts[i]);

                    // Create a hashet to indicate that this wrapper came from the pool.
                    pulledFromPool.Add(activeUserCallouts[i]);

                    this._needsCollision = true;
                }
            }

            for (int i = 0; i < activeSeriesCallouts.Count; i++)
            {
                if (!this._currentCalloutsMap.ContainsKey(activeSeriesCallouts[i]))
                {
                    this._currentCallouts.AddLast(activeSeriesCallouts[i]);
                    this._currentCalloutsMap.Add(activeSeriesCallouts[i], this._currentCallouts.Last);
                    activeSeriesCallouts[i].Callout.PropertyChanged += Callout_PropertyChanged;
                    addedCallouts.Add(activeSeriesCallouts[i]);

                    // Create a hashet to indicate that this wrapper came from the pool.
                    pulledFromPool.Add(activeSeriesCallouts[i]);

                    this._needsCollision = true;
                }
            }

            // A new data source forces one collision run even when no callout was added or
            // removed.
            if (this._dataSourceChanged)
            {
                this._dataSourceChanged = false;
                this._needsCollision = true;
            }

            // Callouts moved through Callout_PropertyChanged are handled by the target pass below;
            // only a new collision run is needed, so the queue is emptied here.
            if (this._repositionedCallouts.Count > 0)
            {
                this._needsCollision = true;
                this._repositionedCallouts.Clear();
                this._repositionedCalloutsSet.Clear();
            }

            // Modify changed targetpos coord of all the callouts.
            n = this._currentCallouts.First;
            while (n != null)
            {
                // The target box is recomputed from the current axes on every pass, so zooming or
                // scrolling moves targets even when no callout data changed.
                QuadTreeBoundingBox targetBox = this.GetTargetBox(n.Value);

                if (targetBox == null)
                {
                    // Callouts earlier in the list may already have been moved in the manager; the
                    // frame lists stay empty for this pass.
                    return; // it means scaling of axes is not possible so don't render callouts
                }

                // We don't care if the QuadTreeBoundingBox has changed, we only care if the
                // IQuadTreeCollidable has changed.
                if (!targetBox.Equals(n.Value.Label.TargetBox))
                {
                    bool addedCalloutToColMgr = false;
                    // A null target box marks a label the manager has never held, so AddLabel is
                    // used instead of MoveTarget.
                    if (n.Value.Label.TargetBox == null)
                    {
                        addedCalloutToColMgr = true; // callout wasn't in col mgr so setLocation is no-op
                    }

                    LabelCollisionInfo label = n.Value.Label;

                    label.TargetX = targetBox.CenterX;
                    label.TargetY = targetBox.CenterY;

                    // We don't have enough info to properly position the label in this case.
                    if (Double.IsNaN(label.TargetX) || Double.IsNaN(label.TargetY))
                    {
                        // A label with a NaN target is skipped without being added or moved, and
                        // it is retried on the next pass.
                        n = n.Next;
                        continue;
                    }

                    label.TargetHalfWidth = targetBox.HalfWidth;
                    label.TargetHalfHeight = targetBox.HalfHeight;

                    // A label with no placement gets an initial position before it enters the
                    // manager, so the manager never holds a label without a box.
                    if (label.ActualLabelBox == null)
                    {
                        this._collisionManager.FindOptimisticPosition(label, false);
                    }
                    if (addedCalloutToColMgr)
                    {
                        this._collisionManager.AddLabel(label);
                    }
                    else
                    {
                        this._collisionManager.MoveTarget(label);
                    }
                }

                n = n.Next;
            }

            int preCollision = this._collisionManager.GetCurrentCollisionCount();

            bool boundaryCollision = this._collisionManager.HasBoundaryCollisions();
            if (boundaryCollision)
            {
                if (this._collisionManager.BoundaryCollisionsHavePotentialResolution())
                {
                    this._needsCollision = true;
                }
            }

            // A run starts only when one was requested and there is something to resolve. For
            // example, a request with zero overlaps and no boundary hits leaves _needsCollision
            // set for a later pass.
            if (this._needsCollision && (preCollision != 0 || boundaryCollision))
            {
                this._needsCollision = false;

                this._currentColliding = int.MaxValue;

                // With a shared channel, the run starts only when every callout layer on that
                // channel, this one included, last prepared against the manager's viewport;
                // otherwise the run is cancelled until the layers agree.
                if (this.CollisionChannel != null)
                {
                    bool success = true;
                    for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
                    {
                        Series series = this.SeriesViewer.Series[i];
                        {
                            if (series.IsAnnotationLayer && series is CalloutLayer)
                            {
                                CalloutLayer l = (CalloutLayer)series;
                                if (l.CollisionChannel == this.CollisionChannel)
                                {
                                    if (!l.CalloutsViewport.Equals(this._collisionManager.Viewport))
                                    {
                                        success = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    if (success)
                    {
                        this._collisionManager.StartCollision();
                    }
                    else
                    {
                        this._collisionManager.Cancel();
                        this._collisionManager.ClearMovedLabelsCache();
                    }
                }
                else
                {
                    this._collisionManager.StartCollision();
                }
            }
            else
            {
                // Without a run, the moved-labels cache is cleared so stale moves are not reported
                // later.
                this._collisionManager.ClearMovedLabelsCache();
            }

            // Every tracked callout goes into the frame, including ones skipped for NaN targets.
            // The label's top-left is its center minus its half size, and the target is stored
            // relative to that corner. For example, target (200, 150), label center (230, 120) and
            // half size 40 × 10 give a label top-left of (190, 110) and a relative target of (10,
            // 40).
            for (n = this._currentCallouts.First; n != null; n = n.Next)
            {
                CalloutAnnotationWrapper calloutWrapper = n.Value;
                CalloutAnnotation wrapper = calloutWrapper.Callout;

                // Render-style overrides apply to the frame values only and are never written back
                // to the callout.
                bool shouldApplyNewCalloutRenderStyle = this.IsCustomCalloutRenderStyleEnabled;
                Brush background = wrapper.CachedBackground;
                Brush outline = wrapper.CachedOutline;
                Brush leaderBrush = wrapper.CachedLeaderBrush;
                double backgroundPaddingLeft = wrapper.BackgroundPadding.Left;
                double backgroundPaddingTop = wrapper.BackgroundPadding.Top;
                double backgroundPaddingRight = wrapper.BackgroundPadding.Right;
                double backgroundPaddingBottom = wrapper.BackgroundPadding.Bottom;
                double backgroundCornerRadius = wrapper.BackgroundCornerRadius;
                double strokeThickness = wrapper.CachedStrokeThickness;
                Brush textColor = wrapper.CachedTextColor;
                string text = wrapper.CachedText;
                object content = wrapper.CachedContent;
                LabelCollisionInfo pos = calloutWrapper.Label;
                double targetXPosition = (pos.TargetX - (pos.ActualCenterX - pos.LabelHalfWidth));
                double targetYPosition = (pos.TargetY - (pos.ActualCenterY - pos.LabelHalfHeight));
                double labelXPosition = (pos.ActualCenterX - pos.LabelHalfWidth);
                double labelYPosition = (pos.ActualCenterY - pos.LabelHalfHeight);

                if (shouldApplyNewCalloutRenderStyle)
                {
                    //customize the callout render style since we still have a valid position on this callout
                    var eCoreRender = new CalloutRenderStyleUpdatingEventArgs();
                    eCoreRender.Background = background;
                    eCoreRender.Outline = outline;
                    eCoreRender.LeaderBrush = leaderBrush;
                    eCoreRender.StrokeThickness = strokeThickness;
                    eCoreRender.TextColor = textColor;
                    eCoreRender.Item = content;
                    eCoreRender.Series = wrapper.CachedSeries;
                    eCoreRender.ActualPosition = pos.ActualPosition;
                    eCoreRender.XValue = wrapper.CachedXValue;
                    eCoreRender.YValue = wrapper.CachedYValue;

                    // When the flag is on but no handler is attached, the stored values pass
                    // through unchanged.
                    if (this.CalloutRenderStyleUpdating != null)
                    {
                        this.CalloutRenderStyleUpdating(this, eCoreRender);
                        background = eCoreRender.Background;
                        outline = eCoreRender.Outline;
                        leaderBrush = eCoreRender.LeaderBrush;
                        strokeThickness = eCoreRender.StrokeThickness;
                        textColor = eCoreRender.TextColor;
                    }
                }

                // All seventeen lists gain exactly one entry per callout, in the same order, to
                // keep index i aligned across them.
                f.Callouts.Add(calloutWrapper);
                f.CalloutBackgrounds.Add(background);
                f.CalloutOutlines.Add(outline);
                f.CalloutLeaderBrushes.Add(leaderBrush);
                f.CalloutPaddingsLeft.Add(backgroundPaddingLeft);
                f.CalloutPaddingsTop.Add(backgroundPaddingTop);
                f.CalloutPaddingsRight.Add(backgroundPaddingRight);
                f.CalloutPaddingsBottom.Add(backgroundPaddingBottom);
                f.CalloutCornerRadius.Add(backgroundCornerRadius);
                f.CalloutStrokeThicknesses.Add(strokeThickness);
                f.CalloutTextColors.Add(textColor);
                f.Contents.Add(text);
                f.Contexts.Add(content);
                f.TargetXPositions.Add(targetXPosition);
                f.TargetYPositions.Add(targetYPosition);
                f.LabelXPositions.Add(labelXPosition);
                f.LabelYPositions.Add(labelYPosition);
            }
        }

        /// <summary>
        /// Removes only this layer's labels, so other layers sharing the manager keep theirs. It
        /// then unsubscribes, drops the reference and clears tracking and the view pool, so the
        /// next prepare pass starts with no tracked callouts.
        /// </summary>
        private void DetachCollisionManager()
        {
            if (this._collisionManager != null)
            {
                // remove all labels from old collision manager
                for (LinkedListNode<CalloutAnnotationWrapper> n = this._currentCallouts.First; n != null; n = n.Next)
                {
                    LabelCollisionInfo label = n.Value.Label;
                    if (label != null)
                    {
                        this._collisionManager.RemoveLabel(label);
                    }
                }

                this._collisionManager.LabelsMoved -= _collisionManager_LabelsMoved;
                this._collisionManager = null;
            }

            this.ClearCallouts();
        }

        /// <summary>
        /// Returns the first manager held by another callout layer with the same non-null channel.
        /// When this layer's channel is null, no layer matches and null is returned.
        /// </summary>
        private LabelCollisionManager GetChannelManager()
        {
            if (this.SeriesViewer == null)
            {
                return null;
            }
            for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
            {
                Series series = this.SeriesViewer.Series[i];
                if (series.IsAnnotationLayer && series is CalloutLayer)
                {
                    CalloutLayer item = (CalloutLayer)series;
                    if (item != this && item.CollisionChannel != null && item.CollisionChannel == this.CollisionChannel)
                    {
                        if (item._collisionManager != null)
                        {
                            return item._collisionManager;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Fixed annealing time limit handed to every new collision manager.
        /// </summary>
        private int ResolveAnnealingMilliseconds()
        {
            return 20000;
        }

        /// <summary>
        /// Fixed annealing step count handed to every new collision manager.
        /// </summary>
        private int ResolveAnnealingStepCount()
        {
            return 300;
        }

        /// <summary>
        /// Maps the public mode onto the collision manager's mode: Greedy and SimulatedAnnealing
        /// map to their namesakes, and Auto, GreedyCenterOfMass and any other value map to Auto.
        /// </summary>
        private LabelCollisionManagerCollisionMode ResolveCollisionMode()
        {
            switch (this.CalloutCollisionMode)
            {
                case CalloutCollisionMode.Auto:
                    return LabelCollisionManagerCollisionMode.Auto;
                case CalloutCollisionMode.Greedy:
                    return LabelCollisionManagerCollisionMode.Greedy;
                case CalloutCollisionMode.GreedyCenterOfMass:
                    return LabelCollisionManagerCollisionMode.Auto;
                case CalloutCollisionMode.SimulatedAnnealing:
                    return LabelCollisionManagerCollisionMode.SimulatedAnnealing;
                default:
                    return LabelCollisionManagerCollisionMode.Auto;
            }
        }

        [Unowned]
        private void _collisionManager_LabelsMoved(System.Collections.Generic.List<LabelCollisionInfo> obj)
        {
            int collisionCount = this._collisionManager.GetCurrentCollisionCount();
            if (collisionCount < this._currentColliding)
            {
                this._currentColliding = collisionCount;
                RenderSeries(false);
            }
        }

        /// <summary>
        /// Picks a series in this order: the callout's own series, the layer's TargetSeries, then
        /// the first non-annotation series of the viewer. It returns null when no series is found,
        /// when an x or y axis is missing, or when either axis is invalid. Otherwise it returns a 6
        /// × 6 box centred on the scaled target point.
        /// </summary>
        private QuadTreeBoundingBox GetTargetBox(CalloutAnnotationWrapper value)
        {
            Series series = this.TargetSeries;
            if(value.Callout.CachedSeries != null)
            {
                series = value.Callout.CachedSeries;

            }
            if (series == null)
            {
                for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
                {
                    Series s = this.SeriesViewer.Series[i];
                    if (!s.IsAnnotationLayer)
                    {
                        series = s;
                        break;
                    }
                }
            }

            if (series == null)
            {
                return null;
            }

            Axis[] axes = series.GetAxes();

            double referenceValue = series.GetReferenceValue();

            Axis xAxis = null, yAxis = null;
            bool polarAxis = false;

            // Angular axes fill the x role and radial axes the y role, both marking the series as
            // polar; otherwise vertical axes are y and the rest are x. A later axis in the array
            // replaces an earlier one in the same role.
            for (int i = 0; i < axes.Length; i++)
            {
                if (axes[i].IsAngular)
                {
                    polarAxis = true;
                    xAxis = axes[i];
                }
                else if (axes[i].IsRadial)
                {
                    polarAxis = true;
                    yAxis = axes[i];
                }
                else if (axes[i].IsVertical)
                {
                    yAxis = axes[i];
                }
                else
                {
                    xAxis = axes[i];
                }
            }

            if (xAxis == null || yAxis == null)
            {
                return null;
            }

            if (!xAxis.IsValid() || !yAxis.IsValid())
            {
                return null;
            }

            // The series offset is added only for category axes whose mode is not Mode0. For x it
            // applies to financial and category series, and for y to category series only.
            double finanOffsetX = 0.0;
            double finanOffsetY = 0.0;

            // for category X offset, we only need Category axis types,
            // because otherwise there's no point in getting any kind of category offset.
            if (xAxis.IsCategory &&
                (((CategoryAxisBase)xAxis).CategoryMode != CategoryMode.Mode0))
            {
                if (series.IsFinancial)
                {
                    finanOffsetX = ((IHasCategoryAxis)series).GetOffsetValue();
                }
                else if (series.IsCategory)
                {
                    finanOffsetX = ((IHasCategoryAxis)series).GetOffsetValue();
                }
            }


            if (yAxis.IsCategory &&
                (((CategoryAxisBase)yAxis).CategoryMode != CategoryMode.Mode0) &&
                series.IsCategory)
            {
                finanOffsetY = ((IHasCategoryAxis)series).GetOffsetValue();
            }

            // Values are scaled as doubles: a DateTime becomes its Ticks and null becomes 0.
            double xval = ConvertToDouble(value.Callout.CachedXValue);
            double yval = ConvertToDouble(value.Callout.CachedYValue);

            ScalerParams x_scaleParams = new ScalerParams(this.SeriesViewer.ActualWindowRect, xAxis.ViewportRect, xAxis.IsInverted, xAxis.GetCurrentEffectiveViewport());
            x_scaleParams.ReferenceValue = referenceValue;

            ScalerParams y_scaleParams = new ScalerParams(this.SeriesViewer.ActualWindowRect, yAxis.ViewportRect, yAxis.IsInverted, yAxis.GetCurrentEffectiveViewport());
                y_scaleParams.ReferenceValue = referenceValue;

            double xPosition = 0;
            double yPosition = 0;

            // For polar series, the scaled angular value is used as the angle and the scaled
            // radial value as the distance from (0.5, 0.5) in window-relative units, and the
            // result is then mapped into the viewport. For example, an angle of 0 and a radius of
            // 0.25 give the relative point (0.75, 0.5).
            if (polarAxis)
            {
                xPosition = xAxis.GetScaledValue(xval, x_scaleParams) + finanOffsetX;
                yPosition = yAxis.GetScaledValue(yval, y_scaleParams) + finanOffsetY;

                // Calculate the polar position.
                double theta = xPosition;
                double r = yPosition;

                Point origin = new Point(0.5, 0.5);

                xPosition = ViewportUtils.TransformXToViewport(origin.X + r * Math.Cos(theta), x_scaleParams.WindowRect, x_scaleParams.ViewportRect);
                yPosition = ViewportUtils.TransformYToViewport(origin.Y + r * Math.Sin(theta), y_scaleParams.WindowRect, y_scaleParams.ViewportRect);
            }
            else
            {
                xPosition = xAxis.GetScaledValue(xval, x_scaleParams) + finanOffsetX;
                yPosition = yAxis.GetScaledValue(yval, y_scaleParams) + finanOffsetY;
            }

            // A 6 × 6 target box around the point; its Data holds the callout so the manager can
            // tie the box back to it.
            const double halfWidth = 3;
            const double halfHeight = 3;
            return new QuadTreeBoundingBox()
            {
                CenterX = xPosition,
                CenterY = yPosition,
                HalfWidth = halfWidth,
                HalfHeight = halfHeight,
                Data = value.Callout
            };
        }

        private double ConvertToDouble(object x)
        {
            if (x is DateTime)
            {
                return ((DateTime)x).Ticks;
            }

            if (x == null)
            {
                return 0.0;
            }

            return Convert.ToDouble(x);
        }

        [Unowned]
        private void Callout_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "XValue" ||
                e.PropertyName == "YValue")
            {
                CalloutAnnotationWrapper wrapper = ((CalloutAnnotation)sender).Wrapper;
                if (!this._repositionedCalloutsSet.Contains(wrapper))
                {
                    this._repositionedCalloutsSet.Add(wrapper);
                    this._repositionedCallouts.Add(wrapper);
                    RenderSeries(false);
                }
            }
        }

        /// <summary>
        /// A user callout is active when its text is non-empty and its target lies inside the
        /// viewport, edges included. Its collision info is measured the first time it is seen, and
        /// that size is kept even if the text changes later.
        /// </summary>
        private List<CalloutAnnotationWrapper> GetActiveUserCallouts()
        {
            List<CalloutAnnotationWrapper> activeCallouts = new List<CalloutAnnotationWrapper>();

            for (int i = 0; i < this._userCallouts.Count; i++)
            {
                if (!string.IsNullOrEmpty(this._userCallouts[i].Callout.CachedText))
                {
                    if (this._userCallouts[i].Label == null)
                    {
                        LabelCollisionInfo info = new LabelCollisionInfo();
                        this._userCallouts[i].Label = info;

                        var size = this.CalloutView.GetSizeForContent(this.ResolveContent(this._userCallouts[i]), this._userCallouts[i].Callout.BackgroundPadding);

                        info.LabelHalfHeight = size.Height / 2;
                        info.LabelHalfWidth = size.Width / 2;
                    }

                    QuadTreeBoundingBox targetBox = GetTargetBox(this._userCallouts[i]);
                    if (targetBox != null)
                    {
                        if (targetBox.CenterX >= Viewport.Left && targetBox.CenterX <= Viewport.Right &&
                            targetBox.CenterY >= Viewport.Top && targetBox.CenterY <= Viewport.Bottom)
                        {
                            activeCallouts.Add(this._userCallouts[i]);
                        }
                    }
                }
            }

            return activeCallouts;
        }

        /// <summary>
        /// Measurement uses only the cached text, not the content object.
        /// </summary>
        private object ResolveContent(CalloutAnnotationWrapper calloutAnnotationWrapper)
        {
            return calloutAnnotationWrapper.Callout.CachedText;
        }

        /// <summary>
        /// With TargetSeriesName set, a series must match it exactly, using the fragment name for
        /// fragment series; with no name set, only the base checks apply.
        /// </summary>
        protected override bool IsSeriesValid(Series series)
        {
            if (!base.IsSeriesValid(series))
                return false;

            if (this.TargetSeriesName != null)
            {
                if(series.IsFragment)
                {
                    string name = series.ResolveFragmentName();
                    if (!this.TargetSeriesName.Equals(name))
                        return false;
                }
                else if (!this.TargetSeriesName.Equals(((Infragistics.Portable.Components.UI.FrameworkElement)series).Name))
                    return false;

            }

            return true;
        }

        /// <summary>
        /// Does nothing unless content is dirty or an animation is running. Dirty callouts are
        /// rebuilt first, so the views are updated from the transition frame while animating and
        /// from the current frame otherwise.
        /// </summary>
        protected internal override void OnBeforeContentRefresh()
        {
            base.OnBeforeContentRefresh();

            if (!this.ContentInfo.IsDirty && !this.AnimationActive())
            {
                return;
            }

            if (this._calloutsDirty)
            {
                this._calloutsDirty = false;
                this.EnsureCallouts();
            }

            if (AnimationActive())
            {
                this.UpdateAnnotations((CalloutLayerFrame)TransitionFrame, false);
            }
            else
            {
                this.UpdateAnnotations((CalloutLayerFrame)CurrentFrame, false);
            }
        }

        /// <summary>
        /// Sets a flag that the next PrepareSeries consumes to refresh content events and visuals
        /// on callouts already tracked; repeated calls before that request only one render.
        /// </summary>
        public void InvalidateCalloutContent()
        {
            if (!this._mustInvalidateContent)
            {
                this._mustInvalidateContent = true;
                this.RenderSeries(true);
            }
        }

        public event CalloutContentUpdatingEventHandler CalloutContentUpdating;

        public event CalloutLabelUpdatingEventHandler CalloutLabelUpdating;

        public event CalloutSeriesSelectingEventHandler CalloutSeriesSelecting;

        bool _mustInvalidateContent;

        /// <summary>
        /// Reused buffer that GetVisiblePointsOfInterest fills on each call.
        /// </summary>
        private List<SeriesPointOfInterest> _points = new List<SeriesPointOfInterest>();

        /// <summary>
        /// For each visible point of interest, makes or finds a callout keyed by the data item, or
        /// by the data context when there is no item, together with the series. A new callout
        /// always gets its label, content and style applied; a tracked one gets them only when its
        /// label changed or content was invalidated. Callouts with text and an in-viewport target
        /// are added to the active list.
        /// </summary>
        private void PrepareSeries(Series series, CalloutLayerFrame f, List<CalloutAnnotationWrapper> activeSeriesCallouts)
        {

            bool needsContentUpdate = false;
            if (this._mustInvalidateContent)
            {
                this._mustInvalidateContent = false;
                needsContentUpdate = true;
            }

            if (!series.ShouldHideAutoCallouts && series.GetVisiblePointsOfInterest(_points,
                this.UseValueForAutoCalloutLabels,
                this.UseInterpolatedValueForAutoCalloutLabels,
                this.AutoCalloutLabelPrecision))
            {
                List<SeriesPointOfInterest> points = _points;

                for (int i = 0; i < _points.Count; i++)
                {
                    SeriesPointOfInterest point = points[i];
                    object item = point.DataContext != null ? point.DataContext.Item : null;

                    object key = point.DataContext.Item != null ? point.DataContext.Item : point.DataContext;
                    Series keyseries = series;
                    // Because the key includes the series, the same data item shown by two series
                    // gets two separate callouts.
                    CalloutKey calloutKey = new CalloutKey(key, keyseries);


                    CalloutAnnotationWrapper calloutWrapper = new CalloutAnnotationWrapper();
                    CalloutAnnotation callout = new CalloutAnnotation();
                    calloutWrapper.Callout = callout;
                    callout.Key = calloutKey;

                    bool updateAnnot = false;
                    // Probing with a fresh wrapper relies on wrapper equality; a tracked match
                    // replaces the probe, so styles and collision info carry over between passes.
                    if (this._currentCalloutsMap.ContainsKey(calloutWrapper))
                    {
                        calloutWrapper = this._currentCalloutsMap[calloutWrapper].Value;
                        callout = calloutWrapper.Callout;
                        updateAnnot = needsContentUpdate;

                    }
                    else
                    {
                        updateAnnot = true;
                    }

                    object oldXValue = callout.CachedXValue;
                    object oldYValue = callout.CachedYValue;

                    // Values are compared as doubles, so the boxed int 5 and the double 5.0 count
                    // as equal and the value is written only when the point actually moved.
                    if (ConvertToDouble(oldXValue) != ConvertToDouble(point.XValue))
                    {
                        callout.XValue = point.XValue;
                    }
                    if (ConvertToDouble(oldYValue) != ConvertToDouble(point.YValue))
                    {
                        callout.YValue = point.YValue;
                    }

                    callout.Series = series;

                    bool invalidateVisual = false;
                    if (point.Label != callout.UnformattedText)
                    {
                        callout.UnformattedText = point.Label;
                        invalidateVisual = true;
                    }

                    // With a handler, its Label is applied only if it is non-null and differs from
                    // the cached text; without one, the point's label is used when it is non-null.
                    if (updateAnnot || invalidateVisual)
                        if (this.CalloutLabelUpdating != null)
                        {
                            CalloutLabelUpdatingEventArgs eventLabel = new CalloutLabelUpdatingEventArgs();


                            eventLabel.XValue = callout.CachedXValue;
                            eventLabel.YValue = callout.CachedYValue;
                            eventLabel.Item = item;
                            eventLabel.Series = series;
                            eventLabel.SeriesName = ((Infragistics.Portable.Components.UI.FrameworkElement)series).Name;



                            this.CalloutLabelUpdating(this, eventLabel);
                            if (eventLabel.Label != null && !object.Equals(eventLabel.Label, calloutWrapper.Callout.CachedText))
                            {
                                calloutWrapper.Callout.Text = eventLabel.Label != null ? eventLabel.Label.ToString() : "";
                            }
                        }
                        else
                        {
                            if (point.Label != null)
                                callout.Text = point.Label;
                        }


                    // A callout whose text is still null is never made active and is not measured.
                    if (callout.CachedText != null)
                    {
                        if (updateAnnot || invalidateVisual)
                            if (this.CalloutContentUpdating != null)
                            {
                                CalloutContentUpdatingEventArgs eventContent = new CalloutContentUpdatingEventArgs();
                                eventContent.XValue = callout.CachedXValue;
                                eventContent.YValue = callout.CachedYValue;
                                eventContent.Item = item;
                                eventContent.Content = key;
                                this.CalloutContentUpdating(this, eventContent);
                                // The handler's content replaces the current content only when it
                                // is non-null and a different reference; without a handler, the
                                // key is used as content.
                                if (eventContent.Content != null && eventContent.Content != calloutWrapper.Callout.CachedContent)
                                {
                                    calloutWrapper.Callout.Content = eventContent.Content;
                                }
                            }
                            else
                            {
                                if (key != null && key != calloutWrapper.Callout.CachedContent)
                                {
                                    calloutWrapper.Callout.Content = key;
                                }
                            }
                        // Styles are reapplied only for new callouts or after content
                        // invalidation; a tracked callout whose label merely changed keeps its
                        // earlier style.
                        if (updateAnnot)
                        {
                            UpdateCalloutVisuals(calloutWrapper);
                        }

                        // Size is measured once, the first time the callout has text, and kept
                        // afterwards.
                        if (calloutWrapper.Label == null)
                        {
                            LabelCollisionInfo info = new LabelCollisionInfo();
                            calloutWrapper.Label = info;

                            var size = this.CalloutView.GetSizeForContent(this.ResolveContent(calloutWrapper), calloutWrapper.Callout.BackgroundPadding);

                            info.LabelHalfHeight = size.Height / 2;
                            info.LabelHalfWidth = size.Width / 2;
                        }

                        QuadTreeBoundingBox targetBox = GetTargetBox(calloutWrapper);
                        if (targetBox != null)
                        {
                            // The viewport test includes the edges; the stored target center feeds
                            // the dedicated-lanes check in PrepareFrame.
                            if (targetBox.CenterX >= Viewport.Left && targetBox.CenterX <= Viewport.Right &&
                                targetBox.CenterY >= Viewport.Top && targetBox.CenterY <= Viewport.Bottom)
                            {
                                calloutWrapper.TempTargetX = targetBox.CenterX;
                                calloutWrapper.TempTargetY = targetBox.CenterY;
                                activeSeriesCallouts.Add(calloutWrapper);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hit testing is computed rather than taken from visuals; TestHit and GetHitDataContext
        /// ask the collision manager.
        /// </summary>
        protected override SeriesHitTestMode GetResolvedHitTestMode()
        {
            return SeriesHitTestMode.Computational;
        }

        public override DataContext GetHitDataContext(Point position, bool isFinger)
        {
            // Without a collision manager there is nothing to hit.
            if (this._collisionManager == null)
                return null;

            LabelCollisionInfo info = this._collisionManager.TestHit(position, isFinger);

            if (info == null)
                return null;

            return (DataContext)info.Data;
        }

        public override bool TestHit(Point position, bool isFinger)
        {
            if (this._collisionManager == null)
                return false;
            return this._collisionManager.TestHit(position, isFinger) != null;
        }

        /// <summary>
        /// Applies frame index i to the pooled view of callout i, skipping callouts whose target is
        /// NaN, then removes from the pool every view that was not used. A view re-measures only
        /// when its content changed.
        /// </summary>
        protected void UpdateAnnotations(CalloutLayerFrame frame, bool forceAxisUpdate)
        {
            int i = 0;
            HashSet<CalloutAnnotationWrapper> active = new HashSet<CalloutAnnotationWrapper>();
            for (i = 0; i < frame.Contents.Count; i++)
            {
                var callout = (CalloutAnnotationWrapper)frame.Callouts[i];
                if (!Double.IsNaN(frame.TargetXPositions[i]) && !Double.IsNaN(frame.TargetYPositions[i]))
                {
                    CalloutView cv = this.CalloutView.CalloutPool[callout];
                    active.Add(callout);

                    if (cv.Content != frame.Contents[i])
                    {
                        cv.Content = frame.Contents[i];
                        cv.GetSize();
                    }

                    cv.CalloutStrokeThickness = frame.CalloutStrokeThicknesses[i];
                    cv.CalloutBackground = (Brush)frame.CalloutBackgrounds[i];
                    cv.CalloutTextColor = (Brush)frame.CalloutTextColors[i];
                    // A zero thickness draws the outline with a transparent brush, whatever brush
                    // the frame holds.
                    cv.CalloutOutline = cv.CalloutStrokeThickness > 0 ? (Brush)frame.CalloutOutlines[i] : this.View.GetTransparentBrush();
                    cv.CalloutLeaderBrush = (Brush)frame.CalloutLeaderBrushes[i];
                    cv.CalloutPadding = new Thickness((double)frame.CalloutPaddingsLeft[i], (double)frame.CalloutPaddingsTop[i],
                    (double)frame.CalloutPaddingsRight[i], (double)frame.CalloutPaddingsBottom[i]);
                    cv.CalloutCornerRadius = frame.CalloutCornerRadius[i];
                    // The view origin is the top-left of the box spanning the label and its
                    // target. For example, a label x of 190 with a relative target of 10 gives
                    // min(190, 200) = 190, while a relative target of -30 gives 160.
                    this.CalloutView.SetCalloutPosition(cv, Math.Min(frame.LabelXPositions[i], frame.LabelXPositions[i] + frame.TargetXPositions[i]), Math.Min(frame.LabelYPositions[i], frame.LabelYPositions[i] + frame.TargetYPositions[i]));

                    this.CalloutView.UpdateContext(cv, callout, frame.Contexts[i]);
                    cv.TargetPoint = new Point(frame.TargetXPositions[i], frame.TargetYPositions[i]);
                }
            }

            // Keys are collected first and removed afterwards, so the pool's ActiveKeys is not
            // changed while it is being enumerated.
            List<CalloutAnnotationWrapper> removed = new List<CalloutAnnotationWrapper>();

            foreach (var key in this.CalloutView.CalloutPool.ActiveKeys)
            {
                if (!active.Contains(key))
                {
                    removed.Add(key);
                }
            }

            for (int ri = 0; ri < removed.Count; ri++)
            {
                this.CalloutView.CalloutPool.Remove(removed[ri]);
            }
        }

        /// <summary>
        /// While animating, views follow the transition frame; otherwise they follow the current
        /// frame.
        /// </summary>
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);



            if (AnimationActive())
            {
                this.UpdateAnnotations((CalloutLayerFrame)TransitionFrame, true);
            }
            else
            {
                this.UpdateAnnotations((CalloutLayerFrame)CurrentFrame, false);
            }
        }

        /// <summary>
        /// Always true, so every render goes through PrepareFrame and the collision pass.
        /// </summary>
        protected override bool RequiresPrepare()
        {
            return true;
        }

        /// <summary>
        /// Member-path changes re-register their column when a data source exists; the column
        /// setter then raises its own change, which marks callouts dirty. With no data source, path
        /// changes wait until FastItemsSource is set and registers every column.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case TextStylePropertyName:
                    {
                        // The view re-measures its text for the new font, and the render applies
                        // the result.
                        this._fontInfo = null;
                        this.CalloutView.OnTextStyleChanged();
                        this.RenderSeries(true);
                        break;
                    }
                case TargetSeriesNamePropertyName:
                case TargetSeriesPropertyName:
                   {
                        this.RenderSeries(true);
                        break;
                   }
                case CollisionChannelPropertyName:
                    {
                        this.RenderSeries(true);
                        break;
                    }
                case SeriesViewerPropertyName:
                    {
                        // Moves the SeriesAnimating subscription to the new viewer; losing the
                        // viewer also detaches the collision manager, which clears tracking and
                        // the pool.
                        if (oldValue != null)
                        {
                            ((SeriesViewer)oldValue).SeriesAnimating -= this.SeriesAnimating;
                        }
                        if (newValue != null)
                        {
                            ((SeriesViewer)newValue).SeriesAnimating += this.SeriesAnimating;
                        }
                        if (newValue == null)
                        {
                            this.DetachCollisionManager();
                        }
                        break;
                    }
                case AutoCalloutVisibilityModePropertyName:
                    {
                        // The resolved mode must be updated before callouts are dirtied, because
                        // PrepareFrame reads it.
                        this.ActualAutoCalloutVisibilityMode = ResolveCalloutVisibilityMode();
                        DirtyCallouts();
                        break;
                    }
                case AllowedPositionsPropertyName:
                    {
                        // Moves the in-place change handler from the old collection to the new one
                        // and refreshes the cached array before dirtying callouts.
                        if (oldValue != null)
                        {
                            ((CalloutPlacementPositionsCollection)oldValue).CollectionChanged -= this._allowedPositions_CollectionChanged;
                        }

                        if (newValue != null)
                        {
                            ((CalloutPlacementPositionsCollection)newValue).CollectionChanged += this._allowedPositions_CollectionChanged;
                        }

                        this.CachedAllowedPositions = this.ToCachedAllowedPositions(this.AllowedPositions);

                        DirtyCallouts();
                        break;
                    }
                case IsAutoCalloutBehaviorEnabledPropertyName:
                case IsCalloutOffsettingEnabledPropertyName:
                case CalloutBackgroundPropertyName:
                case CalloutOutlinePropertyName:
                case CalloutLeaderBrushPropertyName:
                case UseInterpolatedValueForAutoCalloutLabelsPropertyName:
                case UseSeriesColorForOutlinePropertyName:
                case IsCustomCalloutStyleEnabledPropertyName:
                case IsCustomCalloutRenderStyleEnabledPropertyName:
                case CalloutPaddingLeftPropertyName:
                case CalloutPaddingTopPropertyName:
                case CalloutPaddingRightPropertyName:
                case CalloutPaddingBottomPropertyName:
                case CalloutStrokeThicknessPropertyName:
                case CalloutTextColorPropertyName:
                    {
                        // These properties only need callouts rebuilt and restyled on the next
                        // refresh.
                        this.DirtyCallouts();
                        break;
                    }
                case LabelMemberPathPropertyName:
                    {
                        if (this.FastItemsSource != null)
                        {
                            this.FastItemsSource.DeregisterColumn(this.LabelColumn);
                            this.LabelColumn = this.RegisterObjectColumn(this.LabelMemberPath);
                        }
                        break;
                    }
                case LabelColumnPropertyName:
                    {
                        this.DirtyCallouts();
                        break;
                    }
                case ContentMemberPathPropertyName:
                    {
                        if (this.FastItemsSource != null)
                        {
                            this.FastItemsSource.DeregisterColumn(this.ContentColumn);
                            this.ContentColumn = this.RegisterObjectColumn(this.ContentMemberPath);
                        }
                        break;
                    }
                case ContentColumnPropertyName:
                    {
                        this.DirtyCallouts();
                        break;
                    }
                case XMemberPathPropertyName:
                    {
                        if (this.FastItemsSource != null)
                        {
                            this.FastItemsSource.DeregisterColumn(this.XColumn);
                            // An empty X path leaves XColumn null, so UpdateCallout falls back to
                            // row indexes.
                            this.XColumn = string.IsNullOrEmpty(this.XMemberPath) ? null : this.RegisterObjectColumn(this.XMemberPath);
                        }
                        break;
                    }
                case XColumnPropertyName:
                    {
                        this.DirtyCallouts();
                        break;
                    }
                case YMemberPathPropertyName:
                    {
                        if (this.FastItemsSource != null)
                        {
                            this.FastItemsSource.DeregisterColumn(this.YColumn);
                            this.YColumn = this.RegisterObjectColumn(this.YMemberPath);
                        }
                        break;
                    }
                case YColumnPropertyName:
                    {
                        this.DirtyCallouts();
                        break;
                    }
                case KeyMemberPathPropertyName:
                    {
                        if (this.FastItemsSource != null)
                        {
                            this.FastItemsSource.DeregisterColumn(this.KeyColumn);
                            this.KeyColumn = this.RegisterObjectColumn(this.KeyMemberPath);
                        }
                        break;
                    }
                case KeyColumnPropertyName:
                    {
                        this.DirtyCallouts();
                        break;
                    }
                case FastItemsSourcePropertyName:
                    {
                        // Every column of the old source is released and cleared, along with the
                        // per-row wrappers, before new columns are registered. The X column is
                        // registered only for a non-empty path, and _dataSourceChanged forces one
                        // collision run.
                        this._dataSourceChanged = true;
                        if (oldValue is IFastItemsSource)
                        {
                            ((IFastItemsSource)oldValue).DeregisterColumn(this.LabelColumn);
                            ((IFastItemsSource)oldValue).DeregisterColumn(this.ContentColumn);
                            ((IFastItemsSource)oldValue).DeregisterColumn(this.XColumn);
                            ((IFastItemsSource)oldValue).DeregisterColumn(this.YColumn);
                            ((IFastItemsSource)oldValue).DeregisterColumn(this.KeyColumn);

                            this.LabelColumn = null;
                            this.ContentColumn = null;
                            this.XColumn = null;
                            this.YColumn = null;
                            this.KeyColumn = null;
                            this._userCallouts.Clear();
                        }
                        if (newValue is IFastItemsSource)
                        {
                            this.LabelColumn = this.RegisterObjectColumn(this.LabelMemberPath);
                            this.ContentColumn = this.RegisterObjectColumn(this.ContentMemberPath);
                            if (!string.IsNullOrEmpty(this.XMemberPath))
                                this.XColumn = this.RegisterObjectColumn(this.XMemberPath);
                            this.YColumn = this.RegisterObjectColumn(this.YMemberPath);
                            this.KeyColumn = this.RegisterObjectColumn(this.KeyMemberPath);
                        }
                        this.DirtyCallouts();
                        break;
                    }
            }
        }

        /// <summary>
        /// Auto resolves to Normal; every other mode is kept as set.
        /// </summary>
        private AutoCalloutVisibilityMode ResolveCalloutVisibilityMode()
        {
            if (this.AutoCalloutVisibilityMode == AutoCalloutVisibilityMode.Auto)
                return AutoCalloutVisibilityMode.Normal;

            return this.AutoCalloutVisibilityMode;
        }

        /// <summary>
        /// Copies the collection into an array in order, returning null for a null or empty
        /// collection.
        /// </summary>
        private LabelCollisionPlacementPositions[] ToCachedAllowedPositions(CalloutPlacementPositionsCollection allowedPositions)
        {
            if (allowedPositions == null || allowedPositions.Count == 0)
            {
                return null;
            }

            LabelCollisionPlacementPositions[] value = new LabelCollisionPlacementPositions[allowedPositions.Count];

            for (int i = 0; i < allowedPositions.Count; i++)
            {
                value[i] = allowedPositions[i];
            }

            return value;
        }

        [Unowned]
        private void SeriesAnimating(Series s)
        {
            if (s.IsAnnotationLayer)
                return;
            if (s == this.TargetSeries || this.TargetSeries == null)
            {
                if (this.IsAutoCalloutBehaviorEnabled)
                {
                    RenderSeries(false);
                }
            }
        }

        /// <summary>
        /// Set when the items source changes and consumed by the next PrepareCallouts, which forces
        /// one collision run.
        /// </summary>
        private bool _dataSourceChanged;

        /// <summary>
        /// Starts true, so the first content refresh runs EnsureCallouts.
        /// </summary>
        private bool _calloutsDirty = true;
        /// <summary>
        /// While the flag is already set, repeated calls request no further renders;
        /// OnBeforeContentRefresh clears it.
        /// </summary>
        private void DirtyCallouts()
        {
            if (!this._calloutsDirty)
            {
                this._calloutsDirty = true;
                this.RenderSeries(false);
            }
        }

        /// <summary>
        /// Labels are not removed from the collision manager here, which is why
        /// DetachCollisionManager removes them before calling this.
        /// </summary>
        private void ClearCallouts()
        {
            this.CalloutView.CalloutPool.Clear();

            this._currentCallouts.Clear();
            this._currentCalloutsMap.Clear();
        }

        /// <summary>
        /// Without Y and label columns, only the tracked callouts are restyled. Otherwise it
        /// appends wrappers until there is one per Y row and updates every row. It never removes
        /// wrappers, so wrappers beyond YColumn.Count are left as they are.
        /// </summary>
        private void EnsureCallouts()
        {
            if (this.YColumn == null || this.LabelColumn == null
                 )
            {
                for (LinkedListNode<CalloutAnnotationWrapper> n = this._currentCallouts.First; n != null; n = n.Next)
                {
                    UpdateCalloutVisuals(n.Value);
                }
                return;
            }
            Dictionary<string, Series> seriesMap = this.GetSeriesMap();



            for (int i = 0; i < this.YColumn.Count; i++)
            {
                CalloutAnnotationWrapper wrapper;
                // Wrappers at existing indexes are reused, so their tracked callouts and collision
                // info carry over.
                if (this._userCallouts.Count <= i)
                {
                    CalloutAnnotation calloutAnnotation = new CalloutAnnotation();
                    wrapper = new CalloutAnnotationWrapper();
                    wrapper.Callout = calloutAnnotation;
                    wrapper.Callout.Series = this.TargetSeries;
                    this._userCallouts.Add(wrapper);
                }
                else
                {
                    wrapper = this._userCallouts[i];
                }

                this.UpdateCallout(i, seriesMap);
            }
        }
    }
}
