using System;
using System.Windows;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Open-polyline series. IsPolyline is true and both AreShapesClosed and IsClosed are false, so
	/// each shape is drawn as an unclosed line rather than a filled polygon.
	/// </summary>
	internal class ScatterPolylineSeries : ShapeSeriesBase
	{
		/// <summary>
		/// These names must equal the names passed to DependencyProperty.Register below.
		/// PropertyUpdatedOverride matches on them, and a mismatch would silently skip the view
		/// update.
		/// </summary>
		private const string ShapeStyleSelectorPropertyName = "ShapeStyleSelector";
		private const string ShapeStylePropertyName = "ShapeStyle";

		#region Create

		internal override Win.DataVisualization.Series CreateExternalObject()
		{
			return new Win.DataVisualization.ScatterPolylineSeries(this);
		}

		#endregion //Create

		#region Public Overrides
		
		#region IsPolyline
		public override bool IsPolyline
		{
			get
			{
				return true;
			}
		}
		#endregion //IsPolyline

		#endregion // Public Overrides

		#region Constructors
		public ScatterPolylineSeries()
		{
			this.DefaultStyleKey = typeof(ScatterPolylineSeries);
		}

		#endregion //Constructors

		#region Methods

		#region CreateView

		protected override SeriesView CreateView()
		{
			return new ScatterPolylineSeriesView(this);
		}

		#endregion //CreateView

		#region AreShapesClosed

		protected override bool AreShapesClosed
		{
			get
			{
				return false;
			}
		}

		#endregion // AreShapesClosed

		#region OnViewCreated

		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// PolylineView is assigned only here. PropertyUpdatedOverride and GetHitDataContext
			// both read it, and the cast throws if the view is not a ScatterPolylineSeriesView.
			this.PolylineView = (ScatterPolylineSeriesView)view;

		}

		#endregion //OnViewCreated

		#region PolylineView

		[TSSuppressSynthesizedInitializer()]
		protected ScatterPolylineSeriesView PolylineView { get; set; }

		#endregion // PolylineView

		#region IsClosed
		protected override bool IsClosed
		{
			get
			{
				return false;
			}
		}
		#endregion // IsClosed
		#endregion //Methods

		#region Properties

		#region Public Properties
		#region Infragistics

		#region ShapeStyleSelector

		/// <summary>
		/// Identifies the <see cref="ShapeStyleSelector"/> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="ShapeStyleSelector"/> dependency property.</value>
		/// <seealso cref="ShapeStyleSelector"/>
		public static readonly Infragistics.Portable.Components.DependencyProperty ShapeStyleSelectorProperty = Infragistics.Portable.Components.DependencyProperty.Register("ShapeStyleSelector", typeof(StyleSelector), typeof(ScatterPolylineSeries), new Infragistics.Portable.Components.PropertyMetadata((object)null, (sender, e) =>
            {

                ((ScatterPolylineSeries)sender).RaisePropertyChanged("ShapeStyleSelector", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Gets/sets the StyleSelector that will be queried to get the style when a series needs a new style.
		/// </summary>
		/// <value>A <see cref="StyleSelector"/> that will be queried to provide a style from the item in the <see cref="SeriesViewer.ItemsSource"/> collection.</value>
		/// <remarks>
		/// <para class="body"> 
		/// Any item provided by <see cref="SeriesViewer.ItemsSource"/> will be passed to the StyleSelector to determine 
		/// its style. This will be queried for new items added, changes to <see cref="ShapeStyleSelector"/> or
		/// whenever StyleSelector.UpdateAllStyles is called. 
		/// </para>
		/// </remarks>
		/// <seealso cref="StyleSelector"/>
		/// <seealso cref="ShapeStyle"/>
		/// <seealso cref="ShapeStyleSelector"/>
		[WFWidgetCategory("Behavior"), TSSuppressWidgetMember()]
		public StyleSelector ShapeStyleSelector
		{
			get
			{
				return (StyleSelector)this.GetValue(ScatterPolylineSeries.ShapeStyleSelectorProperty);
			}
			set
			{
				this.SetValue(ScatterPolylineSeries.ShapeStyleSelectorProperty, value);
			}
		}

		#endregion // ShapeStyleSelector

		#region ShapeStyle

		/// <summary>
		/// Identifies the <see cref="ShapeStyle"/> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="ShapeStyle"/> dependency property.</value>
		/// <seealso cref="ShapeStyle"/>
		public static readonly Infragistics.Portable.Components.DependencyProperty ShapeStyleProperty = Infragistics.Portable.Components.DependencyProperty.Register("ShapeStyle", typeof(Infragistics.Portable.Components.UI.Style), typeof(ScatterPolylineSeries), new Infragistics.Portable.Components.PropertyMetadata((object)null, (sender, e) =>
            {
                ((ScatterPolylineSeries)sender).RaisePropertyChanged("ShapeStyle", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Gets/sets the Style used for all ScatterLines in the ScatterSeries.
		/// </summary>
		/// <value>A Style used for ScatterLines.</value>
		/// <remarks>
		/// <para class="body"> 
		/// There are two ways to customize the appearance of the ScatterPolyline Visuals.
		/// One is to use the ShapeStyle property to provide default styling for all polylines. 
		/// This must be a style whose TargetType is an IScatterPolyline. 
		/// </para>
		/// <para class="body">
		/// The other method is to use the ShapeStyleSelector property. This allows a more 
		/// fine tuned way of styling Markers. However a data item's style takes precedence 
		/// over the ShapeStyle.
		/// </para> 
		/// </remarks>
		/// <seealso cref="ShapeStyle"/>
		/// <seealso cref="ShapeStyleSelector"/>
		[WFWidgetCategory("Appearance")]
		public Infragistics.Portable.Components.UI.Style ShapeStyle
		{
			get
			{
				return (Infragistics.Portable.Components.UI.Style)this.GetValue(ScatterPolylineSeries.ShapeStyleProperty);
			}
			set
			{
				this.SetValue(ScatterPolylineSeries.ShapeStyleProperty, value);
			}
		}

		#endregion //ShapeStyle

		#endregion // Infragistics
		#endregion // Public Properties
		#endregion // Properties

		#region Property Changes

		#region PropertyUpdatedOverride
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			if (propertyName == ScatterPolylineSeries.ShapeStylePropertyName)
			{
                // The new style reaches the view before RenderSeries, so the redraw already uses
                // it. The thumbnail is notified last, after the series itself is current.
                this.PolylineView.ShapeStyleChanged(this.ShapeStyle);
				this.RenderSeries(false);
 				this.NotifyThumbnailAppearanceChanged();
			}
			else if ( propertyName == ScatterPolylineSeries.ShapeStyleSelectorPropertyName )
			{
                // Handled the same way as ShapeStyle: the view gets the selector first, then the
                // series renders and the thumbnail is notified.
                this.PolylineView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);
				this.RenderSeries(false);
				this.NotifyThumbnailAppearanceChanged();
			}
		}

		#endregion //PropertyUpdatedOverride

		#endregion // Property Changes

		#region View Changes

		#region RenderWithView
		protected override void RenderWithView(SeriesView view)
		{
			ScatterPolylineSeriesView polylineView = (ScatterPolylineSeriesView)view;

			// Both style values are pushed to the view being rendered, not only to PolylineView,
			// before base rendering draws the shapes.
			polylineView.ShapeStyleChanged(ShapeStyle);
			polylineView.ShapeStyleSelectorChanged(ShapeStyleSelector);

			base.RenderWithView(view);

		}
		#endregion//RenderWithView


		#endregion // View Changes

		#region Tooltips
		internal override DefaultTooltipInfo GetDefaultTooltipInfo(DataContext context)
		{
			DefaultTooltipInfo info = base.GetDefaultTooltipInfo(context);
			object item = context.Item;
			// Values collected by the base call are discarded. The tooltip shows only the series
			// index and title, and stays empty of data when there is no item.
			info.DataDictionary.Clear();
			if (item != null)
			{

			    info.ContentStyling = DefaultTooltipSeriesSpecificStyles.SeriesIndex | DefaultTooltipSeriesSpecificStyles.SeriesTitle;
			    int seriesIndex = this.FastItemsSource.IndexOf(item);
                info.Title1 = this.Title;
			}
			return info;
		}
		#endregion


		#region Hit Tests

		public override DataContext GetHitDataContext(Infragistics.Portable.Point position,
			bool isFinger)
		{
			// A directly hit shape takes precedence. Its DataContext is returned as the touched
			// item, and base hit-testing is used only when no shape is hit.
			Infragistics.Portable.Components.UI.FrameworkElement hitShape =
                this.PolylineView.GetHitShape(position, isFinger, true);
			if (hitShape != null)
			{
				return (DataContext) hitShape.DataContext;
			}

			return base.GetHitDataContext(position, isFinger);
		}

		#endregion //Hit Tests
	}
}
