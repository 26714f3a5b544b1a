/*
 * Draws each range column as a rectangle taken from a pool, and builds hit-test copies and export
 * data from those rectangles. The pool's callbacks keep VisibleColumns in step with pooled
 * rectangles: created ones are added hidden, activation shows them, deactivation hides them, and
 * destruction removes them. Rendering walks VisibleColumns by index, so GetItem and GetHitItem
 * resolve through that same list. Export reads the pool's active rectangles instead and orders
 * them left to right.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class RangeColumnSeriesView : RangeCategorySeriesView
	{
		[Weak]
		protected RangeColumnSeries RangeColumnModel { get; set; }

		public RangeColumnSeriesView(RangeColumnSeries model) : base(model)
		{
			RangeColumnModel = model;
			// The callbacks are wired here, but ColumnCreate adds to VisibleColumns, which is only
			// assigned in OnInit, so rectangles can only be created after OnInit has run.
			this.Columns = new Pool<Rectangle>()
				{
					Create = this.ColumnCreate,
					Activate = this.ColumnActivate,
					Disactivate = this.ColumnDisactivate,
					Destroy = this.ColumnDestroy

				};
		}

		internal Pool<Rectangle> Columns
		{
			set;
			get;
		}

		private Rectangle _hitItem = new Rectangle();

		public override void OnInit()
		{
			base.OnInit();
			this.VisibleColumns = new List<Rectangle>();
			// Thumbnail views keep the model's marker type and thickness unchanged.
			if (!this.IsThumbnailView)
			{
				RangeColumnModel.MarkerType = Defaults.ColumnSeries_MarkerType;
				RangeColumnModel.Thickness = Defaults.ColumnSeries_Thickness;
			}
		}

		protected List<Rectangle> VisibleColumns
		{
			get;
			set;
		}
		[Unowned]
		internal Rectangle ColumnCreate()
		{
			// A new rectangle starts collapsed and stays hidden until the pool activates it.
			Rectangle c = new Rectangle();
			this.VisibleColumns.Add(c);
			c.Visibility = Visibility.Collapsed;
			return c;
		}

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

		/// <summary>
		/// Moving a column marks the view dirty first, so the change is picked up on the next
		/// render.
		/// </summary>
		internal void PositionRectangle(Rectangle column, double left, double top)
		{
			if (this.IsDirty == false)
			{
				this.MakeDirty();
			}
			column.CanvasTop = top;
			column.CanvasLeft = left;
		}
		protected override object GetItem(int index)
		{
			return this.VisibleColumns[index];
		}

		protected override object GetHitItem(int index)
		{
			// A single shared rectangle is reused for hits, so each call overwrites the values
			// returned by the previous one. It copies the column's geometry and visibility, then
			// fills and strokes with the hit brush for this index.
			Rectangle item = VisibleColumns[index];
			this._hitItem.Visibility = item.Visibility;
			this._hitItem.CanvasLeft = item.CanvasLeft;
			this._hitItem.CanvasTop = item.CanvasTop;
			this._hitItem.Width = item.Width;
			this._hitItem.Height = item.Height;
			Brush brush = this.GetHitBrush(index);
			this._hitItem.Fill = brush;
			this._hitItem.Stroke = brush;
			// Stroking 3 units wider than the series thickness extends the hit area past the
			// visible edge.
			this._hitItem.StrokeThickness = this.Model.ActualThickness + 3.0;

			return _hitItem;
		}

		protected override void RenderOverride(RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);
			if (context.ShouldRender)
			{

				for (int i = 0; i < this.VisibleColumns.Count; i++)
				{
					Rectangle rect = (Rectangle)this.GetCurrentItem(i, isHitContext);
					this.SetupItemAppearance(rect, i, isHitContext);
					context.RenderRectangle(rect);
				}
			}
		}
		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			int num = 0;
			List<Rectangle> columns = new List<Rectangle>();
			foreach (Rectangle column in Columns.Active)
				columns.Add(column);

			// Sorting by CanvasLeft gives names column0, column1, and so on in left-to-right
			// order. Columns with equal CanvasLeft compare as 0, and List.Sort does not guarantee
			// their relative order.
			columns.Sort((c1, c2) => {
				if (c1.CanvasLeft < c2.CanvasLeft)
					return -1;
				else if (c1.CanvasLeft > c2.CanvasLeft)
					return 1;
				else
					return 0;
			});
			foreach (Rectangle rect in columns)
			{
				this.Model.SeriesVisualDataManager.ExportRectangleData(svd, rect, "column" + num.ToString(), new string[] { "Main", "Fill" });
				num++;
			}
		}
	}
}
