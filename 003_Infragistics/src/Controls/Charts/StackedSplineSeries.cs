using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    [WidgetCreatableNonLeaf]
    internal class StackedSplineSeries : HorizontalStackedSeriesBase
	{
		/// <summary>
		/// Identifies the IsSplineShapePartOfRange dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSplineShapePartOfRangeProperty = DependencyProperty.Register("IsSplineShapePartOfRange", typeof(bool), typeof(StackedSplineSeries), new PropertyMetadata(false, (sender, e) => ((StackedSplineSeries)sender).RaisePropertyChanged(IsSplineShapePartOfRangePropertyName, e.OldValue, e.NewValue)));

		/// <summary>
		/// The constant value for property name - StackedSplineSeries.IsSplineShapePartOfRangeProperty.
		/// </summary>
		private const string IsSplineShapePartOfRangePropertyName = "IsSplineShapePartOfRange";

		internal override Win.DataVisualization.Series CreateExternalObject()
		{
		    return new Win.DataVisualization.StackedSplineSeries(this);
		}

		/// <summary>
		/// Gets or sets whether to take the derivatives used to calculate the fast spline into account when determining the range of a series.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Appearance")]
		public bool IsSplineShapePartOfRange
		{
			get { return (bool)this.GetValue(StackedSplineSeries.IsSplineShapePartOfRangeProperty); }
			set { this.SetValue(StackedSplineSeries.IsSplineShapePartOfRangeProperty, (bool)value); }
		}

		/// <summary>
		/// Returns true for spline series
		/// </summary>
		public override bool IsSpline
		{
			get { return true; }
		}

		// Doc Inherited
		protected override double ResolveActualResolution()
		{
			// Only an explicit Resolution (not NaN) uses the base resolution; an unset one falls
			// back to the spline view's own value.
			if (!double.IsNaN(this.Resolution))
				return base.ResolveActualResolution();
			return StackedSplineView.ResolveSplineSeriesResolution();
		}

		/// <summary>
		/// Initializes a new instance of <see cref="StackedSplineSeries"/> class. 
		/// </summary>
		public StackedSplineSeries()
		{
			this.DefaultStyleKey = typeof(StackedSplineSeries);
		}

		/// <summary>
		/// Builds visual tree for the <see cref="StackedSplineSeries"/>
		/// when a theme or other style is replaced.
		/// </summary>
		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// The series is drawn again after the template is applied.
			this.RenderSeries(false);
		}

		/// <summary>
		/// Creates the view for the series.
		/// </summary>
		/// <returns></returns>
		protected override SeriesView CreateView()
		{
			return new StackedSplineSeriesView(this);
		}

		[TSSuppressSynthesizedInitializer]
		internal StackedSplineSeriesView StackedSplineView { get; set; }

		/// <summary>
		/// Called when the view is created
		/// </summary>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);

			// Kept for ResolveActualResolution; the view must be a StackedSplineSeriesView or this
			// cast throws.
			this.StackedSplineView = (StackedSplineSeriesView)view;
		}

		/// <summary>
		/// Gets the range of the data points the some Y axis is displaying.
		/// </summary>
		protected internal override AxisRange GetRange(Axis axis)
		{
			// With no items source there is nothing to measure, so both axes get null.
			if (this.ItemsSource == null)
				return null;

			if (axis == this.XAxis)
			{
				// The X range spans item indices, for example 0 to 9 for ten items.
				return new AxisRange(0, this.FastItemsSource.Count - 1);
			}
			else if (axis == this.YAxis)
			{
				// On demand calculation as the series need to get all ranges first (e.g. spline series) except auto calc depth
				this.PrepareData();
				return new AxisRange(this.Minimum, this.Maximum);
			}

			// This series contributes no range to any other axis.
			return null;
		}

		
		internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
		{
			return CategoryMode.Mode0;
		}
	}
}
