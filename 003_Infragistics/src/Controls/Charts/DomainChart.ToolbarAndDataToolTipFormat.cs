/*
 * Implements part of a domain chart that wraps an inner XamDataChart (DataChart) and mostly
 * forwards work to it or to a data adapter. Callout annotation layers are configured and bound to
 * items, existing series are unhooked and cleared on reset, and data-series collection changes
 * queue a deferred repopulation. Palette brushes and colors are looked up by index, with a lazily
 * built default color list as fallback, and marker enum values are mapped between two enums.
 * Legend, zoom, toolbar and item-change calls are forwarded to DataChart, DataAdapter or a lazily
 * created toolbar provider, each guarded by a null check. The data tooltip properties store a
 * value and raise OnPropertyUpdated only when the new value differs from the old.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Win.DataVisualization.DataAdapters;

namespace Infragistics.Controls.Charts
{
#region DomainChart
	internal abstract partial class DomainChart : 
    IWidgetInternalObject, 
    INotifyPropertyChanged, 
    IDataLegendTarget, 
    Toolbar.IToolbarTarget
	{

#region Methods

		#region Private Methods
		/// <summary>
		/// Configures the AutoCallout Layer for use with this Domain Chart's Data Series Callout features.
		/// </summary>
		protected virtual void ConfigureAutoCalloutLayer( Series callout, bool useDedicatedLanes)
		{
			// All three switches are set on the callout series passed in; useDedicatedLanes is
			// taken from the caller as given, so derived charts decide it rather than this method.
			AnnotationLayerProxy.SetIsAutoCalloutBehaviorEnabled( callout,true);
			AnnotationLayerProxy.SetGreedyCollisionMode( callout,true);
			AnnotationLayerProxy.SetUseDedicatedLanes( callout,useDedicatedLanes);
		}

		protected virtual void SetCalloutMemberPaths( Series callout, Series targetSeries, DataSeries dataSeries)
		{
			// A chart-level _CalloutsItemsSource wins; only when it is null does the callout read
			// the same items as the series it annotates.
			callout.ItemsSource = _CalloutsItemsSource != null ? _CalloutsItemsSource : targetSeries.ItemsSource;
			// The member paths are copied as they are, so a null path here is passed on to the
			// layer as null.
			AnnotationLayerProxy.SetXMemberPath( callout,_CalloutsXMemberPath);
			AnnotationLayerProxy.SetYMemberPath( callout,_CalloutsYMemberPath);
			AnnotationLayerProxy.SetLabelMemberPath( callout,_CalloutsLabelMemberPath);
			AnnotationLayerProxy.SetContentMemberPath( callout,_CalloutsContentMemberPath);


			// Allowed positions are pushed only when set, so a null leaves whatever the layer
			// already has in place.
			if (_CalloutsAllowedPositions != null) {
				AnnotationLayerProxy.SetCalloutsAllowedPositions(callout, _CalloutsAllowedPositions);
			}
		}
		
		protected virtual void ResetChart()
		{
			// The parameterless overload always targets the chart currently held in DataChart.
			ResetChart( DataChart);
		}

		private void ResetChart(XamDataChart chart)
		{
			// Axes are reset only for the chart this object currently holds, and this runs before
			// the early return below, so axes are reset even when that chart has no series.
			if (chart != null && chart == this.DataChart)
				ResetAxes();
			// A null chart or one with no series needs no series cleanup.
			if (chart == null || chart.Series.Count == 0)
				return;

			// For each series ForAllSeries visits, callout annotation layers have both
			// style-updating handlers removed so a discarded layer no longer calls back into this
			// chart, and RaiseSeriesRemoved is raised for every visited series.
			this.ForAllSeries((series) => {
				if (this.IsAnnotationLayer(series) && this.AnnotationLayerProxy.IsCalloutLayer(series)) {
					this.AnnotationLayerProxy.RemoveCalloutStyleUpdating(series, this.RaiseCalloutStyleUpdating);
				}
				if (this.IsAnnotationLayer(series) && this.AnnotationLayerProxy.IsCalloutLayer(series)) {
					this.AnnotationLayerProxy.RemoveCalloutRenderStyleUpdating(series, this.RaiseCalloutRenderStyleUpdating);
				}
				this.RaiseSeriesRemoved(series);
			});
			// Each series is cut loose from items, legend and axes while it is still in
			// chart.Series; the collection is cleared only after this loop and the handler removal
			// above.
			foreach (Series s in chart.Series)
				this.ResetSeries(s);

			chart.Series.Clear();
		}

		protected virtual void ResetSeries(Series series)
		{
			// Clears the three links a series holds to chart-level objects; overrides can extend
			// this with more cleanup.
			series.ItemsSource = null;
			series.Legend = null;

			series.ClearAxes();
		}

		private void OnDataSeriesChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Without an inner chart there is nothing to repopulate.
			if (this.DataChart == null)
				return;

			// While a repopulation is already pending, further collection-change notifications are
			// folded into it instead of queuing another.
			if (IsRepopulatingSeries)
				return;

			// The pending flag is passed by reference to QueueWork together with the work item, so
			// the repopulation runs deferred rather than inside the change notification.
			QueueWork( DoRepopulateSeriesFromDataAdapter, ref IsRepopulatingSeries);
		}

		protected  void DoRepopulateSeriesFromDataAdapter()
		{
			// Wraps RepopulateSeriesFromDataAdapter in the parameterless shape passed to
			// QueueWork.
			this.RepopulateSeriesFromDataAdapter();
		}


		#endregion //Private Methods

		#region Protected Methods
		// Helper methods to extract data from the chart palette. This is used to help style the legend.
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Brush GetBrushByIndex(int index)
		{
			// Fill brush for a series index is taken from ActualBrushes through
			// ArrayUtil.GetModulus.
			return ArrayUtil.GetModulus(ActualBrushes, index);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Brush GetOutlineByIndex(int index)
		{
			// Outline counterpart of GetBrushByIndex, read from ActualOutlines.
			return ArrayUtil.GetModulus(ActualOutlines, index);
		}

		// These methods are used for styling the marker brushes and outlines.
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Brush GetMarkerBrushByIndex(int index)
		{
			// Marker fill for an index, read from MarkerBrushes rather than the series palette.
			return ArrayUtil.GetModulus(MarkerBrushes, index);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Brush GetMarkerOutlineByIndex(int index)
		{
			// Marker outline for an index, read from MarkerOutlines.
			return ArrayUtil.GetModulus(MarkerOutlines, index);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Color GetPaletteColor(int index)
		{
			// A null or empty ActualBrushes falls back to the default palette; for example, index
			// 3 with no brushes returns DefaultPaletteColors looked up at 3 through GetModulus.
			if (ActualBrushes == null || ActualBrushes.Count == 0)
			{
				return ArrayUtil.GetModulus(DefaultPaletteColors, index);
			}

			Brush brush = ArrayUtil.GetModulus(ActualBrushes, index);
			// A null entry at that index in a non-empty brush list also falls back to the default
			// palette color for the same index.
			if (brush == null)
			{
				return ArrayUtil.GetModulus(DefaultPaletteColors, index);
			}

			// Otherwise the color is extracted from the palette brush.
			return ColorUtil.FromBrush(brush); 
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ObservableCollection<Color> GetPaletteColors(Color lastColor)
		{
			// Returns exactly two colors, lightened by 0.5 first and then lastColor itself, so the
			// pair runs from light to full.
			return new ObservableCollection<Color>
			{
				ColorUtil.GetLightened(lastColor, .5),
				lastColor
			};

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BrushCollection GetPaletteBrushes(Color lastColor)
		{
			// Same two colors as GetPaletteColors, in the same order, converted to a brush
			// collection.
			return BrushCollectionUtil.From(GetPaletteColors(lastColor));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected List<Color> DefaultPaletteColors
		{
			get
			{
				// Built on first access and cached in _defaultPaletteColors; every later call
				// returns the same list instance, so changes made to it by a caller persist.
				if (_defaultPaletteColors != null)
					return _defaultPaletteColors;

				// Ten entries parsed from hex strings; their order sets which color each index
				// receives.
				_defaultPaletteColors = new List<Color>();
				_defaultPaletteColors.Add(ColorUtil.FromString("#8BDC5C"));
				_defaultPaletteColors.Add(ColorUtil.FromString("#8961A9"));
				_defaultPaletteColors.Add(ColorUtil.FromString("#6DB1FF"));
				_defaultPaletteColors.Add(ColorUtil.FromString("#82E9D9"));
				_defaultPaletteColors.Add(ColorUtil.FromString("#EA3C63"));
				_defaultPaletteColors.Add(ColorUtil.FromString("#735656"));
				_defaultPaletteColors.Add(ColorUtil.FromString("#F8CE4F"));
				_defaultPaletteColors.Add(ColorUtil.FromString("#A8A8B7"));
				_defaultPaletteColors.Add(ColorUtil.FromString("#E051A9"));
				_defaultPaletteColors.Add(ColorUtil.FromString("#FF903B"));
				return _defaultPaletteColors;
			}
		}

		/// <summary>
		/// Default false; derived charts override it to opt callouts into dedicated lanes.
		/// </summary>
		protected virtual bool ShouldUseDedicatedLanesForCallouts { get { return false; } }

		#endregion //Protected Methods
		#region Internal Methods

		/// <summary>
		/// Writes the position of the DomainChart and its children to the ChartVisualData object.
		/// </summary>
		/// <returns>Returns null if there is no underlying data chart.</returns>
		[TSSuppressWidgetMember]
		public virtual ChartVisualData ExportVisualData()
		{
			// Returns null rather than throwing when no inner chart exists.
			if (DataChart == null)
				return null;

			return this.DataChart.ExportVisualData();			
		}

		/// <summary>
		/// With the Conditional attribute, calls to these empty methods, including evaluation of
		/// their arguments, are dropped unless DEBUG is defined.
		/// </summary>
		[Conditional( "DEBUG")]
		internal virtual void Log( string source, string messsage)
		{
		}

		[Conditional( "DEBUG")]
		internal virtual void Log( string source, string messsage, Series series)
		{
		}

		#endregion //Internal Methods

#region Marker Types

		/// <summary>
		/// Default maps to Hidden, not Automatic; HexagonPointUp, PentagonPointUp and SquarePointUp
		/// map to Hexagram, Pentagram and Tetragram; any value not listed falls through to
		/// Automatic.
		/// </summary>
		internal protected MarkerType GetMarkerType( DataSeriesMarker markerType)
		{
			if (markerType == DataSeriesMarker.Circle)
				return MarkerType.Circle;
			if (markerType == DataSeriesMarker.Default)
				return MarkerType.Hidden;
			if (markerType == DataSeriesMarker.Diamond)
				return MarkerType.Diamond;
			if (markerType == DataSeriesMarker.Hexagon)
				return MarkerType.Hexagon;
			if (markerType == DataSeriesMarker.HexagonPointUp)
				return MarkerType.Hexagram;
			if (markerType == DataSeriesMarker.None)
				return MarkerType.None;
			if (markerType == DataSeriesMarker.Pentagon)
				return MarkerType.Pentagon;
			if (markerType == DataSeriesMarker.PentagonPointUp)
				return MarkerType.Pentagram;
			if (markerType == DataSeriesMarker.Pyramid)
				return MarkerType.Pyramid;
			if (markerType == DataSeriesMarker.Square)
				return MarkerType.Square;
			if (markerType == DataSeriesMarker.SquarePointUp)
				return MarkerType.Tetragram;
			if (markerType == DataSeriesMarker.Triangle)
				return MarkerType.Triangle;
			if (markerType == DataSeriesMarker.Unset)
				return MarkerType.Unset;

			return MarkerType.Automatic;
		}
		#endregion //Marker Types

		#region Data Legend Support

		void IDataLegendTarget.AttachDataLegend( IDataLegend legend)
		{
			// The explicit interface member forwards to a virtual method so derived charts can
			// change attach behavior.
			this.AttachDataLegendOverride(legend);
		}

		protected virtual void AttachDataLegendOverride(IDataLegend legend)
		{
			// The legend is stored even when no inner chart exists yet; the _isLegendAttached flag
			// keeps it from being attached to DataChart more than once.
			_attachedLegend = legend;
			
			if (this.DataChart != null && !_isLegendAttached)
			{
				_isLegendAttached = true;
				((IDataLegendTarget)this.DataChart).AttachDataLegend(legend);
			}
		}

		void IDataLegendTarget.DetachDataLegend( IDataLegend legend)
		{
			DetachDataLegendOverride(legend);
		}

		protected virtual void DetachDataLegendOverride(IDataLegend legend)
		{
			// The flag is cleared and the detach forwarded only when an inner chart exists, but
			// the stored legend is cleared in every case.
			if (this.DataChart != null)
			{
				_isLegendAttached= false;
				((IDataLegendTarget)this.DataChart).DetachDataLegend(legend);
			}

			_attachedLegend = null;
		}

		IDataLegendSeries[] IDataLegendTarget.GetDataLegendSeries()
		{
			return GetDataLegendSeriesOverride();
		}

		protected virtual IDataLegendSeries[] GetDataLegendSeriesOverride()
		{
			// With no inner chart an empty array is returned, never null.
			if (this.DataChart != null)
				return ((IDataLegendTarget)this.DataChart).GetDataLegendSeries();

			return new IDataLegendSeries[0];
		}
		#endregion // Data Legend Support

		#region Zooming

		/// <summary>
		/// Zooms the chart in by a specified percentage. Valid arguments are between 0 - 100.
		/// </summary>
		public void ZoomIn([SwiftMutableParameter] double percentage)
		{
			// The percentage goes to the inner chart unchanged; with no inner chart the call does
			// nothing.
			if (this.DataChart != null)
			{
				this.DataChart.ZoomIn(percentage);
			}

		}

		/// <summary>
		/// Zooms the chart out by a specified percentage. Valid arguments are between 0 - 100.
		/// </summary>
		public void ZoomOut(double percentage)
		{
			// Same guard as ZoomIn: no inner chart means no effect.
			if (this.DataChart != null)
			{
				this.DataChart.ZoomOut(percentage);
			}

		}

		/// <summary>
		/// Resets zooming and panning to the original view.
		/// </summary>
		public void ResetZoom()
		{
			if (this.DataChart != null)
			{
				// Does nothing when no inner chart exists.
				this.DataChart.ResetZoom();
			}
		}
		#endregion // Zooming

		#region Toolbar Support

		/// <summary>
		/// False here; derived charts that have the toolbar module report true, and this gates both
		/// toolbar entry points below.
		/// </summary>
		internal virtual bool IsToolbarProviderLoaded {
			get { return false; }
		}

		internal IDomainChartToolbarProvider DomainChartToolbarProvider {
			get {
				// The provider is resolved from DVContainer on first use only; the delegate
				// supplies the message used when the module is not loaded.
				if (_domainChartToolbarProvider == null) {
					_domainChartToolbarProvider = (IDomainChartToolbarProvider)DVContainer.Instance.CreateInstance(typeof(IDomainChartToolbarProvider), delegate { return "Domain chart toolbar module is not loaded."; });
					// CommandChanged is wired once, at creation, so provider state changes fan out
					// to listeners through OnToolbarActionValueChanged.
					_domainChartToolbarProvider.CommandChanged = OnToolbarActionValueChanged;
				}

				return _domainChartToolbarProvider;
			}
		}

		private void OnToolbarActionValueChanged(Infragistics.Controls.Toolbar.ToolCommandStateChanged state) {

			// Each registered listener receives the command id, state type and state, in the
			// enumeration order of _commandListeners.
			foreach (Infragistics.Controls.Toolbar.ICommandStateChangedListener listener in _commandListeners) {
				listener.OnCommandStateChanged(state.CommandId, state.StateType, state.State);
			}
		}

		/// <summary>
		/// When Overridden Retrieves the tool bar actions that this takes action on
		/// </summary>
		public virtual Infragistics.Controls.Toolbar.ToolActionInfo[] GetDesiredToolbarActions() {
			// Null is returned when the provider is not loaded or there is no inner chart; the
			// loaded check comes first so the lazy provider getter is never reached otherwise.
			if (!IsToolbarProviderLoaded) {
				return null;
			}
			if (this.DataChart != null)
			{               
				// The inner chart's own actions are collected first and handed to the provider,
				// whose result is returned instead of them.
				Infragistics.Controls.Toolbar.ToolActionInfo[] a = ((Infragistics.Controls.Toolbar.IToolbarTarget)this.DataChart).GetDesiredToolbarActions();
				return this.DomainChartToolbarProvider.GetDesiredToolbarActions(this, a);
			}
			return null;
		}

		/// <summary>
		/// When Overridden Provides the opportunity for the Chart to handle special behaviors
		/// when a command is received
		/// </summary>
		public virtual void OnToolCommandExecuting(Infragistics.Controls.Toolbar.ToolCommand command) {

			// Returning here keeps the DomainChartToolbarProvider getter, and its DVContainer
			// lookup, from running when the module is not loaded.
			if (!IsToolbarProviderLoaded) {
				return;
			}

			this.DomainChartToolbarProvider.OnToolCommandExecuting(this, command);
		}



		/// <summary>
		/// Adds a Command Availability Listener
		/// </summary>
#pragma warning disable CS0067
		[BlazorSuppressWidgetMember]
		public void AddCommandAvailabilityListener(Toolbar.ICommandAvailabilityListener listener) {

			
		}

		/// <summary>
		/// Removes a command availability listener
		/// </summary>
		[BlazorSuppressWidgetMember]
		public void RemoveCommandAvailabilityListener(Toolbar.ICommandAvailabilityListener listener) {

		}
#pragma warning restore CS0067
		/// <summary>
		/// Adds a command state changed listener
		/// </summary>
		[BlazorSuppressWidgetMember]
		public void AddCommandStateChangedListener(Toolbar.ICommandStateChangedListener listener)
		{
			// The Contains check keeps each listener registered at most once, so adding it twice
			// does not double its notifications.
			if (!_commandListeners.Contains(listener)) {
				_commandListeners.Add(listener);
			}
		}

		/// <summary>
		/// Removes a command state changed listener.
		/// </summary>
		[BlazorSuppressWidgetMember]
		public void RemoveCommandStateChangedListener(Toolbar.ICommandStateChangedListener listener)
		{
			// Removing a listener that was never added is a no-op.
			if (_commandListeners.Contains(listener)) {
				_commandListeners.Remove(listener);
			}
		}
		#endregion //Toolbar Support
		#region Internal API Methods
		/// <summary>
		/// Called when item at indicated index has been set to value
		/// </summary>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		public virtual void NotifySetItem(Object source_, int index, Object oldItem, Object newItem)
		{
			// The adapter is notified before the inner chart, each only if present, and both
			// receive identical arguments.
			if (this.DataAdapter != null)
			{
				this.DataAdapter.NotifySetItem(source_, index, oldItem, newItem);
			}
			if (this.DataChart != null)
			{
				this.DataChart.NotifySetItem(source_, index, oldItem, newItem);
			}
		}
		/// <summary>
		/// Called when the data in the underlying collection has been cleared
		/// </summary>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		public virtual void NotifyClearItems(Object source_)
		{
			// Same order as NotifySetItem: adapter first, then inner chart.
			if (this.DataAdapter != null)
			{
				this.DataAdapter.NotifyClearItems(source_);
			}
			if (this.DataChart != null)
			{
				this.DataChart.NotifyClearItems(source_);
			}
		}
		/// <summary>
		/// Called when an item had been inserted into a specific index in the underlying collection
		/// </summary>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		public virtual void NotifyInsertItem(Object source_, int index, Object newItem)
		{
			// Forwards the insert to adapter then chart with the same index and item.
			if (this.DataAdapter != null)
			{
				this.DataAdapter.NotifyInsertItem(source_, index, newItem);
			}
			if (this.DataChart != null)
			{
				this.DataChart.NotifyInsertItem(source_, index, newItem);
			}
		}
		/// <summary>
		/// Called when an item had been removed at an index in the underlying collection
		/// </summary>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		public virtual void NotifyRemoveItem(Object source_, int index, Object oldItem)
		{
			// Forwards the removal to adapter then chart with the same index and old item.
			if (this.DataAdapter != null)
			{
				this.DataAdapter.NotifyRemoveItem(source_, index, oldItem);
			}
			if (this.DataChart != null)
			{
				this.DataChart.NotifyRemoveItem(source_, index, oldItem);
			}
		}
		#endregion //Internal API Methods

#endregion Methods

#region Public Properties

		#region DataToolTipGroupingMode

		/// <summary>
		/// DataToolTip grouping can be used to display tooltips of all series upon Mouse Over action (Best for use with Highlighting)
		/// Gets or sets the mode
		/// <br>Vocabulary:"Data Tooltip", "Tooltip", "Mouseover", "Hover"</br>
		/// </summary>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("auto")]
		public DataToolTipLayerGroupingMode DataToolTipGroupingMode {


			// The stored value is returned as is; no value is derived from the inner chart.
			get { 
				return _dataToolTipGroupingMode; 
			}
			set {
				// Every setter in this region follows this pattern: store first, then raise
				// OnPropertyUpdated with old and new values only when they differ.
				var oldValue = _dataToolTipGroupingMode;
				_dataToolTipGroupingMode = value;

				if (oldValue != _dataToolTipGroupingMode)
					OnPropertyUpdated( DataToolTipGroupingModePropertyName, oldValue, _dataToolTipGroupingMode);
			}
		}
		#endregion // DataToolTipGroupingMode
		
		#region DataToolTipPositionOffsetX

		/// <summary>
		/// A double compared with != still reports a change when NaN is assigned over NaN, since
		/// NaN never equals itself.
		/// </summary>
		public double DataToolTipPositionOffsetX {
			get {
				return _dataToolTipPositionOffsetX;
			}
			set {
				var old = _dataToolTipPositionOffsetX;
				_dataToolTipPositionOffsetX = value;
				if (old != _dataToolTipPositionOffsetX) {
					OnPropertyUpdated(DataToolTipPositionOffsetXPropertyName, old, _dataToolTipPositionOffsetX);
				}
			}
		}
		#endregion //DataToolTipPositionOffsetX

		#region DataToolTipPositionOffsetY

		/// <summary>
		/// Same change-only notification as the X offset.
		/// </summary>
		public double DataToolTipPositionOffsetY {
			get {
				return _dataToolTipPositionOffsetY;
			}
			set {
				var old = _dataToolTipPositionOffsetY;
				_dataToolTipPositionOffsetY = value;
				if (old != _dataToolTipPositionOffsetY) {
					OnPropertyUpdated(DataToolTipPositionOffsetYPropertyName, old, _dataToolTipPositionOffsetY);
				}
			}
		}
		#endregion //DataToolTipPositionOffsetY

		#region DataToolTipDefaultPositionOffsetX
		/// <summary>
		/// Sets the default x offset used when creating a DataToolTip for non-hover events
		/// </summary>
		[WidgetDefaultNumber(10)]
		public double DataToolTipDefaultPositionOffsetX {
			// The attribute declares 10 as the default for the X offset.
			get {
				return _dataToolTipDefaultPositionOffsetX;
			}
			set {
				var oldValue = _dataToolTipDefaultPositionOffsetX;
				_dataToolTipDefaultPositionOffsetX = value;

				if (oldValue != _dataToolTipDefaultPositionOffsetX)
					OnPropertyUpdated( DataToolTipDefaultPositionOffsetXPropertyName, oldValue, _dataToolTipDefaultPositionOffsetX);
			}
		}

		#endregion // DataToolTipDefaultPositionOffsetX
		
		#region DataToolTipDefaultPositionOffsetY
		/// <summary>
		/// Sets the default y offset used when creating a DataToolTip for non-hover events
		/// </summary>
		[WidgetDefaultNumber(10)]
		public double DataToolTipDefaultPositionOffsetY 
		{
			// The attribute declares 10 as the default for the Y offset.
			get {
				return _dataToolTipDefaultPositionOffsetY;
			}
			set {
				var oldValue = _dataToolTipDefaultPositionOffsetY;
				_dataToolTipDefaultPositionOffsetY = value;

				if (oldValue != _dataToolTipDefaultPositionOffsetY)
					OnPropertyUpdated( DataToolTipDefaultPositionOffsetYPropertyName, oldValue, _dataToolTipDefaultPositionOffsetY);
			}
		}
		#endregion // DataToolTipDefaultPositionOffsetY

		#region DataToolTipGroupedPositionModeX
		/// <summary>
		/// Controls how the grouped tooltip is positioned right or left from where the user is hovering
		/// </summary>
		[WidgetDefaultString("auto")]
		public DataTooltipGroupedPositionX DataToolTipGroupedPositionModeX {
			// Enum values compare by value, so reassigning the same mode raises nothing.
			get {
				return _dataToolTipGroupedPositionX;
			}
			set {
				var oldValue = _dataToolTipGroupedPositionX;
				_dataToolTipGroupedPositionX = value;

				if (oldValue != _dataToolTipGroupedPositionX)
					OnPropertyUpdated( DataToolTipGroupedPositionModeXPropertyName, oldValue, _dataToolTipGroupedPositionX);
			}
		}
		#endregion // DataToolTipGroupedPositionModeX
		
		#region DataToolTipGroupedPositionModeY
		/// <summary>
		/// Controls how the grouped tooltip is positioned up or down from where the user is hovering
		/// </summary>
		[WidgetDefaultString("auto")]
		public DataTooltipGroupedPositionY DataToolTipGroupedPositionModeY 
		{
			// Same pattern for the vertical grouped position mode.
			get {
				return _dataToolTipGroupedPositionY;
			}
			set {
				var oldValue = _dataToolTipGroupedPositionY;
				_dataToolTipGroupedPositionY = value;

				if (oldValue != _dataToolTipGroupedPositionY)
					OnPropertyUpdated( DataToolTipGroupedPositionModeYPropertyName, oldValue, _dataToolTipGroupedPositionY);
			}
		}
		#endregion // DataToolTipGroupedPositionModeY

		#region DataToolTipShouldUpdateWhenSeriesDataChanges
		/// <summary>
		/// Controls whether or not the rendered DataToolTip should refresh when underlying series data changes.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public bool DataToolTipShouldUpdateWhenSeriesDataChanges 
		{
			// The attribute declares true as the default.
			get { return _dataToolTipShouldUpdateWhenSeriesDataChanges;  }
			set { 
				var oldValue = _dataToolTipShouldUpdateWhenSeriesDataChanges;
				_dataToolTipShouldUpdateWhenSeriesDataChanges = value;

				if (oldValue != _dataToolTipShouldUpdateWhenSeriesDataChanges)
					OnPropertyUpdated(DataToolTipShouldUpdateWhenSeriesDataChangesPropertyName, oldValue, _dataToolTipShouldUpdateWhenSeriesDataChanges);
			} 
		}
		#endregion // DataToolTipShouldUpdateWhenSeriesDataChanges

		#region DataToolTipIncludedSeries

		/// <summary>
		/// Arrays compare by reference: editing the current array in place and assigning it back
		/// raises no update, while a new array with identical contents does.
		/// </summary>
		public string[] DataToolTipIncludedSeries {
			get {
				return _dataToolTipIncludedSeries;
			}
			set {
				var old = _dataToolTipIncludedSeries;
				_dataToolTipIncludedSeries = value;
				if (old != _dataToolTipIncludedSeries) {
					OnPropertyUpdated(DataToolTipIncludedSeriesPropertyName, old, _dataToolTipIncludedSeries);
				}
			}
		}
		#endregion //DataToolTipIncludedSeries

		#region DataToolTipExcludedSeries
		/// <summary>
		/// List of series to exclude
		/// </summary>
		public string[] DataToolTipExcludedSeries {
			// Same reference comparison as DataToolTipIncludedSeries; assign a new array to have
			// the change noticed.
			get {
				return _dataToolTipExcludedSeries;
			}
			set {
				var old = _dataToolTipExcludedSeries;
				_dataToolTipExcludedSeries = value;
				if (old != _dataToolTipExcludedSeries) {
					OnPropertyUpdated(DataToolTipExcludedSeriesPropertyName, old, _dataToolTipExcludedSeries);
				}
			}
		}
		#endregion //DataToolTipExcludedSeries

		#region DataToolTipIncludedColumns

		/// <summary>
		/// Reference comparison again applies to the column list.
		/// </summary>
		public string[] DataToolTipIncludedColumns {
			get {
				return _dataToolTipIncludedColumns;
			}
			set {
				var old = _dataToolTipIncludedColumns;
				_dataToolTipIncludedColumns = value;
				if (old != _dataToolTipIncludedColumns) {
					OnPropertyUpdated(DataToolTipIncludedColumnsPropertyName, old, _dataToolTipIncludedColumns);
				}
			}
		}
		#endregion //DataToolTipIncludedColumns
		
		#region DataToolTipExcludedColumns

		/// <summary>
		/// Reference comparison again applies to the excluded column list.
		/// </summary>
		public string[] DataToolTipExcludedColumns {
			get {
				return _dataToolTipExcludedColumns;
			}
			set {
				var old = _dataToolTipExcludedColumns;
				_dataToolTipExcludedColumns = value;
				if (old != _dataToolTipExcludedColumns) {
					OnPropertyUpdated(DataToolTipExcludedColumnsPropertyName, old, _dataToolTipExcludedColumns);
				}
			}
		}
		#endregion //DataToolTipExcludedColumns

		#region DataToolTipValueFormatAbbreviation

		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("auto")]
		public DataAbbreviationMode DataToolTipValueFormatAbbreviation {
			// Change-only notification for the abbreviation mode.
			get {
				return _dataToolTipValueFormatAbbreviation;
			}
			set {
				var old = _dataToolTipValueFormatAbbreviation;
				_dataToolTipValueFormatAbbreviation = value;
				if (old != _dataToolTipValueFormatAbbreviation) {
					OnPropertyUpdated(DataToolTipValueFormatAbbreviationPropertyName, old, _dataToolTipValueFormatAbbreviation);
				}
			}
		}
		#endregion //DataToolTipValueFormatAbbreviation
		
		#region DataToolTipValueFormatMaxFractions

		[WFWidgetCategory("Behavior")]
		[WidgetDefaultNumber(-1)]
		public int DataToolTipValueFormatMaxFractions {
			get {
				return _dataToolTipValueFormatMaxFractions;
			}
			set {
				var old = _dataToolTipValueFormatMaxFractions;
				_dataToolTipValueFormatMaxFractions = value;
				if (old != _dataToolTipValueFormatMaxFractions) {
					OnPropertyUpdated(DataToolTipValueFormatMaxFractionsPropertyName, old, _dataToolTipValueFormatMaxFractions);
				}
			}
		}
		#endregion //DataToolTipValueFormatMaxFractions
		
		#region DataToolTipValueFormatMinFractions

		[WFWidgetCategory("Behavior")]
		[WidgetDefaultNumber(-1)]
		public int DataToolTipValueFormatMinFractions {
			get {
				return _dataToolTipValueFormatMinFractions;
			}
			set {
				var old = _dataToolTipValueFormatMinFractions;
				_dataToolTipValueFormatMinFractions = value;
				if (old != _dataToolTipValueFormatMinFractions) {
					OnPropertyUpdated(DataToolTipValueFormatMinFractionsPropertyName, old, _dataToolTipValueFormatMinFractions);
				}
			}
		}
		#endregion //DataToolTipValueFormatMinFractions

		#region DataToolTipValueFormatMode

		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("auto")]
		public DataLegendValueMode DataToolTipValueFormatMode {
			// Change-only notification for the value format mode.
			get {
				return _dataToolTipValueFormatMode;
			}
			set {
				var old = _dataToolTipValueFormatMode;
				_dataToolTipValueFormatMode = value;
				if (old != _dataToolTipValueFormatMode) {
					OnPropertyUpdated(DataToolTipValueFormatModePropertyName, old, _dataToolTipValueFormatMode);
				}
			}
		}
		#endregion //DataToolTipValueFormatMode

		#region DataToolTipValueFormatCulture

		[WFWidgetCategory("Behavior")]
		public string DataToolTipValueFormatCulture {
			// The string != operator compares text, so assigning an equal culture string raises no
			// update.
			get {
				return _dataToolTipValueFormatCulture;
			}
			set {
				var old = _dataToolTipValueFormatCulture;
				_dataToolTipValueFormatCulture = value;
				if (old != _dataToolTipValueFormatCulture) {
					OnPropertyUpdated(DataToolTipValueFormatCulturePropertyName, old, _dataToolTipValueFormatCulture);
				}
			}
		}
		#endregion //DataToolTipValueFormatCulture

		#region DataToolTipValueFormatUseGrouping

		[WFWidgetCategory("Behavior")]
		[WidgetDefaultBoolean(true)]
		public bool DataToolTipValueFormatUseGrouping {
			// The attribute declares true as the default.
			get {
				return _dataToolTipValueFormatUseGrouping;
			}
			set {
				var old = _dataToolTipValueFormatUseGrouping;
				_dataToolTipValueFormatUseGrouping = value;
				if (old != _dataToolTipValueFormatUseGrouping) {
					OnPropertyUpdated(DataToolTipValueFormatUseGroupingPropertyName, old, _dataToolTipValueFormatUseGrouping);
				}
			}
		}
		#endregion //DataToolTipValueFormatUseGrouping

		#region DataToolTipValueFormatString

		[WFWidgetCategory("Behavior")]
		public string DataToolTipValueFormatString {
			// Compared by text, so an equal format string raises no update.
			get {
				return _dataToolTipValueFormatString;
			}
			set {
				var old = _dataToolTipValueFormatString;
				_dataToolTipValueFormatString = value;
				if (old != _dataToolTipValueFormatString) {
					OnPropertyUpdated(DataToolTipValueFormatStringPropertyName, old, _dataToolTipValueFormatString);
				}
			}
		}
		#endregion //DataToolTipValueFormatString

		#region DataToolTipValueFormatSpecifiers

		[JsonAPITreatAsCollection( "FormatSpecifier")]
		public object[] DataToolTipValueFormatSpecifiers {
			// The object array is compared by reference, as with the string[] properties.
			get {
				return _dataToolTipValueFormatSpecifiers;
			}
			set {
				var old = _dataToolTipValueFormatSpecifiers;
				_dataToolTipValueFormatSpecifiers = value;
				if (old != _dataToolTipValueFormatSpecifiers) {
					OnPropertyUpdated(DataToolTipValueFormatSpecifiersPropertyName, old, _dataToolTipValueFormatSpecifiers);
				}
			}
		}
		#endregion //DataToolTipValueFormatSpecifiers


		#region DataToolTipValueRowMargin
		/// <summary>
		/// Sets the Margin property of each row in the data tooltip displaying series values.
		/// </summary>
		/// <value>Margin values in logical pixels.</value>
		[WFWidgetCategory("Appearance")]
		[JSSuppressWidgetMember]
		[WidgetPropertyToFlatten("DataToolTipValueRowMargin", null)]
		public Thickness DataToolTipValueRowMargin {
			// Change detection relies on the != operator of the Thickness type used here.
			get { 
				return _dataToolTipValueRowMargin;
			}
			set {
				var oldValue = _dataToolTipValueRowMargin;
				_dataToolTipValueRowMargin = value;

				if (oldValue != _dataToolTipValueRowMargin)
					OnPropertyUpdated( DataToolTipValueRowMarginPropertyName, oldValue, _dataToolTipValueRowMargin);
			}
		}
		#endregion // DataToolTipValueRowMargin

		#region DataToolTipValueRowVisible
		/// <summary>
		/// Gets or sets whether the value row is rendered in a DataToolTip
		/// <br>Vocabulary:"Data Tooltip", "Tooltip", "Mouseover", "Hover"</br>
		/// </summary>
		/// <value>Should the value row render in a data tooltip</value>
		[WidgetDefaultBoolean(true)]
		public bool DataToolTipValueRowVisible {
			// The attribute declares true as the default for the value row.
			get { 
				return _dataToolTipValueRowVisible;
			}
			set {
				var oldValue = _dataToolTipValueRowVisible;
				_dataToolTipValueRowVisible = value;

				if (oldValue != _dataToolTipValueRowVisible)
					OnPropertyUpdated( DataToolTipValueRowVisiblePropertyName, oldValue, _dataToolTipValueRowVisible);
			}
		}
		#endregion // DataToolTipValueRowVisible

#endregion //Public Properties
	}
#endregion //DomainChart
}
