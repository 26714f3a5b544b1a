using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[WidgetCreatableNonLeaf]
	internal class StackedLineSeries : HorizontalStackedSeriesBase
	{
		#region Methods
		#region Object Creators

		/// <summary>
		/// Creates the external series object that wraps this series.
		/// </summary>
		internal override Infragistics.Win.DataVisualization.Series  
			CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.StackedLineSeries(this);
		}

		#endregion // Object Creators
		#endregion // Methods

		#region Properties

		#region Public Read-Only

		#region IsLineOnly

		public override bool
			IsLineOnly
		{
			get
			{
				// This series draws lines only, never filled areas.
				return true;
			}
		}

		#endregion // IsLineOnly

		#endregion //Public Read-Only

		#endregion // Properties

		#region Constructors

		public StackedLineSeries()
		{
			this.DefaultStyleKey = typeof(StackedLineSeries);
		}

		#endregion

		#region Methods

		#region Public

		#region OnApplyTemplate

		/// <summary>
		/// Invoked when the template is applied; renders the series.
		/// </summary>
		[JAVASuppressWidgetMember]
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// Render once the template exists so the series appears without waiting for a data or
			// layout change.
			this.RenderSeries(false);
		}

		#endregion // OnApplyTemplate

		#endregion // Public

		protected override SeriesView CreateView()
		{
			return new StackedLineSeriesView(this);
		}

		
		#region StackedLineView
		[TSSuppressSynthesizedInitializer]
		internal StackedLineSeriesView StackedLineView { get; set; }
		#endregion // StackedLineView

		#region OnViewCreated

		/// <summary>
		/// Sets the StackedLineView on the series.
		/// </summary>
		/// <param name="view">StackedLineSeriesView instance that we are setting as the StackedLineView property.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);

			// The view passed in here always comes from CreateView, so the cast to
			// StackedLineSeriesView holds for this series.
			StackedLineView = ((StackedLineSeriesView)(object)view);
		}

		#endregion // OnViewCreated

		#region GetRange

		/// <summary>
		/// Return a range of values for one axis based on the data that is bound to this series.
		/// </summary>
		/// <param name="axis">The axis in question.</param>
		/// <returns>An AxisRange containing the range of values computed based on the data of this series.</returns>
		protected internal override AxisRange GetRange(Axis axis)
		{
			// No bound data means no range for either axis; callers get null rather than an empty
			// range.
			if (this.ItemsSource == null)
			{
				return null;
			}

			if (axis == this.XAxis)
			{
				// Category axis runs from the first item index to the last: 5 items give 0 to 4.
				// With no items this gives 0 to -1.
				return new AxisRange(0.0, FastItemsSource.Count - 1);
			}
			if (axis == this.YAxis)
			{
				// Stacked totals must be recomputed before reading Minimum and Maximum, or the
				// value range would reflect stale data.
				PrepareData();

				return new AxisRange(this.Minimum, this.Maximum);
			}
			else
			{
				return null;
			}
		}

		#endregion // GetRange

		#region PreferredCategoryMode
		internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
		{
			return CategoryMode.Mode0;
		}
		#endregion
		#endregion // Methods
	}
}
