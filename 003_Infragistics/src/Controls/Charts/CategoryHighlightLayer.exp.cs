/*
 * Draws one highlight band for each category axis at the layer's current position. The band is
 * rebuilt on every render. PrepareFrame clears the frame's rectangles and picks either TargetAxis
 * or every valid category axis of a XamDataChart. For each axis, PrepareSeries maps
 * CurrentPosition from window coordinates into viewport pixels and asks the axis for its category
 * bounding box. PrepareRect then stores that box in the frame under the axis's hash code.
 * RenderFrame draws each stored rectangle into a pooled Rectangle taken from HighlightView, which
 * OnViewCreated must have set first.
 */
#region Using directives

using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

#endregion

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides dynamic highlight support for category-based axes.
	/// </summary>
	[WidgetIgnoreDependsAttribute("CategoryAxisBase")]
	internal class CategoryHighlightLayer : AnnotationLayer
	{
        #region Internal Properties

		/// <summary>
		/// These names register the dependency properties below and are matched in
		/// PropertyUpdatedOverride's switch, so each must stay identical in both places.
		/// </summary>
		internal const string TargetAxisPropertyName = "TargetAxis";
		internal const string UseInterpolationPropertyName = "UseInterpolation";
		internal const string BandHighlightWidthPropertyName = "BandHighlightWidth";

        /// <summary>
        /// Wraps this layer in the Win DataVisualization counterpart, passing itself so the wrapper
        /// refers back to this instance.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CategoryHighlightLayer(this);
        }

        #endregion

        #region Public Properties

		/// <summary>
		/// Specifies whether or not to dynamically hide and show series.
		/// </summary>
		/// <remarks>
		/// <para>
		/// When the CategoryHighlightLayer's position is changed, a positive response
		/// means the chart should hide all series that are not near the layer's
		/// current position, and show series that are.
		/// </para>
		/// </remarks>
		public override bool IsAnnotationHoverLayer
		{
			// Always true, so the chart treats this layer as one that follows the pointer.
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Initializes a new instance of the CategoryHighlightLayer control that can then be contained in an <see cref="XamDataChart"/> control.
		/// </summary>
		public CategoryHighlightLayer()
		{
			// Three separate frame instances serve as the previous, current and transition frames,
			// so preparing one frame never overwrites another.
			CategoryHighlightLayerFrame f1 = new CategoryHighlightLayerFrame();
			CategoryHighlightLayerFrame f2 = new CategoryHighlightLayerFrame();
            CategoryHighlightLayerFrame f3 = new CategoryHighlightLayerFrame();
			this.PreviousFrame = f1;
			this.CurrentFrame = f2;
			this.TransitionFrame = f3;

			this.DefaultStyleKey = typeof(CategoryHighlightLayer);

        }

        #endregion

        #region Methods

        #region Protected Methods

        protected override SeriesView CreateView()
        {
            return new CategoryHighlightLayerView(this);
        }

        /// <summary>
        /// Caches the view with its concrete type, since PrepareRect and RenderFrame call members
        /// only CategoryHighlightLayerView has.
        /// </summary>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.HighlightView = (CategoryHighlightLayerView)view;
        }

        #endregion

        #endregion

        #region Properties

        #region Internal Properties

        [TSSuppressSynthesizedInitializer]
        protected CategoryHighlightLayerView HighlightView
        {
            get;
            set;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Defines the axis that you want to associate with this layer.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        public CategoryAxisBase TargetAxis
        {
            get
            {
                return (CategoryAxisBase)this.GetValue(CategoryHighlightLayer.TargetAxisProperty);
            }
            set
            {
                this.SetValue(CategoryHighlightLayer.TargetAxisProperty, value);
            }
        }

        /// <summary>
        /// When True, uses interpolated values. When False, uses the closest value.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        [WFWidgetCategory("Behavior")]
        public bool UseInterpolation
        {
            get
            {
                return (bool)this.GetValue(CategoryHighlightLayer.UseInterpolationProperty);
            }
            set
            {
                this.SetValue(CategoryHighlightLayer.UseInterpolationProperty, value);
            }
        }

        /// <summary>
        /// The default of 10 here matches the 10d default in BandHighlightWidthProperty's metadata.
        /// The value is passed to the axis as the band width when computing the bounding box.
        /// </summary>
        [WidgetDefaultNumber(10)]
        [WFWidgetCategory("Appearance")]
        /// <summary>
        /// Specifies the width of the highlight.
        /// </summary>
        public double BandHighlightWidth
        {
            get
            {
                return (double)this.GetValue(CategoryHighlightLayer.BandHighlightWidthProperty);
            }
            set
            {
                this.SetValue(CategoryHighlightLayer.BandHighlightWidthProperty, value);
            }
        }
        #endregion

        #endregion

        #region Dependency Properties

        #region TargetAxis

        /// <summary>
        /// Defines the axis that you want to associate with this layer.
        /// </summary>
        public static readonly DependencyProperty TargetAxisProperty = DependencyProperty.Register(TargetAxisPropertyName, typeof(CategoryAxisBase), typeof(CategoryHighlightLayer), new PropertyMetadata((object)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((CategoryHighlightLayer)sender).RaisePropertyChanged(TargetAxisPropertyName, e.OldValue, e.NewValue);
        }));

        #endregion

        #region UseInterpolation

        /// <summary>
        /// Defines whether or not to use interpolation.
        /// </summary>
        public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register(UseInterpolationPropertyName, typeof(bool), typeof(CategoryHighlightLayer), new PropertyMetadata(false, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((CategoryHighlightLayer)sender).RaisePropertyChanged(UseInterpolationPropertyName, e.OldValue, e.NewValue);
        }));

        #endregion

        #region BandHighlightWidth

        /// <summary>
        /// Defines the width of the highlight.
        /// </summary>
        public static readonly DependencyProperty BandHighlightWidthProperty = DependencyProperty.Register(BandHighlightWidthPropertyName, typeof(double), typeof(CategoryHighlightLayer), new PropertyMetadata(10d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((CategoryHighlightLayer)sender).RaisePropertyChanged(BandHighlightWidthPropertyName, e.OldValue, e.NewValue);
        }));

        #endregion

        #endregion

        protected override void OnDependentAxisRender(Axis axis, bool animate)
        {
            // Re-renders only when no target axis is set or the rendered axis is the target, and
            // only while the content is not already marked dirty.
            if (this.TargetAxis == null || this.TargetAxis == axis)
            {
                if (!ContentInfo.IsDirty)
                {
                    this.RenderSeries(animate);
                }
            }
        }

        /// <summary>
        /// An axis counts as usable only when it is non-null and its own IsValid check passes.
        /// </summary>
        private bool IsAxisValid(CategoryAxisBase axis)
        {
            return null != axis && axis.IsValid();
        }

        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);

            CategoryHighlightLayerFrame f = (CategoryHighlightLayerFrame)frame;
            // Clearing first means a frame that exits early below holds no rectangles, so nothing
            // is drawn.
            f.Rects.Clear();

            bool interp = this.UseInterpolation;

            // Only when both coordinates are NaN is there no position at all. If just one is NaN,
            // PrepareSeries replaces it for the axis orientation.
            if (double.IsNaN(CurrentPosition.X) && double.IsNaN(CurrentPosition.Y))
            {
                return;
            }

            // When a target axis is set but not valid, nothing is prepared, and the chart's other
            // axes are not used as a fallback.
            if (this.TargetAxis != null)
            {
                if (IsAxisValid(this.TargetAxis))
                {
                    this.PrepareSeries(this.TargetAxis, f, interp);
                    return;
                }
            }
            else if (this.SeriesViewer is XamDataChart)
            {
                // Without a target, every valid category axis in the chart gets its own band. Each
                // band lands in the frame under its own key.
                foreach (Axis axis in ((XamDataChart)this.SeriesViewer).Axes)
                {
                    if (axis is CategoryAxisBase && IsAxisValid((CategoryAxisBase)axis))
                    {
                        this.PrepareSeries((CategoryAxisBase)axis, f, interp);
                    }
                }
            }
        }

        private void PrepareSeries(CategoryAxisBase axis, CategoryHighlightLayerFrame f, bool useInterpolation)
        {
            // Stops when there is no view or the window or viewport is empty. This also keeps the
            // divisions by WindowRect width and height below from running on an empty rect.
            if (View == null || View.WindowRect.IsEmpty || View.Viewport.IsEmpty)
            {
                return;
            }

            // Update dimensions
            Point pixelSpacePos = new Point(CurrentPosition.X, CurrentPosition.Y);

            // For a vertical axis, a missing X is set to 0 so the mapping below yields a number
            // instead of NaN.
            if (axis.IsVertical && double.IsNaN(pixelSpacePos.X))
            {
                pixelSpacePos = new Point((double)0, pixelSpacePos.Y);
            }

            Rect viewport = this.GetContentViewport(View);
            // Maps the window-relative X into pixels. For example, viewport Left 0 and Width 400
            // with WindowRect Left 0.25 and Width 0.5 turn X 0.5 into 0 + 400 * (0.5 - 0.25) / 0.5
            // = 200.
            pixelSpacePos.X = viewport.Left + viewport.Width * (pixelSpacePos.X - View.WindowRect.Left) / View.WindowRect.Width;
            // For a horizontal axis, a missing Y is set to 0 before the Y mapping, mirroring the X
            // case above.
            if (!axis.IsVertical && double.IsNaN(pixelSpacePos.Y))
            {
                pixelSpacePos = new Point(pixelSpacePos.X, (double)0);
            }

            // Y uses the same mapping against the viewport's Top and Height and the window's Top
            // and Height.
            pixelSpacePos.Y = viewport.Top + viewport.Height * (pixelSpacePos.Y - View.WindowRect.Top) / View.WindowRect.Height;


            // The axis decides the band's extent from the pixel point. It either interpolates
            // between categories or snaps to the nearest one, and it uses BandHighlightWidth as
            // the width.
            Rect boundingBox = axis.GetCategoryBoundingBox(pixelSpacePos, useInterpolation, this.BandHighlightWidth);
            this.PrepareRect(boundingBox, f, axis);

        }

        internal virtual void PrepareRect(Rect rect, CategoryHighlightLayerFrame frame, Axis target)
        {
            CategoryHighlightFrameRect r = new CategoryHighlightFrameRect();

            r.Left = rect.Left;
            r.Top = rect.Top;
            r.Right = rect.Right;
            r.Bottom = rect.Bottom;

            // Explicit Brush and Outline values from the layer take precedence over the defaults
            // below.
            r.Brush = this.GetBrush();
            r.Outline = this.GetOutline();


            if (r.Brush == null)
            {
               // With no brush set, the fill is a lightened, translucent version of the axis's
               // actual stroke, so each band takes its colour from its own axis.
               r.Brush = this.HighlightView.GetLightenedTranslucentBrush(target.ActualStroke);
            }

            if (r.Outline == null)
            {
                // The outline falls back in the same way, from the same axis stroke.
                r.Outline = this.HighlightView.GetLightenedTranslucentBrush(target.ActualStroke);
            }


            r.StrokeThickness = this.ActualThickness;
            // The axis hash code serves as the key in frame.Rects, giving one entry per axis.
            r.TimeStamp = target.GetHashCode();

            // The rectangle object is built even for an empty box, but only non-empty boxes are
            // stored and later drawn.
            if (!rect.IsEmpty)
            {
                frame.Rects.Add(r.TimeStamp, r);
            }
        }

        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);

                // Visuals come from the view's pool. Index count reuses the pool's Rectangle at
                // that position rather than creating a new one per render.
                Pool<Rectangle> p = this.HighlightView.RectPool;

                CategoryHighlightLayerFrame f = (CategoryHighlightLayerFrame)frame;
                int count = 0;
                foreach (CategoryHighlightFrameRect rect in f.Rects.Values)
                {
                    Rectangle r = p[count];
                    this.RenderRect(rect, r);
                    count++;
                }

                // After the loop, the pool's count is set to the number of rectangles drawn in
                // this frame.
                p.Count = count;

        }

        protected override bool RequiresPrepare()
        {
            // Returns true unconditionally, because the rectangles depend on CurrentPosition,
            // which PrepareFrame reads anew each time.
            return true;
        }

        internal virtual void RenderRect(CategoryHighlightFrameRect rect, Rectangle rectVisual)
        {
            // Any NaN edge or stroke thickness hides the visual instead of positioning it with
            // invalid numbers.
            if (double.IsNaN( rect.Left ) || double.IsNaN( rect.Top ) 
                || double.IsNaN( rect.Bottom ) || double.IsNaN( rect.Right ) ||
                double.IsNaN( rect.StrokeThickness  ))
            {
                rectVisual.Visibility = Visibility.Collapsed;
                return;
            }

            // Update dimensions and brush
            this.HighlightView.PositionRectangle(rectVisual, rect.Left, rect.Top, rect.Right - rect.Left, rect.Bottom - rect.Top);

            rectVisual.Fill = rect.Brush;
            rectVisual.Stroke = rect.Outline;
            rectVisual.StrokeThickness = rect.StrokeThickness;

            // A null DashArray is written explicitly, so a pooled Rectangle that last drew a
            // dashed band does not keep that dash pattern.
            if (this.DashArray != null)
            {
                rectVisual.StrokeDashArray = this.DashArray;
			}
			else
			{
				rectVisual.StrokeDashArray = null;
            }

            rectVisual.StrokeDashCap = this.DashCap;
            rectVisual.StrokeLineJoin = this.LineJoin;
            // One LineCap value is applied to both the start and end caps of the stroke.
            rectVisual.StrokeStartLineCap = this.LineCap;
            rectVisual.StrokeEndLineCap = this.LineCap;
            rectVisual.StrokeMiterLimit = this.MiterLimit;

        }

        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            // TargetAxis and UseInterpolation changes re-render with animation. Other properties,
            // BandHighlightWidth among them, go only to the base handler.
            switch (propertyName)
            {
                case TargetAxisPropertyName:
                    this.RenderSeries(true);
                    break;

                case UseInterpolationPropertyName:
                    this.RenderSeries(true);
                    break;
            }
        }
    }
}
