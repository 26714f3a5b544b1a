/*
 * A chart view that applies palette and chart-specific defaults to its chart model and styles the
 * chart-wide parts of each frame. SetDefaultBrushes takes the default palette and per-chart values
 * from the view manager and fills only the margins still set to NaN. It also assigns axis strokes
 * and the series and marker brush collections, and stores font, crosshair and opacity values on
 * the view. Before rendering, the main canvas is cleared when no axes are attached. During
 * rendering, each crosshair line uses the model's brush or falls back to the palette crosshair
 * brush.
 */
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class XamDataChartView : SeriesViewerView
    {
        #region Constructors

        public XamDataChartView(XamDataChart model)
            : base(model)
        {
            this.ChartModel = model;
        }

        #endregion

        #region Properties
        [Portable.Runtime.Weak]
        protected virtual XamDataChart ChartModel { get; set; }

        /// <summary>
        /// newValue is not read. A grid mode change only asks the canvas render scheduler to mark
        /// its sort as dirty.
        /// </summary>
        internal void UpdateGridMode(object newValue)
        {
            base.Model.CanvasRenderScheduler.SortDirty();
        }

        public Brush FontBrush { get; set; }
        public Brush AxisLineBrush { get; set; }
        public Brush CrosshairBrush { get; set; }

        public Brush CssAxisStroke { get; set; }
        public Brush CssAxisMajorStroke { get; set; }
        internal double DefaultAreaFillOpacity { get; set; }
        internal double DefaultCategoryAxisTickLength { get; set; }
        #endregion Properties.

        protected override void PreRenderOverride()
        {
            base.PreRenderOverride();
            // The clear runs only when a main context exists and no axes are attached. Otherwise
            // this step is skipped.
            if (this.AttachedAxes.Count == 0 && this.MainContext != null)
            {
                // At a ratio other than 1.0, the context is scaled so that a clear given in
                // container units covers the device surface. For example, at ratio 2 a 300 by 200
                // container clears 600 by 400 device units.
                if (this.Model.ActualPixelScalingRatio != 1.0)
                {
                    this.MainContext.Save();
                    this.MainContext.Scale(this.Model.ActualPixelScalingRatio, this.Model.ActualPixelScalingRatio);
                }
                if (!this.MainContext.SkipInitialClear)
                {
                    this.MainContext.ClearRectangle(0, 0, this.ContainerWidth, this.ContainerHeight);
                }
                // This pairs with the Save above. Both use the same ratio test, so the context's
                // transform is restored exactly when it was changed.
                if (this.Model.ActualPixelScalingRatio != 1.0)
                {
                    this.MainContext.Restore();
                }
            }
        }

        protected internal override void SetDefaultBrushes()
        {
            Brush cssAxisStroke, cssAxisMajorStroke;
            double defaultAreaFillOpacity = 1.0;
            double[] margins;
            double categoryAxisTickLength = 0.0;
            bool alignsGridLinesToPixels = false;
            var palette = Infragistics.Controls.Charts.SeriesViewerViewManager.GetDefaultPalette();
            // Every out value is overwritten here, so the initial values above never reach the
            // model. The margins array is read as top, right, bottom and left.
            this.ViewManager.GetChartSpecificDefaults(out defaultAreaFillOpacity, out margins,
                                                      out cssAxisStroke, out cssAxisMajorStroke, 
                                                      out categoryAxisTickLength, out alignsGridLinesToPixels);
            // Only NaN margins take defaults, so any margin already set, including 0, is kept. For
            // example, a NaN TopMargin with margins[0] equal to 10 becomes 10.
            if (double.IsNaN(this.Model.TopMargin)) { this.Model.TopMargin = margins[0]; }
            if (double.IsNaN(this.Model.RightMargin)) { this.Model.RightMargin = margins[1]; }
            if (double.IsNaN(this.Model.BottomMargin)) { this.Model.BottomMargin = margins[2]; }
            if (double.IsNaN(this.Model.LeftMargin)) { this.Model.LeftMargin = margins[3]; }
            this.ChartModel.DefaultAxisStroke = palette.AxisLineBrush;
            this.ChartModel.DefaultAxisMajorStroke = Infragistics.Controls.Charts.AxisDefaults.Axis_MajorBrush;
            this.ChartModel.DefaultAxisMinorStroke = Infragistics.Controls.Charts.AxisDefaults.Axis_MinorBrush;
            this.ChartModel.AlignsGridLinesToPixels = alignsGridLinesToPixels;
            this.CssAxisStroke = cssAxisStroke;
            this.CssAxisMajorStroke = cssAxisMajorStroke;
            this.ChartModel.Brushes = palette.Brushes;
            this.ChartModel.Outlines = palette.Outlines;
            // A null palette marker collection is replaced with a new empty one, so the count
            // checks below never see null.
            this.ChartModel.MarkerBrushes = palette.MarkerBrushes != null ? palette.MarkerBrushes : new Infragistics.BrushCollection();
            this.ChartModel.MarkerOutlines = palette.MarkerOutlines != null ? palette.MarkerOutlines : new Infragistics.BrushCollection();
            // When no marker brushes are supplied, the series brushes are added in order. Marker
            // brush i is then series brush i, and likewise for outlines below.
            if (this.ChartModel.MarkerBrushes.Count == 0)
            {
                for (int i = 0; i < palette.Brushes.Count; i++)
                {
                    this.ChartModel.MarkerBrushes.Add(palette.Brushes[i]);
                }
            }
            if (this.ChartModel.MarkerOutlines.Count == 0)
            {
                for (int i = 0; i < palette.Outlines.Count; i++)
                {
                    this.ChartModel.MarkerOutlines.Add(palette.Outlines[i]);
                }
            }
            this.CrosshairBrush = palette.CrosshairBrush;
            this.FontBrush = palette.FontBrush;
            this.Font = palette.Font;
            this.AxisLineBrush = palette.AxisLineBrush;
            this.DefaultAreaFillOpacity = defaultAreaFillOpacity;
            // Each series is updated only after DefaultAreaFillOpacity has been stored, so the
            // update can read the new default.
            foreach (Series item in this.ChartModel.Series)
            {
                item.UpdateActualAreaFillOpacity();
            }
            this.DefaultCategoryAxisTickLength = categoryAxisTickLength;
        }

		protected override void RenderOverride()
        {
            // Thickness and stroke are reassigned on every render, so changes to the model's
            // crosshair brushes apply on the next frame.
            this.VerticalCrosshairLine.StrokeThickness = Infragistics.Controls.Charts.Defaults.CrosshairLineThickness;
            this.HorizontalCrosshairLine.StrokeThickness = Infragistics.Controls.Charts.Defaults.CrosshairLineThickness;

            // Each line is checked separately. A non-null model brush wins, and null falls back to
            // the CrosshairBrush set in SetDefaultBrushes.
            this.VerticalCrosshairLine.Stroke = this.Model.VerticalCrosshairBrush != null ?
                                                                                this.Model.VerticalCrosshairBrush : this.CrosshairBrush;
            this.HorizontalCrosshairLine.Stroke = this.Model.HorizontalCrosshairBrush != null ?
                                                                            this.Model.HorizontalCrosshairBrush : this.CrosshairBrush;
			
            // The crosshair lines are styled before the base render runs.
            base.RenderOverride();
        }

        public Portable.FontInfo Font { get; set; }
    }
}
