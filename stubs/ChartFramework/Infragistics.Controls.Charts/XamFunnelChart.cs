// Stand-in for the chart engine's XamFunnelChart: the funnel chart control behind UltraFunnelChart; it keeps its settings, items and selection (drawing is not done here).
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class XamFunnelChart : Control, IWidgetInternalObject
    {
        private readonly List<object> _selectedItems = new List<object>();
        private object _container;

        public XamFunnelChart()
        {
            XamFunnelView view = new XamFunnelView();
            view.XamFunnelChart = this;
            this.Connector = new XamFunnelConnector(new XamFunnelController(view));
            this.AllowSliceSelection = true;
            this.BottomEdgeWidth = 0.35;
            this.InnerLabelVisibility = Visibility.Visible;
            this.OuterLabelVisibility = Visibility.Collapsed;
            this.OutlineThickness = double.NaN;
            this.TransitionDuration = 0;
            this.UseUnselectedStyle = false;
            this.LowerBezierControlPoint = new Point(0.5, 0.75);
            this.UpperBezierControlPoint = new Point(0.5, 0.25);
            this.ActualPixelScalingRatio = 1.0;
        }

        internal Infragistics.Win.DataVisualization.UltraFunnelChart ExternalObject;

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject; }
        }

        internal XamFunnelConnector Connector { get; private set; }

        internal CreateCustomContentHandler CreateLegendItemContent { get; set; }

        internal CustomContent CurrentLegendItemContent { get; set; }

        public DataTemplate LegendItemBadgeTemplate { get; set; }

        private LRUCache<object, CustomContent> _legendItems;
        private LRUCache<object, DiscreteLegendBadgeInformation> _legendBadges;

        // The legend row of one item (discrete legends), created once per item.
        internal CustomContent GetDiscreteLegendItem(DataContext context)
        {
            if (_legendItems == null)
            {
                _legendItems = new LRUCache<object, CustomContent>(100);
            }

            if (_legendItems.ContainsKey(context.Item))
            {
                return _legendItems[context.Item];
            }

            CustomContent result = this.CreateLegendItemContent();
            _legendItems[context.Item] = result;
            return result;
        }

        // The badge of one item's legend row and its rendering context, created once per item.
        internal DiscreteLegendBadgeInformation GetDiscreteLegendBadgeInfo(DataContext context)
        {
            if (_legendBadges == null)
            {
                _legendBadges = new LRUCache<object, DiscreteLegendBadgeInformation>(100);
            }

            if (_legendBadges.ContainsKey(context.Item))
            {
                return _legendBadges[context.Item];
            }

            DiscreteLegendBadgeInformation info = new DiscreteLegendBadgeInformation();
            info.Badge = this.Connector.Controller.funnelView.CreateLegendBadgeContainer();
            info.Context = info.Badge.GetRenderingContext();
            _legendBadges[context.Item] = info;
            return info;
        }

        public double ActualPixelScalingRatio { get; set; }

        public bool AllowSliceSelection { get; set; }

        public double BottomEdgeWidth { get; set; }

        public BrushCollection Brushes { get; set; }

        public BrushCollection Outlines { get; set; }

        public Func<object, int, object, string> FormatInnerLabel { get; set; }

        public Func<object, int, object, string> FormatOuterLabel { get; set; }

        public FunnelSliceDisplay FunnelSliceDisplay { get; set; }

        public string InnerLabelMemberPath { get; set; }

        public Visibility InnerLabelVisibility { get; set; }

        public bool IsInverted { get; set; }

        public IEnumerable ItemsSource { get; set; }

        public ItemLegend Legend { get; set; }

        public Point LowerBezierControlPoint { get; set; }

        public Point UpperBezierControlPoint { get; set; }

        public OuterLabelAlignment OuterLabelAlignment { get; set; }

        public string OuterLabelMemberPath { get; set; }

        public Brush OuterLabelTextColor { get; set; }

        public Visibility OuterLabelVisibility { get; set; }

        public double OutlineThickness { get; set; }

        public IList SelectedItems
        {
            get { return _selectedItems; }
        }

        public Style SelectedSliceStyle { get; set; }

        public Style UnselectedSliceStyle { get; set; }

        public Brush TextColor { get; set; }

        public FontInfo TextStyle { get; set; }

        public object ToolTip { get; set; }

        public int TransitionDuration { get; set; }

        public bool UseBezierCurve { get; set; }

        public bool UseOuterLabelsForLegend { get; set; }

        public bool UseUnselectedStyle { get; set; }

        public string ValueMemberPath { get; set; }

        public event FunnelSliceClickedEventHandler SliceClicked;

        public event FunnelSliceEventHandler SliceEnter;

        public event FunnelSliceEventHandler SliceHover;

        public event FunnelSliceEventHandler SliceLeave;

        public void ProvideContainer(object container)
        {
            _container = container;
        }

        public void Destroy()
        {
            _container = null;
            this.ItemsSource = null;
            _selectedItems.Clear();
        }

        // Selects the item at the index (only one item can be selected), or clears the selection when it was selected.
        public void ToggleSelection(int index)
        {
            IList items = this.ItemsSource as IList;
            if (!this.AllowSliceSelection || items == null || index < 0 || index >= items.Count)
            {
                return;
            }

            object item = items[index];
            bool wasSelected = _selectedItems.Contains(item);
            _selectedItems.Clear();
            if (!wasSelected)
            {
                _selectedItems.Add(item);
            }
        }

        /// <summary>
        /// This stub returns a new, empty FunnelChartVisualData, unlike the library's chart, which
        /// fills the exported data from the slices and labels it has laid out.
        /// </summary>
        public FunnelChartVisualData ExportVisualData()
        {
            return new FunnelChartVisualData();
        }

        public string ExportSerializedVisualData()
        {
            return string.Empty;
        }

        public void NotifyClearItems(object source)
        {
            _selectedItems.Clear();
        }

        public void NotifyInsertItem(object source, int index, object newItem)
        {
        }

        public void NotifyRemoveItem(object source, int index, object oldItem)
        {
            _selectedItems.Remove(oldItem);
        }

        public void NotifySetItem(object source, int index, object oldItem, object newItem)
        {
            _selectedItems.Remove(oldItem);
        }

        public void NotifyResized()
        {
        }

        internal void RaiseSliceClicked(FunnelSliceClickedEventArgs args)
        {
            FunnelSliceClickedEventHandler handler = this.SliceClicked;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        internal void RaiseSliceEnter(FunnelSliceEventArgs args)
        {
            FunnelSliceEventHandler handler = this.SliceEnter;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        internal void RaiseSliceHover(FunnelSliceEventArgs args)
        {
            FunnelSliceEventHandler handler = this.SliceHover;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        internal void RaiseSliceLeave(FunnelSliceEventArgs args)
        {
            FunnelSliceEventHandler handler = this.SliceLeave;
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }
}
