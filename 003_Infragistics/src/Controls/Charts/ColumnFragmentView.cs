/*
 * Draws one fragment of a stacked column chart as a set of pooled rectangles. The Columns pool
 * creates, shows, hides and destroys rectangles through four callbacks. Those callbacks keep
 * VisibleColumns holding every rectangle the pool has created and not yet destroyed, whether shown
 * or collapsed. Rendering walks VisibleColumns by index, and hit testing substitutes one reused
 * rectangle painted with a per-index hit brush. Index orders the fragment within its parent stack,
 * and ExportViewShapes publishes the active rectangles from left to right.
 */
using System.Collections.Generic;
using Infragistics.Portable.Graphics;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Controls.Charts
{
	internal class ColumnFragmentView : AnchoredCategorySeriesView
	{
		[Weak]
		internal ColumnFragment ColumnFragmentModel { get; private set; }

		/// <summary>
		/// Create all related elements here.
		/// </summary>
		public override void OnInit()
		{
			base.OnInit();
			bool isThumbnail = this.IsThumbnailView;
		}

		protected List<Infragistics.Portable.Graphics.Shapes.Rectangle> VisibleColumns { get; set; }

		internal Pool<Infragistics.Portable.Graphics.Shapes.Rectangle> Columns { get; set; }

		internal List<double> High { get; set; }

		internal List<double> Low { get; set; }

		/// <summary>
		/// Single scratch rectangle handed out by GetHitItem. Every call overwrites it, so a
		/// returned hit item is valid only until the next call.
		/// </summary>
		private Infragistics.Portable.Graphics.Shapes.Rectangle _hitItem = new Infragistics.Portable.Graphics.Shapes.Rectangle();

		public ColumnFragmentView(ColumnFragment model)
			: base(model)
		{
			this.ColumnFragmentModel = (ColumnFragment)model;

			this.High = new List<double>();
			this.Low = new List<double>();

			// Rectangles start collapsed in Create and become visible only on Activate.
			// Disactivate collapses them again but leaves them in VisibleColumns; only Destroy
			// removes them.
			this.Columns = new Pool<Infragistics.Portable.Graphics.Shapes.Rectangle>
			{
				Create = ColumnCreate,
				Activate = ColumnActivate,
				Disactivate = ColumnDisactivate,
				Destroy = ColumnDestroy
			};

			this.VisibleColumns = new List<Infragistics.Portable.Graphics.Shapes.Rectangle>();
		}

		[Unowned]
		private Infragistics.Portable.Graphics.Shapes.Rectangle ColumnCreate()
		{
			var column = new Infragistics.Portable.Graphics.Shapes.Rectangle()
			{
				DataContext = new DataContext 
				{
					Series = this.Model
				}
			};
			this.VisibleColumns.Add(column);
			column.Visibility = Visibility.Collapsed;
			return column;
		}

		[Unowned]
		private void ColumnActivate(Infragistics.Portable.Graphics.Shapes.Rectangle column)
		{
			column.Visibility = Visibility.Visible;
		}

		[Unowned]
		private void ColumnDisactivate(Infragistics.Portable.Graphics.Shapes.Rectangle column)
		{
            column.Visibility = Visibility.Collapsed;
		}

		[Unowned]
		private void ColumnDestroy(Infragistics.Portable.Graphics.Shapes.Rectangle column)
		{
			this.VisibleColumns.Remove(column);
		}

		protected override void SetupItemAppearanceOverride(object item, int index)
		{
			base.SetupItemAppearanceOverride(item, index);
			var column = (Infragistics.Portable.Graphics.Shapes.Rectangle)item;
		}

		/// <summary>
		/// Writes only the coordinates that differ and calls MakeDirty at most once, and only if
		/// something changed. For example, an unchanged top with a new left sets one property and
		/// still marks the view dirty.
		/// </summary>
		internal void PositionRectangle(Infragistics.Portable.Graphics.Shapes.Rectangle column, double left, double top)
		{
			bool dirty = false;

			if (column.CanvasTop != top)
			{
				dirty = true;
				column.CanvasTop = top;
			}

			if (column.CanvasLeft != left)
			{
				dirty = true;
				column.CanvasLeft = left;
			}

			if (dirty)
			{
				this.MakeDirty();
			}
		}

		protected override void SetupItemHitAppearanceOverride(object item, int index)
		{
			base.SetupItemHitAppearanceOverride(item, index);
		}

		protected override object GetItem(int index)
		{
			return this.VisibleColumns[index];
		}

		protected override object GetHitItem(int index)
		{
			// Copies visibility, position and size from the visible column so the hit shape covers
			// the same area. It then paints the copy with this index's brush and a stroke 3 wider
			// than ActualThickness.
			var originalColumn = this.VisibleColumns[index];

			_hitItem.Visibility = originalColumn.Visibility;
			_hitItem.CanvasLeft = originalColumn.CanvasLeft;
			_hitItem.CanvasTop = originalColumn.CanvasTop;
			_hitItem.Width = originalColumn.Width;
			_hitItem.Height = originalColumn.Height;

			Brush brush = this.GetHitBrush(index);
			_hitItem.Fill = brush;
			_hitItem.Stroke = brush;
			_hitItem.StrokeThickness = this.Model.ActualThickness + 3.0;

			return _hitItem;
		}

		/// <summary>
		/// Renders all elements this view operates with.
		/// </summary>
		/// <param name="context">The context for a specific render procedure information.</param>
		protected override void RenderOverride(RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);

			if (!context.ShouldRender)
			{
				return;
			}

            // Iterates every rectangle in VisibleColumns, collapsed ones included. For each, it
            // fetches the item for the current context, applies its appearance and then draws it.
            for (int j = 0; j < this.VisibleColumns.Count; j++)
			{
				var column = (Infragistics.Portable.Graphics.Shapes.Rectangle)this.GetCurrentItem(j, isHitContext);
				this.SetupItemAppearance(column, j, isHitContext);
				context.RenderRectangle(column);
			}
		}

		/// <summary>
		/// Same ordering as the other fragment views: the parent view's index plus the fragment's
		/// distance from the end of the series list. With 3 series, the first series adds 2 and the
		/// last adds 0.
		/// </summary>
		public override int Index
		{
			get
			{
				var seriesStack = this.ColumnFragmentModel.ParentSeries;
				int s = seriesStack.Series.Count;
				int j = seriesStack.Series.IndexOf(this.ColumnFragmentModel.LogicalSeriesLink);
				int i = s - 1 - j;
				return seriesStack.View.Index + i;
			}
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			int index = 0;
            // Active columns are sorted by CanvasLeft so the exported names run left to right.
            // Lefts of 40, 10 and 25 export as column0 at 10, column1 at 25 and column2 at 40.
            // Equal lefts compare as 0, and List.Sort is unstable, so their relative order is not
            // fixed.
            List<Infragistics.Portable.Graphics.Shapes.Rectangle> sortedColumns = new List<Infragistics.Portable.Graphics.Shapes.Rectangle>();

            foreach (var column in this.Columns.Active)
                sortedColumns.Add(column);
            sortedColumns.Sort((c1, c2) => { return c1.CanvasLeft < c2.CanvasLeft ? -1 : c1.CanvasLeft > c2.CanvasLeft ? 1 : 0; });

            foreach (var column in sortedColumns)
			{
				Model.SeriesVisualDataManager.ExportRectangleData(svd, column, "column" + index.ToString(), "Main", "Fill");
				index++;
			}
		}
	}
}
