/*
 * Draws the rectangles of a category highlight layer, taken from a pool built in OnInit. The
 * pool's create callback adds each new rectangle to VisibleRects and its destroy callback removes
 * it. Activate and deactivate only toggle visibility, so VisibleRects holds every live pooled
 * rectangle, shown or hidden. RenderOverride draws only the visible ones and does nothing on
 * hit-test passes, while ExportViewShapes exports every entry in the list.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	internal class CategoryHighlightLayerView : AnnotationLayerView
	{
		public CategoryHighlightLayerView(CategoryHighlightLayer model) : base(model)
		{
			HighlightModel = model;
			// The list must exist before OnInit builds the pool, because the pool's create
			// callback adds to it.
			VisibleRects = new List<Rectangle>();
		}

		[Weak]
		protected CategoryHighlightLayer HighlightModel { get; set; }

		protected internal Pool<Rectangle> RectPool { get; set; }

		public override void OnInit()
		{
			base.OnInit();
			// A new pool is built on each OnInit, and the callbacks below keep VisibleRects in
			// step with it.
			RectPool = new Pool<Rectangle>
			{
				Create=RectCreate,
				Activate=RectActivate,
				Disactivate=RectDisactivate,
				Destroy=RectDestroy
			};			
		}

		protected List<Rectangle> VisibleRects { get; set; }

		[Unowned]
		private Rectangle RectCreate()
		{
			var rectVisual = new Rectangle();
			rectVisual.IsHitTestVisible = false;
			VisibleRects.Add(rectVisual);
			return rectVisual;
		}

		[Unowned]
		private void RectActivate(Rectangle rect)
		{
			rect.Visibility = Visibility.Visible;
		}

		[Unowned]
		private void RectDisactivate(Rectangle rect)
		{
			rect.Visibility = Visibility.Collapsed;
		}

		[Unowned]
		private void RectDestroy(Rectangle rect)
		{
			VisibleRects.Remove(rect);
		}

        #region obsolete  
#pragma warning disable 1591

		/// <summary>
		/// A null brush is returned as is; any other brush is lightened through BrushUtil with a
		/// factor of 0.1.
		/// </summary>
		public Brush GetLightenedBrush(Brush brush)
		{
			if (brush == null)
			{
				return brush;
			}

			return BrushUtil.GetLightened(brush, .1);
		}

		/// <summary>
		/// Lightens with a factor of 0.3, then scales the alpha of the solid colour, or of every
		/// gradient stop, to a fifth and rounds it. For example, alpha 255 becomes 51. A gradient
		/// brush is cast to LinearGradientBrush.
		/// </summary>
		public Brush GetLightenedTranslucentBrush(Brush brush)
		{
			if (brush != null)
			{
				var lightenedBrush = BrushUtil.GetLightened(brush, .3);
				if (lightenedBrush.IsGradient)
				{
					var gradientBrush = (LinearGradientBrush)lightenedBrush;
					if (gradientBrush.GradientStops != null)
					{
						for (int i = 0; i < gradientBrush.GradientStops.Length; i++)
						{
							GradientStop stop = gradientBrush.GradientStops[i];
							stop.Color = Color.FromArgb((byte)Math.Round((double)((double)stop.Color.A * .2)), stop.Color.R, stop.Color.G, stop.Color.B);
							stop.Color = stop.Color;
						}
					}
				}
				else
				{
					lightenedBrush.Color = Color.FromArgb((byte)Math.Round((double)((double)lightenedBrush.Color.A * .2)), lightenedBrush.Color.R, lightenedBrush.Color.G, lightenedBrush.Color.B);
					lightenedBrush.Color = lightenedBrush.Color;
				}

				return lightenedBrush;
			}

			return null;
		}

#pragma warning restore 1591
        #endregion // obsolete

		/// <summary>
		/// Also forces the rectangle visible, whatever state the pool left it in.
		/// </summary>
		public void PositionRectangle(Rectangle rectVisual, double left, double top, double width, double height)
		{
			rectVisual.Visibility = Visibility.Visible;
			rectVisual.CanvasLeft = left;
			rectVisual.CanvasTop = top;
			rectVisual.Width = width;
			rectVisual.Height = height;
		}

		protected override void RenderOverride(RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);

			if (context.ShouldRender)
			{
			    // Rectangles are drawn only on normal passes, not hit-test passes, and collapsed
			    // pooled rectangles are skipped.
			    if (!isHitContext)
			    {
                    for (int i = 0; i < VisibleRects.Count; i++)
                    {
                        var rect = VisibleRects[i];
                        if (rect.Visibility == Visibility.Visible)
                        {
                            context.RenderRectangle(rect);
                        }
                    }
                }
			}
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			// Exports every pooled rectangle under the "cihRect" key, hidden ones included.
			for (int i = 0; i < VisibleRects.Count; i++)
			{
				this.Model.SeriesVisualDataManager.ExportRectangleData(svd, this.VisibleRects[i], "cihRect", new[] { "Main", "CategoryItem" });
			}
		}
	}
}
