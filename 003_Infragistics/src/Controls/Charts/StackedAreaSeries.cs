/*
 * Defines a cumulatively stacked area series that reports itself as an area and builds its own
 * StackedAreaSeriesView, which it keeps typed once OnViewCreated runs. Axis ranges come from
 * GetRange: the category axis spans item indices, while the value axis uses Minimum and Maximum
 * after data preparation. Category mode is always Mode0.
 */
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a series that is rendered using area segments and whose data points are stacked cumulatively.
    /// </summary>
    [Infragistics.Portable.Runtime.WidgetCreatableNonLeaf]
    internal class StackedAreaSeries : HorizontalStackedSeriesBase
    {
        #region CreateExternalObject
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            // Wraps this internal series in the external StackedAreaSeries object.
            return new Infragistics.Win.DataVisualization.StackedAreaSeries(this);
        }
        #endregion

        #region IsArea
        /// <summary>
        /// Gets a boolean determining if this series is an area.
        /// This is true for any series that fill below the actual data points such as SplineAreaSeries, AreaSeries, All StackedAreaSeries
        /// </summary>
        public override bool IsArea
        {
            get { return true; }
        }
        #endregion

        #region Constructor
        public StackedAreaSeries() : base()
        {
            // Style lookup uses this type's key rather than the base series key.
            this.DefaultStyleKey = typeof(StackedAreaSeries);
        }
        #endregion

        #region OnApplyTemplate
        [Infragistics.Portable.Runtime.JAVASuppressWidgetMember]
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.RenderSeries(false);
        }
        #endregion

        #region CreateView
        protected override SeriesView CreateView()
        {
            return new StackedAreaSeriesView(this);
        }
        #endregion

        #region StackedAreaView
        [Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializer]
        internal StackedAreaSeriesView StackedAreaView
        {
            get;
            set;
        }
        #endregion

        #region OnViewCreated
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);

            // The cast holds for the view CreateView returns; a view of another type would throw
            // InvalidCastException.
            this.StackedAreaView = (StackedAreaSeriesView)view;
        }
        #endregion

        #region GetRange
        protected internal override AxisRange GetRange(Axis axis)
        {
            // With no ItemsSource, no axis gets a range.
            if (this.ItemsSource == null)
                return null;
            if (axis == this.XAxis)
                return new AxisRange(0, this.FastItemsSource.Count - 1);
            if (axis == this.YAxis)
            {
                // Prepares data first so that Minimum and Maximum reflect the current items before
                // they form the range.
                this.PrepareData();

                return new AxisRange(this.Minimum, this.Maximum);
            }
            // Axes other than XAxis and YAxis get no range.
            return null;
        }
        #endregion

        #region PreferredCategoryMode
        internal override CategoryMode PreferredCategoryMode(
            CategoryAxisBase axis)
        {
            // Returns Mode0 for any axis passed in.
            return CategoryMode.Mode0;
        }
        #endregion
    }
}
