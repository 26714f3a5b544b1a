// Stand-in for the chart engine's PieChartBase: the base of the engine pie charts.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    internal abstract class PieChartBase : Control
    {
        internal virtual Infragistics.Win.DataVisualization.PieChartBase CreateExternalObject()
        {
            return default(Infragistics.Win.DataVisualization.PieChartBase);
        }

        internal virtual PieChartBaseView CreateView()
        {
            return default(PieChartBaseView);
        }

        internal virtual void ExplodeSlice(Slice slice, bool explode)
        {
        }

        internal virtual void OnSliceClick(object sender, SliceClickEventArgs e)
        {
        }

        internal virtual void OnViewCreated(PieChartBaseView view)
        {
        }

        protected internal virtual void PrepareSlices()
        {
        }

        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
        }

        protected internal virtual void RenderLegendItems()
        {
        }

        internal virtual void SelectSlice(Slice slice, bool shouldSelect)
        {
        }

        protected virtual void SelectedIndicesChangedOverride(System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
        {
        }

        public SliceSelectionMode SelectionMode { get; set; }

        public object SelectedItem { get; set; }

        public IndexCollection SelectedSlices { get; set; }

        private readonly System.Collections.ObjectModel.ObservableCollection<object> _selectedItems = new System.Collections.ObjectModel.ObservableCollection<object>();

        public System.Collections.ObjectModel.ObservableCollection<object> SelectedItems
        {
            get { return this._selectedItems; }
        }

        public void OnSelectedItemsChanging(PieChartSliceSelector sender, SelectedItemsChangingEventArgs e)
        {
        }

        public Infragistics.Portable.Components.Data.DataTemplate LegendItemBadgeTemplate { get; set; }

        public DiscreteLegendBadgeInformation GetDiscreteLegendBadgeInfo(PieSliceDataContext context)
        {
            return default(DiscreteLegendBadgeInformation);
        }

        public LegendBase Legend { get; set; }

        public Infragistics.Portable.CustomContent GetDiscreteLegendItem(DataContext context)
        {
            return default(Infragistics.Portable.CustomContent);
        }

        public static double RoundAngle(double angle)
        {
            return default(double);
        }

        public Infragistics.Portable.Components.Data.DataTemplate LegendItemTemplate { get; set; }

        public Infragistics.BrushCollection Brushes { get; set; }

        public Infragistics.BrushCollection Outlines { get; set; }

        public Style SelectedStyle { get; set; }

        public FontInfo TextStyle { get; set; }

        public Infragistics.Portable.FontInfo GetFontInfo()
        {
            return default(Infragistics.Portable.FontInfo);
        }

        public void OnSizeUpdated()
        {
        }

        public double ActualPixelScalingRatio { get; set; }

        public LeaderLineType LeaderLineType { get; set; }

        public Style LeaderLineStyle { get; set; }

        public void ItemMouseLeft(Slice slice, object e)
        {
        }

        public void ItemMouseMoved(Slice slice, object e)
        {
        }

        public bool IsDragInteractionEnabled { get; set; }

        public bool LabelClicked(Slice slice, object e)
        {
            return default(bool);
        }

        public void SliceClicked(Slice slice, object e)
        {
        }

        public Style OthersCategoryStyle { get; set; }

        public bool AllowSliceSelection { get; set; }

        public BrushCollection ActualBrushes { get; set; }

        public BrushCollection ActualOutlines { get; set; }

        public string LabelMemberPath { get; set; }

        public Point GetContainerOffsets()
        {
            return default(Point);
        }

        public void RenderChart()
        {
        }

        public bool IsSurfaceInteractionDisabled { get; set; }

        public void NotifyClearItems(object source)
        {
        }

        public System.Collections.IEnumerable ItemsSource { get; set; }

        public Brush FontBrush { get; set; }

        public static bool SourcesEqual(object source, System.Collections.IEnumerable itemsSource)
        {
            return default(bool);
        }

        public Infragistics.Portable.CustomContent CurrentLegendItemContent { get; set; }

        public CreateCustomContentHandler CreateLegendItemContent { get; set; }

        public LabelsPosition LabelsPosition { get; set; }

        public void RenderSlices()
        {
        }

        public double LabelExtent { get; set; }

        public IndexCollection ExplodedSlices { get; set; }

        public double OthersCategoryThreshold { get; set; }

        public object ToolTip { get; set; }

        public BrushCollection GetDefaultBrushes()
        {
            return default(BrushCollection);
        }

        public BrushCollection GetDefaultOutlines()
        {
            return default(BrushCollection);
        }

        public Infragistics.Win.DataVisualization.PieChartBase ExternalObject { get; set; }

        public PieChartBaseView View { get; set; }

        public Brush ActualLabelInnerColor { get; set; }

        public Brush ActualLabelOuterColor { get; set; }

        public bool AllowSliceExplosion { get; set; }

        public double ExplodedRadius { get; set; }

        public double InnerExtent { get; set; }

        public string LabelFormat { get; set; }

        public object[] LabelFormatSpecifiers { get; set; }

        public Brush LabelInnerColor { get; set; }

        public Brush LabelOuterColor { get; set; }

        public double LeaderLineMargin { get; set; }

        public Visibility LeaderLineVisibility { get; set; }

        public LegendEmptyValuesMode LegendEmptyValuesMode { get; set; }

        public string LegendLabelFormat { get; set; }

        public object[] LegendLabelFormatSpecifiers { get; set; }

        public string LegendLabelMemberPath { get; set; }

        public string LegendOthersLabelFormat { get; set; }

        public object[] LegendOthersLabelFormatSpecifiers { get; set; }

        public string OthersCategoryText { get; set; }

        public OthersCategoryType OthersCategoryType { get; set; }

        public string OthersLabelFormat { get; set; }

        public object[] OthersLabelFormatSpecifiers { get; set; }

        public double RadiusFactor { get; set; }

        public bool ShouldDisplayMockData { get; set; }

        public bool ShouldUseSkeletonStyleForMockData { get; set; }

        public double StartAngle { get; set; }

        public SweepDirection SweepDirection { get; set; }

        public string ValueMemberPath { get; set; }

        public Infragistics.Portable.Charts.VisualData.PieChartVisualData ExportVisualData()
        {
            return default(Infragistics.Portable.Charts.VisualData.PieChartVisualData);
        }

        public void Flush()
        {
        }

        public Rect GetContainerRect()
        {
            return default(Rect);
        }

        public void NotifyContainerResized()
        {
        }

        public void NotifyInsertItem(object source, int index, object newItem)
        {
        }

        public void NotifyRemoveItem(object source, int index, object oldItem)
        {
        }

        public void NotifySetItem(object source, int index, object oldItem, object newItem)
        {
        }

        public void SimulateLeftClick(object point)
        {
        }

        public void StyleUpdated()
        {
        }

        public event PieChartFormatLabelEventHandler FormatLabel;

        public event PieChartFormatLabelEventHandler FormatLegendLabel;

        public event EventHandler<LabelClickEventArgs> LabelClick;

        public event EventHandler<SelectedItemChangedEventArgs> SelectedItemChanged;

        public event EventHandler<SelectedItemChangingEventArgs> SelectedItemChanging;

        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;

        public event EventHandler<SelectedItemsChangingEventArgs> SelectedItemsChanging;

        public event EventHandler<SliceClickEventArgs> SliceClick;

        public event EventHandler<SliceEventArgs> SliceEnter;

        public event EventHandler<SliceEventArgs> SliceHover;

        public event EventHandler<SliceEventArgs> SliceLeave;

        public Infragistics.Win.DataVisualization.DefaultTooltipInfo GetDefaultTooltipInfo(PieSliceDataContext context)
        {
            return default(Infragistics.Win.DataVisualization.DefaultTooltipInfo);
        }

        public void RenderLabels()
        {
        }

        public void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
        }

        public object ActualItemsSource { get; set; }

        public FastItemsSource FastItemsSource { get; set; }

        public Pool<Slice> Slices { get; set; }

        public List<int> ValueIndices { get; set; }

        public List<int> OthersValueIndices { get; set; }

        public double ActualStartAngle { get; set; }

        public int TotalSliceCount { get; set; }

        public double OthersTotal { get; set; }

        public IFastItemColumn<double> ValueColumn { get; set; }

        public double Total { get; set; }

        public int ActualInnerExtent { get; set; }

        public double ActualExplodedRadius { get; set; }

        public IFastItemColumn<object> LabelColumn { get; set; }

        public List<UIElement> LegendItems { get; set; }

        public object GetLabel(Slice slice)
        {
            return default(object);
        }

        public IFastItemColumn<object> LegendLabelColumn { get; set; }

        public double GetPercentValue(Slice slice)
        {
            return default(double);
        }

        public bool HasFormatLegendLabel()
        {
            return default(bool);
        }

        public PieChartFormatLabelEventHandler FormatLegendLabelHandler { get; set; }

        public BindingFormatter LegendBindingFormatter { get; set; }

        public BindingFormatter LegendOthersBindingFormatter { get; set; }

        public void PrepareLabels()
        {
        }

        public const string RadiusFactorPropertyName = "RadiusFactor";

        public const string LegendPropertyName = "Legend";

        public Infragistics.Portable.Components.Data.DataTemplate LabelTemplate { get; set; }

        public void ProvideContainer(Infragistics.Portable.ComponentContainer container)
        {
        }

        public void OnContainerResized(double width, double height)
        {
        }

        public void OnDetachedFromUI()
        {
        }

        public void OnAttachedToUI()
        {
        }

        public object Others { get; set; }
    }
}
