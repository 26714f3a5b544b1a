using System;
 using System.Linq;
 using Infragistics.Portable;
 using Infragistics.Portable.Graphics.Media;
 using Infragistics.Portable.Components;
 using Infragistics.Portable.Components.Data;
 using Infragistics.Portable.Components.UI;
 using Infragistics.Portable.Components.UI.Controls;
 using Infragistics.Portable.Runtime;
 using System.ComponentModel;
 using System.Collections;
 using System.Collections.Specialized;
 using Infragistics.Controls.Charts.Util;
 using System.Collections.Generic;
 namespace Infragistics.Controls.Charts
{
    [Widget]
     [WidgetModuleParent("PieChart")]
     [WfWidgetDescription(true)]
     [WidgetDependencyProperty]
     [XamWrapper]
     [TSEmitModuleDefinitions]
     internal abstract class RingSeriesBase : Control, IWidgetInternalObject, INotifyPropertyChanged, ILegendSeries, ILegendTemplateProvider
     {
        internal Infragistics.Win.DataVisualization.RingSeriesBase ExternalObject;
        /// <summary>
        /// When ExternalObject is unset, a new object from CreateExternalObject is returned. It is
        /// not assigned to the field here.
        /// </summary>
        object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }
        /// <summary>
         ///     Creates external object.
         /// </summary>
         internal abstract Infragistics.Win.DataVisualization.RingSeriesBase CreateExternalObject();


        private readonly PropertyUpdatedEventHandler _propertyUpdatedOverride;


        /// <summary>
         ///     Identifies the ItemsSource property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="ItemsSource"/> property.
         /// </remarks>
        public static readonly DependencyProperty ItemsSourceProperty =
                DependencyProperty.Register("ItemsSource", typeof(IEnumerable),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("ItemsSource", e.OldValue, e.NewValue); })));

        internal const string ItemsSourcePropertyName = "ItemsSource";

        /// <summary>
         ///     Identifies the ValueMemberPath property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="ValueMemberPath"/> property.
         /// </remarks>
        public static readonly DependencyProperty ValueMemberPathProperty =
                DependencyProperty.Register("ValueMemberPath", typeof(string),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("ValueMemberPath", e.OldValue, e.NewValue); })));

        internal const string ValueMemberPathPropertyName = "ValueMemberPath";

        /// <summary>
         ///     Identifies the LabelMemberPath property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LabelMemberPath"/> property.
         /// </remarks>
        public static readonly DependencyProperty LabelMemberPathProperty =
                DependencyProperty.Register("LabelMemberPath", typeof(string),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("LabelMemberPath", e.OldValue, e.NewValue); })));

        internal const string LabelMemberPathPropertyName = "LabelMemberPath";

        /// <summary>
         ///     Identifies the LegendLabelMemberPath property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LegendLabelMemberPath"/> property.
         /// </remarks>
        public static readonly DependencyProperty LegendLabelMemberPathProperty =
                DependencyProperty.Register("LegendLabelMemberPath", typeof(string),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("LegendLabelMemberPath", e.OldValue, e.NewValue); })));

        internal const string LegendLabelMemberPathPropertyName = "LegendLabelMemberPath";

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyUpdatedEventHandler PropertyUpdated;

        /// <summary>
        /// PropertyChanged is raised first and carries only the name. PropertyUpdated follows with
        /// the old and new values, and PropertyUpdated is what drives PropertyUpdatedOverride.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            if (PropertyUpdated != null)
            {
                PropertyUpdated(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
            }
        }
        /// <summary>
         ///     Identifies the LabelsPosition property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LabelsPosition"/> property.
         /// </remarks>
        public static readonly DependencyProperty LabelsPositionProperty =
                DependencyProperty.Register("LabelsPosition", typeof(LabelsPosition),
                typeof(RingSeriesBase), new PropertyMetadata(Controls.Charts.LabelsPosition.Center,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("LabelsPosition", e.OldValue, e.NewValue); })));

        internal const string LabelsPositionPropertyName = "LabelsPosition";

        /// <summary>
         ///     Identifies the LeaderLineVisibility property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LeaderLineVisibility"/> property.
         /// </remarks>
        public static readonly DependencyProperty LeaderLineVisibilityProperty =
                DependencyProperty.Register("LeaderLineVisibility", typeof(Visibility),
                typeof(RingSeriesBase), new PropertyMetadata(Visibility.Visible,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("LeaderLineVisibility", e.OldValue, e.NewValue); })));

        internal const string LeaderLineVisibilityPropertyName = "LeaderLineVisibility";

        /// <summary>
         ///     Identifies the LeaderLineStyle property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LeaderLineStyle"/> property.
         /// </remarks>
        public static readonly DependencyProperty LeaderLineStyleProperty =
                DependencyProperty.Register("LeaderLineStyle", typeof(Style),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("LeaderLineStyle", e.OldValue, e.NewValue); })));

        internal const string LeaderLineStylePropertyName = "LeaderLineStyle";

        /// <summary>
         ///     Identifies the LeaderLineType property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LeaderLineType"/> property.
         /// </remarks>
        public static readonly DependencyProperty LeaderLineTypeProperty =
                DependencyProperty.Register("LeaderLineType", typeof(LeaderLineType),
                typeof(RingSeriesBase), new PropertyMetadata(Controls.Charts.LeaderLineType.Straight,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("LeaderLineType", e.OldValue, e.NewValue); })));

        internal const string LeaderLineTypePropertyName = "LeaderLineType";

        /// <summary>
         ///     Identifies the LeaderLineMargin property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LeaderLineMargin"/> property.
         /// </remarks>
        public static readonly DependencyProperty LeaderLineMarginProperty =
                DependencyProperty.Register("LeaderLineMargin", typeof(double),
                typeof(RingSeriesBase), new PropertyMetadata(6d,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("LeaderLineMargin", e.OldValue, e.NewValue); })));

        internal const string LeaderLineMarginPropertyName = "LeaderLineMargin";

        /// <summary>
         ///     Identifies the ToolTip property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="ToolTip"/> property.
         /// </remarks>
        public static readonly DependencyProperty ToolTipProperty =
                DependencyProperty.Register("ToolTip", typeof(object),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((sender as RingSeriesBase)).RaisePropertyChanged("ToolTip", e.OldValue, e.NewValue); })));

        internal const string ToolTipPropertyName = "ToolTip";

        /// <summary>
         ///     Identifies the OthersCategoryThreshold property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="OthersCategoryThreshold"/> property.
         /// </remarks>
        public static readonly DependencyProperty OthersCategoryThresholdProperty =
                DependencyProperty.Register("OthersCategoryThreshold", typeof(double),
                typeof(RingSeriesBase), new PropertyMetadata(3d,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("OthersCategoryThreshold", e.OldValue, e.NewValue); })));

        internal const string OthersCategoryThresholdPropertyName = "OthersCategoryThreshold";

        /// <summary>
         ///     Identifies the OthersCategoryType property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="OthersCategoryType"/> property.
         /// </remarks>
        public static readonly DependencyProperty OthersCategoryTypeProperty =
                DependencyProperty.Register("OthersCategoryType", typeof(OthersCategoryType),
                typeof(RingSeriesBase), new PropertyMetadata(Controls.Charts.OthersCategoryType.Percent,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("OthersCategoryType", e.OldValue, e.NewValue); })));

        internal const string OthersCategoryTypePropertyName = "OthersCategoryType";

        /// <summary>
         ///     Identifies the OthersCategoryText property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="OthersCategoryText"/> property.
         /// </remarks>
        public static readonly DependencyProperty OthersCategoryTextProperty =
                DependencyProperty.Register("OthersCategoryText", typeof(string),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("OthersCategoryText", e.OldValue, e.NewValue); })));

        internal const string OthersCategoryTextPropertyName = "OthersCategoryText";

        /// <summary>
         ///     Identifies the Legend property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="Legend"/> property.
         /// </remarks>
        public static readonly DependencyProperty LegendProperty =
                DependencyProperty.Register("Legend", typeof(LegendBase),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("Legend", e.OldValue, e.NewValue); })));

        internal const string LegendPropertyName = "Legend";

        private CreateCustomContentHandler _createLegendItemContent;

        internal CreateCustomContentHandler CreateLegendItemContent
        {
            get
            {
                return this._createLegendItemContent;
            }
            set
            {
                // The old handler is captured so the notification reports both old and new
                // delegates.
                var oldValue = this._createLegendItemContent;
                this._createLegendItemContent = value;
                this.RaisePropertyChanged(CreateLegendItemContentPropertyName, oldValue, value);
            }
        }

        internal const string CreateLegendItemContentPropertyName = "CreateLegendItemContent";
        private LRUCache<object, CustomContent> _items;
        private LRUCache<object, DiscreteLegendBadgeInformation> _badges;

        internal CustomContent CurrentLegendItemContent
        {
            get;
            set;
        }

        internal CustomRenderingContainer CurrentLegendBadge
        {
            get;
            set;
        }

        internal Infragistics.RenderingContext CurrentLegendBadgeRenderingContext
        {
            get;
            set;
        }

        internal CustomRenderingContainer CreateLegendBadgeContainer()
        {
            return View.CreateLegendBadgeContainer();
        }

        /// <summary>
        /// Legend item content is cached per data item in an LRU cache of 100 entries, created on
        /// first use. Equal items share one content object. Once more than 100 items are in use,
        /// the least recently used entries are evicted and their content is rebuilt on the next
        /// request. CreateLegendItemContent must be assigned before this is called on an item that
        /// is not cached.
        /// </summary>
        internal CustomContent GetDiscreteLegendItem(DataContext context)
        {
            if (_items == null)
            {
                _items = new LRUCache<object, CustomContent>(100);
            }
            // The lookup is keyed by context.Item, so a null item would be used as the dictionary
            // key.
            if (_items.ContainsKey(context.Item))
                return _items[context.Item];
            CustomContent result = this.CreateLegendItemContent();
            _items[context.Item] = result;


            return result;
        }

        /// <summary>
        /// Badge information is cached per data item in the same way as legend content, with a
        /// capacity of 100. Each entry holds a newly created badge container and the rendering
        /// context taken from that container.
        /// </summary>
        internal DiscreteLegendBadgeInformation GetDiscreteLegendBadgeInfo(DataContext context)
        {
            if (_badges == null)
            {
                _badges = new LRUCache<object, DiscreteLegendBadgeInformation>(100);
            }

            if (_badges.ContainsKey(context.Item))
                return _badges[context.Item];

            DiscreteLegendBadgeInformation info = new DiscreteLegendBadgeInformation();
            info.Badge = CreateLegendBadgeContainer();
            // The rendering context is taken from the badge just created, so each cached entry
            // pairs a badge with its own context.
            info.Context = info.Badge.GetRenderingContext();

            _badges[context.Item] = info;
            return info;
        }

        internal PieChartFormatLabelEventHandler FormatLabelHandler
        {
            get
            {
                return _formatLabel;
            }
        }

        private PieChartFormatLabelEventHandler _formatLabel;

        /// <summary>
         ///     Occurs to provide custom labels.
         /// </summary>
        public event PieChartFormatLabelEventHandler FormatLabel
        {
            add
            {
                this._formatLabel += value;
                // Adding or removing a handler calls PropertyUpdatedOverride directly with the
                // delegate as both the old and new value. This does not raise PropertyChanged or
                // PropertyUpdated, so only overrides see the change.
                this.PropertyUpdatedOverride(this, "FormatLabel", this._formatLabel, this._formatLabel);
            }
            remove
            {
                this._formatLabel -= value;
                this.PropertyUpdatedOverride(this, "FormatLabel", this._formatLabel, this._formatLabel);
            }
        }

        internal const string FormatLabelPropertyName = "FormatLabel";

        /// <summary>
        /// This is true while at least one FormatLabel handler is attached.
        /// </summary>
        protected bool HasFormatLabel()
        {
            return this._formatLabel != null;
        }

        internal PieChartFormatLabelEventHandler FormatLegendLabelHandler
        {
            get
            {
                return _formatLegendLabel;
            }
        }

        private PieChartFormatLabelEventHandler _formatLegendLabel;

        /// <summary>
         ///     Occurs when a custom legend label needs to be created.
         /// </summary>
        public event PieChartFormatLabelEventHandler FormatLegendLabel
        {
            add
            {
                this._formatLegendLabel += value;
                // Same pattern as FormatLabel: only PropertyUpdatedOverride is notified, with
                // identical old and new values.
                this.PropertyUpdatedOverride(this, "FormatLegendLabel", this._formatLegendLabel, this._formatLegendLabel);
            }
            remove
            {
                this._formatLegendLabel -= value;
                this.PropertyUpdatedOverride(this, "FormatLegendLabel", this._formatLegendLabel, this._formatLegendLabel);
            }
        }

        internal const string FormatLegendLabelPropertyName = "FormatLegendLabel";

        protected bool HasFormatLegendLabel()
        {
            return this._formatLegendLabel != null;
        }

        /// <summary>
         ///     Identifies the LabelFormat property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LabelFormat"/> property.
         /// </remarks>
        public static readonly DependencyProperty LabelFormatProperty =
                DependencyProperty.Register("LabelFormat", typeof(string),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)sender).RaisePropertyChanged("LabelFormat", e.OldValue, e.NewValue); })));

        internal const string LabelFormatPropertyName = "LabelFormat";

        /// <summary>
        /// Gets or sets the format string used for the slice labels.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Behavior")]
        public string LabelFormat
        {
            get
            {
                return (string)GetValue(LabelFormatProperty);
            }
            set
            {
                SetValue(LabelFormatProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the LabelFormatSpecifiers property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LabelFormatSpecifiers"/> property.
         /// </remarks>
        public static readonly DependencyProperty LabelFormatSpecifiersProperty =
                DependencyProperty.Register("LabelFormatSpecifiers", typeof(object[]),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)sender).RaisePropertyChanged("LabelFormatSpecifiers", e.OldValue, e.NewValue); })));

        internal const string LabelFormatSpecifiersPropertyName = "LabelFormatSpecifiers";

        /// <summary>
        /// Gets or sets the format specifiers used with <see cref="LabelFormat"/>.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Behavior")]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public object[] LabelFormatSpecifiers
        {
            get
            {
                return (object[])GetValue(LabelFormatSpecifiersProperty);
            }
            set
            {
                SetValue(LabelFormatSpecifiersProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the OthersLabelFormat property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="OthersLabelFormat"/> property.
         /// </remarks>
        public static readonly DependencyProperty OthersLabelFormatProperty =
                DependencyProperty.Register("OthersLabelFormat", typeof(string),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)sender).RaisePropertyChanged("OthersLabelFormat", e.OldValue, e.NewValue); })));

        internal const string OthersLabelFormatPropertyName = "OthersLabelFormat";

        /// <summary>
        /// Gets or sets the format string used for the label of the 'Other' slice.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Behavior")]
        public string OthersLabelFormat
        {
            get
            {
                return (string)GetValue(OthersLabelFormatProperty);
            }
            set
            {
                SetValue(OthersLabelFormatProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the OthersLabelFormatSpecifiers property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="OthersLabelFormatSpecifiers"/> property.
         /// </remarks>
        public static readonly DependencyProperty OthersLabelFormatSpecifiersProperty =
                DependencyProperty.Register("OthersLabelFormatSpecifiers", typeof(object[]),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)sender).RaisePropertyChanged("OthersLabelFormatSpecifiers", e.OldValue, e.NewValue); })));

        internal const string OthersLabelFormatSpecifiersPropertyName = "OthersLabelFormatSpecifiers";

        /// <summary>
        /// Gets or sets the format specifiers used with <see cref="OthersLabelFormat"/>.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Behavior")]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public object[] OthersLabelFormatSpecifiers
        {
            get
            {
                return (object[])GetValue(OthersLabelFormatSpecifiersProperty);
            }
            set
            {
                SetValue(OthersLabelFormatSpecifiersProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the LegendLabelFormat property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LegendLabelFormat"/> property.
         /// </remarks>
        public static readonly DependencyProperty LegendLabelFormatProperty =
                DependencyProperty.Register("LegendLabelFormat", typeof(string),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)sender).RaisePropertyChanged("LegendLabelFormat", e.OldValue, e.NewValue); })));

        internal const string LegendLabelFormatPropertyName = "LegendLabelFormat";

        /// <summary>
        /// Gets or sets the format string used for the legend labels.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Behavior")]
        public string LegendLabelFormat
        {
            get
            {
                return (string)GetValue(LegendLabelFormatProperty);
            }
            set
            {
                SetValue(LegendLabelFormatProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the LegendLabelFormatSpecifiers property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LegendLabelFormatSpecifiers"/> property.
         /// </remarks>
        public static readonly DependencyProperty LegendLabelFormatSpecifiersProperty =
                DependencyProperty.Register("LegendLabelFormatSpecifiers", typeof(object[]),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)sender).RaisePropertyChanged("LegendLabelFormatSpecifiers", e.OldValue, e.NewValue); })));

        internal const string LegendLabelFormatSpecifiersPropertyName = "LegendLabelFormatSpecifiers";

        /// <summary>
        /// Gets or sets the format specifiers used with <see cref="LegendLabelFormat"/>.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Behavior")]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public object[] LegendLabelFormatSpecifiers
        {
            get
            {
                return (object[])GetValue(LegendLabelFormatSpecifiersProperty);
            }
            set
            {
                SetValue(LegendLabelFormatSpecifiersProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the LegendOthersLabelFormat property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LegendOthersLabelFormat"/> property.
         /// </remarks>
        public static readonly DependencyProperty LegendOthersLabelFormatProperty =
                DependencyProperty.Register("LegendOthersLabelFormat", typeof(string),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)sender).RaisePropertyChanged("LegendOthersLabelFormat", e.OldValue, e.NewValue); })));

        internal const string LegendOthersLabelFormatPropertyName = "LegendOthersLabelFormat";

        /// <summary>
        /// Gets or sets the format string used for the legend label of the 'Other' slice.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Behavior")]
        public string LegendOthersLabelFormat
        {
            get
            {
                return (string)GetValue(LegendOthersLabelFormatProperty);
            }
            set
            {
                SetValue(LegendOthersLabelFormatProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the LegendOthersLabelFormatSpecifiers property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LegendOthersLabelFormatSpecifiers"/> property.
         /// </remarks>
        public static readonly DependencyProperty LegendOthersLabelFormatSpecifiersProperty =
                DependencyProperty.Register("LegendOthersLabelFormatSpecifiers", typeof(object[]),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)sender).RaisePropertyChanged("LegendOthersLabelFormatSpecifiers", e.OldValue, e.NewValue); })));

        internal const string LegendOthersLabelFormatSpecifiersPropertyName = "LegendOthersLabelFormatSpecifiers";

        /// <summary>
        /// Gets or sets the format specifiers used with <see cref="LegendOthersLabelFormat"/>.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Behavior")]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public object[] LegendOthersLabelFormatSpecifiers
        {
            get
            {
                return (object[])GetValue(LegendOthersLabelFormatSpecifiersProperty);
            }
            set
            {
                SetValue(LegendOthersLabelFormatSpecifiersProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the LabelExtent property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LabelExtent"/> property.
         /// </remarks>
        public static readonly DependencyProperty LabelExtentProperty =
                DependencyProperty.Register("LabelExtent", typeof(double),
                typeof(RingSeriesBase), new PropertyMetadata(10d,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("LabelExtent", e.OldValue, e.NewValue); })));

        internal const string LabelExtentPropertyName = "LabelExtent";

        /// <summary>
        /// Gets or sets the extent of the area reserved for labels.
        /// </summary>
        [WidgetDefaultNumber(10)]
        [WFWidgetCategory("Behavior")]
        [TreatAsDP]
        public double LabelExtent
        {
            get
            {
                return (double)GetValue(LabelExtentProperty);
            }
            set
            {
                SetValue(LabelExtentProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the StartAngle property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="StartAngle"/> property.
         /// </remarks>
        public static readonly DependencyProperty StartAngleProperty =
                DependencyProperty.Register("StartAngle", typeof(double),
                typeof(RingSeriesBase), new PropertyMetadata(0d,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("StartAngle", e.OldValue, e.NewValue); })));

        internal const string StartAnglePropertyName = "StartAngle";

        /// <summary>
        /// Gets or sets the angle at which the first slice starts.
        /// </summary>
        [WidgetDefaultNumber(0)]
        [WFWidgetCategory("Behavior")]
        public double StartAngle
        {
            get
            {
                return (double)GetValue(StartAngleProperty);
            }
            set
            {
                SetValue(StartAngleProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the OthersCategoryStyle property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="OthersCategoryStyle"/> property.
         /// </remarks>
        public static readonly DependencyProperty OthersCategoryStyleProperty =
                DependencyProperty.Register("OthersCategoryStyle", typeof(Style),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("OthersCategoryStyle", e.OldValue, e.NewValue); })));

        internal const string OthersCategoryStylePropertyName = "OthersCategoryStyle";

        /// <summary>
        /// Gets or sets the style of the 'Other' slice.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public Style OthersCategoryStyle
        {
            get
            {
                return (Style)GetValue(OthersCategoryStyleProperty);
            }
            set
            {
                SetValue(OthersCategoryStyleProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the SelectedStyle property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="SelectedStyle"/> property.
         /// </remarks>
        public static readonly DependencyProperty SelectedStyleProperty =
                DependencyProperty.Register("SelectedStyle", typeof(Style),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("SelectedStyle", e.OldValue, e.NewValue); })));

        internal const string SelectedStylePropertyName = "SelectedStyle";
        internal const string SelectedStyleResolvedPropertyName = "SelectedStyleResolved";

        /// <summary>
        /// Gets or sets the style of selected slices.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public Style SelectedStyle
        {
            get
            {
                return (Style)GetValue(SelectedStyleProperty);
            }
            set
            {
                SetValue(SelectedStyleProperty, value);
            }
        }

         ///<summary>
         /// Gets the SelectedStyle value. If none is set on the Series, the chart's SelectedStyle is used. 
         /// </summary>
        [SuppressWidgetMember]
        public Style SelectedStyleResolved
        {
            get
            {
                // The series style comes first, then the chart's style, then null. Null is also
                // returned when there is no chart.
                if (this.SelectedStyle != null)
                    return this.SelectedStyle;
                if (this.Chart != null && this.Chart.SelectedStyle != null)
                    return this.Chart.SelectedStyle;
                return null;
            }
            set
            {
                // The old value is captured before any coercion, so the notification reports what
                // the getter returned before the set.
                var old = SelectedStyleResolved;
                // When the series has its own SelectedStyle, any other value passed in is replaced
                // by it, because the series style always takes precedence over the chart's.
                // Nothing is stored; the getter always recomputes from SelectedStyle and Chart.
                if (this.SelectedStyle != null && value != this.SelectedStyle)
                {
                    value = this.SelectedStyle;
                }
                RaisePropertyChanged(SelectedStyleResolvedPropertyName, old, value);
            }
        }

        /// <summary>
         ///     Identifies the ToolTipStyle property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="ToolTipStyle"/> property.
         /// </remarks>
        public static readonly DependencyProperty ToolTipStyleProperty =
                DependencyProperty.Register("ToolTipStyle", typeof(Style),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((o as RingSeriesBase)).RaisePropertyChanged("ToolTipStyle", e.OldValue, e.NewValue); })));

        internal const string ToolTipStylePropertyName = "ToolTipStyle";

        /// <summary>
        /// Gets or sets the style of the tool tip.
        /// </summary>
        [SuppressWidgetMember]
        public Style ToolTipStyle
        {
            get
            {
                return (Style)GetValue(ToolTipStyleProperty);
            }
            set
            {
                SetValue(ToolTipStyleProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the Brushes property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="Brushes"/> property.
         /// </remarks>
        public static readonly DependencyProperty BrushesProperty =
                DependencyProperty.Register("Brushes", typeof(BrushCollection),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as RingSeriesBase).RaisePropertyChanged("Brushes", e.OldValue, e.NewValue); })));

        internal const string BrushesPropertyName = "Brushes";

        /// <summary>
        /// Gets or sets the brushes used to fill the slices.
        /// </summary>
        [WFSuppressWidgetMember]
        [XamWrapperCreateDefaultValue]
        public BrushCollection Brushes
        {
            get
            {
                return (BrushCollection)GetValue(BrushesProperty);
            }
            set
            {
                SetValue(BrushesProperty, value);
            }
        }

         ///<summary>
         /// Identifies the Outlines property.
         /// </summary>
         /// <remarks>
         /// The identifier for the <see cref="Outlines"/> property.
         /// </remarks>
        public static readonly DependencyProperty OutlinesProperty =
                DependencyProperty.Register("Outlines", typeof(BrushCollection),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as RingSeriesBase).RaisePropertyChanged("Outlines", e.OldValue, e.NewValue); })));

        internal const string OutlinesPropertyName = "Outlines";

        /// <summary>
        /// Gets or sets the brushes used for the slice outlines.
        /// </summary>
        [WFSuppressWidgetMember]
        [XamWrapperCreateDefaultValue]
        public BrushCollection Outlines
        {
            get
            {
                return (BrushCollection)GetValue(OutlinesProperty);
            }
            set
            {
                SetValue(OutlinesProperty, value);
            }
        }

        private Brush _fontBrush;

        /// <summary>
        /// Gets or sets the brush used for the label text.
        /// </summary>
        [JAVASuppressWidgetMember]
        [XamWPSuppressWidgetMember]
        [WFWidgetCategory("Appearance")]
        public Brush FontBrush
        {
            get
            {
                return _fontBrush;
            }
            set
            {
                // The setter always notifies listeners, even when the same brush is assigned
                // again.
                var old = _fontBrush;
                _fontBrush = value;
                this.RaisePropertyChanged(FontBrushPropertyName, old, value);
            }
        }

        internal const string FontBrushPropertyName = "FontBrush";

        /// <summary>
         ///     Identifies the LabelOuterColor property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LabelOuterColor"/> property.
         /// </remarks>
        public static readonly DependencyProperty LabelOuterColorProperty =
                DependencyProperty.Register("LabelOuterColor", typeof(Brush),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)o).RaisePropertyChanged("LabelOuterColor", e.OldValue, e.NewValue); })));

        internal const string LabelOuterColorPropertyName = "LabelOuterColor";

        /// <summary>
        /// Gets or sets the color of labels placed outside the slices.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush LabelOuterColor
        {
            get
            {
                return (Brush)GetValue(LabelOuterColorProperty);
            }
            set
            {
                SetValue(LabelOuterColorProperty, value);
            }
        }

        /// <summary>
         ///     Identifies the LabelInnerColor property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LabelInnerColor"/> property.
         /// </remarks>
        public static readonly DependencyProperty LabelInnerColorProperty =
                DependencyProperty.Register("LabelInnerColor", typeof(Brush),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)o).RaisePropertyChanged("LabelInnerColor", e.OldValue, e.NewValue); })));

        internal const string LabelInnerColorPropertyName = "LabelInnerColor";

        /// <summary>
        /// Gets or sets the color of labels placed inside the slices.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush LabelInnerColor
        {
            get
            {
                return (Brush)GetValue(LabelInnerColorProperty);
            }
            set
            {
                SetValue(LabelInnerColorProperty, value);
            }
        }

        /// <summary>
        /// The default text style is regular weight. The TextStyle setter always raises a change,
        /// even when the value is equal.
        /// </summary>
        private string _textStyle = "FontStyle;Regular";
        /// <summary>
         ///     Gets or sets the general style of text within the chart.
         /// </summary>
        [WidgetFontProperty("", "labels", "Verdana", 13, false, false)]
        public string TextStyle
        {
            get
            {
                return _textStyle;
            }

            set
            {
                var old = _textStyle;
                _textStyle = value;
                this.RaisePropertyChanged(TextStylePropertyName, old, value);
            }
        }

        internal const string TextStylePropertyName = "TextStyle";

        /// <summary>
         ///     Identifies the LegendItemTemplate property.
         /// </summary>
         /// <remarks>
         ///     The identifier for the <see cref="LegendItemTemplate"/> property.
         /// </remarks>
        public static readonly DependencyProperty LegendItemTemplateProperty =
                DependencyProperty.Register("LegendItemTemplate", typeof(DataTemplate),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as RingSeriesBase).RaisePropertyChanged("LegendItemTemplate", e.OldValue, e.NewValue); })));

        internal const string LegendItemTemplatePropertyName = "LegendItemTemplate";

        /// <summary>
        /// Gets or sets the template used for legend items.
        /// </summary>
        [SuppressWidgetMember]
        public DataTemplate LegendItemTemplate
        {
            get
            {
                return (DataTemplate)GetValue(LegendItemTemplateProperty);
            }
            set
            {
                SetValue(LegendItemTemplateProperty, value);
            }
        }

         ///<summary>
         /// Identifies the LegendItemBadgeTemplate property.
         /// </summary>
         /// <remarks>
         /// The identifier for the <see cref="LegendItemBadgeTemplate"/> property.
         /// </remarks>
        public static readonly DependencyProperty LegendItemBadgeTemplateProperty =
                DependencyProperty.Register("LegendItemBadgeTemplate", typeof(DataTemplate),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as RingSeriesBase).RaisePropertyChanged("LegendItemBadgeTemplate", e.OldValue, e.NewValue); })));

        internal const string LegendItemBadgeTemplatePropertyName = "LegendItemBadgeTemplate";

        /// <summary>
        /// Gets or sets the template used for legend item badges.
        /// </summary>
        [SuppressWidgetMember]
        public DataTemplate LegendItemBadgeTemplate
        {
            get
            {
                return (DataTemplate)GetValue(LegendItemBadgeTemplateProperty);
            }
            set
            {
                SetValue(LegendItemBadgeTemplateProperty, value);
            }
        }

         ///<summary>
         /// Identifies the LabelTemplate property.
         /// </summary>
         /// <remarks>
         /// The identifier for the <see cref="LabelTemplate"/> property.
         /// </remarks>
        public static readonly DependencyProperty LabelTemplateProperty =
                DependencyProperty.Register("LabelTemplate", typeof(DataTemplate),
                typeof(RingSeriesBase), new PropertyMetadata(null,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as RingSeriesBase).RaisePropertyChanged("LabelTemplate", e.OldValue, e.NewValue); })));

        private const string LabelTemplatePropertyName = "LabelTemplate";

        /// <summary>
        /// Gets or sets the template used for the slice labels.
        /// </summary>
        [SuppressWidgetMember]
        public DataTemplate LabelTemplate
        {
            get
            {
                return GetValue(LabelTemplateProperty) as DataTemplate;
            }
            set
            {
                SetValue(LabelTemplateProperty, value);
            }
        }

        private bool _isSurfaceInteractionUserSet;

        public static readonly DependencyProperty IsSurfaceInteractionDisabledProperty =
                DependencyProperty.Register("IsSurfaceInteractionDisabled", typeof(bool),
                typeof(RingSeriesBase), new PropertyMetadata(false,
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((RingSeriesBase)sender).RaisePropertyChanged("IsSurfaceInteractionDisabled", e.OldValue, e.NewValue); })));

        internal const string IsSurfaceInteractionDisabledPropertyName = "IsSurfaceInteractionDisabled";

        /// <summary>
        /// Gets or sets whether interaction with the chart surface is disabled for this series.
        /// </summary>
        [WFWidgetCategory("Misc")]
        public bool IsSurfaceInteractionDisabled
        {
            get
            {
                return (bool)GetValue(IsSurfaceInteractionDisabledProperty);
            }
            set
            {
                // The flag is set before the value is stored and is never cleared, so the series
                // setting overrides the chart from then on.
                _isSurfaceInteractionUserSet = true;
                SetValue(IsSurfaceInteractionDisabledProperty, value);
            }
        }

        internal bool IsSurfaceInteractionDisabledResolved
        {
            get
            {
                // The resolved value uses the series setting only after the CLR setter has been
                // called at least once, even if it was called with false. A value stored directly
                // through SetValue does not set the flag, so the chart's value still wins. When
                // the flag is not set, Chart must be non-null.
                return _isSurfaceInteractionUserSet
                    ? IsSurfaceInteractionDisabled
                    : Chart.IsSurfaceInteractionDisabled;
            }
        }

         ///<summary>
         /// Identifies the RadiusFactor property.
         /// </summary>
         /// <remarks>
         /// The identifier for the <see cref="RadiusFactor"/> property.
         /// </remarks>
        public static DependencyProperty RadiusFactorProperty = DependencyProperty.Register("RadiusFactor", typeof(double), typeof(RingSeriesBase), new PropertyMetadata(0.9, new PropertyChangedCallback((DependencyObject o, DependencyPropertyChangedEventArgs e) => { (o as RingSeriesBase).RaisePropertyChanged("RadiusFactor", e.OldValue, e.NewValue); })));

        /// <summary>
        /// The default radius factor is 0.9.
        /// </summary>
        internal const string RadiusFactorPropertyName = "RadiusFactor";

        /// <summary>
        /// Gets or sets the factor applied to the radius of the series.
        /// </summary>
        [WidgetDefaultNumber(0.9)]
        [WFWidgetCategory("Behavior")]
        public double RadiusFactor
        {
            get
            {
                return (double)GetValue(RadiusFactorProperty);
            }
            set
            {
                SetValue(RadiusFactorProperty, value);
            }
        }

         ///<summary>
         /// Identifies the FastItemsSource property.
         /// </summary>
         /// <remarks>
         /// The identifier for the <see cref="FastItemsSource"/> property.
         /// </remarks>
        internal static readonly DependencyProperty FastItemsSourceProperty =
                DependencyProperty.Register("FastItemsSource", typeof(Infragistics.Portable.FastItemsSource),
                typeof(RingSeriesBase), new PropertyMetadata(
                    new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as RingSeriesBase).RaisePropertyChanged("FastItemsSource", e.OldValue, e.NewValue); })));
        /// <summary>
        /// This property is registered without a default value, so it starts out null.
        /// </summary>
        internal const string FastItemsSourcePropertyName = "FastItemsSource";


         ///<summary>
         /// Initializes a new instance of the <see cref="RingSeriesBase"/> class.
         /// </summary>
         public RingSeriesBase()
        {





            // The location starts at the origin.
            this.Location = new Point(0, 0);
             // The handler is kept in a field so the same delegate instance stays subscribed for
             // the object's lifetime.
             _propertyUpdatedOverride = delegate(object o, PropertyUpdatedEventArgs e)
            {
                this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
            };
             // This is subscribed before the view is created, so property changes raised during
             // view creation and OnInit already reach PropertyUpdatedOverride.
             this.PropertyUpdated += _propertyUpdatedOverride;
             // Order matters here. CreateView and OnViewCreated are virtual hooks that run while
             // the derived constructor has not yet run, and OnInit runs only after the hook has
             // seen the view.
             this.View = CreateView();
             this.OnViewCreated(View);
             this.View.OnInit();

             // This handler is created last in the constructor. A FastItemsSource change handled
             // before this point would subscribe a null delegate.
             this.FastItemsSource_Event = new System.EventHandler<Infragistics.Portable.FastItemsSourceEventArgs>((o, e) =>
             {
                 // Every data notification from the source is forwarded with its action, position,
                 // count and property name.
                 DataUpdatedOverride(e.Action, e.Position, e.Count, e.PropertyName);
             });

        }

        /// <summary>
        /// Gets the chart containing the series.
        /// </summary>
        [Weak]
        [WFSuppressWidgetMember]
        [TSSuppressWidgetMember]
        public XamDoughnutChart Chart
        {
            get;
            internal set;
        }

        /// <summary>
         ///     Values to display in the chart.
         /// </summary>
        [WFSuppressWidgetMember]
         [TSSuppressWidgetMember]
         [DontObfuscate]
        [JsonAPITreatAsRef]
        [TSWidgetMemberName("dataSource")]
         public IEnumerable ItemsSource
         {
             get
             {
                 return (IEnumerable)GetValue(ItemsSourceProperty);
             }
             set
             {
                 SetValue(ItemsSourceProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets the member path (in <see cref="ItemsSource"/>) to the value to display (typically a double).
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Data")]
         public string ValueMemberPath
         {
             get
             {
                 return (string)GetValue(ValueMemberPathProperty);
             }
             set
             {
                 SetValue(ValueMemberPathProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets the member path (in <see cref="ItemsSource"/>) to the label to display.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Data")]
         public string LabelMemberPath
         {
             get
             {
                 return (string)GetValue(LabelMemberPathProperty);
             }
             set
             {
                 SetValue(LabelMemberPathProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets the member path (in <see cref="ItemsSource"/>) to the label to display in the legend.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFWidgetCategory("Data")]
         public string LegendLabelMemberPath
         {
             get
             {
                 return (string)GetValue(LegendLabelMemberPathProperty);
             }
             set
             {
                 SetValue(LegendLabelMemberPathProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets how the labels are displayed in each <see cref="Controls.Charts.PieSlice"/>.
        /// </summary>
        [WidgetDefaultString("center")]
        [WFWidgetCategory("Behavior")]
         public LabelsPosition LabelsPosition
         {
             get
             {
                 return (LabelsPosition)GetValue(LabelsPositionProperty);
             }
             set
             {
                 SetValue(LabelsPositionProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets the visibility of the slice leader lines.
        /// </summary>
        [WidgetDefaultString("visible")]
        [WFWidgetCategory("Behavior")]
         public Visibility LeaderLineVisibility
         {
             get
             {
                 return (Visibility)GetValue(LeaderLineVisibilityProperty);
             }
             set
             {
                 SetValue(LeaderLineVisibilityProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets the style of the leader lines.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public Style LeaderLineStyle
         {
             get
             {
                 return (Style)GetValue(LeaderLineStyleProperty);
             }
             set
             {
                 SetValue(LeaderLineStyleProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets the <see cref="Controls.Charts.LeaderLineType"/> to use for the leader lines.
        /// </summary>
        [WidgetDefaultString("straight")]
        [WFWidgetCategory("Behavior")]
         public LeaderLineType LeaderLineType
         {
             get
             {
                 return (LeaderLineType)GetValue(LeaderLineTypeProperty);
             }
             set
             {
                 SetValue(LeaderLineTypeProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets the distance from the outside edge of the slice at which point the leader line is allowed to bend, if the label is obscuring it.
        /// </summary>
        [WidgetDefaultNumber(6)]
        [WFWidgetCategory("Behavior")]
        [TreatAsDP]
         public double LeaderLineMargin
         {
             get
             {
                 return (double)GetValue(LeaderLineMarginProperty);
             }
             set
             {
                 SetValue(LeaderLineMarginProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets the tool tip for these slices (primarily used for discrete legend items).
        /// </summary>
        [SuppressWidgetMember]
         [DontObfuscate]
         public object ToolTip
         {
             get
             {
                 return (object)GetValue(ToolTipProperty);
             }
             set
             {
                 SetValue(ToolTipProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets the threshold that slice values have to exceed (measured by <see cref="OthersCategoryType"/>) to be rendered as individual slices, otherwise they are combined in a new 'Other' slice.
        /// </summary>
        [WidgetDefaultNumber(3)]
        [WFSuppressWidgetMember]
        public double OthersCategoryThreshold
         {
             get
             {
                 return (double)GetValue(OthersCategoryThresholdProperty);
             }
             set
             {
                 SetValue(OthersCategoryThresholdProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets where the <see cref="OthersCategoryThreshold"/> is relative to Percent, Amount.
        /// </summary>
        [WidgetDefaultString("percent")]
        [WFWidgetCategory("Appearance")]
        public OthersCategoryType OthersCategoryType
         {
             get
             {
                 return (OthersCategoryType)GetValue(OthersCategoryTypeProperty);
             }
             set
             {
                 SetValue(OthersCategoryTypeProperty, value);
             }
         }

        /// <summary>
        /// Gets or sets the string to be associated with the 'Other' category, if one is created.
        /// </summary>
        [WidgetDefaultString("Others")]
        [WFWidgetCategory("Behavior")]
         public string OthersCategoryText
         {
             get
             {
                 return (string)GetValue(OthersCategoryTextProperty);
             }
             set
             {
                 SetValue(OthersCategoryTextProperty, value);
             }
         }

        /// <summary>
        /// The legend associated with the series.
        /// </summary>
        [TSSuppressWidgetMember]
        [DontObfuscate]
         [JsonAPIIncludeMember]
         [JsonAPITreatAsRef]
         [WFWidgetCategory("Behavior")]
        [SuppressWidgetMemberCopy]
        [WinMDPropertyToObjectType]
        public LegendBase Legend
         {
             get
             {
                 return (LegendBase)GetValue(LegendProperty);
             }
             set
             {
                 SetValue(LegendProperty, value);
             }
         }

        /// <summary>
        /// Gets RootCanvas widget.
        /// </summary>
        [SuppressWidgetMember]
         public Canvas RootCanvas
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the <see cref="ILegendOwner"/>.
        /// </summary>
        ILegendOwner ILegendSeries.Container
        {
            // The owning chart acts as the legend container. It may be null before the series is
            // added to a chart.
            get { return Chart; }
        }

        /// <summary>
        /// Gets a value indicating whether the series is stacked by default.
        /// </summary>
        bool ILegendSeries.IsStacked
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the series orientation is vertical by default.
        /// </summary>
        bool ILegendSeries.IsVertical
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the series can be used in a legend.
        /// </summary>
        bool ILegendSeries.IsUsableInLegend
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the series has internal markers.
        /// </summary>
        bool ILegendSeries.HasMarkers
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the series has items that can be enumerated.
        /// </summary>
        bool ILegendSeries.HasSubItems
        {
            get { return false; }
        }


        /// <summary>
        /// The base handling ignores what changed and rebuilds all data on every notification. For
        /// example, adding one item to 1,000 still calls PrepareData once for the full set.
        /// Overrides can use the arguments to do less.
        /// </summary>
        protected virtual void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
            PrepareData();
        }

        internal virtual RingSeriesBaseView CreateView()
        {
            return new RingSeriesBaseView(this);
        }

        internal virtual void OnViewCreated(RingSeriesBaseView view)
        {

        }


        public void ProvideContainer(object container)
        {
            View.ProvideContainer(container);
        }

        /// <summary>
        /// This is a no-op when the view is not present.
        /// </summary>
        internal void ClearView()
        {
            if (View != null)
            {
                View.ClearView();
            }
        }

        /// <summary>
        /// The view fills brushes, outlines, the font brush and the font in one call. Only the
        /// slice brushes are returned; the other outputs are discarded.
        /// </summary>
        internal BrushCollection GetDefaultBrushes()
        {
            BrushCollection brushes;
            BrushCollection defaultOutlines;
            Brush defaultFontBrush;
            FontInfo defaultTextFont = null;

            this.View.GetDefaultStyle(null, out brushes, out defaultOutlines, out defaultFontBrush, out defaultTextFont);

            return brushes;
        }

        /// <summary>
        /// Uses the same default-style call as GetDefaultBrushes, but returns only the outline
        /// brushes.
        /// </summary>
        internal BrushCollection GetDefaultOutlines()
        {
            BrushCollection brushes;
            BrushCollection defaultOutlines;
            Brush defaultFontBrush;
            FontInfo defaultTextFont = null;

            this.View.GetDefaultStyle(null, out brushes, out defaultOutlines, out defaultFontBrush, out defaultTextFont);

            return defaultOutlines;
        }

        /// <summary>
         /// Field for storing SR value.
         /// </summary>
        private Infragistics.SRProvider _sr;

        /// <summary>
         /// Gets localized text for current locale.
         /// </summary>
        internal Infragistics.SRProvider SR
        {
            // The localization provider is created lazily on first access and reused afterwards.
            get
            {
                if (this._sr == null)
                    this._sr = new Infragistics.SRProvider();
                return this._sr;
            }
        }

        /// <summary>
        /// An explicit OthersCategoryText always wins, including an empty string. If it is null,
        /// the localized resource is used. If that resource is null or whitespace, the fixed text
        /// "Others" is used.
        /// </summary>
        internal string ResolveOthersCategoryText()
        {
            var localized = SR.PieChart_Others;
            if (string.IsNullOrWhiteSpace(localized))
                localized = "Others";

            if (this.OthersCategoryText != null)
                return this.OthersCategoryText;
            return localized;
        }

        private const string RootCanvasName = "RootCanvas";

        internal Point Location { get; set; }

        protected bool _fastItemsSourceAttached = false;

        protected System.EventHandler<Infragistics.Portable.FastItemsSourceEventArgs> FastItemsSource_Event;

        /// <summary>
         ///     Gets or sets a value indicating what slices of the pie chart are displayed.
         /// </summary>
        internal FastItemsSource FastItemsSource
        {
            get
            {
                return (FastItemsSource)GetValue(FastItemsSourceProperty);
            }
            set
            {
                SetValue(FastItemsSourceProperty, value);
            }
        }

        /// <summary>
        /// Central reaction to property changes. The constructor routes every PropertyUpdated
        /// raised by this instance here, and FormatLabel and FormatLegendLabel call it directly.
        /// Only a few property names are acted on; all others pass through with no effect at this
        /// level.
        /// </summary>
        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            // Setting ItemsSource wraps the new sequence in a fresh FastItemsSource and assigns
            // it. That assignment raises a second FastItemsSource change, which re-enters this
            // method and does the subscription and data preparation below. A null ItemsSource
            // still produces a FastItemsSource, whose ItemsSource is null.
            if (propertyName == ItemsSourcePropertyName)
            {
                this.FastItemsSource = new Infragistics.Portable.FastItemsSource() { ItemsSource = ((IEnumerable)newValue) };
            }
            // Reached for every FastItemsSource change, including the one triggered just above by
            // an ItemsSource change.
            if (propertyName == FastItemsSourcePropertyName)
            {
                // The old source is unsubscribed before the new one is subscribed. Without this, a
                // replaced source would keep calling PrepareData when its own data changes.
                if (oldValue is Infragistics.Portable.FastItemsSource)
                {
                    (oldValue as Infragistics.Portable.FastItemsSource).Event -= FastItemsSource_Event;
                    _fastItemsSourceAttached = false;
                }

                if (newValue is Infragistics.Portable.FastItemsSource)
                {
                    (newValue as Infragistics.Portable.FastItemsSource).Event += FastItemsSource_Event;
                    // _fastItemsSourceAttached tracks only the most recent attach or detach. It is
                    // true exactly when the current value is a FastItemsSource.
                    _fastItemsSourceAttached = true;
                }

                // Data is rebuilt even when the new value is null, so the series reflects an
                // emptied source.
                this.PrepareData();
                return;
            }
            // A change to SelectedStyle is pushed through SelectedStyleResolved so that listeners
            // on the resolved name are notified too.
            if (propertyName == SelectedStylePropertyName)
            {
                this.SelectedStyleResolved = (Infragistics.Portable.Components.UI.Style)newValue;
                return;
            }

            // A new value path changes every slice value, so the data is rebuilt. The label and
            // legend paths do not trigger a rebuild at this level.
            if (propertyName == ValueMemberPathPropertyName)
            {
                this.PrepareData();
                return;
            }
        }

        /// <summary>
        /// Derived series compute their rings, prepare data and brushes, and render the series and
        /// legend items. PrepareData is the method invoked on every data or source change here.
        /// </summary>
        protected internal abstract RingCollection AnalyzeRings();

        protected internal abstract void PrepareData();

        protected internal abstract void PrepareBrushes();

        protected internal abstract void RenderSeries();
        protected internal abstract void RenderLegendItems();

        /// <summary>
        /// Exposes the control's own Name rather than a separate legend name.
        /// </summary>
        string ILegendSeries.Name
        {
            get { return base.Name; }
        }

        internal RingSeriesBaseView View
        {
            get;
            set;
        }

        internal virtual void NotifyInsertItem(int index, object newItem)
        {
            // Each Notify method translates an indexed change into the matching
            // NotifyCollectionChangedEventArgs so the FastItemsSource can apply it.
            HandleCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, newItem, index));
        }

        internal virtual void NotifySetItem(int index, object oldItem, object newItem)
        {
            HandleCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, newItem, oldItem, index));
        }

        internal virtual void NotifyClearItems()
        {
            // Clearing is reported as Reset, which carries no item or index.
            HandleCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        internal virtual void NotifyRemoveItem(int index, object oldItem)
        {
            HandleCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, oldItem, index));
        }

        /// <summary>
        /// Collection notifications are dropped when no FastItemsSource exists, for example before
        /// ItemsSource is set.
        /// </summary>
        private void HandleCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (this.FastItemsSource != null)
            {
                this.FastItemsSource.HandleCollectionChanged(e);
            }
        }

        /// <summary>
        /// Always -1, meaning this series reports no legend index of its own.
        /// </summary>
        int ILegendSeries.ResolveLegendIndex()
        {
            return -1;
        }

        /// <summary>
        /// This is empty because HasSubItems reports false.
        /// </summary>
        void ILegendSeries.ForSubItems(Action<object> action)
        {
        }
      }
}
