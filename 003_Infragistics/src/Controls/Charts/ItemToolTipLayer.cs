/*
 * Shows one tooltip per qualifying series at the hovered category, each drawn with a leader from
 * the series value to its tooltip box. PrepareFrame empties the frame's parallel lists, then fills
 * them through PrepareSeries for the target series or for every valid series, including the
 * sub-series of stacked ones. Without a target, AntiCollide restacks the boxes vertically.
 * RenderFrame then hides or moves each pooled container. Entry i of every frame list describes the
 * same tooltip, and the container pool is sized to the number of valid series visited.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class ItemToolTipLayer : AnnotationLayer
	{
		#region Dependency properties

		/// <summary>
		/// Null default means no name filter. The callback forwards old and new values through
		/// RaisePropertyChanged under the name constant declared below. The three properties after
		/// this one follow the same pattern.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesNameProperty = DependencyProperty.Register
			(TargetSeriesNamePropertyName,
			typeof(string),
			typeof(ItemToolTipLayer),
			new PropertyMetadata((object)null
#region User code for TargetSeriesName enhancements
				,
				(DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
				{
					((ItemToolTipLayer)sender).RaisePropertyChanged(TargetSeriesNamePropertyName, e.OldValue, e.NewValue);
				}
#endregion User code for TargetSeriesName enhancements
			)
			);

		public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register
			(TargetSeriesPropertyName,
			typeof(Series),
			typeof(ItemToolTipLayer),
			new PropertyMetadata((object)null
#region User code for TargetSeries enhancements
				,
				(DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
				{
					((ItemToolTipLayer)sender).RaisePropertyChanged(TargetSeriesPropertyName, e.OldValue, e.NewValue);
				}
#endregion User code for TargetSeries enhancements
			)
			);

		/// <summary>
		/// Defaults to false, matching the WidgetDefaultBoolean attribute on the UseInterpolation
		/// wrapper.
		/// </summary>
		public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register
			(UseInterpolationPropertyName,
			typeof(bool),
			typeof(ItemToolTipLayer),
			new PropertyMetadata((object)false
#region User code for UseInterpolation enhancements
				,
				(DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
				{
					((ItemToolTipLayer)sender).RaisePropertyChanged(UseInterpolationPropertyName, e.OldValue, e.NewValue);
				}
#endregion User code for UseInterpolation enhancements
			)
			);

		/// <summary>
		/// Defaults to true, matching the WidgetDefaultBoolean attribute on the SkipUnknownValues
		/// wrapper.
		/// </summary>
		public static readonly DependencyProperty SkipUnknownValuesProperty = DependencyProperty.Register
			(SkipUnknownValuesPropertyName,
			typeof(bool),
			typeof(ItemToolTipLayer),
			new PropertyMetadata((object)true
#region User code for SkipUnknownValues enhancements
				,
				(DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
				{
					((ItemToolTipLayer)sender).RaisePropertyChanged(SkipUnknownValuesPropertyName, e.OldValue, e.NewValue);
				}
#endregion User code for SkipUnknownValues enhancements
			)
			);

		#endregion Dependency properties

		internal const string TargetSeriesNamePropertyName = "TargetSeriesName";


		internal const string TargetSeriesPropertyName = "TargetSeries";


		internal const string UseInterpolationPropertyName = "UseInterpolation";


		internal const string SkipUnknownValuesPropertyName = "SkipUnknownValues";

		#region Methods

		#region Overrides

		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.ItemToolTipLayer(this);
		}

		#endregion Overrides

		#region Overrides

        #region IsAnnotationHoverLayer

        /// <summary>
        /// Constant true for every instance of this layer.
        /// </summary>
        public override bool IsAnnotationHoverLayer
        {
            get
            {
                return true;
            }
        }

        #endregion

		#endregion

		#endregion Methods
		#region Constructors

		public ItemToolTipLayer()
		{
			// Each frame is given the layer-specific frame type, so the casts in PrepareFrame and
			// RenderFrame succeed.
			ItemTooltipLayerFrame previousFrame = new ItemTooltipLayerFrame();
			ItemTooltipLayerFrame currentFrame = new ItemTooltipLayerFrame();
			ItemTooltipLayerFrame transitionFrame = new ItemTooltipLayerFrame();

			this.PreviousFrame = previousFrame;
			this.CurrentFrame = currentFrame;
			this.TransitionFrame = transitionFrame;

            this.DefaultStyleKey = typeof(ItemToolTipLayer);
		}

		#endregion Constructors

		#region Overrides

        #region CreateView

        protected override SeriesView CreateView()
        {
            return new ItemToolTipLayerView(this);
        }

        #endregion

        #region OnViewCreated

        /// <summary>
        /// Keeps the typed view. PrepareFrame, PrepareSeries, RenderFrame and the hide methods all
        /// read ItemTooltipView, so it must be set before they run.
        /// </summary>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.ItemTooltipView = (ItemToolTipLayerView)view;
        }
        #endregion

		#endregion Overrides

		#region Protected Properties


		#region ItemTooltipView

		[TSSuppressSynthesizedInitializerAttribute]
		protected ItemToolTipLayerView ItemTooltipView { get; set; }
		#endregion

		#endregion Properties	

        #region IsDefaultTooltipBehaviorDisabled Property

        /// <summary>
        /// Constant true, so the layer reports default tooltip behaviour as disabled.
        /// </summary>
        public override bool IsDefaultTooltipBehaviorDisabled
        {
            get
            {
                return true;
            }
        }

        #endregion        

		#region Public Properties


		#region TargetSeriesName

		public string TargetSeriesName
		{
			get
			{
				return (string)this.GetValue(ItemToolTipLayer.TargetSeriesNameProperty);
			}
			set
			{
				this.SetValue(ItemToolTipLayer.TargetSeriesNameProperty, value);
			}
		}
		#endregion
		#region TargetSeries

		/// <summary>
		/// The series instance wins over TargetSeriesName in PrepareFrame only when IsSeriesValid
		/// accepts it. Otherwise every series in the viewer is considered again.
		/// </summary>
		[JSSuppressWidgetMemberAttribute]
		[WFSuppressWidgetMemberAttribute]
		[JsonAPITreatAsRefAttribute]
		public Series TargetSeries
		{
			get
			{
				return (Series)this.GetValue(ItemToolTipLayer.TargetSeriesProperty);
			}
			set
			{
				this.SetValue(ItemToolTipLayer.TargetSeriesProperty, value);
			}
		}
		#endregion
		#region UseInterpolation

		[WidgetDefaultBooleanAttribute(false)]
		[WFWidgetCategoryAttribute("Behavior")]
		public bool UseInterpolation
		{
			get
			{
				return (bool)this.GetValue(ItemToolTipLayer.UseInterpolationProperty);
			}
			set
			{
				this.SetValue(ItemToolTipLayer.UseInterpolationProperty, value);
			}
		}
		#endregion

		#region SkipUnknownValues

		[WidgetDefaultBooleanAttribute(true)]
		[WFWidgetCategoryAttribute("Behavior")]
		public bool SkipUnknownValues
		{
			get
			{
				return (bool)this.GetValue(ItemToolTipLayer.SkipUnknownValuesProperty);
			}
			set
			{
				this.SetValue(ItemToolTipLayer.SkipUnknownValuesProperty, value);
			}
		}
		#endregion

		#endregion Public Properties

		#region Overrides

        #region PropertyUpdatedOverride

        /// <summary>
        /// A change to any of the four tooltip settings re-renders with animation. A viewer change
        /// is passed to the view instead.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			if (propertyName == ItemToolTipLayer.TargetSeriesNamePropertyName ||
				propertyName == ItemToolTipLayer.TargetSeriesPropertyName || 
				propertyName == ItemToolTipLayer.UseInterpolationPropertyName || 
				propertyName == ItemToolTipLayer.SkipUnknownValuesPropertyName)
			{
				this.RenderSeries(true);
			}
			else if (ItemToolTipLayer.SeriesViewerPropertyName == propertyName)
			{
				this.ItemTooltipView.OnSeriesViewerChanged();
			}
        }

        #endregion PropertyUpdatedOverride

		#region OnDependentSeriesRender
		/// <summary>
		/// Re-renders only for the target series, or for any series when no target is set. Nothing
		/// renders while ContentInfo is dirty.
		/// </summary>
		protected override void OnDependentSeriesRender(Series series, bool animate)
		{
			if (this.TargetSeries == null || this.TargetSeries == series)
			{
				if (false == this.ContentInfo.IsDirty)
				{
					this.RenderSeries(animate);
				}
			}
		}
		#endregion

        #region IsSeriesValid
        /// <summary>
        /// A series passes when the base check accepts it and its name equals TargetSeriesName
        /// (when that is non-null). It also needs a category position found for it. Fragment series
        /// are compared by their resolved fragment name, other series by their element Name.
        /// </summary>
        protected override bool IsSeriesValid(Series series)
        {
            if (false == base.IsSeriesValid(series))
            {
                return false;
            }

			if (this.TargetSeriesName != null)
			{
				if (series.IsFragment)
				{
					string fragmentedName = series.ResolveFragmentName();

					if (false == this.TargetSeriesName.Equals(fragmentedName))
					{
						return false;
					}
				}
				else
				{
					if (false == this.TargetSeriesName.Equals(((FrameworkElement)series).Name))
					{
						return false;
					}
				}
			}

			Tuple<bool, Point> sampledPosition = this.GetCategoryPosition(series);

			if (false == sampledPosition.Item1)
			{
				return false;
			}

            return true;
        }
        #endregion

        #region PrepareFrame
        /// <summary>
        /// Every list is cleared first, so a frame never carries tooltips from an earlier hover.
        /// </summary>
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);

			ItemTooltipLayerFrame itemToolTipLayerFrame = (ItemTooltipLayerFrame)frame;

			Pool<object> containerPool = this.ItemTooltipView.ContainerPool;

			bool useInterpolation = this.UseInterpolation;
			bool skipUnknowns = this.SkipUnknownValues;

			itemToolTipLayerFrame.TooltipYCoords.Clear();
			itemToolTipLayerFrame.TooltipContainers.Clear();
			itemToolTipLayerFrame.TooltipXCoords.Clear();

			itemToolTipLayerFrame.ActualTooltipYCoords.Clear();
			itemToolTipLayerFrame.ActualTooltipXCoords.Clear();

			itemToolTipLayerFrame.TooltipObjects.Clear();
			itemToolTipLayerFrame.TooltipDataContexts.Clear();

			itemToolTipLayerFrame.TooltipWidths.Clear();
			itemToolTipLayerFrame.TooltipHeights.Clear();

			itemToolTipLayerFrame.LeaderBrushes.Clear();

            // A position that is NaN in both X and Y, as set by HideToolTips, leaves the lists
            // empty and shrinks the pool to zero containers.
            if (double.IsNaN(this.CurrentPosition.X) &&
                double.IsNaN(this.CurrentPosition.Y))
            {
                containerPool.Count = 0;
                return;
            }

			// count is both the pool index passed to PrepareSeries and the final pool size. It
			// grows for each valid series even if PrepareSeries adds no tooltip, so the frame
			// lists can be shorter than the pool.
			int count = 0;

			if (IsSeriesValid(this.TargetSeries))
			{
				this.PrepareSeries(this.TargetSeries, itemToolTipLayerFrame, useInterpolation, skipUnknowns, 0);
				count++;
			}
			else
			{
				// A stacked series is visited itself first. Its sub-series are then visited with
				// the same counter, and the delegate returns true each time.
				foreach (Series dataSeries in this.SeriesViewer.Series)
				{
					if (this.IsSeriesValid(dataSeries))
					{
						this.PrepareSeries(dataSeries, itemToolTipLayerFrame, useInterpolation, skipUnknowns, count);
						count++;
					}

					if (dataSeries.IsStacked)
					{
						dataSeries.ForSubVisualSeries(delegate(Series s)
						{
							if (this.IsSeriesValid(s))
							{
								this.PrepareSeries(s, itemToolTipLayerFrame, useInterpolation, skipUnknowns, count);
								count++;
							}
							return true;
						});
					}
				}

				// Restacking runs only when tooltips come from several series. A valid single
				// target keeps its computed position.
				this.AntiCollide(itemToolTipLayerFrame);
			}

			containerPool.Count = count;
        }

		/// <summary>
		/// Positions are read from ActualTooltipXCoords and ActualTooltipYCoords, and entries with
		/// a NaN coordinate are left out. Index records the entry's slot in the frame lists, so
		/// results can be written back after sorting.
		/// </summary>
		private void AntiCollide(ItemTooltipLayerFrame f)
		{
			List<ItemTooltipCollisionInfo> itemTooltips = new List<ItemTooltipCollisionInfo>();

			for (int i = 0; i < f.ActualTooltipXCoords.Count; i++)
			{
				ItemTooltipCollisionInfo info = new ItemTooltipCollisionInfo();
				info.Index = i;
				info.Position = new Point(f.ActualTooltipXCoords[i], f.ActualTooltipYCoords[i]);
				info.Width = f.TooltipWidths[i];
				info.Height = f.TooltipHeights[i];
				info.Order = f.TooltipYCoords[i];

				if (!double.IsNaN(info.Position.X) && !double.IsNaN(info.Position.Y))
					itemTooltips.Add(info);
			}

			// Sort on the actual positions and the sort the elements with the same positions on the pixel values that correspond to the values.
			// This will cause the items stay on top of each other like the labels do when absolute.
			itemTooltips.Sort((i1, i2) =>
				{
					if (i1.Position.Y < i2.Position.Y)
						return -1;

					if (i1.Position.Y > i2.Position.Y)
						return 1;

					if (i1.Order < i2.Order)
						return -1;

					if (i1.Order > i2.Order)
						return 1;

					return 0;
				});

			// check for collisions
			if (false == this.CollisionsExist(itemTooltips))
				return;

			// Downward pass. An item overlapping its predecessor moves to one pixel below it. For
			// example, boxes at Y 100 and 110, both 30 high, overlap, so the second moves to 131.
			for (int i = 0; i < itemTooltips.Count - 1; i++)
			{
				ItemTooltipCollisionInfo ti1 = itemTooltips[i];
				ItemTooltipCollisionInfo ti2 = itemTooltips[i + 1];

				Rect rect1 = new Rect(ti1.Position.X, ti1.Position.Y, ti1.Width, ti1.Height);
				Rect rect2 = new Rect(ti2.Position.X, ti2.Position.Y, ti2.Width, ti2.Height);

				if (rect1.IntersectsWith(rect2) || rect1.Top > rect2.Bottom)
				{
					// position the next item after the previous item
					ti2.Position = new Point(ti2.Position.X, rect1.Bottom + 1);
				}
			}

			// Shifts the last item up by its overflow past the viewport height. For example, Y 280
			// with height 30 in a 300-high viewport moves to 270.
			if (itemTooltips[itemTooltips.Count - 1].Position.Y + itemTooltips[itemTooltips.Count - 1].Height > View.Viewport.Height)
			{
				itemTooltips[itemTooltips.Count - 1].Position = new Point(itemTooltips[itemTooltips.Count - 1].Position.X,
					itemTooltips[itemTooltips.Count - 1].Position.Y - (itemTooltips[itemTooltips.Count - 1].Position.Y + itemTooltips[itemTooltips.Count - 1].Height - View.Viewport.Height));
			}

			//we need to shift up any items that are still bumping the bottom of the chart
			for (int i = itemTooltips.Count - 1; i >= 1; i--)
			{
				ItemTooltipCollisionInfo ti1 = itemTooltips[i];
				ItemTooltipCollisionInfo ti2 = itemTooltips[i - 1];

				Rect rect1 = new Rect(ti1.Position.X, ti1.Position.Y, ti1.Width, ti1.Height);
				Rect rect2 = new Rect(ti2.Position.X, ti2.Position.Y, ti2.Width, ti2.Height);

				if (rect1.IntersectsWith(rect2) || rect1.Top < rect2.Bottom)
				{
					// position the previous item above the next item
					ti2.Position = new Point(ti2.Position.X, rect1.Top - (rect2.Height + 1));
				}
			}

			// Writes the settled positions back into the frame slots recorded in Index.
			for (int i = 0; i < itemTooltips.Count; i++)
			{
				int tipIndex = itemTooltips[i].Index;
				ItemTooltipCollisionInfo info = itemTooltips[i];
				f.ActualTooltipXCoords[tipIndex] = info.Position.X;
				f.ActualTooltipYCoords[tipIndex] = info.Position.Y;
			}
		}

		/// <summary>
		/// Checks only neighbours in the sorted order. Empty and single-item lists never collide.
		/// </summary>
		private bool CollisionsExist(List<ItemTooltipCollisionInfo> items)
		{
			if (items.Count <= 1)
				return false;

			for (int i = 0; i < items.Count - 1; i++)
			{
				ItemTooltipCollisionInfo ti1 = items[i];
				ItemTooltipCollisionInfo ti2 = items[i + 1];

				Rect rect1 = new Rect(ti1.Position.X, ti1.Position.Y, ti1.Width, ti1.Height);
				Rect rect2 = new Rect(ti2.Position.X, ti2.Position.Y, ti2.Width, ti2.Height);

				if (rect1.IntersectsWith(rect2))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Adds one entry to each frame list for the series, or nothing if no category position is
		/// found or the view declines the tooltip. i selects the pooled container reused for this
		/// series.
		/// </summary>
		private void PrepareSeries(Series series, ItemTooltipLayerFrame f, bool useInterpolation, bool skipUnknowns, int i)
		{
			Tuple<bool, Point> sampledPosition = this.GetCategoryPosition(series);

			if (false == sampledPosition.Item1)
			{
				return;
			}
			// pos is the series value position nearest the sampled category point. It becomes the
			// leader's anchor.
			Point pos = series.GetSeriesValuePosition
				(sampledPosition.Item2,
				useInterpolation,
				skipUnknowns);

			Pool<object> containerPool = this.ItemTooltipView.ContainerPool;

			object tooltipObject = this.GetTooltipObject(series);
			Point currentPosition = this.CurrentPosition;

			// Without interpolation, the item is looked up at the snapped value position,
			// converted to world coordinates, instead of the raw hover point.
			if (false == useInterpolation)
			{
				currentPosition = this.ToWorldPosition(pos);
			}

			object item = series.GetItem(currentPosition);


			object tooltipContainer = containerPool[i];

			Rect viewport = this.View.Viewport;

			DataContext dc = null;
			// For radial series using the default tooltip, a failed snapped lookup is retried at
			// the raw hover position. Whichever path is taken, dc ends up non-null.
			if (series is RadialBase)
			{
				if (series.IsDefaultToolTipSelected)
				{
					if (item == null)
					{
						item = series.GetItem(this.CurrentPosition);
					}

					if (item != null)
						dc = series.GetTooltipContext(item);
				}

				if (dc == null)
				{
					dc = new DataContext();
					dc.Item = item;
					dc.Series = series;
				}
			}
			else
			{
				//if it is a default tooltip and there is an item believed to exist at the hit position...
				if (series.IsDefaultToolTipSelected && item != null)
					dc = series.GetTooltipContext(item);
				else
				{
					//otherwise in this case we always use the tooltip context based on the series.
					dc = new DataContext();
					dc.Item = item;
					dc.Series = series;
				}
			}

			// A false result skips this series entirely, keeping all frame lists the same length.
			bool keepTooltip = this.ItemTooltipView.ConfigureTooltip(series, tooltipContainer, tooltipObject, dc);

			if (false == keepTooltip)
				return;

			Size tipSize = this.ItemTooltipView.GetTooltipSize(tooltipContainer, tooltipObject, dc);

			f.TooltipContainers.Add(tooltipContainer);
			f.TooltipDataContexts.Add(dc);
			f.TooltipObjects.Add(tooltipObject);

			// The anchor coordinates are clamped into the viewport. The box position below starts
			// from the unclamped pos.
			double capX = pos.X;

			double x = pos.X;

			x = Math.Max(x, viewport.Left);
			x = Math.Min(x, viewport.Right);

			f.TooltipXCoords.Add(x);

			double cappedY = pos.Y;

			cappedY = Math.Max(cappedY, viewport.Top);
			cappedY = Math.Min(cappedY, viewport.Bottom);

			f.TooltipYCoords.Add(cappedY);

			// Example: anchor X 490, width 80, right edge 500. X + 10 = 500 overflows, so the box
			// flips left to 490 − 80 − 10 = 400, then is clamped to the left edge.
			double offset = DeviceUtils.ToPixelUnits(10.0);

			double actualX = pos.X + offset;

			if (actualX + tipSize.Width > viewport.Right)
			{
				actualX = capX - tipSize.Width - offset;
			}
			if (actualX < viewport.Left)
			{
				actualX = viewport.Left;
			}

			f.ActualTooltipXCoords.Add(actualX);

			// The box sits above the anchor by its height plus the offset. It is pulled up when
			// its bottom passes the viewport, then clamped to the top. For example, anchor Y 20
			// and height 30 give −20, which becomes the top edge.
			double actualY = pos.Y - tipSize.Height - offset;

			if (actualY + tipSize.Height > viewport.Bottom)
			{
				actualY = viewport.Bottom - tipSize.Height - offset;
			}
			if (actualY < viewport.Top)
			{
				actualY = viewport.Top;
			}

			f.ActualTooltipYCoords.Add(actualY);

			f.TooltipWidths.Add(tipSize.Width);
			f.TooltipHeights.Add(tipSize.Height);

			// Leader brush fallback order is the layer's ActualBrush, then Brush, then the series'
			// ActualBrush.
			Infragistics.Portable.Graphics.Media.Brush leaderBrush = this.ActualBrush;

			if (leaderBrush == null)
				leaderBrush = this.Brush;

			if (leaderBrush == null)
				leaderBrush = series.ActualBrush;

			f.LeaderBrushes.Add(leaderBrush);
		}

		private object GetTooltipObject(Series series)
		{
			return series.ToolTip;
		}
        #endregion PrepareFrame

        /// <summary>
        /// The NaN position makes the following render take PrepareFrame's empty path. This method
        /// and HideToolTipsImmediate differ only in the flag passed to HideTooltips.
        /// </summary>
        public override void HideToolTips()
        {
            this.CurrentPosition = new Point(double.NaN, double.NaN);
            this.RenderSeries(false);
            this.ItemTooltipView.HideTooltips(false);
        }

        public override void HideToolTipsImmediate()
        {
            this.CurrentPosition = new Point(double.NaN, double.NaN);
            this.RenderSeries(false);
            this.ItemTooltipView.HideTooltips(true);
        }

        #region RenderFrame
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);

			ItemTooltipLayerFrame f = (ItemTooltipLayerFrame)frame;

			// Loops over the frame's tooltip entries, not the pool size, so it never indexes past
			// what PrepareSeries added.
			int count = f.TooltipYCoords.Count;

			double viewportLeft = view.Viewport.Left;
			double viewportRight = view.Viewport.Right;
			double viewportTop = view.Viewport.Top;
			double viewportBottom = view.Viewport.Bottom;

			for (int i = 0; i < count; i++)
			{
				// Entries lacking coordinates, a tooltip object or a data context have their
				// container hidden.
				if (double.IsNaN(f.TooltipXCoords[i]) ||
					double.IsNaN(f.TooltipYCoords[i]) ||
					double.IsNaN(f.ActualTooltipXCoords[i]) ||
					double.IsNaN(f.ActualTooltipYCoords[i]) ||
					f.TooltipObjects[i] == null ||
					f.TooltipDataContexts[i] == null)
				{
					this.ItemTooltipView.HideContainer(f.TooltipContainers[i]);
					continue;
				}

				double x = f.ActualTooltipXCoords[i];
				double y = f.ActualTooltipYCoords[i];
				double w = f.TooltipWidths[i];
				double h = f.TooltipHeights[i];

				bool noTooltip = false;

				// A box reaching more than one pixel past any viewport edge is hidden rather than
				// drawn partly outside.
				if (x < viewportLeft && 
					Math.Abs(x - viewportLeft) > 1)
					noTooltip = true;

				if (y < viewportTop && 
					Math.Abs(y - viewportTop) > 1)
					noTooltip = true;

				if (x + w > viewportRight && 
					Math.Abs((x + w) - viewportRight) > 1)
					noTooltip = true;

				if (y + h > viewportBottom && 
					Math.Abs((y + h) - viewportBottom) > 1)
					noTooltip = true;

				// The tooltip object is cast to ChartTooltipContent here, and empty native content
				// also hides the container.
				if (((Infragistics.Win.DataVisualization.ChartTooltipContent)f.TooltipObjects[i]).NativeContent == null)
					noTooltip = true;

				if (noTooltip)
				{
					this.ItemTooltipView.HideContainer(f.TooltipContainers[i]);
					continue;
				}

				var container = f.TooltipContainers[i];

				// The container spans both the anchor and the box. For example, anchor (400, 200)
				// and box (410, 160) give left 400, top 160, offsetX −10 and offsetY 40.
				double tooltipLeft = Math.Min(f.ActualTooltipXCoords[i], f.TooltipXCoords[i]);
				double tooltipTop = Math.Min(f.ActualTooltipYCoords[i], f.TooltipYCoords[i]);

				double offsetX = f.TooltipXCoords[i] - f.ActualTooltipXCoords[i];
				double offsetY = f.TooltipYCoords[i] - f.ActualTooltipYCoords[i];

				if (null != container)
					this.ItemTooltipView.MoveTooltip(container, tooltipLeft, tooltipTop, offsetX, offsetY);
			}
        }
        #endregion

        #region RequiresPrepare
        /// <summary>
        /// Returns true, so the frame is prepared on every render.
        /// </summary>
        protected override bool RequiresPrepare()
        {
            return true;
        }
        #endregion

		#endregion Overrides


	}
}
