using Infragistics.Controls.Charts.Util;

using Rect = Infragistics.Portable.Rect;  
using Point = Infragistics.Portable.Point;



namespace Infragistics.Controls.Charts
{
	using Infragistics.Portable.Components.UI.Controls;
	using Infragistics.Portable.Runtime;
	using Color = Infragistics.Portable.Graphics.Media.Color;
	
	
	/// <summary>
    /// Contains all of the information to draw a <see cref="Series"/> on a <see cref="XamDataChart"/>.
	/// </summary>
    internal class StackedSeriesView : CategorySeriesView
    {
        #region Overrides
        /// <summary>
        /// Stacked series group their points with the stacked calculator; the bar, column and 100%
        /// column views override this with their own.
        /// </summary>
        internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new StackedBucketCalculator(this);
        }
		
        internal override void HideTooltip()
        {
            base.HideTooltip();
            // Fragment series have their own tooltips, so hiding only the stacked series would
            // leave those showing.
            for (int i = 0; i < this.StackedModel.StackedSeriesManager.SeriesVisual.Count; i++)
            {
                this.StackedModel.StackedSeriesManager.SeriesVisual[i].View.HideTooltip();
            }
        }

        /// <summary>
        /// Passes the rendering contexts on to the views of the fragment series.
        /// </summary>
        protected internal override void OnContextProvided(RenderingContext context, RenderingContext hitContext)
        {
            // The base runs first. Then every fragment view gets the same render and hit contexts,
            // so the fragments draw into the surfaces this view was given.
            base.OnContextProvided(context, hitContext);
            foreach (StackedFragmentSeries fragment in this.StackedModel.Series)
            {
                fragment.VisualSeriesLink.View.OnContextProvided(context, hitContext);
            }
        }

        /// <summary>
        /// Applies the default drop shadow settings for the kind of stacked series.
        /// </summary>
        protected override void ApplyDropShadowDefaultSettings()
        {
            // These defaults stay for any stacked kind not matched below, such as bar: gray at
            // half opacity, blur 5, offset (5, 5), and one shadow for the whole series.
            string shadowColor = "rgba(95,95,95,0.5)";
            bool useSingleShadow = true;
            double shadowBlur = 5d;
            double shadowOffsetX = 5d;
            double shadowOffsetY = 5d;
            Series series = this.Model;
            // Area is tested before spline, so a spline area gets the area offset (1, -3) and
            // never the line settings.
            if (series.IsStacked && series.IsArea || series.IsStacked && series.IsSpline && series.IsArea)
            {
                shadowOffsetX = 1d;
                shadowOffsetY = -3d;
            }
            else if (series.IsStacked && series.IsLineOnly || series.IsStacked && series.IsSpline)
            {
                shadowBlur = 3d;
                shadowOffsetX = 1d;
                shadowOffsetY = 4d;
                // Lines and plain splines get one shadow per element instead of a single shadow
                // for the series.
                useSingleShadow = false;
            }
            else if (series.IsStacked && series.IsColumn)
            {
                // Columns cast their shadow only sideways, with no vertical offset.
                shadowOffsetX = 5d;
                shadowOffsetY = 0d;
            }

            // The color is parsed from the rgba string above, and the result replaces any shadow
            // color already on the series.
            Color color = new Color();
            color.ColorString = shadowColor;
            series.ShadowColor = color;
            series.ShadowBlur = shadowBlur;
            series.ShadowOffsetX = shadowOffsetX;
            series.ShadowOffsetY = shadowOffsetY;
            series.UseSingleShadow = useSingleShadow;
        }
        #endregion
        private readonly Canvas _plotArea = new Canvas ();

        /// <summary>
        /// Gets a reference to the plotting area where plot series are drawn.
        /// </summary>
		protected internal Canvas PlotArea 
        {
			get { return this._plotArea; }
		}

		private readonly Panel _seriesPanel = new Panel ();

		/// <summary>
		/// Gets a rendering panel that contains the visuals for this instance.
		/// </summary>
		protected internal Panel SeriesPanel 
        {
			get { return this._seriesPanel; }
		}

        #region StackedModel

        /// <summary>
        /// Gets the data model for this instance.
        /// </summary>
        [Weak]
        internal StackedSeriesBase StackedModel
        {
            get;
            private set;
        }

        #endregion StackedModel

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="StackedSeriesView"/> class with the specified model.
        /// </summary>
        /// <param name="model">
        /// An <see cref="StackedSeriesBase"/> instance that contains the data to be drawn.
        /// </param>
        public StackedSeriesView(StackedSeriesBase model)
            : base(model)
        {
            // StackedModel stays null until this line, including while the base constructor runs.
            StackedModel = model;
        }

        #endregion //Constructor
    }
}
