using System;
using System.Collections.Generic;
using J = Infragistics.Portable;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Media;
using System.Linq;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{
	internal class ScatterPolygonSeries: ShapeSeriesBase
	{
		#region Members
		private const string ShapeStyleSelectorPropertyName = "ShapeStyleSelector";
		private const string ShapeStylePropertyName = "ShapeStyle";

		#region MarkerType

		internal const string MarkerTypePropertyName = "MarkerType";

		/// <summary>
		/// Identifies the <see cref="MarkerType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerTypeProperty = DependencyProperty.Register(MarkerTypePropertyName, typeof(MarkerType), typeof(ScatterPolygonSeries), new PropertyMetadata(Charts.MarkerType.None, (sender, e) =>
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(MarkerTypePropertyName, e.OldValue, e.NewValue);
			}));
		#endregion

		#region MarkerTemplate

		internal const string MarkerTemplatePropertyName = "MarkerTemplate";

		/// <summary>
		/// Identifies the <see cref="MarkerTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerTemplateProperty = DependencyProperty.Register(MarkerTemplatePropertyName, typeof(Infragistics.Portable.Components.Data.DataTemplate), typeof(ScatterPolygonSeries), new PropertyMetadata(null, (sender, e) =>
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(MarkerTemplatePropertyName, e.OldValue, e.NewValue);
			}));
		#endregion

		#region MarkerThickness

		internal const string MarkerThicknessPropertyName = "MarkerThickness";

		/// <summary>
		/// Identifies the <see cref="MarkerThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerThicknessProperty = DependencyProperty.Register(
			MarkerThicknessPropertyName, typeof(double), typeof(ScatterPolygonSeries),
			new PropertyMetadata(J.DeviceUtils.ToPixelUnits(2), (sender, e) =>
		{
			(sender as ScatterPolygonSeries).RaisePropertyChanged(MarkerThicknessPropertyName, e.OldValue, e.NewValue);
		}));
		#endregion

		/// <summary>
		/// Identifies the <see cref="ActualMarkerTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualMarkerTemplateProperty = DependencyProperty.Register(ActualMarkerTemplatePropertyName, typeof(Infragistics.Portable.Components.Data.DataTemplate), typeof(ScatterPolygonSeries), new PropertyMetadata(null, (sender, e) =>
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(ActualMarkerTemplatePropertyName, e.OldValue, e.NewValue);
			}));

		internal Infragistics.Portable.Components.Data.DataTemplate CachedActualMarkerTemplate;
		internal const string ActualMarkerTemplatePropertyName = "ActualMarkerTemplate";

		#region MarkerBrush
		internal const string MarkerBrushPropertyName = "MarkerBrush";

		/// <summary>
		/// Identifies the <see cref="MarkerBrush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerBrushProperty = DependencyProperty.Register(MarkerBrushPropertyName, typeof(Brush), typeof(ScatterPolygonSeries), new PropertyMetadata(null, (sender, e) =>
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(MarkerBrushPropertyName, e.OldValue, e.NewValue);
			}));
		#endregion

		internal const string ActualMarkerBrushPropertyName = "ActualMarkerBrush";

		/// <summary>
		/// Identifies the <see cref="ActualMarkerBrush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualMarkerBrushProperty = DependencyProperty.Register(ActualMarkerBrushPropertyName, typeof(Brush), typeof(ScatterPolygonSeries), new PropertyMetadata(null, (sender, e) =>
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(ActualMarkerBrushPropertyName, e.OldValue, e.NewValue);
			}));
		#region MarkerOutline

		internal const string MarkerOutlinePropertyName = "MarkerOutline";

		/// <summary>
		/// Identifies the <see cref="MarkerOutline"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerOutlineProperty = DependencyProperty.Register(MarkerOutlinePropertyName, typeof(Brush), typeof(ScatterPolygonSeries), new PropertyMetadata(null, (sender, e) =>
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(MarkerOutlinePropertyName, e.OldValue, e.NewValue);
			}));
		#endregion

		internal const string ActualMarkerOutlinePropertyName = "ActualMarkerOutline";

		/// <summary>
		/// Identifies the <see cref="ActualMarkerOutline"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualMarkerOutlineProperty = DependencyProperty.Register(ActualMarkerOutlinePropertyName, typeof(Brush), typeof(ScatterPolygonSeries), new PropertyMetadata(null, (sender, e) =>
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(ActualMarkerOutlinePropertyName, e.OldValue, e.NewValue);
			}));

		#region MarkerStyle
		internal const string MarkerStylePropertyName = "MarkerStyle";

		/// <summary>
		/// Identifies the <see cref="MarkerStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerStyleProperty = DependencyProperty.Register(MarkerStylePropertyName, typeof(Style), typeof(ScatterPolygonSeries), new PropertyMetadata(null, (sender, e) =>
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(MarkerStylePropertyName, e.OldValue, e.NewValue);
			}));
		#endregion

		#region MarkerCollisionAvoidance
		internal const string MarkerCollisionAvoidancePropertyName = "MarkerCollisionAvoidance";

		/// <summary>
		/// Identifies the <see cref="MarkerCollisionAvoidance"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerCollisionAvoidanceProperty = DependencyProperty.Register(MarkerCollisionAvoidancePropertyName, typeof(CollisionAvoidanceType), typeof(ScatterPolygonSeries), new PropertyMetadata(CollisionAvoidanceType.None, (sender, e) =>
			{
				((sender as ScatterPolygonSeries)).RaisePropertyChanged(MarkerCollisionAvoidancePropertyName, e.OldValue, e.NewValue);
			}));
		#endregion

		#region MarkerOutlineMode
		internal const string MarkerOutlineModePropertyName = "MarkerOutlineMode";

		private MarkerOutlineMode _cachedOutlineMode = MarkerOutlineMode.Normal;

		/// <summary>
		/// Identifies the <see cref="MarkerOutlineMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerOutlineModeProperty = 
			DependencyProperty.Register(MarkerOutlineModePropertyName, 
			typeof(MarkerOutlineMode), typeof(ScatterPolygonSeries),
			new PropertyMetadata(Charts.MarkerOutlineMode.Auto, (sender, e) => 
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(MarkerOutlineModePropertyName, e.OldValue, e.NewValue);
			}));
		#endregion
		#region MarkerFillMode
		internal const string MarkerFillModePropertyName = "MarkerFillMode";

		private MarkerFillMode _cachedFillMode = MarkerFillMode.Normal;

		/// <summary>
		/// Identifies the <see cref="MarkerFillMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerFillModeProperty = 
			DependencyProperty.Register(MarkerFillModePropertyName, 
			typeof(MarkerFillMode), typeof(ScatterPolygonSeries),
			new PropertyMetadata(Charts.MarkerFillMode.Auto, (sender, e) => 
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(MarkerFillModePropertyName, e.OldValue, e.NewValue);
			}));


		#endregion
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ScatterPolygonSeries"/> class.
		/// </summary>
		public ScatterPolygonSeries()
		{
			this.DefaultStyleKey = typeof(ScatterPolygonSeries);
		}
		#endregion

		#region Overrides

		#region CreateExternalObject
		internal override Win.DataVisualization.Series CreateExternalObject()
		{
			return new Win.DataVisualization.ScatterPolygonSeries(this);
		}
		#endregion

		#region IsPolygon
		/// <summary>
		/// Returns whether the shape series is a polygon. (Doesn't wire to the view.)
		/// </summary>
		public override bool IsPolygon
		{
			get
			{
				return true;
			}
		}
		#endregion

		#region IsMarkerlessDisplayPreferred
		public override bool IsMarkerlessDisplayPreferred
		{
			get { return true; }
		}
		#endregion

		#region ShouldRecordMarkerPositions
		protected override bool ShouldRecordMarkerPositions() { return ShouldDisplayMarkers(); }
		#endregion

		#region RenderWithView
        /// <summary>
        /// Scaler parameters reused by rendering. They start on a 1x1 unit rect so they are never
        /// null before the first RenderWithView replaces them with the real window and viewport.
        /// </summary>
        private ScalerParams xParams = new ScalerParams(unitRect, unitRect, false);
        private ScalerParams yParams = new ScalerParams(unitRect, unitRect, false);
        /// <summary>
        /// Static field initializers run in textual order, so unitRect is still the default empty
        /// Rect when the two instance fields above are built. Only RenderWithView gives them real
        /// values.
        /// </summary>
        private static Rect unitRect = new Rect(0, 0, 1, 1);

		protected override void RenderWithView(SeriesView view)
		{
			ScatterPolygonSeriesView shapeSeriesView = (ScatterPolygonSeriesView)view;

			// The shape style and selector are pushed to the view on every render, before the base
			// render, so that shapes drawn by the base pass use the current styling.
			shapeSeriesView.ShapeStyleChanged(this.ShapeStyle);
			shapeSeriesView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);

			base.RenderWithView(view);

			// Nothing below runs when the series is not in a renderable state. The axis cache and
			// markers are left as they were on the last valid render.
			if (this.ClearAndAbortIfInvalid(view))
			{
				return;
			}

			Rect dataViewport, windowRect;
			view.GetViewInfo(out dataViewport, out windowRect);

			Rect unclippedViewport = this.GetEffectiveViewport(view);

			// The X and Y scaler parameters are rebuilt for each render, because the window rect,
			// the viewport and the axis inversion can all change between passes.
			xParams = new ScalerParams(windowRect, dataViewport, this.XAxis.IsInverted);
			xParams.EffectiveViewportRect = unclippedViewport;

			yParams = new ScalerParams(windowRect, dataViewport, this.YAxis.IsInverted);
			yParams.EffectiveViewportRect = unclippedViewport;

			// A viewport narrower or shorter than one pixel leaves the axis cache and markers
			// untouched, since there is no room to place anything.
			if (dataViewport.Width < 1.0 || dataViewport.Height < 1.0)
			{
				// if width or height is less than 1 px then there's nothing we need to do.
				return;
			}

			// Cache the stuff the markers will need so that later on we get better performance.
			// This is both cached in this instance and in the instance cache in each marker we're
			// generating.
			this.AxisInfoCache = new ShapeAxisInfoCache()
			{
				XAxis = this.XAxis,
				YAxis = this.YAxis,
				XAxisIsInverted = this.XAxis.IsInverted,
				YAxisIsInverted = this.YAxis.IsInverted,
				FastItemsSource = this.FastItemsSource,
				ShapeColumn = this.ShapeColumn
			};


			// Markers are winnowed down to at most 400 before they are rendered, which bounds the
			// per-frame marker cost however many shapes the data source holds.
			if (this.ShouldDisplayMarkers())
			{
				Dictionary<object, OwnedPoint> winnowedPoints = new Dictionary<object, OwnedPoint>();
				shapeSeriesView.MarkerManager.WinnowMarkers(winnowedPoints, 400, windowRect, dataViewport, this.ActualResolution);
				shapeSeriesView.MarkerManager.Render(winnowedPoints, false);
				// Per-marker colouring only runs when style overriding is enabled. Otherwise
				// markers keep the appearance that Render gave them.
				if (this.ShouldOverrideMarkerStyle())
				{
					ColorizeMarkers((ScatterPolygonSeriesView)view);
				}
			}
		}

		/// <summary>
		/// Do all markers have the proper color to represent styling, overriding the markers in the view.
		/// </summary>
		/// <param name="view">The view to color.</param>
		internal void ColorizeMarkers(ScatterPolygonSeriesView view)
		{
			view.MarkerAppearanceHandled = true;
			// The render settings must be initialised before MarkerOverrideArgs is read, because
			// that read relies on them. A null result means no override handler is active, and the
			// per-marker override call is then skipped.
			this.RenderManager.InitShapeMarkerRenderSettings(this, this.ShouldOverrideMarkerStyle(), this.GetShapeItems);
			AssigningSeriesStyleEventArgsBase args = this.RenderManager.MarkerOverrideArgs;
			bool areMarkerStylesOverriden = args != null;

			Rect dataViewport = this.GetEffectiveViewport(view);

			// A missing items source counts as zero items, so the override still receives a
			// defined count.
			int valueCount = FastItemsSource == null ? 0 : FastItemsSource.Count;

			view.DoToAllMarkers((marker) =>
				{
					if (marker.Visibility == Visibility.Visible)
					{
						int index = marker.CurrentIndex;

						// A marker with no content is given a fresh DataContext, so
						// SetMarkerAppearance always receives a non-null context.
						DataContext context = (DataContext)marker.Content;
						if (context == null)
						{
							context = new DataContext();
							marker.Content = context;
						}

						if (areMarkerStylesOverriden)
						{
							this.PerformShapeMarkerStyleOverride(index, valueCount, view.IsThumbnailView);
						}

						this.RenderManager.SetMarkerAppearance(marker, context);
					}
				});
		}

		/// <summary>
		/// Decide if we need to display markers or not.
		/// </summary>
		/// <returns>True if we need markers visible, otherwise false.</returns>
		private bool ShouldDisplayMarkers()
		{
			return this.CachedActualMarkerTemplate != null &&
				((this.MarkerType != MarkerType.None && this.MarkerType != MarkerType.Unset) || this.MarkerTemplate != null);
		}
		#endregion

		#region CreateView
		protected override SeriesView CreateView() { return new ScatterPolygonSeriesView(this); }

		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			this.ShapeView = (ScatterPolygonSeriesView)view;
		}
		#endregion

		#endregion

		#region Public properties

		#region ShapeView
		/// <summary>
		/// A temporary cache of the view so we don't have to keep calling the method.
		/// </summary>
		[TSSuppressSynthesizedInitializerAttribute]
		internal ScatterPolygonSeriesView ShapeView { get; set; }
		#endregion

		#region AxisInfoCache
		/// <summary>
		/// Contains cached axis info blocks so we don't have to retrieve them all over the place. Moved here as this is
		/// useful to markers as well which we didn't want to be linked into Series internals.
		/// </summary>
		internal ShapeAxisInfoCache AxisInfoCache { get; set; }
		#endregion

		#region HasMarkers
		/// <summary>
		/// Gets a value indicating whether the item has markers associated with it.
		/// </summary>
		public override bool HasMarkers { get { return true; } }
		#endregion

		#region GetActualMarkerBrush
		/// <summary>
		/// Returns the ColorModel which represents the color that the item will use to render its markers
		/// when they are enabled.
		/// </summary>
		public override Brush GetActualMarkerBrush()
		{
			return this.ActualMarkerBrush;
		}
		#endregion

		#region GetActualMarkerOutlineBrush
		/// <summary>
		/// Returns the ColorModel which represents the color of the outline that the item will draw on its markers
		/// when they are enabled.
		/// </summary>
		public override Brush GetActualMarkerOutlineBrush()
		{
			return this.ActualMarkerOutline;
		}
		#endregion

		#region GetActualMarkerTemplate
		/// <summary>
		/// Gets a DataTemplate that identifies the default marker template that the series is currently using.
		/// </summary>
		/// <returns>A data template that identifies the marker style of the marker.</returns>
		/// <remarks>
		/// <para class="body">
		/// Even if the <see cref="MarkerType"/> or the <see cref="MarkerTemplate"/> is explicitly set, the
		/// actual template of the marker cannot be retrieved. To obtain the actual <see cref="Infragistics.Portable.Components.Data.DataTemplate"/> used by the marker, call
		/// this method. This method will take the actual <see cref="MarkerType"/> being used by the series and
		/// return the actual template for that style of marker.
		/// </para>
		/// </remarks>
		/// <seealso cref="MarkerType"/>
		/// <seealso cref="MarkerTemplate"/>
		/// <seealso cref="ActualMarkerTemplate"/>
		public override Infragistics.Portable.Components.Data.DataTemplate GetActualMarkerTemplate()
		{
			return this.ActualMarkerTemplate;
		}
		#endregion

		#region GetActualMarkerShape
		/// <summary>
		/// Returns a string representing the resource key representing the DataTemplate object that is used to modify the appearance of the
		/// markers.
		/// </summary>
		[JAVASuppressWidgetMemberAttribute]
		[TSSuppressWidgetMemberAttribute]
		[SwiftSuppressWidgetMemberAttribute]
		[DartSuppressWidgetMemberAttribute]
		public override string GetActualMarkerShape()
		{
			return GetActualMarkerShapeFor(this, this.CachedActualMarkerTemplate);
		}
		#endregion

		#region ShapeStyleSelector
		#region DependencyProperty

		/// <summary>
		/// Identifies the <see cref="ShapeStyleSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ShapeStyleSelectorProperty = DependencyProperty.Register(ShapeStyleSelectorPropertyName, typeof(StyleSelector), typeof(ScatterPolygonSeries), new PropertyMetadata(null, (sender, e) =>
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(ShapeStyleSelectorPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the container of the ShapeStyleSelector object.
		/// </summary>
		/// <value>An instance a StyleSelector derived class.</value>
		/// <seealso cref="ShapeStyle"/>
		[WFWidgetCategoryAttribute("Behavior")]
		[TSSuppressWidgetMemberAttribute]
		public StyleSelector ShapeStyleSelector
		{
			get
			{
				return (StyleSelector)this.GetValue(ShapeStyleSelectorProperty);
			}
			set
			{
				this.SetValue(ShapeStyleSelectorProperty, value);
			}
		}
		#endregion
		#endregion

		#region ShapeStyle
		#region DependencyProperty

		/// <summary>
		/// Identifies the <see cref="ShapeStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ShapeStyleProperty = DependencyProperty.Register(ShapeStylePropertyName, typeof(Style), typeof(ScatterPolygonSeries), new PropertyMetadata(null, (sender, e) =>
			{
				(sender as ScatterPolygonSeries).RaisePropertyChanged(ShapeStylePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the container of the ShapeStyle object.
		/// </summary>
		/// <value>An instance a Style derived class.</value>
		/// <seealso cref="ShapeStyleSelector"/>
		[WFWidgetCategoryAttribute("Appearance")]
		public Style ShapeStyle
		{
			get
			{
				return (Style)this.GetValue(ShapeStyleProperty);
			}
			set
			{
				this.SetValue(ShapeStyleProperty, value);
			}
		}
		#endregion
		#endregion

		#region MarkerType

		/// <summary>
		/// Gets or sets the type of marker to be rendered for this series.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>MarkerType</b> property of the <see cref="ScatterPolygonSeries"/> determines which <see cref="Infragistics.Portable.Components.Data.DataTemplate"/> is used to render
		/// the <see cref="Marker"/> objects. The actual template that is created for the <b>Marker</b> is retrieved 
		/// using the <see cref="MarkerSeries.MarkerTemplateProperty"/>.
		/// </para>
		/// <para class="body">
		/// Markers can be rendered in a <b>ScatterSeries</b> that will provide additional perspective to
		/// the data. This property determines if
		/// markers will be rendered and the actual style of the markers that will be rendered. It is not locally
		/// bound, however, so there is no way to set marker styles to individual items in the ScatterSeries.
		/// </para>
		/// <para class="note">
		/// <b>Note:</b> By default, the <see cref="MarkerSeries.MarkerTypeProperty"/> property of the <see cref="ScatterPolygonSeries"/> object 
		/// is set to <see cref="Infragistics.Controls.Charts.MarkerType.None"/>, which means that no markers are rendered.
		/// This is the expected behavior of the product, as seen in previous versions, because scatter
		/// series are generally used to represent large sets of data and rendering markers for a large 
		/// number of data points may impede performance and cause excessive visual clutter. For more 
		/// information about the default marker rendering behavior of scatter series, see the
		/// <see cref="ScatterPolygonSeries"/> documentation.
		/// </para>
		/// </remarks>
		[WFWidgetCategoryAttribute("Appearance")]
		[WidgetDefaultStringAttribute("none")]
		public MarkerType MarkerType
		{
			get { return (MarkerType)this.GetValue(MarkerTypeProperty); }
			set { this.SetValue(MarkerTypeProperty, value); }
		}
		#endregion

		#region MarkerTemplate
		/// <summary>
		/// Gets or sets the template that determines the appearance of the <see cref="Marker"/> object.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>MarkerTemplate</b> property determines the <see cref="Infragistics.Portable.Components.Data.DataTemplate"/> that will be used to render the
		/// <see cref="Marker"/> objects in the ScatterSeries. This property is not locally bound. When it is set,
		/// the actual appearance of the marker will be controlled by the <see cref="Infragistics.Portable.Components.Data.DataTemplate"/> that is
		/// returned from this property.
		/// </para>
		/// </remarks>
		/// <returns>The marker template as specified by the user. If the user has changed the MarkerType to something else, this value will still hold the template.</returns>
		/// <seealso cref="MarkerSeries.MarkerTypeProperty"/>
        [XamSuppressWidgetMemberAttribute]
        [JAVASuppressWidgetMemberAttribute]
        [WFWidgetDesignTimeHiddenAttribute]
		public Infragistics.Portable.Components.Data.DataTemplate MarkerTemplate
		{
			get { return (Infragistics.Portable.Components.Data.DataTemplate)this.GetValue(MarkerTemplateProperty); }
			set { this.SetValue(MarkerTemplateProperty, value); }
		}
		#endregion

		#region MarkerThickness
		/// <summary>
		/// Gets or sets the thickness, in pixels, of the <see cref="Marker"/> stroke.
		/// </summary>
		/// <value>
		/// A <see cref="Double"/> which represents the thickness, in pixels, of the <see cref="Marker"/> stroke.
		/// The default value is <c>2d</c>.
		/// </value>
		/// <remarks>
		/// <para class="body">
		/// Markers are objects that can be rendered in the ScatterSeries that will provide additional perspective to
		/// the data. This property is used to determine the thickness, in pixels, of the <see cref="Marker"/> stroke.
		/// </para>
		/// <para class="note">
		/// <b>Note:</b> This property will only work if the associated <see cref="MarkerSeries.MarkerTypeProperty"/> has 
		/// been specified to render markers.
		/// </para>
		/// </remarks>
		/// <seealso cref="Marker"/>
		/// <seealso cref="MarkerSeries.MarkerTypeProperty"/>
		/// <seealso cref="MarkerOutline"/>
        [WFWidgetCategoryAttribute("Appearance")]
		public double MarkerThickness
		{
			get { return (double)this.GetValue(MarkerThicknessProperty); }
			set { this.SetValue(MarkerThicknessProperty, value); }
		}
        #region GetActualMarkerThickness
        /// <summary>
        /// Gets the actual thickness, in pixels, of the <see cref="Marker"/> stroke.
        /// </summary>
        /// <value>The actual thickness, in pixels, of the <see cref="Marker"/> stroke.</value>
        protected internal override double GetActualMarkerThickness()
        {
            return this.MarkerThickness;
        }
        #endregion
		#endregion

		#region ActualMarkerTemplate
		/// <summary>
		/// Gets the marker template in use by this series.
		/// </summary>
		/// <value>The actual marker template in use by this series, if any.</value>
		/// <remarks>
		/// <para class="body">
		/// The <b>ActualMarkerTemplate</b> property is used to retrieve the <see cref="Infragistics.Portable.Components.Data.DataTemplate"/> that the marker is 
		/// actually using when it is rendered in the <see cref="ScatterPolygonSeries"/>. This can be used to determine
		/// the style of marker the user has specified using the <see cref="MarkerTemplate"/> property.
		/// </para>
		/// </remarks>
		/// <seealso cref="MarkerType"/>
        [XamSuppressWidgetMemberAttribute]
        [JAVASuppressWidgetMemberAttribute]
		[WFSuppressWidgetMemberAttribute]
        [WFWidgetDesignTimeHiddenAttribute]
		[UwpSuppressWidgetMemberAttribute]
		public Infragistics.Portable.Components.Data.DataTemplate ActualMarkerTemplate
		{
			get { return (Infragistics.Portable.Components.Data.DataTemplate)this.GetValue(ActualMarkerTemplateProperty); }
			internal set { this.SetValue(ActualMarkerTemplateProperty, value); }
		}
		#endregion

		#region MarkerBrush
		/// <summary>
		/// Gets or sets the Brush that will be used to fill the markers when they are present on the series.
		/// </summary>
		/// <value>A <see cref="Brush">Brush</see> used to fill the markers.</value>
		/// <remarks>
		/// <para class="body">
		/// The <b>MarkerBrush</b> property is not locally bound, and sets the interior <see cref="Brush"/> of all
		/// markers on the series. 
		/// </para>
		/// <para class="note">
		/// <b>Note:</b> The brush that is set with the <b>MarkerBrush</b> property will only apply to the interior of the marker. However, if the <see cref="MarkerSeries.MarkerTypeProperty"/> property is set to render a custom marker, the appearance
		/// of the marker will be determined by the <see cref="MarkerSeries.MarkerTemplateProperty"/>. If this property is not set to use the <b>Fill</b>
		/// of the shape, the interior of the marker will not be the brush that is set by this property.
		/// </para>
		/// </remarks>
		[WFWidgetCategoryAttribute("Appearance")]
		public Brush MarkerBrush
		{
			get { return (Brush)this.GetValue(MarkerBrushProperty); }
			set { this.SetValue(MarkerBrushProperty, value); }
		}
		#endregion

		#region ActualMarkerBrush
		/// <summary>
		/// Gets the brush that is being used to actually fill the markers, if any.
		/// </summary>
		/// <value>A <see cref="Brush"/> used to fill the marker, if any.</value>
		/// <remarks>
		/// <para class="body">
		/// The <b>ActualMarkerBrush</b> property is not locally bound property that represents the brush that is being used to
		/// fill the markers on the series. 
		/// </para>
		/// <para class="note">
		/// <b>Note:</b> If the <see cref="MarkerSeries.MarkerBrushProperty"/>
		/// property was explicitly set to a <see cref="Brush">Brush</see> the <b>ActualMarkerBrush</b> property will be the
		/// same as the one specified in the <b>MarkerBrush</b> property. However, if the <b>MarkerBrush</b> property was
		/// not set, the brush which is currently being used to fill the markers will be retrieved. To determine
		/// the marker brush based on the palette, call the <see cref="MarkerSeries.GetMarkerBrushByIndex"/> method.
		/// </para>
		/// </remarks>
		[WFWidgetDesignTimeHiddenAttribute]
		public Brush ActualMarkerBrush
		{
			get { return (Brush)this.GetValue(ActualMarkerBrushProperty); }
			internal set { this.SetValue(ActualMarkerBrushProperty, value); }
		}
		#endregion

		#region MarkerOutline
		/// <summary>
		/// Gets or sets the <see cref="Brush"/> that will be used to draw the boundaries of the <see cref="Marker"/> objects in the ScatterSeries.
		/// </summary>
		/// <seealso cref="ActualMarkerOutline"/>
		/// <seealso cref="MarkerOutlineModeProperty"/>
		[WFWidgetCategoryAttribute("Appearance")]
		public Brush MarkerOutline
		{
			get { return (Brush)this.GetValue(MarkerOutlineProperty); }
			set { this.SetValue(MarkerOutlineProperty, value); }
		}
		#endregion

		#region ActualMarkerOutline
		/// <summary>
		/// Gets the <see cref="Brush"/> that is being used to draw the boundaries of the markers on the ScatterSeries.
		/// </summary>
		/// <seealso cref="MarkerOutline"/>
		[WFWidgetDesignTimeHiddenAttribute]
		public Brush ActualMarkerOutline
		{
			get { return (Brush)this.GetValue(ActualMarkerOutlineProperty); }
			internal set { this.SetValue(ActualMarkerOutlineProperty, value); }
		}
		#endregion

		#region MarkerStyle
		/// <summary>
		/// Gets or sets a <see cref="Style"/> that should be applied to the marker.
		/// </summary>
		/// <value>The style that should be applied to render the marker in addition to what's specified by the <see cref="MarkerTemplate"/> property.</value>
		[SuppressWidgetMemberAttribute]
		public Style MarkerStyle
		{
			get { return (Style)this.GetValue(MarkerStyleProperty); }
			set { this.SetValue(MarkerStyleProperty, value); }
		}
		#endregion

		#region MarkerCollisionAvoidance
		/// <summary>
		/// Gets or sets the type of marker collision avoidance that should be used when rendering marker styles. The default is <see cref="CollisionAvoidanceType.None"/>.
		/// </summary>
		/// <value>The type of marker collision avoidance used in rendering marker styles.</value>
		[WidgetDefaultStringAttribute("none")]
		[WFWidgetCategoryAttribute("Behavior")]
		public CollisionAvoidanceType MarkerCollisionAvoidance
		{
			get { return (CollisionAvoidanceType)this.GetValue(MarkerCollisionAvoidanceProperty); }
			set { this.SetValue(MarkerCollisionAvoidanceProperty, value); }
		}
		#endregion

        #region MarkerOutlineMode

		internal MarkerOutlineMode CachedMarkerOutlineMode
		{
			get
			{
				return this._cachedOutlineMode;
			}
			set
			{
				this._cachedOutlineMode = value;
			}
		}

        /// <summary>
        /// Provides a single mechanism for resolving the <see cref="MarkerOutlineMode" />.
        /// </summary>
        /// <returns>Always returns a concrete <see cref="MarkerOutlineMode" />, which means this method will never return <see cref="MarkerOutlineMode.Auto" />.</returns>
        protected internal virtual MarkerOutlineMode ResolveMarkerOutlineMode()
        {
            if (this.MarkerOutlineMode == Charts.MarkerOutlineMode.Auto)
            {
                return Charts.MarkerOutlineMode.Normal;
            }

            return this.MarkerOutlineMode;
        }

        internal override void UpdateMarkerOutlineMode(MarkerOutlineMode markerOutlineMode)
        {
            base.UpdateMarkerOutlineMode(markerOutlineMode);
            this.MarkerOutlineMode = markerOutlineMode;
        }

        /// <summary>
        /// Gets or sets the <see cref="MarkerOutlineMode" /> that defines which outline to use, when drawing markers.
        /// </summary>
        /// <seealso cref="MarkerSeries.ActualMarkerOutline">ActualMarkerOutline</seealso>
        /// <seealso cref="MarkerOutline"/>
		[WFWidgetCategoryAttribute("Appearance")]
		[WidgetDefaultStringAttribute("auto")]
        public MarkerOutlineMode MarkerOutlineMode
        {
            get
            {
                return (MarkerOutlineMode)this.GetValue(MarkerOutlineModeProperty);
            }
            set
            {
                this.SetValue(MarkerOutlineModeProperty, value);
            }
        }

        #endregion

		#region MarkerFillMode

		internal MarkerFillMode CachedMarkerFillMode
        {
            get
            {
                return this._cachedFillMode;
            }
            set
            {
                this._cachedFillMode = value;
            }
        }

		/// <summary>
        /// Provides a single mechanism for resolving the <see cref="MarkerFillMode" />.
        /// </summary>
        /// <returns>Always returns a concrete <see cref="MarkerFillMode" />, which means this method will never return <see cref="MarkerFillMode.Auto" />.</returns>
        protected internal virtual MarkerFillMode ResolveMarkerFillMode()
        {
            if (this.MarkerFillMode == Charts.MarkerFillMode.Auto)
            {
                return Charts.MarkerFillMode.MatchMarkerOutline;
            }

            return this.MarkerFillMode;
        }

        internal override void UpdateMarkerFillMode(MarkerFillMode markerFillMode)
        {
            base.UpdateMarkerFillMode(markerFillMode);
            this.MarkerFillMode = markerFillMode;
        }

        internal override void UpdateMarkerThickness(double markerThickness)
        {
            base.UpdateMarkerThickness(markerThickness);
            this.MarkerThickness = markerThickness;
        }

        /// <summary>
        /// Gets or sets the <see cref="MarkerFillMode" /> that defines how marker fill is used, when drawing markers.
        /// </summary>
		[WFWidgetCategoryAttribute("Appearance")]
		[WidgetDefaultStringAttribute("auto")]
        public MarkerFillMode MarkerFillMode
        {
            get
            {
                return (MarkerFillMode)this.GetValue(MarkerFillModeProperty);
            }
            set
            {
                this.SetValue(MarkerFillModeProperty, value);
            }
        }

        #endregion

		#endregion

		#region Internal Methods

		#region UpdateIndexedProperties
		protected override void UpdateIndexedProperties()
		{
			base.UpdateIndexedProperties();

			// A negative index means the series has no position yet, so the palette-based lookups
			// below would have no valid index. The method returns after the base update.
			if (this.Index < 0)
			{
				return;
			}

			// Resolution order for the template: an explicit MarkerTemplate wins. Otherwise the
			// resolved MarkerType picks a template key. No key gives the null marker template,
			// which keeps ActualMarkerTemplate non-null.
			if (this.MarkerTemplate != null)
			{
				this.ShapeView.ClearActualMarkerTemplate();
				this.ShapeView.BindMarkerTemplateToActual();
			}
			else
			{
				string templateKey = MarkerSeries.GetMarkerTemplatePropertyName(MarkerSeries.ResolveMarkerType(this, this.MarkerType));
				if (templateKey == null)
				{
					this.ActualMarkerTemplate = MarkerSeries.NullMarkerTemplate;
				}
				else
				{
					this.ShapeView.BindActualToMarkerTemplate(templateKey);
				}
			}

			// Brush resolution: an explicit MarkerBrush is used unless the type is Hidden. Hidden
			// forces a transparent fill. Otherwise the palette brush for this index is used, with
			// opacity applied when the fill opacity is not NaN and not 1. In MatchMarkerOutline
			// fill mode this step is skipped, and the brush is set from the outline further down.
			if (this.MarkerBrush != null && this.MarkerType != MarkerType.Hidden)
			{
				this.ShapeView.ClearActualMarkerBrush();
				this.ShapeView.BindMarkerBrushToActual();
			}
			else if (this.MarkerType == MarkerType.Hidden)
			{
				this.ActualMarkerBrush = this.View.GetTransparentBrush();
			}
			else if (this.CachedMarkerFillMode != MarkerFillMode.MatchMarkerOutline)
			{
				if (this.SeriesViewer != null)
				{
					Brush b = this.SeriesViewer.GetMarkerBrushByIndex(Index);
					if (!double.IsNaN(this.ActualMarkerFillOpacity) && this.ActualMarkerFillOpacity != 1)
						b = BrushUtil.ModifyOpacity(b, this.ActualMarkerFillOpacity);
					
					this.ActualMarkerBrush = b;
				}
				else
				{
					this.ActualMarkerBrush = null;
				}
			}

			// Outline resolution runs after the brush, because MatchMarkerBrush copies the
			// ActualMarkerBrush that has just been resolved.
			if (this.MarkerOutline != null)
			{
				this.ShapeView.ClearActualMarkerOutline();
				this.ShapeView.BindMarkerOutlineToActual();
			}
			else if (this.MarkerType == MarkerType.Hidden)
			{
				this.ActualMarkerOutline = this.View.GetTransparentBrush();
			}
			else if (this.MarkerOutlineMode == MarkerOutlineMode.MatchMarkerBrush)
			{
				this.ActualMarkerOutline = this.ActualMarkerBrush;
			}
			else
			{
				this.ActualMarkerOutline = this.SeriesViewer == null ? null : this.SeriesViewer.GetMarkerOutlineByIndex(this.Index);
			}

			// This step must run after the outline is resolved, because in MatchMarkerOutline mode
			// the fill is taken from ActualMarkerOutline. For example, with a fill opacity of 0.5
			// the fill is the outline brush at half opacity. It does not apply when MarkerBrush is
			// set or the type is Hidden.
			if (this.CachedMarkerFillMode == MarkerFillMode.MatchMarkerOutline && this.MarkerBrush == null && this.MarkerType != MarkerType.Hidden)
			{
				if (this.ActualMarkerOutline != null)
				{
					Brush b = this.ActualMarkerOutline;
					if (!double.IsNaN(this.ActualMarkerFillOpacity) && this.ActualMarkerFillOpacity != 1)
						b = BrushUtil.ModifyOpacity(b, this.ActualMarkerFillOpacity);

					this.ActualMarkerBrush = b;
				}
				else
				{
					this.ActualMarkerBrush = null;
				}
			}	
		}
		#endregion

		#region OnIndexChanged
        protected override void OnIndexChanged()
        {
			base.OnIndexChanged();
			// The cached modes are refreshed when the index changes, so that
			// UpdateIndexedProperties reads resolved values that never equal Auto.
			this.CachedMarkerOutlineMode = this.ResolveMarkerOutlineMode();
			this.CachedMarkerFillMode = this.ResolveMarkerFillMode();
        }
        #endregion

		#region PropertyUpdated
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			switch (propertyName)
			{
				case MarkerTypePropertyName:
				case MarkerBrushPropertyName:
				case MarkerOutlinePropertyName:
				case MarkerTemplatePropertyName:
				case MarkerThicknessPropertyName:
					this.UpdateIndexedProperties();
					this.OnVisualPropertiesChanged();
					break;
				case MarkerOutlineModePropertyName:
					// The cache must be refreshed before UpdateIndexedProperties, which reads
					// CachedMarkerFillMode rather than the property itself.
					this.CachedMarkerOutlineMode = this.ResolveMarkerOutlineMode();
					this.UpdateIndexedProperties();
					this.OnVisualPropertiesChanged();
					break;
				case MarkerFillModePropertyName:
					this.CachedMarkerFillMode = this.ResolveMarkerFillMode();
					this.UpdateIndexedProperties();
					this.OnVisualPropertiesChanged();
					break;
				case ActualMarkerTemplatePropertyName:
					// Cached in a field so that ShouldDisplayMarkers avoids a dependency-property
					// lookup on every render.
					this.CachedActualMarkerTemplate = (Infragistics.Portable.Components.Data.DataTemplate)newValue;
					// Check if we had an old template, to see if it was a default null template.
					if (oldValue == MarkerSeries.NullMarkerTemplate || newValue == MarkerSeries.NullMarkerTemplate || oldValue == null || newValue != null)
					{
						// These calls will force a rerender.
						this.ShapeView.DoUpdateMarkerTemplates();
						this.RenderSeries(false);
					}
					
					this.View.UpdateLegendItemVisual();

					if (this.ToolTip != null && this.IsInteractivityLoaded)
					{
						this.SeriesInteractionManager.UpdateToolTipValue(this, this.ToolTip);
					}
					
					// The series is re-rendered again here, even if a render already ran above, so
					// legend and tooltip updates are followed by a fresh frame.
					this.RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
					break;
				case ShapeStylePropertyName:
					this.ShapeView.ShapeStyleChanged(this.ShapeStyle);
					this.RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
					break;
				case ShapeStyleSelectorPropertyName:
					this.ShapeView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);
					this.RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
					break;
				case MarkerCollisionAvoidancePropertyName:
					this.RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
					break;
				case ActualMarkerBrushPropertyName:
				case ActualMarkerOutlinePropertyName:
					// Changes to the actual brushes only need a render while markers are
					// displayed.
					if (this.ShouldDisplayMarkers())
					{
						this.RenderSeries(false);
					}
					break;
			}
		}
		#endregion

		#region GetHitDataContext
		/// <summary>
		/// Given a position, determine if we hit something in the series that has a data context.
		/// </summary>
		/// <param name="position">The position to check against.</param>
		/// <param name="isFinger">True if the hit is a finger, false if it's a mouse.</param>
		/// <returns>The data context which has the hit result, or null.</returns>
		public override DataContext GetHitDataContext(Infragistics.Portable.Point position, bool isFinger)
		{
			// First check to see if we have a marker there.
			Marker hitMarker = this.ShapeView.GetHitMarker(position);
			DataContext context = null;
			if (hitMarker != null)
			{
				context = (DataContext)hitMarker.Content;
			}

			if (context != null)
			{
				return context;
			}

			// Then fall back to the base.
			return base.GetHitDataContext(position, isFinger);
		}
		#endregion

		#region RemoveUnusedMarkers
		internal void RemoveUnusedMarkers(IDictionary<object, OwnedPoint> list, Infragistics.Portable.HashPool<object, Marker> markers)
		{
			// Find the old one
			List<object> toRemove = new List<object>();
			foreach (object oldItem in markers.ActiveKeys)
			{
				if (!list.ContainsKey(oldItem))
				{
					toRemove.Add(oldItem);
				}
			}
			foreach (object item in toRemove)
			{
				markers.Remove(item);
			}
		}
		#endregion

		#region GetVisiblePointsOfInterest
		/// <summary>
		/// Retrieves points that are visibile in the viewport of the ScatterSeries.
		/// </summary>
		/// <param name="points">A list that will be filled with points of interest.</param>
		public override bool GetVisiblePointsOfInterest(List<SeriesPointOfInterest> points, bool useValueAsLabel, bool useInterpolatedValueForLabel, int labelPrecision)
		{
			if (!this.HasMarkers)
			{
				return false;
			}

			NumericXAxis xAxis = this.XAxis;
			// Points are checked against the series viewport using the marker's canvas position.
			// Markers outside it are dropped before their values are unscaled back to axis values.
			ScalerParams xParams = new ScalerParams(this.SeriesViewer.ActualWindowRect, this.Viewport, xAxis.IsInverted);
			xParams.EffectiveViewportRect = this.GetEffectiveViewport(this.View);

			NumericYAxis yAxis = this.YAxis;
			ScalerParams yParams = new ScalerParams(this.SeriesViewer.ActualWindowRect, this.Viewport, yAxis.IsInverted);
			yParams.EffectiveViewportRect = this.GetEffectiveViewport(this.View);

			// The list is cleared only after the HasMarkers check, so a false result leaves the
			// caller's list unchanged.
			points.Clear();

			this.ShapeView.DoToAllMarkers((m) =>
				{
					if (m.Visibility == Visibility.Visible)
					{
						SeriesPointOfInterest poi = new SeriesPointOfInterest();

						double x = m.CanvasLeft;
						double y = m.CanvasTop;
						if (x < this.Viewport.Left || x > this.Viewport.Right || y < this.Viewport.Top || y > this.Viewport.Bottom)
						{
							return;
						}

						poi.XValue = xAxis.GetUnscaledValue(x, xParams);
						poi.YValue = yAxis.GetUnscaledValue(y, yParams);

						poi.DataContext = (DataContext)m.Content;

						points.Add(poi);
					}
				});

			return true;
		}
		#endregion

		#region GetMarkerLocations
		internal Point[] GetMarkerLocations(ScatterPolygonSeriesView view, Infragistics.Portable.HashPool<object, Marker> markers, Point[] locations, Rect windowRect, Rect viewport)
		{
			// The array is reused when its length matches the item count, and reallocated
			// otherwise. Each entry gets one slot per data item, with NaN meaning the marker is
			// not shown.
			if (locations == null || locations.Length != this.AxisInfoCache.FastItemsSource.Count)
			{
				// If the array isn't created, or if the size isn't right, generate a new one.
				locations = new Point[this.AxisInfoCache.FastItemsSource.Count];
				for (int i = 0; i < this.AxisInfoCache.FastItemsSource.Count; i++)
				{
					locations[i] = new Point();
				}
			}
			ScalerParams xParams = new ScalerParams(windowRect, viewport, this.XAxis.IsInverted)
			{
				EffectiveViewportRect = this.GetEffectiveViewport(view)
			};
			ScalerParams yParams = new ScalerParams(windowRect, viewport, this.YAxis.IsInverted)
			{
				EffectiveViewportRect = this.GetEffectiveViewport(view)
			};			

			Rect contentViewport = this.GetContentViewport(view);
			double minX = this.AxisInfoCache.XAxis.GetUnscaledValue(contentViewport.Left, xParams);
			double maxX = this.AxisInfoCache.XAxis.GetUnscaledValue(contentViewport.Right, xParams);
			double minY = this.AxisInfoCache.YAxis.GetUnscaledValue(contentViewport.Bottom, yParams);
			double maxY = this.AxisInfoCache.YAxis.GetUnscaledValue(contentViewport.Top, yParams);


			// With an inverted axis the unscaled edges come out swapped. Swapping them back keeps
			// min no greater than max.
			if (this.AxisInfoCache.XAxisIsInverted)
			{
				double tempX = minX;
				minX = maxX;
				maxX = tempX;
			}

			if (this.AxisInfoCache.YAxisIsInverted)
			{
				double tempY = minY;
				minY = maxY;
				maxY = tempY;
			}

			ShapeAxisInfoCache cache = this.AxisInfoCache;
			var xaxis = cache.XAxis;
			var yaxis = cache.YAxis;

			double left = xParams.ViewportRect.Left;
			double right = xParams.ViewportRect.Right;
			// The names are crossed on purpose. In pixel space the viewport top is the smaller Y
			// value, so the visibility check below needs bottom <= y <= top using those values.
			double bottom = yParams.ViewportRect.Top;
			double top = yParams.ViewportRect.Bottom;

			for (int i = 0; i < this.AxisInfoCache.FastItemsSource.Count; i++)
			{
				double x = 0, y = 0;

				FlattenedShape flat = null;
				view.MarkerPositions.TryGetValue(i, out flat);
				// A missing flattened shape means no marker position was recorded for this item on
				// the last render.
				if (flat == null) // Last time the marker wasn't visible (for whatever reason)
				{
					locations[i].X = double.NaN;
					locations[i].Y = double.NaN;
					continue;
				}
				Point center = RectUtil.GetCenter(flat.FullBounds);
				x = center.X;
				y = center.Y;

				bool isVisible =
					x >= left && x <= right &&
					y >= bottom && y <= top;


				if (isVisible)
				{
					locations[i].X = x;
					locations[i].Y = y;
				}
				else
				{
					locations[i].X = double.NaN;
					locations[i].Y = double.NaN;
				}
			}

			return locations;
		}
		#endregion

		#region GetActiveIndexes
		internal List<int> GetActiveIndexes(Infragistics.Portable.HashPool<object, Marker> markers, List<int> indexes)
		{
			if (indexes == null)
			{
				indexes = new List<int>(markers.ActiveCount);
			}
			else
			{
				indexes.Clear();
			}
			int i = 0;
			IFastItemsSource source = this.FastItemsSource;
			foreach (object item in markers.ActiveKeys)
			{
				// IndexOf can return a negative value for a key that is no longer in the source.
				// Such values are added without filtering.
				indexes.Add(source.IndexOf(item));
				i++;
			}

			return indexes;
		}
		#endregion

		#region GetDefaultTooltipInfo
		internal override Win.DataVisualization.DefaultTooltipInfo GetDefaultTooltipInfo(DataContext context)
		{
			Win.DataVisualization.DefaultTooltipInfo info = base.GetDefaultTooltipInfo(context);
			object item = context.Item;
			// The base entries are discarded. The content styling for this series is taken from
			// the Index, XValue and YValue flags instead.
			info.DataDictionary.Clear();

			if (item != null)  // Actually at category item level.
			{
				info.ContentStyling = Win.DataVisualization.DefaultTooltipSeriesSpecificStyles.Index | Win.DataVisualization.DefaultTooltipSeriesSpecificStyles.XValue | Win.DataVisualization.DefaultTooltipSeriesSpecificStyles.YValue;
				var pos = this.FastItemsSource.IndexOf(item);
				info.Title1 = this.Title;
			}

			return info;
		}
		#endregion
		#endregion
	}
}
