/*
 * Draws a category item highlight layer made of pooled rectangles and pooled marker controls. Both
 * pools are built in OnInit and add each created visual to VisibleRects or VisibleMarkers,
 * dropping it again on destroy; activation only toggles visibility. On non-hit-test passes,
 * RenderOverride draws the visible rectangles first. It then renders each non-collapsed marker
 * through its data template, calling PassStarting and PassCompleted once for each distinct
 * template. ExportViewShapes sends all pooled rectangles and markers to the visual data manager.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	internal class CategoryItemHighlightLayerView : AnnotationLayerView
	{
		public CategoryItemHighlightLayerView(CategoryItemHighlightLayer model) : base(model)
		{
			ItemModel = model;
			// Both lists must exist before OnInit builds the pools, because the create callbacks
			// add to them.
			VisibleMarkers = new List<ContentControl>();
			VisibleRects = new List<Rectangle>();
		}

		[Weak]
		protected CategoryItemHighlightLayer ItemModel { get; set; }

		protected internal Pool<Rectangle> RectPool { get; set; }

		protected internal Pool<ContentControl> MarkerPool { get; set; }

		public override void OnInit()
		{
			base.OnInit();
			RectPool = new Pool<Rectangle>
			{
				Create=RectCreate,
				Activate=RectActivate,
				Disactivate=RectDisactivate,
				Destroy=RectDestroy
			};

			MarkerPool = new Pool<ContentControl>()
			{
				Create = MarkerCreate,
				Activate = MarkerActivate,
				Disactivate = MarkerDisactivate,
				Destroy = MarkerDestroy
			};
		}

		protected List<ContentControl> VisibleMarkers { get; set; }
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

		[Unowned]
		private ContentControl MarkerCreate()
		{
			// Markers are created as Marker instances but tracked as ContentControl.
			ContentControl markerVisual = new Marker();
			this.VisibleMarkers.Add(markerVisual);
			return markerVisual;
		}

		[Unowned]
		private void MarkerActivate(ContentControl marker)
		{
			marker.Visibility = Visibility.Visible;
		}

		[Unowned]
		private void MarkerDisactivate(ContentControl marker)
		{
			marker.Visibility = Visibility.Collapsed;
		}

		[Unowned]
		private void MarkerDestroy(ContentControl marker)
		{
			this.VisibleMarkers.Remove(marker);
		}

        #region obsolete  
#pragma warning disable 1591

		/// <summary>
		/// A null brush passes through; any other brush is lightened with a factor of 0.3.
		/// </summary>
		public Brush GetLightenedBrush(Brush brush)
		{
			if (brush == null)
			{
				return brush;
			}

			return BrushUtil.GetLightened(brush, .3);
		}

		/// <summary>
		/// Applies the same lightening, then scales alpha by 0.3 using Math.Round's default
		/// round-to-even rule. For example, alpha 255 gives 76.5, which rounds to 76.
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
							stop.Color = Color.FromArgb((byte)Math.Round((double)((double)stop.Color.A * .3)), stop.Color.R, stop.Color.G,  stop.Color.B);
							stop.Color = stop.Color;
						}
					}
				}
				else
				{
					lightenedBrush.Color = Color.FromArgb((byte)Math.Round((double)((lightenedBrush.Color.A & 0xFF) * .3)), lightenedBrush.Color.R, lightenedBrush.Color.G, lightenedBrush.Color.B);
					lightenedBrush.Color = lightenedBrush.Color;
				}

				return lightenedBrush;
			}

			return null;
		}

#pragma warning restore 1591
#endregion // obsolete
		/// <summary>
		/// Also forces the rectangle visible, whatever its pool state.
		/// </summary>
		internal void PositionRectangle(Rectangle rectVisual, double left, double top, double width, double height)
		{
			rectVisual.Visibility = Visibility.Visible;
			rectVisual.CanvasLeft = left;
			rectVisual.CanvasTop = top;
			rectVisual.Width = width;
			rectVisual.Height = height;
		}

		/// <summary>
		/// Unlike PositionRectangle, this only sets the position; visibility stays as the pool left
		/// it.
		/// </summary>
		internal void PositionMarker(ContentControl markerVisual, double x, double y)
		{
			markerVisual.CanvasLeft = x;
			markerVisual.CanvasTop = y;
		}

		/// <summary>
		/// Expects the marker's Content to be a DataContext whose Series is a Series. An explicit
		/// ItemBrush replaces ActualItemBrush. The outline comes from the series only when the
		/// series has markers, while the thickness is always copied.
		/// </summary>
		protected override void SetupMarkerAppearanceOverride(object item, int index)
		{
			base.SetupMarkerAppearanceOverride(item, index);

			var dataContext = (DataContext)((ContentControl)item).Content;
			if (dataContext != null)
			{
				if (dataContext.ItemBrush != null)
				{
					dataContext.ActualItemBrush = dataContext.ItemBrush;
				}
				
				// Populate the Outline and Thickness marker properties
				Series series = (Series)dataContext.Series;
				if (series.HasMarkers)
				{
					dataContext.Outline = series.GetActualMarkerOutlineBrush();
				}

				dataContext.Thickness = series.GetActualMarkerThickness();		
			}
		}

		protected override void RenderOverride(RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);

			if (context.ShouldRender)
			{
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

					// A single pass, measure and render info set is shared by every marker; only
					// the per-marker fields change inside the loop.
					if (VisibleMarkers.Count > 0)
					{
						DataTemplatePassInfo passInfo = new DataTemplatePassInfo();
						passInfo.IsHitTestRender = isHitContext;
						passInfo.Context = context.GetUnderlyingContext();
						passInfo.ViewportTop = this.Viewport.Top;
						passInfo.ViewportLeft = this.Viewport.Left;
						passInfo.ViewportWidth = this.Viewport.Width;
						passInfo.ViewportHeight = this.Viewport.Height;
						passInfo.PassID = "ItemMarkers";

						DataTemplateRenderInfo renderInfo = new DataTemplateRenderInfo();
						renderInfo.IsHitTestRender = isHitContext;
						renderInfo.PassInfo = passInfo;

						DataTemplateMeasureInfo measureInfo = new DataTemplateMeasureInfo();
						measureInfo.PassInfo = passInfo;

						bool constant = false;
						object underlyingContext = context.GetUnderlyingContext();
						measureInfo.Context = underlyingContext;
						renderInfo.Context = underlyingContext;
						measureInfo.RenderContext = context;
						renderInfo.RenderContext = context;

						double constantWidth = 0;
						double constantHeight = 0;

						// Records templates already started, so PassStarting fires once per
						// distinct template, on its first marker, even a collapsed one.
						// PassCompleted later fires once for each recorded template.
						Dictionary<DataTemplate, DataTemplate> templatesSeen = new Dictionary<DataTemplate, DataTemplate>();
						for (int i = 0; i < VisibleMarkers.Count; i++)
						{
							var markerVisual = VisibleMarkers[i];
							if (markerVisual != null && markerVisual.ContentTemplate != null)
							{
								var currTemplate = markerVisual.ContentTemplate;
								if (!templatesSeen.ContainsKey(currTemplate))
								{
									templatesSeen.Add(currTemplate, currTemplate);

									if (currTemplate != null && currTemplate.PassStarting != null)
									{
										currTemplate.PassStarting(passInfo);
									}
								}

								if (markerVisual.Visibility != Visibility.Collapsed)
								{
									SetupMarkerAppearance(markerVisual, i, isHitContext);

									// Setup AvailableWidth and AvailableHeight --------------------
									if (!constant)
									{
										// Until a template reports IsConstant, each marker is
										// measured starting from its own Width and Height. Once
										// one reports it, that size is reused for every later
										// marker, whatever template that marker has.
										measureInfo.Data = markerVisual.Content;
										measureInfo.Width = markerVisual.Width;
										measureInfo.Height = markerVisual.Height;

										if (currTemplate.Measure != null)
										{
											measureInfo.Data = markerVisual.Content;
											currTemplate.Measure(measureInfo);

											constant = measureInfo.IsConstant;
											if (constant)
											{
												constantWidth = measureInfo.Width;
												constantHeight = measureInfo.Height;
											}
										}

										renderInfo.AvailableWidth = measureInfo.Width;
										renderInfo.AvailableHeight = measureInfo.Height;
									}
									else
									{
										renderInfo.AvailableWidth = constantWidth;
										renderInfo.AvailableHeight = constantHeight;
									}

									// A finite explicit marker size overrides the measured one.
									// For example, Width 12 with a constant measured 10x10 yields
									// 12x10.
									if (!double.IsNaN(markerVisual.Width) && !double.IsInfinity(markerVisual.Width))
									{
										renderInfo.AvailableWidth = markerVisual.Width;
									}
									if (!double.IsNaN(markerVisual.Height) && !double.IsInfinity(markerVisual.Height))
									{
										renderInfo.AvailableHeight = markerVisual.Height;
									}

									context.RenderContentControl(renderInfo, markerVisual);

									// The sizes offered to the template become the marker's
									// ActualWidth and ActualHeight.
									markerVisual.ActualWidth = renderInfo.AvailableWidth;
									markerVisual.ActualHeight = renderInfo.AvailableHeight;
								}
							}
						}

						foreach (var template in templatesSeen.Keys)
						{
							if (template != null && template.PassCompleted != null)
							{
								template.PassCompleted(passInfo);
							}
						}
					}
				}
			}
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			for (int i = 0; i < VisibleRects.Count; i++)
			{
				this.Model.SeriesVisualDataManager.ExportRectangleData(svd, this.VisibleRects[i], "catItemRect", new [] { "Main", "CategoryItem" });
			}

			// Every pooled marker, visible or not, is exported through the manager's marker path.
			for (int i = 0; i < VisibleMarkers.Count; i++)
			{
				this.Model.SeriesVisualDataManager.ExportMarkerVisualDataFromMarker(this.Model, svd, this.VisibleMarkers[i]);
			}
		}
	}
}
