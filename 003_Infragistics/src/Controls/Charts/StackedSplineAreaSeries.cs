using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	[WidgetCreatableNonLeaf]
	internal class StackedSplineAreaSeries : HorizontalStackedSeriesBase
	{
		/// <summary>
		/// Identifies the IsSplineShapePartOfRange dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSplineShapePartOfRangeProperty = DependencyProperty.Register("IsSplineShapePartOfRange", typeof(bool), typeof(StackedSplineAreaSeries), new PropertyMetadata(false, (sender, e) => ((StackedSplineAreaSeries)sender).RaisePropertyChanged(IsSplineShapePartOfRangePropertyName, e.OldValue, e.NewValue)));

		/// <summary>
		/// The constant value for property name - StackedSplineAreaSeries.IsSplineShapePartOfRangeProperty.
		/// </summary>
		private const string IsSplineShapePartOfRangePropertyName = "IsSplineShapePartOfRange";

		internal override Win.DataVisualization.Series CreateExternalObject()
		{
		    return new Win.DataVisualization.StackedSplineAreaSeries(this);
		}

		/// <summary>
		/// Gets or sets whether to take the derivatives used to calculate the fast spline into account when determining the range of a series.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Appearance")]
		public bool IsSplineShapePartOfRange
		{
			get { return (bool)this.GetValue(StackedSplineAreaSeries.IsSplineShapePartOfRangeProperty); }
			set { this.SetValue(StackedSplineAreaSeries.IsSplineShapePartOfRangeProperty, (bool)value); }
		}

		// Doc Inherited
		protected override double ResolveActualResolution()
		{
			// A NaN Resolution means none was set, so only an explicit value goes through the base
			// resolution; otherwise the spline view supplies its own.
			if (!double.IsNaN(this.Resolution))
				return base.ResolveActualResolution();
			return StackedSplineAreaView.ResolveSplineSeriesResolution();
		}

		/// <summary>
		/// Returns true for area series
		/// </summary>
		public override bool IsArea
		{
			get { return true; }
		}

		/// <summary>
		/// Returns true for spline series
		/// </summary>
		public override bool IsSpline
		{
			get { return true; }
		}

		/// <summary>
		/// Initializes a new instance of <see cref="StackedSplineAreaSeries"/> class. 
		/// </summary>
		public StackedSplineAreaSeries()
		{
			this.DefaultStyleKey = typeof(StackedSplineAreaSeries);
		}

		/// <summary>
		/// Builds visual tree for the <see cref="StackedSplineAreaSeries"/>
		/// when a theme or other style is replaced.
		/// </summary>
		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// The series is rendered again once the template is in place.
			this.RenderSeries(false);
		}

		/// <summary>
		/// Creates the view for the series.
		/// </summary>
		/// <returns></returns>
		protected override SeriesView CreateView()
		{
			return new StackedSplineAreaSeriesView(this);
		}

		[TSSuppressSynthesizedInitializer]
		internal StackedSplineAreaSeriesView StackedSplineAreaView { get; set; }

		/// <summary>
		/// Called when the view is created
		/// </summary>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The view from CreateView is kept here because ResolveActualResolution reads it; the
			// cast requires a StackedSplineAreaSeriesView.
			this.StackedSplineAreaView = (StackedSplineAreaSeriesView)view;
		}

		
		/// <summary>
		/// Gets the range of the data points the some Y axis is displaying.
		/// </summary>
		protected internal override AxisRange GetRange(Axis axis)
		{
			// Without an items source this series reports no range on any axis.
			if (this.ItemsSource == null)
				return null;

			if (axis == this.XAxis)
			{
				// The X range covers item indices, so 50 items give 0 to 49.
				return new AxisRange(0, this.FastItemsSource.Count - 1);
			}
			else if (axis == this.YAxis)
			{
				// PrepareData runs first so that Minimum and Maximum hold the stacked values
				// before they are read.
				this.PrepareData();
				return new AxisRange(this.Minimum, this.Maximum);
			}

			// Any axis other than XAxis or YAxis gets no range from this series.
			return null;
		}

		
		internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
		{
			return CategoryMode.Mode0;
		}

		/// <summary>
		/// Called when property updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="propertyName"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			// The flag is passed on to every stacked fragment, so each fragment's own range
			// follows the parent setting.
			if (propertyName == IsSplineShapePartOfRangePropertyName)
			{
				foreach (StackedFragmentSeries series in this.ActualSeries)
				{
					series.UpdateIsSplineShapePartOfRangePropertyName();
				}
			}
		}
	}
}
