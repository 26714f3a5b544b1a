using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.Data;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics;
using System;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
	using Style = Infragistics.Portable.Components.UI.Style;
	/// <summary>
	/// Provides a chart that displays data as concentric rings of slices.
	/// </summary>
	[MainWidget("DoughnutChart")]
	[WidgetModule("DoughnutChart")]
	[Widget("DoughnutChart")]
	[WFWidget("UltraDoughnutChart", IsLicensed = true)]

	[XamAndroidWidget("DoughnutChartView")]
	[XamiOSWidget("DoughnutChartView")]
	[XamWrapperWidget("XamDoughnutChart")]
	[UwpWidget("XamDoughnutChart")]
	[WidgetElement]
	[XamWrapper]
	[WidgetDependencyProperty]
	[WfWidgetDescription(true)]
	internal class XamDoughnutChart : Infragistics.Portable.Components.UI.Control, IWidgetInternalObject,
	INotifyPropertyChanged, ILegendOwner
	{
		internal UltraDoughnutChart ExternalObject;

		/// <summary>
		/// Initializes a new instance of the XamDoughnutChart class.
		/// </summary>
		public XamDoughnutChart()
		{
			// CreateView and OnViewCreated are virtual and run from this constructor. Overrides
			// therefore run before a derived class's constructor body, though after its field
			// initializers. View must be set here, because the handlers below dereference it.
			var view = CreateView();    //override this method to provide own instance of XamDoughnutChartView
			OnViewCreated(view);
			view.OnInit();

			base.DefaultStyleKey = typeof(XamDoughnutChart);

			// The chart listens to its own PropertyUpdated event, so every RaisePropertyChanged
			// call also passes through PropertyUpdatedOverride.
			_propertyUpdatedOverride = (o, e) => { PropertyUpdatedOverride(o, 
											e.PropertyName, e.OldValue, e.NewValue); };
			this.PropertyUpdated += _propertyUpdatedOverride;
			//The collection events needs to be hooked to allow for dynamic changes.

			//Allow binding of series to the data
			
			_series.CollectionChanged += Series_CollectionChanged;
			
		}

		private readonly PropertyUpdatedEventHandler _propertyUpdatedOverride;

		#region Properties
		/// <summary>
		/// Contains the Rings that are currently attached to the chart.
		/// </summary>
		[TSSuppressWidgetMember]
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public RingCollection Rings
		{
			get { return this._rings; }
		}
		private RingSeriesCollection _series = new RingSeriesCollection();
		private RingCollection _rings = new RingCollection();
		private SliceCollection _selectedSlices = new SliceCollection() { IsAttached = true, UseForSelection = true };
		private SliceCollection _explodedSlices = new SliceCollection() { IsAttached = true, UseForSelection = false };
		/// <summary>
		/// NaN means no ratio was given; ActualPixelScalingRatio then stays at 1.
		/// </summary>
		private double _pixelScalingRatio = double.NaN;
		private double _actualPixelScalingRatio = 1.0d;

		/// <summary>
		/// Specifies whether Slices can be selected.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		[WFWidgetCategory("Behavior")]
		public bool AllowSliceSelection
		{
			get { return (bool)GetValue(AllowSliceSelectionProperty); }
			set { SetValue(AllowSliceSelectionProperty, value); }
		}

		/// <summary>
		/// Specifies whether innteraction with the surface is disabled. 
		/// A host control may use this property to signal the chart that if it should limit
		/// certain types of interaction.
		/// Examples of interactions that could be disabled are zooming, panning, toolips, 
		/// crosshairs, and highlighting of series.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Misc")]
		public bool IsSurfaceInteractionDisabled
		{
			get { return (bool)GetValue(IsSurfaceInteractionDisabledProperty); }
			set { SetValue(IsSurfaceInteractionDisabledProperty, value); }
		}
		/// <summary>
		/// Specifies whether pie slices can scale.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		[WFWidgetCategory("Behavior")]
		public bool AllowSliceExplosion
		{
			get { return (bool)GetValue(AllowSliceExplosionProperty); }
			set { SetValue(AllowSliceExplosionProperty, value); }
		}

		/// <summary>
		/// Contains all of the XamRingSeries sharing the center of this chart.
		/// </summary>
		[TSSuppressWidgetMember]
		[WFSuppressWidgetMember]
		[LogicalChildren]
		[DontObfuscate]
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		public RingSeriesCollection Series
		{
			get { return this._series; }
		}

		private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// An item found in both OldItems and NewItems, such as a moved series, keeps its view.
			// Only series that actually left the collection are cleared and removed.
			if (e.OldItems != null)
			{
				foreach (var item in e.OldItems)
				{
					if (e.NewItems == null || !e.NewItems.Contains(item))
					{
						//Remove any islands, legend items associated with this series and remove the series from the chart's currentdisplay.
						((RingSeriesBase)item).ClearView();
						((XamDoughnutChartView)View).RemoveSeries((RingSeriesBase)item);
					}
				}
			}
			else if (e.Action == NotifyCollectionChangedAction.Reset)
			{
				((XamDoughnutChartView)View).OnSeriesReset();
			}


			// Any change to the series collection rebuilds all rings from scratch and then
			// re-renders the chart.
			PrepareRingCollection();

			RenderChart();
		}
		/// <summary>
		/// Determines the thickness of the Ring relative to the size of the ring chart, 40 being 40% and 65 being 65% of the size.
		/// </summary>
		[WidgetDefaultNumber(40)]
		[WFWidgetCategory("Behavior")]
		public double InnerExtent
		{
			get { return (double)GetValue(InnerExtentProperty); }
			set { SetValue(InnerExtentProperty, value); }
		}

		/// <summary>
		/// Gets the <see cref="SliceCollection"/> object that contains the currently selected slices
		/// </summary>
		[SuppressWidgetMember]
		public SliceCollection SelectedSlices
		{
			get { return this._selectedSlices; }
			// The value must not be null; it is dereferenced immediately. The previous collection
			// is emptied and detached, so any caller still holding it sees it cleared.
			set
			{
				//We need to replace the object we listen to and update any already selected slices.
				this._selectedSlices.Clear();
				this._selectedSlices.IsAttached = false;
				this._selectedSlices = value;
				this._selectedSlices.IsAttached = true;
				this._selectedSlices.UseForSelection = true;
				// Slices already in the new collection are marked selected, because adding them
				// happened while the collection was not attached.
				for (int i = 0; i < this._selectedSlices.Count; i++)
				{
					this._selectedSlices[i].Slice.IsSelected = true;
				}
			}
		}

		/// <summary>
		/// Gets the <see cref="SliceCollection"/> object that contains the currently exploded slices
		/// </summary>
		[SuppressWidgetMember]
		public SliceCollection ExplodedSlices
		{
			get { return this._explodedSlices; }
			set
			{
				//We need to replace the object we listen to and update any already selected slices.
				this._explodedSlices.Clear();
				this._explodedSlices.IsAttached = false;
				this._explodedSlices = value;
				this._explodedSlices.IsAttached = true;
				this._explodedSlices.UseForSelection = false;
				// Slices already in the new collection are marked exploded for the same reason as
				// in SelectedSlices.
				for (int i = 0; i < this._explodedSlices.Count; i++)
				{
					this._explodedSlices[i].Slice.IsExploded = true;
				}
			}
		}

		/// <summary>
		/// Specifies the style used to denote selection. The SelectionProperty must be included as a trigger for the style for the chart to function properly.
		/// </summary>
		[WFSuppressWidgetMember]
		public Style SelectedStyle
		{
			get { return (Style)GetValue(SelectedStyleProperty); }
			set { SetValue(SelectedStyleProperty, value); }
		}

		/// <summary>
		/// Retrieves or sets the data displayed in the center of the chart.
		/// </summary>
		[SuppressWidgetMember]
		public object CenterData
		{
			get { return GetValue(CenterDataProperty); }
			set { SetValue(CenterDataProperty, value); }
		}

		/// <summary>
		/// Retrieves or sets the data template used for the center data presenter
		/// </summary>
		[SuppressWidgetMember]
		public DataTemplate CenterDataTemplate
		{
			get { return (DataTemplate)GetValue(CenterDataTemplateProperty); }
			set { SetValue(CenterDataTemplateProperty, value); }
		}

		/// <summary>
		/// A double that represents the physical size of a pixel in the x:y axis in inches.
		/// If this property is a Nan, the value of 1 will be used.
		/// Set this property only if the rendering engine is scaling non-vectorized elements
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		[XamWPSuppressWidgetMember]
		[WFSuppressWidgetMember]	// WinForms does not provide any means to scale the graphics on output.
		public double PixelScalingRatio
		{
			get { return _pixelScalingRatio; }
			set
			{
				// The event fires even when the value is unchanged. Through
				// PropertyUpdatedOverride it recomputes ActualPixelScalingRatio, which in turn
				// pushes the ratio to the arcs.
				var oldValue = _pixelScalingRatio;
				_pixelScalingRatio = value;
				RaisePropertyChanged(PixelScalingRatioPropertyName, oldValue, _pixelScalingRatio);
			}
		}

		/// <summary>
		/// A double that represents the physical size of a pixel in the x:y axis in inches.
		/// It is set once the value of PixelScalingRatio has been determined
		/// </summary>
		[WidgetDefaultNumber(1.0)]
		[WFSuppressWidgetMember]
		public double ActualPixelScalingRatio
		{
			get { return _actualPixelScalingRatio; }
			internal set
			{
				var oldValue = _actualPixelScalingRatio;
				_actualPixelScalingRatio = value;
				RaisePropertyChanged(ActualPixelScalingRatioPropertyName, oldValue, _actualPixelScalingRatio);
			}
		}

		
		#endregion  //Properties

		#region Methods

		/// <summary>
		/// Forces the release of the unmanaged resources
		/// </summary>
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[TSSuppressWidgetMember]
		[DontObfuscate]
		public void Destroy()
		{
			// The container is released before the series views are cleared.
			View.ProvideContainer(null);

			foreach (var item in this.Series)
			{
				item.ClearView();
			}
		}
		#endregion //Methods

		#region OnHandlers

		/// <summary>
		/// Provides the behavior for SliceClick event of XamDoughnutChartView.
		/// </summary>
		/// <param name="sender">Indicates the underlying <see cref="XamDoughnutChartView"/> from which the actual event was raised.</param>
		/// <param name="e">Represents the event data associated with the actual event raised in <see cref="XamDoughnutChartView"/>.</param>
		[WFSuppressWidgetMember]
		internal void OnSliceClick(object sender, SliceClickEventArgs e) 
		{
			// The sender must be an Arc, or the cast throws. Clicks are dropped when the arc's
			// series resolves surface interaction as disabled.
			if (((Arc)sender).Ring.RingSeries.IsSurfaceInteractionDisabledResolved)
			return;
			if (this.SliceClick != null)
				this.SliceClick(sender, e);
		}

		/// <summary>
		/// Provides the behavior for Slice selection interactivity. Override to change the inherited behavior.
		/// </summary>
		/// <param name="slice">The slice that was selected.</param>
		/// <param name="shouldSelect">If true, the Slice will be added to <see cref="XamDoughnutChart.SelectedSlices"/> collection (if not already present). Otherwise, the slice will be removed from the collection (if previously present).</param>
		protected internal virtual void SelectSlice(SliceItem slice, bool shouldSelect)
		{
			if (shouldSelect)
			{
				this.SelectedSlices.Add(slice);

			}
			else
			{
				this.SelectedSlices.Remove(slice);
			}
		}

		/// <summary>
		/// Provides the behavior for Slice explosion. Override to change the inherited behavior.
		/// </summary>
		/// <param name="slice">The slice that was selected.</param>
		/// <param name="explode">If true, the Slice will be added to <see cref="ExplodedSlices"/> collection (if not already present). Otherwise, the slice will be removed from the collection (if previously present).</param>
		protected internal virtual void ExplodeSlice(SliceItem slice, bool explode)
		{
			if (explode)
			{
				this.ExplodedSlices.Add(slice);
			}
			else
			{
				this.ExplodedSlices.Remove(slice);
			}
		}

		/// <summary>
		/// Provides an override to the behavior provided when a DependecyProperty is updated.
		/// </summary>
		/// <param name="sender">Underlying sender.</param>
		/// <param name="propertyName">Name of the Property that is updated.</param>
		/// <param name="oldValue">Old value of the property.</param>
		/// <param name="newValue">New value of the property.</param>
		protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			if (propertyName == SelectedStylePropertyName)
			{
				foreach (var item in this.Series)
				{
					item.SelectedStyleResolved = (Style)newValue;
				}
			}
			else if (propertyName == AllowSliceExplosionPropertyName)
			{
				// The flag is copied onto each active arc, because arcs read their own
				// AllowSliceExplosion rather than the chart's.
				for (int j = 0; j < this._rings.Count; j++)
				{
					Ring ring = this._rings[j];
					var availableArcs = ring.RingControl.Arcs.Active;
					foreach (var slice in availableArcs)
					{
						slice.AllowSliceExplosion = this.AllowSliceExplosion;
					}
				}
			}
			else if (propertyName == AllowSliceSelectionPropertyName)
			{
				for (int j = 0; j < this._rings.Count; j++)
				{
					Ring ring = this._rings[j];
					var availableArcs = ring.RingControl.Arcs.Active;
					foreach (var slice in availableArcs)
					{
						slice.AllowSliceSelection = this.AllowSliceSelection;
					}
				}
			}
			else if (propertyName == PixelScalingRatioPropertyName)
			{
				// A NaN from clamping, including the default NaN of PixelScalingRatio, falls back
				// to a ratio of 1.
				double clamped = Infragistics.Portable.DeviceUtils.ClampPixelScalingRatio(PixelScalingRatio);
				if (double.IsNaN(clamped))
				{
					ActualPixelScalingRatio = 1;
				}
				else
				{
					ActualPixelScalingRatio = clamped;
				}
			}
			else if (propertyName == ActualPixelScalingRatioPropertyName)
			{
				// Only arcs in each ring's active set receive the new ratio here.
				foreach (var series in this._rings)
				{
					foreach (var slice in series.RingControl.Arcs.Active)
					{
						slice.ActualPixelScalingRatio = ActualPixelScalingRatio;
					}
				}
			}
		}

		#endregion //OnHandlers

		#region Properties - Internal

		internal XamDoughnutChartView View { get; set; }

		#endregion //Properties - Internal

		#region Methods Internal

		/// <summary>
		/// Creates XamDoughnutChartView that acts as a control provider for XamDoughnutChart.
		/// </summary>
		/// <returns>Create XamDoughnutChartView, which is used as a control provider to XamDoughnutChart.</returns>
		internal virtual XamDoughnutChartView CreateView()
		{
            XamDoughnutChartView view = new XamDoughnutChartView(this);
            return view;
		}

		/// <summary>
		/// Provides an opportunity to further initiailze the provider after it has been assigned by the chart.
		/// </summary>
		/// <param name="view">Provider for the control.</param>
		internal virtual void OnViewCreated(XamDoughnutChartView view)
		{
			this.View = view;
		}

		/// <summary>
        /// Renders the chart - calls all required methods in the correct order to successfully update the UI for the chart.
		/// </summary>
		internal void RenderChart()
		{
			// The order matters. Ring geometry must exist before series and arcs render, the
			// center presenter is sized afterwards, and the view rearranges last.
			PrepareRings();
			RenderSeries();
			RenderRings();
			PrepareCenterPresenter();

			View.UpdateView(); //Sends a notificiation to the View to rearrange elements
		}

		/// <summary>
		/// Renders the individual render series.
		/// </summary>
		internal void RenderSeries()
		{
			foreach (var series in this.Series)
			{
				series.RenderSeries();
			}
		}

		/// <summary>
		/// Prepares the dimensions and position of the presenter displaying CenterData and its DataTemplate property.
		/// </summary>
		internal void PrepareCenterPresenter()
		{
			var rect = View.Viewport;
			// An empty or zero-sized viewport leaves the presenter where it was rather than sizing
			// it to zero.
			if (rect.IsEmpty || rect.Width == 0 || rect.Height == 0)
			{
				return;
			}

			Infragistics.Portable.Point center = new Infragistics.Portable.Point(rect.Width / 2.0, rect.Height / 2.0);
			double radius = Math.Min(rect.Width / 2.0, rect.Height / 2.0);

			//Multiply the radius by a scaling factor if it has been set to avoid overlaying the data elements of the chart
			double scaling = 0.9;

			if (this.Series.Count > 0)
			{
				scaling = this.Series[0].RadiusFactor;
				// A NaN, infinite or negative factor collapses the center presenter to zero size.
				// A factor above 1 is capped so the presenter never exceeds InnerExtent of the
				// radius.
				if (double.IsNaN(scaling) || double.IsInfinity(scaling) || scaling < 0)
				{
					scaling = 0;
				}
				else if (scaling > 1)
				{
					scaling = 1;
				}
			}

			// The hole is scaled by the first series' RadiusFactor, or by 0.9 when there is no
			// series. InnerExtent 40, radius 200 and factor 0.9 give a hole radius of 72.
			double holeRadius = this.InnerExtent * radius / 100.0 * scaling;

			View.SetCenterPresenterSize(holeRadius * 2.0, holeRadius * 2.0);
			//Bryntum style origin is top-left, need to calc X and Y from there
			View.PositonCenterPresenter(center.X - holeRadius, center.Y - holeRadius);
		}

		/// <summary>
		/// Prepares each of the rings contained in the <see cref="Rings"/> collection, thereby the arcs inside them as well.
		/// </summary>
		internal void RenderRings()
		{
			// If any ring reports that its arcs changed, every ring's series view gets a size
			// change. A series owning several rings is notified once per ring.
			bool renderSeries = false;

			foreach (Ring ring in this._rings)
			{
				if (ring.RenderArcs())
					renderSeries = true;
			}

			if (renderSeries)
			{
				foreach (Ring ring in this._rings)
				{
					ring.RingSeries.View.OnSizeChanged();
				}
			}
		}

		/// <summary>
		/// Prepares each of the rings contained in the <see cref="Rings"/> collection to computer their internally stored values (e.g. dimensions of the rings, preliminary data about arcs inside them, etc.)
		/// </summary>
		internal void PrepareRings()
		{
			var rect = this.View.Viewport;
			if (rect.IsEmpty || rect.Width == 0 || rect.Height == 0)
			{
				return;
			}

			Infragistics.Portable.Point center = new Infragistics.Portable.Point(rect.Width / 2.0, rect.Height / 2.0);

			double radius = System.Math.Min(rect.Width / 2.0, rect.Height / 2.0);
			double minor = System.Math.Max(rect.Width / 2.0, rect.Height / 2.0);

			//Ellipse treatment
			if (rect.Width > rect.Height)
			{
				// Swaps radius and minor without a temporary. Afterwards radius is always half the
				// width and minor half the height. For a 400x200 viewport they start as 100 and
				// 200 and end as 200 and 100.
				radius += minor;
				minor = radius - minor;
				radius = radius - minor;
			}

			// The space outside the hole is shared equally among the rings. With InnerExtent 40,
			// radius 200 and 2 rings, each ring is 0.6 * 200 / 2 = 60 wide. With no rings the
			// quotient is infinite or NaN, but the loop below never runs, so the value is never
			// used.
			double deltaRadius = (100.0 - this.InnerExtent) / 100.0 * radius / _rings.Count;
			double deltaMinor = (100.0 - this.InnerExtent) / 100.0 * minor / _rings.Count;

			//Okay so we discovered that we need innerExtent to be midway for a ring so we're converting that into the maximums and messing with it.
			double maxRadius = this.InnerExtent * radius / 100.0;
			double maxMinor = this.InnerExtent * minor / 100.0;
			// Counting starts at 1, so the first ring in _rings is the innermost one. Its outer
			// edge lies one breadth beyond the hole (80 + 60 = 140), and the last ring reaches
			// radius (80 + 120 = 200).
			int i = 1;
			foreach (Ring ring in this._rings)
			{
				ring.RingBreadth = deltaRadius;
				// This is the full width and height of the ring's bounding box, twice its outer
				// radius. In the example ring 1 is 280 wide.
				ring.ControlSize = new Infragistics.Portable.Size((maxRadius + (deltaRadius * i)) * 2.0, ((maxMinor + (deltaMinor * i)) * 2.0));
				// Center receives the top-left corner of the ring's bounding box, not its
				// midpoint. It is the chart center minus the ring's outer radius on each axis.
				ring.Center = new Infragistics.Portable.Point(center.X - maxRadius - (deltaRadius * i), center.Y - maxMinor - (deltaMinor * i));
				// This is the share of the ring's own outer radius taken by its hole. In the
				// example ring 1 gets 100 - 60/140*100 ≈ 57.1 and ring 2 gets 70.
				ring.InnerExtend = 100.0 - (deltaRadius / (maxRadius + (deltaRadius * i)) * 100);
				// This is a ratio, not a percent: chart radius over the ring's outer radius. It is
				// 1 for the outermost ring and larger for inner ones (200/140 ≈ 1.43).
				ring.RadiusPercentage = radius / (maxRadius + (deltaRadius * i));
				ring.PrepareArcs();
				i++;
			}

		}

		/// <summary>
		/// Prepares the attached rings collection for rendering. This method performs all required actions to determine how each ring will be structured in the final product.
		/// </summary>
		internal void PrepareRingCollection()
		{
			// Selection and explosion are emptied on every rebuild, because the rings holding
			// those slices are discarded below.
			this.ExplodedSlices.Clear();
			this.SelectedSlices.Clear();

			this._rings.Clear();

			//Step 1 - EnsureCenterPresenter
			View.EnsureCenterPresenter();
			View.ClearSeries();
			//Pass each series the an RingCollection. This collection contains all of the rings belonging to the chart.
			//Each Series will add items to this collection once it decides how many rings it needs.
			int index = 0;
			for (int i = 0; i < this.Series.Count; i++)
			{
				var series = this.Series[i];
                // The series is bound to the chart and registered with the view before
                // AnalyzeRings is called.
                series.Chart = this;
				View.AddSeries(series);
				var rings = series.AnalyzeRings();

				foreach (Ring ring in rings)
				{
					ring.Owner = this;
					ring.Index = index;
					this._rings.Add(ring);
					index++;
				}
			}
		}

		/// <summary>
		/// Provides an opportunity for the chart view to do/update things when the size of the view gets updated.
		/// </summary>
		protected internal virtual void OnSizeUpdated()
		{
			if (View != null)
			{
				// The control's size is taken from the view's viewport before rendering.
				this.Height = View.Viewport.Height;
				this.Width = View.Viewport.Width;
			}
			RenderChart();
		}

		#endregion //Methods

		#region Events
		/// <summary>
		/// Occurs when a slice in the chart is clicked.
		/// </summary>
		[WFSuppressWidgetMember]
		public event SliceClickEventHandler SliceClick;
		#endregion

		#region INotifyPropertyChanged Members
        /// <summary>
        /// Provides listeners with property change notifications.
        /// </summary>
        [SuppressWidgetMember]
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Occurs when dependency properties update with the details of the update.
        /// </summary>
        [SuppressWidgetMember]
		public event PropertyUpdatedEventHandler PropertyUpdated;

		/// <summary>
        /// Raise a propertychanged event passing the actual name of the property.
		/// </summary>
		/// <param name="name">The name of the property.</param>
        /// <param name="oldValue">The old value for the property.</param>
        /// <param name="newValue">The new value for the property.</param>
        protected void RaisePropertyChanged(string name, object oldValue, object newValue)
		{
			// PropertyChanged carries only the name. PropertyUpdated also carries the old and new
			// values, which PropertyUpdatedOverride relies on.
			if (this.PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));

            if (this.PropertyUpdated != null)
                PropertyUpdated(this, new PropertyUpdatedEventArgs(name, oldValue, newValue));
        }

		#endregion
		
	    #region OnDetachedFromUI / OnAttachedToUI
		[DontObfuscate]
		internal void OnDetachedFromUI()
		{
			// Both active and inactive arcs are notified, so arcs held outside the active set also
			// follow the UI attachment.
			View.OnDetachedFromUI();

			// loop over each ring and let it know too
			for (int i = 0; i < _rings.Count; i++)
			{
				// arcs from the active collection
				foreach (var arc in _rings[i].RingControl.Arcs.Active)
				{
					arc.OnDetachedFromUI();
				}

				// arcs the are inactive as well
				foreach (var arc in _rings[i].RingControl.Arcs.Inactive)
				{
					arc.OnDetachedFromUI();
				}
			}
		}

		[DontObfuscate]
		internal void OnAttachedToUI()
		{
			View.OnAttachedToUI();

			// loop over each ring and let it know too
			for (int i = 0; i < _rings.Count; i++)
			{
				// arcs from the active collection
				foreach (var arc in _rings[i].RingControl.Arcs.Active)
				{
					arc.OnAttachedToUI();
				}

				// arcs the are inactive as well
				foreach (var arc in _rings[i].RingControl.Arcs.Inactive)
				{
					arc.OnAttachedToUI();
				}
			}
		}

		#endregion // OnDetachedFromUI / OnAttachedToUI

		#region ProvideContainer / NotifyResized

		/// <summary>
		/// Called by the host control for FormDependencyProperty controls from the OnApplyTemplate method. The control should generate its UI stored it in the FormDependencyPropertyControl.Container property. Also make the FormDependencyPropertyControl.View to return an IEnumerable object that will iteratate over all IUIElement objects used internally by the control.
		/// </summary>
		/// <param name="container">Container of the <see cref="XamDoughnutChart"/>.</param>
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[DontObfuscate]
		public void ProvideContainer(object container)
		{
			View.ProvideContainer(container);
		}

		/// <summary>
		/// This method is called from the host control if it changes the size of the control
		/// </summary>
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[DontObfuscate]
		public void NotifyResized()
		{
			View.SizeUpdated();
		}

		#endregion // ProvideContainer / NotifyResized

		#region GetCenter / GetHoleRadius / Flush / HoleDimensionsChanged

		/// <summary>
		/// Gets the coordinates of the center of the ring.
		/// Those coordinates are relative to the entire chart.
		/// </summary>
		/// <returns><see cref="Point"/> of the <see cref="XamDoughnutChart"/>.</returns>
		public Infragistics.Portable.Point GetCenterCoordinates()
		{
			return View.CenterCoordinates;
		}

		/// <summary>
		/// Gets the radius of the hole in the ring.
		/// </summary>
		/// <returns>Radius of the <see cref="XamDoughnutChart"/>.</returns>
		public double GetHoleRadius()
		{
			return View.HoleRadius;
		}

		/// <summary>
		/// Performs a flush on view elements.
		/// </summary>
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public void Flush()
		{
			int count = this.Series.Count;
			for (int i = 0; i < count;i++)
			{
				RingCollection rings = this.Series[i].AnalyzeRings();
				for (int j = 0; j < rings.Count;j++)
				{
					// Arcs come from a fresh AnalyzeRings call per series, not from the cached
					// _rings.
					List<Arc> arcs = rings[j].RingControl.View.Arcs();
					for (int k = 0;k < arcs.Count;k++)
					{
						arcs[k].Flush();
					}
				}
			}
		}

		/// <summary>
		/// Occurs when the dimensions of the hole in the center of the <see cref="XamDoughnutChart"/> are changed.
		/// </summary>
		public event HoleDimensionsChangedEventHandler HoleDimensionsChanged;

		internal void OnHoleDimensionsChanged()
		{
			//Raise event
			if (HoleDimensionsChanged != null)
			{
				HoleDimensionsChanged(this, new HoleDimensionsChangedEventArgs(GetCenterCoordinates(), GetHoleRadius()));
			}
		}
		#endregion
		#region VisualDataExport
		[TSSuppressWidgetMember]
		public Infragistics.Portable.Charts.VisualData.DoughnutChartVisualData ExportVisualData()
		{
			Infragistics.Portable.Charts.VisualData.DoughnutChartVisualData doughnutChartData = new Infragistics.Portable.Charts.VisualData.DoughnutChartVisualData();

			doughnutChartData.Series = new Infragistics.Portable.Charts.VisualData.RingSeriesVisualDataList();
			// The viewport is recorded before the view adds its shapes to the same object.
			doughnutChartData.Viewport = Infragistics.Portable.VisualData.RectData.FromRect(View.Viewport);

			this.View.ExportViewShapes(doughnutChartData);

			return doughnutChartData;
		}
		#endregion
		#region NotifyMethods For ItemSource

		private IEnumerable<RingSeriesBase> GetSeriesWithItemsSource(object source)
		{
			// Several series may share one source, and each matching series gets the notification.
			// Matching uses PieChartBase.SourcesEqual, not reference equality.
			foreach (RingSeriesBase item in this.Series)
			{
				if (PieChartBase.SourcesEqual(source, item.ItemsSource))
					yield return item;
			}
			yield break;
		}

		/// <summary>
		/// Notifies the chart that a new data item was inserted into an object bound to the ItemsSource property of a series attached to the chart.
		/// </summary>
		/// <param name="source_">The object bound to the ItemsSource property of the series attached to the chart.</param>
		/// <param name="index">The index in the collection bound to the ItemsSource property of the series at which data has been added.</param>
		/// <param name="newItem">The new data item that was inserted.</param>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public void NotifyInsertItem(object source_, int index, object newItem)
		{
			foreach (RingSeriesBase ringseries in GetSeriesWithItemsSource(source_))
				ringseries.NotifyInsertItem(index, newItem);
		}

		/// <summary>
		/// Notifies the chart of the updates that were performed on the ItemsSource property of objects bound to ItemsSource properties of any series attached to the chart.
		/// </summary>
		/// <param name="source_">The object bound to the ItemsSource property of the series attached to the chart.</param>
		/// <param name="index">The index in the collection bound to the ItemsSource property of the series at which data has been updated.</param>
		/// <param name="oldItem">The old data item value that has now been overwritten.</param>
		/// <param name="newItem">The new data item value that has now replaced the old value.</param>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public void NotifySetItem(object source_, int index, object oldItem, object newItem)
		{
			foreach (RingSeriesBase ringseries in GetSeriesWithItemsSource(source_))
				ringseries.NotifySetItem(index, oldItem, newItem);
		}

		/// <summary>
		/// Notifies the chart of the fact that all of the data items were removed from an object bound to the ItemsSource property of any of the series attached to the chart.
		/// </summary>
		/// <param name="source_">The object bound to the ItemsSource property of the series attached to the chart.</param>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public void NotifyClearItems(object source_)
		{
			foreach (RingSeriesBase ringseries in GetSeriesWithItemsSource(source_))
				ringseries.NotifyClearItems();
		}

		/// <summary>
		/// Notifies the chart that a data item was removed from an object bound to the ItemsSource property of any of the series attached to the chart.
		/// </summary>
		/// <param name="source_">The object bound to the ItemsSource property of the series attached to the chart.</param>
		/// <param name="index">The index in the collection bound to the ItemsSource property of the series at which data has been removed.</param>
		/// <param name="oldItem">The old data item value that was removed.</param>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public void NotifyRemoveItem(object source_, int index, object oldItem)
		{
			foreach (RingSeriesBase ringseries in GetSeriesWithItemsSource(source_))
				ringseries.NotifyRemoveItem(index, oldItem);
		}
		#endregion

		#region Dependency Properties

		/// <summary>
		/// Identifies the <see cref="AllowSliceSelection"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AllowSliceSelectionProperty = DependencyProperty.Register(
			AllowSliceSelectionPropertyName, typeof(bool), typeof(XamDoughnutChart), new PropertyMetadata(true,
				(o, e) =>
				{
					((XamDoughnutChart)o).RaisePropertyChanged(AllowSliceSelectionPropertyName, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Identifies the <see cref="IsSurfaceInteractionDisabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSurfaceInteractionDisabledProperty = DependencyProperty.Register(
			IsSurfaceInteractionDisabledPropertyName, typeof(bool), typeof(XamDoughnutChart), new PropertyMetadata(false,
				(o, e) =>
				{
					((XamDoughnutChart)o).RaisePropertyChanged(IsSurfaceInteractionDisabledPropertyName, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Identifies the <see cref="AllowSliceExplosion"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AllowSliceExplosionProperty = DependencyProperty.Register(
			AllowSliceExplosionPropertyName, typeof(bool), typeof(XamDoughnutChart), new PropertyMetadata(true,
				(o, e) =>
				{
					((XamDoughnutChart)o).RaisePropertyChanged(AllowSliceExplosionPropertyName, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Identifies the <see cref="InnerExtent"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty InnerExtentProperty = DependencyProperty.Register(
			InnerExtentPropertyName, typeof(double), typeof(XamDoughnutChart), new PropertyMetadata(40.0,
				(o, e) =>
				{
					// Can't be less than 0 or greater than 100.
					double controlExtent = (double)e.NewValue;
					// An out-of-range value is undone by setting the old value again. That
					// re-enters this callback with a valid value, which renders and raises the
					// change. The rejected value is never announced. For example, setting 120
					// reverts to the previous 40.
					if (controlExtent < 0 || controlExtent > 100)
					{
						if (e.OldValue != null)
						{
							((XamDoughnutChart)o).InnerExtent = (double)e.OldValue;
						}

						return;
					}
					((XamDoughnutChart)o).RenderChart();
					((XamDoughnutChart)o).RaisePropertyChanged(InnerExtentPropertyName, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Identifies the <see cref="SelectedStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectedStyleProperty = DependencyProperty.Register(
			SelectedStylePropertyName, typeof(Style), typeof(XamDoughnutChart), new PropertyMetadata(null,
				(o, e) =>
				{
					((XamDoughnutChart)o).RaisePropertyChanged(SelectedStylePropertyName, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Identifies the <see cref="CenterData"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CenterDataProperty = DependencyProperty.Register(
			CenterDataPropertyName, typeof(object), typeof(XamDoughnutChart), new PropertyMetadata(null,
				(o, e) =>
				{
					((XamDoughnutChart)o).RaisePropertyChanged(CenterDataPropertyName, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Identifies the <see cref="CenterDataTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CenterDataTemplateProperty = DependencyProperty.Register(
			CenterDataTemplatePropertyName, typeof(DataTemplate), typeof(XamDoughnutChart), new PropertyMetadata(null,
				(o, e) =>
				{
					((XamDoughnutChart)o).RaisePropertyChanged(CenterDataTemplatePropertyName, e.OldValue, e.NewValue);
				}));

		internal const string AllowSliceSelectionPropertyName = "AllowSliceSelection";
		internal const string IsSurfaceInteractionDisabledPropertyName = "IsSurfaceInteractionDisabled";
		internal const string AllowSliceExplosionPropertyName = "AllowSliceExplosion";
		private const string ContentPresenterName = "ContentPresenter";
		internal const string InnerExtentPropertyName = "InnerExtent";
		internal const string SelectedStylePropertyName = "SelectedStyle";
		internal const string CenterDataPropertyName = "CenterData";
		internal const string CenterDataTemplatePropertyName = "CenterDataTemplate";
		internal const string PixelScalingRatioPropertyName = "PixelScalingRatio";
		internal const string ActualPixelScalingRatioPropertyName = "ActualPixelScalingRatio";

		#endregion //Dependency Properties

		#region ILegendOwner Members

		string ILegendOwner.Name
		{
			get { return this.Name; }
		}
		#endregion //ILegendOwner Members

        #region IWidgetInternalObject Members
        
        internal virtual UltraDoughnutChart CreateExternalObject()
        {
            return new UltraDoughnutChart(this);
        }
        object IWidgetInternalObject.ExternalObject
        {
            // When no external object is assigned, each read builds a new UltraDoughnutChart and
            // does not store it in the field.
            get { return this.ExternalObject ?? CreateExternalObject(); }
        }

        #endregion
    }
}
