/*
 * Draws a bar series as a pool of rectangles and keeps a list of the rectangles the pool has
 * created. Each pooled rectangle starts collapsed and is added to VisibleColumns. Activating it
 * makes it visible, deactivating collapses it again, and destroying it removes it from the list.
 * Rendering, hit drawing and shape export all read that list or the pool's active set. Because
 * ColumnCreate appends to VisibleColumns, OnInit must run before the pool creates its first
 * column.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class BarSeriesView : AnchoredCategorySeriesView
    {
        #region Properties

        [Weak]
		protected internal BarSeries BarModel { get; set; }

        internal Pool<Rectangle> Columns { get; private set; }

        #endregion

        #region Constructor

        public BarSeriesView(BarSeries model)
            : base(model)
        {
            this.BarModel = model;

            // The pool drives the column lifecycle through these four callbacks, so VisibleColumns
            // holds every column that has been created and not yet destroyed, whether visible or
            // collapsed.
            this.Columns = new Pool<Rectangle>
            {
                Create = this.ColumnCreate,
                Activate = this.ColumnActivate,
                Disactivate = this.ColumnDisactivate,
                Destroy = this.ColumnDestroy
            };

            // Bars use their own trend manager because bars put values on the horizontal axis and
            // categories on the vertical one.
            this.TrendLineManager = new BarTrendLineManager();
        }

        #endregion
                
        /// <summary>
        /// A single shared rectangle is reused by every GetHitItem call, so each call overwrites
        /// what the previous call returned.
        /// </summary>
        private Rectangle _hitItem = new Rectangle();

        #region Overrides

        public override void OnInit()
        {
            base.OnInit();

            // The list must exist before the pool creates a column, because ColumnCreate adds to
            // it.
            this.VisibleColumns = new List<Rectangle>();

            // Thumbnail views keep the model's own marker type and thickness; only full views get
            // the column defaults.
            if (!this.IsThumbnailView)
            {
                BarModel.MarkerType = Defaults.ColumnSeries_MarkerType;
                BarModel.Thickness = Defaults.ColumnSeries_Thickness;
            }
        }

        [Unowned]
        internal Rectangle ColumnCreate()
        {
            var rect = new Rectangle();

            this.VisibleColumns.Add(rect);
            // New columns stay collapsed until the pool activates them.
            rect.Visibility = Visibility.Collapsed;

            return rect;
        }

        protected internal List<Rectangle> VisibleColumns { get; set; }

        [Unowned]
        internal void ColumnActivate(Rectangle column)
        {
            column.Visibility = Visibility.Visible;
        }

        [Unowned]
        internal void ColumnDisactivate(Rectangle column)
        {
            column.Visibility = Visibility.Collapsed;
        }

        [Unowned]
        internal void ColumnDestroy(Rectangle column)
        {
            this.VisibleColumns.Remove(column);
        }

        internal void SetColumnPosition(Rectangle column, double x, double y)
        {
            // The view is marked dirty only once, however many columns are moved, so the next
            // render sees the new positions.
            if (!this.IsDirty)
            {
                this.MakeDirty();
            }
            column.CanvasTop = y;
            column.CanvasLeft = x;
        }

        internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new BarBucketCalculator(this);
        }

        protected override void SetupItemHitAppearanceOverride(object item, int index)
        {
            base.SetupItemHitAppearanceOverride(item, index);

            Rectangle rect = (Rectangle)item;

            // Each index gets its own hit brush, so the color found under a point in the hit pass
            // identifies the column.
            var excludedColor = this.GetHitBrush(index);
            rect.Fill = excludedColor;
            rect.Stroke = excludedColor;
            // The extra 3 units of stroke widen the hit area past the drawn edge, so a thin bar
            // can still be hit.
            rect.StrokeThickness = Model.ActualThickness + 3.0;
        }

        protected override object GetItem(int index)
        {
            return this.VisibleColumns[index];
        }

        protected override object GetHitItem(int index)
        {
            var rect = this.VisibleColumns[index];

            // Copies position and size from the real column, so the hit shape sits exactly over it
            // without changing the drawn column.
            _hitItem.CanvasLeft = rect.CanvasLeft;
            _hitItem.CanvasTop = rect.CanvasTop;

            _hitItem.Width = rect.Width;
            _hitItem.Height = rect.Height;

            var hitColor = this.GetHitBrush(index);
            _hitItem.Fill = hitColor;
            _hitItem.Stroke = hitColor;
            _hitItem.StrokeThickness = Model.ActualThickness + 3.0;

            return _hitItem;
        }

        protected override void RenderOverride(RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);

            if (context.ShouldRender)
            {
                for (int i = 0; i < this.VisibleColumns.Count; i++)
                {
                    // The hit flag makes GetCurrentItem pick either the drawn column or the hit
                    // copy for index i.
                    var rect = (Rectangle)GetCurrentItem(i, isHitContext);

                    SetupItemAppearance(rect, i, isHitContext);
                    context.RenderRectangle(rect);
                }
            }
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            int i = 0;

            List<Rectangle> bars = new List<Rectangle>();
            foreach (Rectangle rect in this.Columns.Active)
            {
                bars.Add(rect);
            }

            // Sorts by CanvasTop from largest to smallest, so the lowest bar on the canvas is
            // exported first; for tops 10, 50 and 30 the order is 50, 30, 10, and the bar at 50
            // becomes "column0".
            bars.Sort((c1, c2) =>
            {
                if (c1.CanvasTop > c2.CanvasTop)
                    return -1;
                else if (c1.CanvasTop < c2.CanvasTop)
                    return 1;
                else
                    return 0;
            });

            foreach (Rectangle rect in bars)
            {
                this.Model.SeriesVisualDataManager.ExportRectangleData(svd, rect, "column" + i.ToString(), 
                    new string[] { "Main", "Fill" });

                ++i;
            }
        }

        protected override void ApplyDropShadowDefaultSettings()
        {
            // The default shadow is a half-transparent gray with a blur of 5, offset 5 along x and
            // -5 along y.
            Color color = new Color();
            color.ColorString = "rgba(95,95,95,0.5)";
            this.Model.ShadowColor = color;
            this.Model.ShadowBlur = 5;
            this.Model.ShadowOffsetX = 5;
            this.Model.ShadowOffsetY = -5;
        }
        #endregion
    }
}
