/*
 * Draws a scatter series as filled, colour-graded triangles. Points come from X and Y columns,
 * triangles from three vertex-index columns, and per-vertex values from a colour column that is
 * re-registered whenever the items source or ColorMemberPath changes. RenderWithView builds X and
 * Y scaler parameters and calls CreateBitmap. CreateBitmap scales the coordinates, zeroes a
 * per-pixel triangle-index buffer and rasterizes every valid on-screen triangle through the view's
 * rasterizer, using ActualColorScale. UpdateActualColorScale derives that scale from ColorScale,
 * or from the series brush when no palette is given. GetItem reads the pixel buffer back to find
 * the data item under a point, and the tooltip and data legend use that lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using System.Collections.ObjectModel;
using Infragistics.Portable.Components;
using System.ComponentModel;

using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
    [Infragistics.Portable.Runtime.TSEmitModuleDefinitions("IgxCustomPaletteColorScaleModule:./igx-custom-palette-color-scale-module")]
	[Infragistics.Portable.Runtime.TSImportModule("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]

	
	internal  class ScatterAreaSeries : ScatterTriangulationSeries
	{
		/// <summary>
		/// Builds the external wrapper around this series.
		/// </summary>
		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.ScatterAreaSeries(this);
		}
		
		
		/// <summary>
		/// Reports this series as an area series unconditionally.
		/// </summary>
		public override bool IsArea 
		{ 
			get 
			{ 
				return true; 
			} 
		}
		
		public ScatterAreaSeries() : base()
		{
			DefaultStyleKey = typeof(ScatterAreaSeries);
		}
		
		
		
		#region ColorScale Property
		
		
		/// <summary>
		/// Scale actually used to colour triangles. Only UpdateActualColorScale sets it, and the
		/// callback just forwards the change notification.
		/// </summary>
		public static readonly Infragistics.Portable.Components.DependencyProperty ActualColorScaleProperty =
			Infragistics.Portable.Components.DependencyProperty.Register(ActualColorScalePropertyName, typeof(ColorScale), typeof(ScatterAreaSeries), new Infragistics.Portable.Components.PropertyMetadata(
				null, 
				new Infragistics.Portable.Components.PropertyChangedCallback((Infragistics.Portable.Components.DependencyObject sender, Infragistics.Portable.Components.DependencyPropertyChangedEventArgs e) =>  {
				((ScatterAreaSeries)sender).RaisePropertyChanged(ActualColorScalePropertyName, e.OldValue, e.NewValue);
			})));
		
		
		internal const string ActualColorScalePropertyName = "ActualColorScale";
		
		
		private const string ColorScalePropertyName = "ColorScale";
		
		
		/// <summary>
		/// A plain backing field rather than a dependency property, so that the setter can move the
		/// PropertyChanged subscription from the old scale to the new one.
		/// </summary>
		private ColorScale _ColorScale;
		
		/// <summary>
		/// Gets or sets the ColorScale for this ScatterAreaSeries.
		/// </summary>
		
		[Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Behavior")]
		
		public ColorScale ColorScale
		{
			get
			{
				return _ColorScale;
			}
			set
			{
				if (_ColorScale != value)
				{
					var oldValue = _ColorScale;
					
					// Unhooks the old scale first, so that later edits to a discarded scale no
					// longer trigger rerenders. The raised name matches the ColorScalePropertyName
					// branch in PropertyUpdatedOverride.
					if (_ColorScale != null)
					{
						_ColorScale.PropertyChanged -= ColorScale_PropertyChanged;
					}
					_ColorScale = value;
					if (_ColorScale != null)
					{
						_ColorScale.PropertyChanged += ColorScale_PropertyChanged;
					}
					this.RaisePropertyChanged(ColorScalePropertyName, oldValue, _ColorScale);
				}
			}
		}
		
		
		/// <summary>
		/// Any change inside the current scale, such as a new palette, recomputes ActualColorScale
		/// and rerenders without animation.
		/// </summary>
		private void ColorScale_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			UpdateActualColorScale();
			this.RenderSeries(false);
		}
		#endregion
		
		#region ColorMemberPath Property
		
		
		public static readonly Infragistics.Portable.Components.DependencyProperty ColorMemberPathProperty =
			Infragistics.Portable.Components.DependencyProperty.Register(ColorMemberPathPropertyName, typeof(string), typeof(ScatterAreaSeries), new Infragistics.Portable.Components.PropertyMetadata(
				null, 
				new Infragistics.Portable.Components.PropertyChangedCallback((Infragistics.Portable.Components.DependencyObject sender, Infragistics.Portable.Components.DependencyPropertyChangedEventArgs e) =>  {
				((ScatterAreaSeries)sender).RaisePropertyChanged(ColorMemberPathPropertyName, e.OldValue, e.NewValue);
			})));
		
		/// <summary>
		/// A member path that resolves to the colour path name is read through ColorMemberPath. All
		/// other paths, such as XMemberPath, go to the base lookup. GetDataLegendSeriesContextAt
		/// relies on this routing for its colour value.
		/// </summary>
		public override object GetItemValue(object item, string memberPathName)
		{
			if (	ResolveMemberPath(memberPathName) == ColorMemberPathPropertyName)
			{										
				return this.GetItemValueByMemberPath(item, memberPathName, this.ColorMemberPath);
			}
			
			return base.GetItemValue(item, memberPathName);
		}
		
		private const string ColorMemberPathPropertyName = "ColorMemberPath";
		
		/// <summary>
		/// Gets or sets the path to the member from which to retrieve color of the data point.
		/// </summary>
		
		[Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Data")]
		
		public string ColorMemberPath
		{
			get
			{
				return (string)GetValue(ColorMemberPathProperty);
			}
			set
			{
				SetValue(ColorMemberPathProperty, value);
			}
		}
		#endregion
		
		
		private const string ColorColumnPropertyName = "ColorColumn";
		
		
		/// <summary>
		/// Numeric column for ColorMemberPath. CreateBitmap indexes it by each triangle vertex's
		/// data index, and the tooltip reads it by item index.
		/// </summary>
		private Infragistics.Portable.IFastItemColumn < double > _ColorColumn;

		

		private Infragistics.Portable.IFastItemColumn<double> ColorColumn
		{
			get
			{
				return _ColorColumn;
			}
			set
			{
				// Raises the change only when the reference actually differs.
				if (ColorColumn != value)
				{
					var oldValue = ColorColumn;
					_ColorColumn = value;
					this.RaisePropertyChanged(ColorColumnPropertyName, oldValue, ColorColumn);
				}
			}
		}
		
		protected  override   bool UseDeferredMouseEnterAndLeave
		{
			get { return true; }
		}

		protected  override   void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			// Keeps the colour column bound to whichever items source is current, deregistering it
			// from the old source so that the old source stops tracking it. If the new source is
			// null, the column stays null.
			if (propertyName == FastItemsSourcePropertyName)
			{
				var oldDataSource = oldValue as Infragistics.Portable.IFastItemsSource;
				if (oldDataSource != null)
				{
					oldDataSource.DeregisterColumn(this.ColorColumn);
					this.ColorColumn = null;
				}
				var source = newValue as Infragistics.Portable.IFastItemsSource;
				if (source != null)
				{
					this.ColorColumn = this.RegisterDoubleColumn(this.ColorMemberPath);
				}
				
				this.RenderSeries(false);
			}
			else if (propertyName == ColorMemberPathPropertyName)
			{
				// Without a source nothing is registered; the column is registered once
				// FastItemsSource is set.
				if (this.FastItemsSource != null)
				{
					this.FastItemsSource.DeregisterColumn(this.ColorColumn);
					this.ColorColumn = this.RegisterDoubleColumn(this.ColorMemberPath);
				}
				
				this.RenderSeries(false);

				// A different colour mapping changes how the series looks, so the thumbnail is
				// told to refresh.
				this.NotifyThumbnailAppearanceChanged();
			}
			else if (propertyName == ColorScalePropertyName)
			{
				UpdateActualColorScale();			
				this.RenderSeries(false);

				this.NotifyThumbnailAppearanceChanged();
			}
		}

		/// <summary>
		/// After the base render, the main view is rasterized again.
		/// </summary>
		protected  internal override   void RenderSeriesOverride(bool animate)
		{
			base.RenderSeriesOverride(animate);
			this.RenderWithView(this.View);
		}
		
		public  override   void RenderAlternateView(Infragistics.Portable.Rect viewportRect, Infragistics.Portable.Rect windowRect, RenderSurface surface, string viewIdentifier, double effectiveScalingRatio)
		{
			base.RenderAlternateView(viewportRect, windowRect, surface, viewIdentifier, effectiveScalingRatio);
			// Renders into the alternate view registered under viewIdentifier, onto the supplied
			// surface, rather than into the main view.
			var view = SeriesInteractionManager.AlternateViews[viewIdentifier];
			view.PrepAltSurface(surface);
			if (ClearAndAbortIfInvalid(view))
				return;			
			RenderWithView(view);
		}
		
		/// <summary>
		/// Both axes share the window, viewport and effective viewport, but each uses its own
		/// inversion flag. A null rasterizer clears the view's bitmap; otherwise the view closes
		/// the rasterizer.
		/// </summary>
		protected  virtual   void RenderWithView(SeriesView view)
		{
			if (ClearAndAbortIfInvalid(view))
				return;
			
			Rect viewportRect;
			Rect windowRect;
			view.GetViewInfo(out viewportRect, out windowRect);
			var triangulation = (ScatterAreaSeriesView)view;
			TriangleRasterizer rasterizer = null;
			var xAxis = XAxis;
			var yAxis = YAxis;
			var effectiveViewport = GetEffectiveViewport(view);
			var xParams = new ScalerParams(windowRect, viewportRect, xAxis.IsInverted);
			xParams.EffectiveViewportRect = effectiveViewport;
			var yParams = new ScalerParams(windowRect, viewportRect, yAxis.IsInverted);
			yParams.EffectiveViewportRect = effectiveViewport;
			
			rasterizer = CreateBitmap(view, xParams, yParams);
			if (rasterizer != null)
			{
				triangulation.CloseRasterizer(rasterizer);
			}
			else
			{
				triangulation.SetBitmap(null);
			}
		}
		
		/// <summary>
		/// Leaves view.ItemIndexes holding exactly one zeroed int per viewport pixel, using rounded
		/// width and height. For example, a 300.4 by 200.6 viewport gives 300 × 201 = 60300
		/// entries. GetItem treats each entry as a triangle index plus one, so zero means no
		/// triangle.
		/// </summary>
		private void AssertMouseOver(ScatterAreaSeriesView view)
		{
			Rect viewportRect;
			Rect windowRect;
			view.GetViewInfo(out viewportRect, out windowRect);
			var length = (int)Math.Round(viewportRect.Width) * (int)Math.Round(viewportRect.Height);
			var mouseOverPixels = view.ItemIndexes;
			// The existing buffer is reused when its length still matches; otherwise a new one is
			// allocated.
			if (mouseOverPixels == null || mouseOverPixels.Length != length)
			{
				mouseOverPixels = new int[length];
				for (int i = 0; i < length; i++)
				{
					mouseOverPixels[i] = 0;
				}
			}
			else
			{
				for (int i = 0; i < length; i++)
				{
					mouseOverPixels[i] = 0;
				}
			}
			
			view.ItemIndexes = mouseOverPixels;
		}
		
		/// <summary>
		/// Maps a world point to a pixel in the buffer, the pixel to a triangle, and the triangle
		/// to whichever of its three vertices is nearest.
		/// </summary>
		public  override   object GetItem(Point world)
		{
			var viewWidth = (int)Math.Round(this.Viewport.Width);
			var viewHeight = (int)Math.Round(this.Viewport.Height);
			var mouseOverPixels = ((ScatterAreaSeriesView)this.View).ItemIndexes;
			// Returns null when the buffer no longer matches the rounded viewport size, or when no
			// triangles exist.
			if (mouseOverPixels == null || mouseOverPixels.Length != viewWidth * viewHeight || this.TriangleVertexColumn1 == null || this.TriangleVertexColumn1.Count < 1 || this.TriangleVertexColumn2 == null || this.TriangleVertexColumn2.Count < 1 || this.TriangleVertexColumn3 == null || this.TriangleVertexColumn3.Count < 1)
			{
				return null;
			}
			var window = this.SeriesViewer.WindowRect;
			// The world point becomes a 0–1 fraction of the viewer window and is then scaled to a
			// pixel column and row. For example, a window with Left 0 and Width 1, world X 0.25
			// and viewWidth 400 give col 100. With relativeY 0.5 and viewHeight 300, row is 150,
			// so i = 400 × 150 + 100 = 60100.
			var relativeX = (world.X - window.Left) / window.Width;
			var relativeY = (world.Y - window.Top) / window.Height;
			var col = (int)Math.Round(viewWidth * relativeX);
			var row = (int)Math.Round(viewHeight * relativeY);
			var i = viewWidth * row + col;
			if (i < 0 || i > mouseOverPixels.Length - 1)
			{
				return null;
			}
			// Entries hold the triangle index plus one, so an empty pixel becomes −1 and yields
			// null.
			var triangleindex = mouseOverPixels[i] - 1;
			if (triangleindex < 0 || triangleindex >= this.TriangleVertexColumn1.Count)
			{
				return null;
			}
			// Vertex indices are checked against the coordinates copied by the last CreateBitmap.
			var count = this.XSource.Length;
			var triangleVertex1 = this.TriangleVertexColumn1[triangleindex];
			var triangleVertex2 = this.TriangleVertexColumn2[triangleindex];
			var triangleVertex3 = this.TriangleVertexColumn3[triangleindex];
			if (triangleVertex1 >= count || triangleVertex2 >= count || triangleVertex3 >= count)
			{
				return null;
			}
			var vertex1X = (this.XSource[triangleVertex1] - this.Viewport.Left) / this.Viewport.Width;
			var vertex1Y = (this.YSource[triangleVertex1] - this.Viewport.Top) / this.Viewport.Height;
			var vertex2X = (this.XSource[triangleVertex2] - this.Viewport.Left) / this.Viewport.Width;
			var vertex2Y = (this.YSource[triangleVertex2] - this.Viewport.Top) / this.Viewport.Height;
			var vertex3X = (this.XSource[triangleVertex3] - this.Viewport.Left) / this.Viewport.Width;
			var vertex3Y = (this.YSource[triangleVertex3] - this.Viewport.Top) / this.Viewport.Height;
			// Squared distances are enough for comparing, so no square root is taken.
			var dist1 = Math.Pow(vertex1X - relativeX, 2) + Math.Pow(vertex1Y - relativeY, 2);
			var dist2 = Math.Pow(vertex2X - relativeX, 2) + Math.Pow(vertex2Y - relativeY, 2);
			var dist3 = Math.Pow(vertex3X - relativeX, 2) + Math.Pow(vertex3Y - relativeY, 2);
			// The comparisons are strict, so ties fall through to vertex 1. For example, dist1 =
			// dist2 < dist3 returns vertex 1's item.
			if (dist1 < dist2 && dist1 < dist3)
			{
				return this.FastItemsSource[triangleVertex1];
			}
			else if (dist2 < dist1 && dist2 < dist3)
			{
				return this.FastItemsSource[triangleVertex2];
			}
			else if (dist3 < dist1 && dist3 < dist2)
			{
				return this.FastItemsSource[triangleVertex3];
			}
			return this.FastItemsSource[triangleVertex1];
		}
		
		/// <summary>
		/// Coordinate arrays built by the last CreateBitmap and passed to the axes for scaling.
		/// GetItem reads them.
		/// </summary>
		protected  double[] XSource { get; set; }
		protected  double[] YSource { get; set; }
		
		/// <summary>
		/// Copies and scales the X and Y columns, resets the pixel buffer and rasterizes each
		/// triangle that overlaps the viewport. It returns the view's rasterizer.
		/// </summary>
		internal TriangleRasterizer CreateBitmap(SeriesView view, ScalerParams xParams, ScalerParams yParams)
		{
			Rect viewportRect;
			Rect windowRect;
			view.GetViewInfo(out viewportRect, out windowRect);
			// Moves the viewport to the origin while keeping its size, so that scaled positions
			// line up with the width × height pixel buffer. For example, a 400 by 300 viewport at
			// (50, 20) becomes 400 by 300 at (0, 0).
			viewportRect = new Rect(0, 0, viewportRect.Width, viewportRect.Height);
			xParams = new ScalerParams(xParams.WindowRect, viewportRect, xParams.IsInverted, xParams.EffectiveViewportRect);
			yParams = new ScalerParams(yParams.WindowRect, viewportRect, yParams.IsInverted, yParams.EffectiveViewportRect);
			yParams.ReferenceValue = this.GetReferenceValue();
			var triangulation = (ScatterAreaSeriesView)view;
			var xAxis = XAxis;
			var yAxis = YAxis;
			var triangleCount = TriangleVertexColumn1.Count;
			var dataCountXDouble = XColumn.Count;
			var dataCountYDouble = YColumn.Count;
			var xSource = new double[dataCountXDouble];
			var ySource = new double[dataCountYDouble];
			XColumn.CopyTo(xSource, 0);
			YColumn.CopyTo(ySource, 0);
			var dataColor = this.ColorColumn;
			var triangleVertexBuffer1 = this.TriangleVertexColumn1;
			var triangleVertexBuffer2 = this.TriangleVertexColumn2;
			var triangleVertexBuffer3 = this.TriangleVertexColumn3;
			XSource = xSource;
			YSource = ySource;
			xAxis.GetScaledValueList(xSource, 0, xSource.Length, xParams);
			yAxis.GetScaledValueList(ySource, 0, ySource.Length, yParams);
			var colorScale = this.ActualColorScale;
			var rasterizer = triangulation.GetRasterizer(xParams.ViewportRect, colorScale, this.ColorColumn);
			var zeroTop = viewportRect.Top;
			var zeroLeft = viewportRect.Left;
			var zeroRight = viewportRect.Right;
			var zeroBottom = viewportRect.Bottom;
			// The buffer is cleared before the loop so that triangle indices from an earlier pass
			// cannot remain.
			this.AssertMouseOver(triangulation);
			var trianglePixels = triangulation.ItemIndexes;
			var count = xSource.Length;
			for (int j = 0; j < triangleCount; j++)
			{
				var vertex1Index = triangleVertexBuffer1[j];
				var vertex2Index = triangleVertexBuffer2[j];
				var vertex3Index = triangleVertexBuffer3[j];
				// Skips any triangle that points at a missing data index.
				if (vertex1Index >= count || vertex2Index >= count || vertex3Index >= count || vertex1Index < 0 || vertex2Index < 0 || vertex3Index < 0)
				{
					continue;
				}
				var x1 = xSource[vertex1Index];
				var y1 = ySource[vertex1Index];
				var point1 = new Point(x1, y1);
				var x2 = xSource[vertex2Index];
				var y2 = ySource[vertex2Index];
				var point2 = new Point(x2, y2);
				var x3 = xSource[vertex3Index];
				var y3 = ySource[vertex3Index];
				var point3 = new Point(x3, y3);
				// Computes the triangle's bounding box and culls triangles that fall outside the
				// viewport. The comparisons are strict, so a triangle whose lowest point lies
				// exactly on the top edge (ybottom = zeroTop) is skipped.
				var ytop = point2.Y < point3.Y ? point2.Y : point3.Y;
				ytop = point1.Y < ytop ? point1.Y : ytop;
				var ybottom = point2.Y > point3.Y ? point2.Y : point3.Y;
				ybottom = point1.Y > ybottom ? point1.Y : ybottom;
				var xleft = point2.X < point3.X ? point2.X : point3.X;
				xleft = point1.X < xleft ? point1.X : xleft;
				var xright = point2.X > point3.X ? point2.X : point3.X;
				xright = point1.X > xright ? point1.X : xright;
				if (!(ytop < zeroBottom && ybottom > zeroTop && xleft < zeroRight && xright > zeroLeft))
				{
					continue;
				}
				// Each vertex's colour value is taken from the colour column. The rasterizer also
				// receives j, the triangle index to record in the pixel buffer.
				var pdata1 = dataColor[vertex1Index];
				var pdata2 = dataColor[vertex2Index];
				var pdata3 = dataColor[vertex3Index];
				
					rasterizer.RasterizeTriangle(j, trianglePixels, point1, point2, point3, pdata1, pdata2, pdata3);
			}
			
			return rasterizer;
		}
		
		/// <summary>
		/// Builds a two-entry palette: the series brush colour passed through GetLightened(−0.5),
		/// followed by the colour itself. Black is used when ActualBrush is not a Brush.
		/// </summary>
		protected  ObservableCollection < Infragistics.Portable.Graphics.Media.Color > GetScalePaletteBasedOnSeriesBrush()
		{
			Color baseColor;
			var newRangeBrush = this.ActualBrush as Infragistics.Portable.Graphics.Media.Brush;
			if (newRangeBrush == null)
			{
				baseColor = Infragistics.Portable.ColorUtil.FromString("#000000");
			}
			else
			{
				baseColor = Infragistics.Portable.ColorUtil.FromBrush(newRangeBrush);
			}
			return new ObservableCollection<Color>() { baseColor.GetLightened(- 0.5), baseColor };
		}
		
	/// <summary>
	/// Its setter is internal. Within this class, only UpdateActualColorScale assigns it.
	/// </summary>
	[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]
	[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
	[Infragistics.Portable.Runtime.XamSuppressWidgetMemberAttribute]
	[Infragistics.Portable.Runtime.UwpSuppressWidgetMemberAttribute]
	public ColorScale ActualColorScale
	{
		get
		{
			return (ColorScale)GetValue(ActualColorScaleProperty);
		}
		internal set
		{
			SetValue(ActualColorScaleProperty, value);
		}
	} 

		

		
		
		


		/// <summary>
		/// With no ColorScale, a new palette scale is built from the brush and interpolates in HSV.
		/// A palette scale with a null or empty palette has the brush palette written into that
		/// same object. Any other scale is used as given.
		/// </summary>
		public  void UpdateActualColorScale()
		{
			var newRange = this.ColorScale;
			if (newRange == null)
			{
				newRange = new CustomPaletteColorScale() { Palette = GetScalePaletteBasedOnSeriesBrush(), InterpolationMode = ColorScaleInterpolationMode.InterpolateHSV };
			}
			else if (newRange is CustomPaletteColorScale)
			{
				var scale = (CustomPaletteColorScale)newRange;
				if (scale.Palette == null || scale.Palette.Count == 0)
				{
					scale.Palette = GetScalePaletteBasedOnSeriesBrush();
				}
				newRange = scale;
			}
			this.ActualColorScale = newRange;
		}
		
	/// <summary>
	/// Recomputes the colour scale each time indexed properties update, so that the fallback
	/// palette picks up the current ActualBrush.
	/// </summary>
	protected  override   void UpdateIndexedProperties()
	{
		base.UpdateIndexedProperties();
		
		this.UpdateActualColorScale();
	}
		
		
		protected  internal   override   void ClearRendering(bool wipeClean, SeriesView view)
		{
			// Also drops the view's bitmap.
			base.ClearRendering(wipeClean, view);
			((ScatterAreaSeriesView)view).ClearBitmap();
		}
		
		protected   override   SeriesView CreateView()
		{
			return new ScatterAreaSeriesView(this);
		}
		
		protected  internal override   void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// Stores null when the created view is not a ScatterAreaSeriesView.
			this.ScatterAreaSeriesView = view as ScatterAreaSeriesView;
		}
		
		
		[Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializerAttribute]
		
		
		
		
		
		protected  internal ScatterAreaSeriesView ScatterAreaSeriesView { get; private set;}
		/// <summary>
		/// Does nothing until a view has been created.
		/// </summary>
		public  void AttachImage(object image)
		{
			if (this.ScatterAreaSeriesView != null)
			{
				this.ScatterAreaSeriesView.AttachImage(image);
			}
		}
		#region ColorMemberAsLegendLabel Property
		
		public static readonly Infragistics.Portable.Components.DependencyProperty ColorMemberAsLegendLabelProperty =
			Infragistics.Portable.Components.DependencyProperty.Register("ColorMemberAsLegendLabel", typeof(string), typeof(ScatterAreaSeries), new Infragistics.Portable.Components.PropertyMetadata(
				null, new Infragistics.Portable.Components.PropertyChangedCallback((Infragistics.Portable.Components.DependencyObject o, Infragistics.Portable.Components.DependencyPropertyChangedEventArgs e) => {
				((ScatterAreaSeries)o).RaisePropertyChanged(ColorMemberAsLegendLabelPropertyName, e.OldValue, e.NewValue);
			}
			)));
		
		
		internal const string ColorMemberAsLegendLabelPropertyName = "ColorMemberAsLegendLabel";
		
		/// <summary>
		/// Gets or sets the label for ColorMemberPath, to be displayed on the <see cref="DataLegend"/>.
		/// </summary>
		
		[Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Appearance")]
		
		[Infragistics.Portable.Runtime.WidgetDefaultString("null")]
		
		public string ColorMemberAsLegendLabel
		{
			get
			{
				return (string)GetValue(ColorMemberAsLegendLabelProperty);
			}
			set
			{
				SetValue(ColorMemberAsLegendLabelProperty, value);
			}
		}
		#endregion
		#region ColorMemberAsLegendUnit Property
		
		public static readonly Infragistics.Portable.Components.DependencyProperty ColorMemberAsLegendUnitProperty =
			Infragistics.Portable.Components.DependencyProperty.Register("ColorMemberAsLegendUnit", typeof(string), typeof(ScatterAreaSeries), new Infragistics.Portable.Components.PropertyMetadata(
				null, new Infragistics.Portable.Components.PropertyChangedCallback((Infragistics.Portable.Components.DependencyObject o, Infragistics.Portable.Components.DependencyPropertyChangedEventArgs e) => {
				((ScatterAreaSeries)o).RaisePropertyChanged(ColorMemberAsLegendUnitPropertyName, e.OldValue, e.NewValue);
			}
			)));
		
		
		internal const string ColorMemberAsLegendUnitPropertyName = "ColorMemberAsLegendUnit";
		
		/// <summary>
		/// Gets or sets the optional unit placed after the Color value, as displayed on the <see cref="DataLegend"/>.
		/// </summary>
		
		[Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Appearance")]
		
		[Infragistics.Portable.Runtime.WidgetDefaultString("null")]
		
		public string ColorMemberAsLegendUnit
		{
			get
			{
				return (string)GetValue(ColorMemberAsLegendUnitProperty);
			}
			set
			{
				SetValue(ColorMemberAsLegendUnitProperty, value);
			}
		}
		#endregion
		
		/// <summary>
		/// Replaces the base data entries with a single key, using an empty value. For example, x
		/// 2, y 3 and colour 7.5 give "(2,3), Value: 7.5". An item that is not in the source adds
		/// no entry but still sets the title.
		/// </summary>
		internal  override   Win.DataVisualization.DefaultTooltipInfo GetDefaultTooltipInfo(DataContext context)
		{
			var tooltip = base.GetDefaultTooltipInfo(context);

			var item = context.Item;
			tooltip.DataDictionary.Clear();
			if (item != null)
			{
				tooltip.ContentStyling = Win.DataVisualization.DefaultTooltipSeriesSpecificStyles.Title1Content1;

				var index = FastItemsSource.IndexOf(item);
				if (index != -1)
				{
					var x = XColumn[index];
					var y = YColumn[index];

					if (!string.IsNullOrEmpty(ColorMemberPath))
					{
						var value = ColorColumn[index];
						tooltip.DataDictionary.Add(string.Format("({0},{1}), Value: {2}", x, y, value), string.Empty);
					}
					else
					{
						tooltip.DataDictionary.Add(string.Format("({0},{1})", x, y), string.Empty);
					}
				}

				tooltip.Title1 = Title;
			}

			return tooltip;
		}

		#region Data Legend Related Code
		/// <summary>
		/// Returns X, Y and colour entries for the item under the point. All three values are NaN
		/// when GetItem finds nothing. Unset labels and paths fall back to the defaults shown.
		/// </summary>
		[Infragistics.Portable.Runtime.SuppressWidgetMemberAttribute]
		
		public   override   object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY)
		{
			var worldPosition = new Point(worldPositionX, worldPositionY);
			var item = GetItem(worldPosition);

			var xValue = item == null ? double.NaN : GetItemValueAsDouble(item, "XMemberPath");
			var yValue = item == null ? double.NaN : GetItemValueAsDouble(item, "YMemberPath");
			// Uses the colour path name, which GetItemValue routes to ColorMemberPath.
			var cValue = item == null ? double.NaN : GetItemValueAsDouble(item, ColorMemberPathPropertyName);

			var xInfo = new DataLegendSeriesValueInfo
			{
				Value = xValue,
				ValueType = DataLegendSeriesValueType.XValue,
				MemberLabel = "X",
				MemberPath = XMemberPath ?? "X",
				MemberSymbol = XMemberAsLegendLabel ?? "X:",
				MemberUnit = XMemberAsLegendUnit ?? ""
			};

			var yInfo = new DataLegendSeriesValueInfo
			{
				Value = yValue,
				ValueType = DataLegendSeriesValueType.YValue,
				MemberLabel = "Y",
				MemberPath = YMemberPath ?? "Y",
				MemberSymbol = YMemberAsLegendLabel ?? "Y:",
				MemberUnit = YMemberAsLegendUnit ?? ""
			};

			var cInfo = new DataLegendSeriesValueInfo
			{
				Value = cValue,
				ValueType = DataLegendSeriesValueType.Value,
				MemberLabel = "Value",
				MemberPath = ColorMemberPath ?? "Value",
				MemberSymbol = ColorMemberAsLegendLabel ?? "V:",
				MemberUnit = ColorMemberAsLegendUnit ?? ""
			};

			return new DataLegendSeriesContext
			{
				InternalSeriesDetails = new List<DataLegendSeriesValueInfo> { xInfo, yInfo, cInfo },
				SeriesGroup = GetDataLegendSeriesGroup(),
			};
		}
		#endregion
	}
}
