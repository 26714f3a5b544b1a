/*
 * Draws a waterfall series as rectangles taken from a pool. Created rectangles start collapsed and
 * are added to VisibleColumns; activation and deactivation only toggle their visibility, and
 * destruction removes them from that list. Rendering walks VisibleColumns, while hit testing
 * reuses one rectangle that copies a column's geometry and paints it with a hit brush. Export
 * sorts the active columns from left to right and tags each one Positive or Negative by its fill.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;
using Rectangle = Infragistics.Portable.Graphics.Shapes.Rectangle;

namespace Infragistics.Controls.Charts
{
    internal class WaterfallSeriesView : AnchoredCategorySeriesView
    {
        [Weak]
        protected WaterfallSeries WaterfallModel { get; set; }
        /// <summary>
        /// Implements View logic.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            this.VisibleColumns = new List<Rectangle>();
            // Default marker, thickness and negative brushes are applied only to the main view,
            // not to a thumbnail view.
            if (!IsThumbnailView)
            {
                WaterfallModel.MarkerType = Defaults.ColumnSeries_MarkerType;
                WaterfallModel.Thickness = Defaults.ColumnSeries_Thickness;
                WaterfallModel.NegativeBrush = Defaults.FinancialSeries_NegativeBrush;
                WaterfallModel.NegativeOutline = Defaults.FinancialSeries_NegativeOutline;
            }
        }
        /// <summary>
        /// One shared rectangle is reused by GetHitItem for every index, so a returned item is only
        /// valid until the next call.
        /// </summary>
        Rectangle _hitItem = new Rectangle();
        public WaterfallSeriesView(WaterfallSeries model)
            : base(model)
        {
            WaterfallModel = model;
            
            // VisibleColumns is created in OnInit, so OnInit must run before the pool creates its
            // first column.
            this.Columns = new Pool<Rectangle>
            {
                Create = this.ColumnCreate,
                Activate = this.ColumnActivate,
                Disactivate = this.ColumnDisactivate,
                Destroy = this.ColumnDestroy
            };
        }
        [Unowned]
        internal Rectangle ColumnCreate()
        {
            Rectangle column = new Rectangle();
            // This list holds every created column, visible or not; the column stays collapsed
            // until ColumnActivate runs.
            VisibleColumns.Add(column);
            column.Visibility = Visibility.Collapsed;
            return column;
        }

        [Unowned]
        protected List<Rectangle> VisibleColumns { get; set; }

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
            // Removing a column shifts the index of every later column, which changes what GetItem
            // and GetHitItem return for those indexes.
            this.VisibleColumns.Remove(column);
        }

        /// <summary>
        /// Only coordinates that changed are written, and the view is marked dirty only when at
        /// least one of them changed, so an unmoved column triggers no redraw.
        /// </summary>
        internal void PositionRectangle(Rectangle column, double left, double top)
        {
            bool isDirty = false;
            if (column.CanvasTop != top)
            {
                isDirty = true;
                column.CanvasTop = top;
            }
            if (column.CanvasLeft != left)
            {
                isDirty = true;
                column.CanvasLeft = left;
            }
            if (isDirty)
            {
                this.MakeDirty();
            }
        }

        protected override object GetItem(int index)
        {
            return this.VisibleColumns[index];
        }

        /// <summary>
        /// Copies the column's visibility and geometry, paints both fill and stroke with the hit
        /// brush for that index, and widens the stroke by 3 beyond ActualThickness; for example, a
        /// thickness of 1 gives a stroke of 4.
        /// </summary>
        protected override object GetHitItem(int index)
        {
            Rectangle source = this.VisibleColumns[index];
            this._hitItem.Visibility = source.Visibility;
            this._hitItem.CanvasLeft = source.CanvasLeft;
            this._hitItem.CanvasTop = source.CanvasTop;
            this._hitItem.Width = source.Width;
            this._hitItem.Height = source.Height;
            Brush hitBrush = GetHitBrush(index);
            _hitItem.Fill = hitBrush;
            _hitItem.Stroke = hitBrush;
            _hitItem.StrokeThickness = Model.ActualThickness + 3.0;
            return _hitItem;
        }

        protected override void RenderOverride(RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);
            if (context.ShouldRender)
            {
                // Walks every created column, collapsed ones included; GetCurrentItem chooses the
                // hit or the normal item depending on the context.
                for (int i = 0; i < this.VisibleColumns.Count; i++)
                {
                    Rectangle graphics = (Rectangle)GetCurrentItem(i, isHitContext);
                    SetupItemAppearance(graphics, i, isHitContext);
                    context.RenderRectangle(graphics);
                }
            }
        }

        internal Pool<Rectangle> Columns { get; private set; }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            int i = 0;

            // The active columns are copied into a new list so that sorting does not reorder the
            // pool.
            List<Rectangle> columns = new List<Rectangle>();
            foreach (Rectangle column in this.Columns.Active)
            {
                columns.Add(column);
            }
            // Orders columns by CanvasLeft, ascending; columns with equal CanvasLeft may end up in
            // any order, because List.Sort is not stable.
            columns.Sort((c1, c2) =>
            {
                if (c1.CanvasLeft < c2.CanvasLeft)
                    return -1;
                else if (c1.CanvasLeft > c2.CanvasLeft)
                    return 1;
                else
                    return 0;
            });


            foreach (Rectangle column in columns)
            {
                string style = "Negative";
                // Compared by reference; any column whose fill is not ActualBrush is exported as
                // Negative.
                if (column.Fill == this.Model.ActualBrush)
                    style = "Positive";

                this.Model.SeriesVisualDataManager.ExportRectangleData(svd,
                    column,
                    "column" + i.ToString(),
                    new string[] { "Main", style });

                // Numbering follows the sorted order, so column0 is the leftmost column.
                i++;
            }
        }

        public Rect GetColumnBoundingBox(int index)
        {
            // Reads from the pool's indexer, not from VisibleColumns, so index here means the
            // pool's position.
            Rectangle column = this.Columns[index];

            return new Rect(column.CanvasLeft, column.CanvasTop, column.Width, column.Height);
        }

        public Rect GetColumnBoundingBoxFromColumn(Rectangle rect)
        {
            return new Rect(rect.CanvasLeft, rect.CanvasTop, rect.Width, rect.Height);
        }


    }
}
