using Infragistics;
using Infragistics.Controls;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
using System;
using System.Collections;
using System.Collections.Generic;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using DependencyProperty = Infragistics.Portable.Components.DependencyProperty;
using PropertyMetadata = Infragistics.Portable.Components.PropertyMetadata;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Base class for series that render shape data on a numeric X axis and a numeric Y axis.
	/// </summary>
	
	[TSImportModule("igniteui-core/InvalidOperationException", "InvalidOperationException")]
	[HybridJavaSuppressWidget]
	abstract class ShapeSeriesBase : Series
	{
		/// <summary>
		/// The name of the IsCustomShapeStyleAllowed property.
		/// </summary>
		protected internal const string IsCustomShapeStyleAllowedPropertyName = "IsCustomShapeStyleAllowed";

		/// <summary>
		/// The name of the IsCustomShapeMarkerStyleAllowed property.
		/// </summary>
		protected internal const string IsCustomShapeMarkerStyleAllowedPropertyName = "IsCustomShapeMarkerStyleAllowed";

		internal const string ActualItemSearchModePropertyName = "ActualItemSearchMode";
		internal const string ItemSearchModePropertyName = "ItemSearchMode";
		internal const string ItemSearchThresholdPropertyName = "ItemSearchThreshold";
		internal const string ItemSearchPointsThresholdPropertyName = "ItemSearchPointsThreshold";
		#region Private Variables
		double[] _xValues;
		double[] _yValues;
		
		private ShapeItemSearchMode _actualItemSearchMode = ShapeItemSearchMode.ClosestBoundingBox;
		protected ShapeSeriesRenderManager RenderManager;

		private NumericXAxis _xAxis;
		private NumericYAxis _yAxis;
		private double _resolution;
		private double[] _boundsLeft;
		private double[] _boundsTop;
		private double[] _boundsRight;
		private double[] _boundsBottom;
		internal Rect ClipRect;
		#endregion
		#region Constructor

		/// <summary>
		/// Initializes an instance of the <see cref="ShapeSeriesBase"/> class.
		/// </summary>
		public ShapeSeriesBase()
		{
			this.RenderManager = new ShapeSeriesRenderManager();
            this.ShapeFilterResolutionCached = this.ShapeFilterResolution;
            this.ClipRect = Rect.Empty;
		}
		#endregion //Constructor

		#region Base overrides

		/// <summary>
		/// Clears all instance references to axes.
		/// </summary>
		protected internal override void ClearAxes()
		{
			base.ClearAxes();
			this.XAxis = null;
			this.YAxis = null;
		}

		/// <summary>
		/// Gets all of the axes associated with this series.
		/// </summary>
		public override Axis[] GetAxes()
		{
			return new Axis[] { this.XAxis, this.YAxis };
		}

		/// <summary>
		/// Gets the value of a property of the supplied item.
		/// </summary>
		/// <param name="item">The item from which to get the property value</param>
		/// <param name="memberPathName">The member path name of the property</param>
		/// <returns>The value of the requested property for the given <paramref name="item"/>.</returns>
		public override object GetItemValue(object item, string memberPathName)
		{
			if (ResolveMemberPath(memberPathName) == ShapeMemberPathPropertyName)
			{
				return GetItemValueByMemberPath(item, memberPathName, this.ShapeMemberPath);
			}

			return null;
		}
		#endregion //Base overrides

        /// <summary>
		/// Gets or sets whether outside shape style appliers are allowed to override ShapeStyle values. 
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Misc")]
			public bool IsCustomShapeStyleAllowed
		{
			get
			{
				return (bool)this.GetValue(IsCustomShapeStyleAllowedProperty);
			}
			set
			{
				this.SetValue(IsCustomShapeStyleAllowedProperty, value);
			}
		}


		/// <summary>
		/// Gets or sets whether outside marker style appliers are allowed to override ShapeMarkerStyle values.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Misc")]
			public bool IsCustomShapeMarkerStyleAllowed
		{
			get
			{
				return (bool)this.GetValue(IsCustomShapeMarkerStyleAllowedProperty);
			}
			set
			{
				this.SetValue(IsCustomShapeMarkerStyleAllowedProperty, value);
			}
		}


		//The actual IsCustomShapeStyleAllowed value. This can vary from the actual IsCustomShapeStyleAllowed value based on things. 
			protected bool ActualIsCustomShapeStyleAllowed { get; set; }


		//The actual IsCustomShapeMarkerStyleAllowed value. This can vary from the actual IsCustomShapeMarkerStyleAllowed value based on things. 
			protected bool ActualIsCustomShapeMarkerStyleAllowed { get; set; }

		#region Highlighting

		///<summary>
		///Gets the boolean on whether or not the series supports highlighting.
		///</summary>
		protected override bool IsHighlightingSupported
		{
			get { return true; }
		}

		private HighlightingInfo PrevHighlightingInfo
	{
		get;
		set;
	}

    private HighlightingInfo PrevMarkerHighlightingInfo
    {
        get;
        set;
    }

		///<summary>
		///Boolean defining whether or not the series has individual elements.
		///</summary>
		protected internal override bool HasIndividualElements { get { return true; } }



    /// <summary>
		/// Gets the highlighting info object based on the data item provided.
		/// </summary>
		/// <param name="item">The item on which to get the highlighting object.</param>
		/// <param name="world">The world position to hit test.</param>
		/// <param name="prevValue">A reference to a previously created highlighting object. Given the current position, the implementation calls create new or return the previous.</param>
		/// <returns>A highlighting info object.</returns>
		protected virtual HighlightingInfo GetSpecificHighlightingInfo(object item, Infragistics.Portable.Point world, HighlightingInfo prevValue)
		{
			Point local = this.FromWorldPosition(world);
			Infragistics.Portable.Components.UI.FrameworkElement shape = this.ShapeSeriesView.GetHitShape(local, false);

			int itemIndex = -1;
			// When no shape is under the position, the item that was passed in is used, or null is
			// returned when there is no item.
			if (shape == null)
			{
				if (item != null)
				{
					itemIndex = this.FastItemsSource.IndexOf(item);
				}
				else {
					return null;
				}
			}
			else if (shape.DataContext != null)
			{
				itemIndex = ((DataContext)shape.DataContext).CachedIndex;
			}

			if (itemIndex == -1)
			{
				return null;
			}

			HighlightingInfo hitInfo = new HighlightingInfo();
			hitInfo.Series = this;
			hitInfo.StartIndex = itemIndex;
			hitInfo.EndIndex = itemIndex;
			hitInfo.IsFullRange = false;

			// The previous info object is returned for the same index range. This keeps the
			// highlight object the same from one call to the next.
			if (prevValue != null && prevValue.StartIndex == hitInfo.StartIndex && prevValue.EndIndex == hitInfo.EndIndex)
			{
				return prevValue;
			}

			return hitInfo;
		}



    /// <summary>
		/// Gets the highlighting info object based on the data item provided.
		/// </summary>
		/// <param name="item">The item on which to get the highlighting object.</param>
		/// <param name="world">The world position to hit test.</param>
		/// <param name="prevValue">A reference to a previously created highlighting object. Given the current position, the implementation calls create new or return the previous.</param>
		/// <returns>A highlighting info object.</returns>
		protected HighlightingInfo GetSpecificMarkerHighlightingInfo(object item, Infragistics.Portable.Point world, HighlightingInfo prevValue)
		{
			Point local = this.FromWorldPosition(world);
			Marker marker = this.ShapeSeriesView.GetHitMarker(local);

			int itemIndex = -1;
			if (marker == null)
			{
				if (item != null)
				{
					itemIndex = this.FastItemsSource.IndexOf(item);
				}
				else {
					return null;
				}
			}
			else {
				itemIndex = marker.CurrentIndex;
			}

			if (itemIndex == -1)
			{
				return null;
			}

			HighlightingInfo hitInfo = new HighlightingInfo();
			hitInfo.Series = this;
			hitInfo.StartIndex = itemIndex;
			hitInfo.EndIndex = itemIndex;
			hitInfo.IsFullRange = false;
			hitInfo.IsMarker = true;

			if (prevValue != null && prevValue.StartIndex == hitInfo.StartIndex && prevValue.EndIndex == hitInfo.EndIndex)
			{
				return prevValue;
			}

			return hitInfo;
		}
		#endregion //Highlighting

    	/// <summary>
		/// Gets the resolved item search mode that is currently in effect. 
		/// </summary>
		/// <remarks>If the <see cref="ItemSearchMode"/> property is set to Auto, then
		/// this property will be updated when <see cref="ShapeSeriesBase.FastItemsSource"/> changes
		/// based on the count of items in the item source and the <see cref="ItemSearchThreshold"/>.
		/// If the item count has bigger than the <see cref="ItemSearchThreshold"/> ClosestShape becomes the
		/// Actual Item Search mode.</remarks>
		public ShapeItemSearchMode ActualItemSearchMode
		{
			get
			{
				return _actualItemSearchMode;
			}
			private set
			{
				ShapeItemSearchMode oldValue = _actualItemSearchMode;
				_actualItemSearchMode = value;
				if (oldValue != _actualItemSearchMode)
					this.RaisePropertyChanged(ActualItemSearchModePropertyName, oldValue, _actualItemSearchMode);
			}
		}

		/// <summary>
		/// Gets the current item search mode.
		/// </summary>
		/// <returns>The item search mode that should be used.</returns>
		protected virtual ShapeItemSearchMode GetResolvedItemSearchMode()
		{
			if (this.ItemSearchMode != ShapeItemSearchMode.Auto)
				return this.ItemSearchMode;

			return ShapeItemSearchMode.ClosestBoundingBox;
		}

		/// <summary>
		/// Gets or sets the <see cref="ShapeItemSearchMode" /> to be used for item look up.
		/// </summary>
		/// <seealso cref="ActualItemSearchMode"/>
		[WidgetDefaultString("auto")]
		[WFWidgetCategory("Behavior")]
		public ShapeItemSearchMode ItemSearchMode
		{
			get
			{
				return (ShapeItemSearchMode)this.GetValue(ItemSearchModeProperty);
			}
			set
			{
				this.SetValue(ItemSearchModeProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the number of items for which to pre-calculate shape geometries. 	
		/// </summary>
		/// <remarks>
		/// Geometries for a shape series are calculated at (re)render time and cached to allow a fast item
		/// lookup when hit info is calculated. This improves the precision when Closest Shape mode is used to
		/// resolve the item lookup. This also comes at expense of reduced perfomance. This property controls the 
		/// maximum number of data points for which to precalculate the geometry. If the number of items
		/// exceeds this threshold, then the closest bounding box algorithm is used instead. 
		/// </remarks>
		[WidgetDefaultNumber(10000)]
		[WFWidgetCategory("Behavior")]
		public int ItemSearchThreshold
		{
			get
			{
				return (int)this.GetValue(ItemSearchThresholdProperty);
			}
			set
			{
				this.SetValue(ItemSearchThresholdProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the total number of points for which to pre-calculate shape geometries. 	
		/// </summary>
		/// <remarks>
		/// Geometries for a shape series are calculated at (re)render time and cached to allow a fast item
		/// lookup when hit info is calculated. This improves the precision when Closest Shape mode is used to
		/// resolve the item lookup. This also comes at expense of reduced perfomance. This property controls the 
		/// maximum total number of points in the data points for which to precalculate the geometry. If the number of points
		/// exceeds this threshold, then the closest bounding box algorithm is used instead. 
		/// </remarks>
		[WidgetDefaultNumber(10000)]
		[WFWidgetCategory("Behavior")]
		public int ItemSearchPointsThreshold
		{
			get
			{
				return (int)this.GetValue(ItemSearchPointsThresholdProperty);
			}
			set
			{
				this.SetValue(ItemSearchPointsThresholdProperty, value);
			}
		}

		/// <summary>
		/// Returns the exact index in the item source for the item at the given position as seen e.g. by the mouse cursor.
		/// </summary>
		/// <param name="world">The current position in the world coordinate space</param>
		/// <returns>The exact index or -1 if the exact index cannot be determined
		/// This can happen e.g. when the required data item has not yet been materialized from the item source or if there
		/// is no valid data at this position.</returns>
		public override double GetExactItemIndex(Point world)
		{
			switch (ActualItemSearchMode)
			{
				case ShapeItemSearchMode.ClosestBoundingBox:
					return GetExactItemIndexForClosestBoundingBox(world).Item1;

				case ShapeItemSearchMode.ClosestShape:
				case ShapeItemSearchMode.ClosestPointOnClosestShape:
					return GetExactItemIndexForClosestShape(world);

				default:
					return -1;
			}
		}

		/// <summary>
		/// Return item Index and the point on the item's bounding box closest to the given position.
		/// </summary>
		/// <param name="world">The position to look up the item for</param>
		/// <returns>The item index and point that is returned. If there is no such item index is -1.</returns>
		protected virtual Tuple<double, Infragistics.Portable.Point> GetExactItemIndexForClosestBoundingBox(Infragistics.Portable.Point world)
		{
			Point local = this.FromWorldPosition(world);
			Point minPt = new Point(double.NaN, double.NaN);

			var shapeHitRegions = ShapeSeriesView.ShapeHitRegions;
			if (shapeHitRegions == null)
				return new Tuple<double, Point>(-1, minPt);

			// A direct hit on a region returns its index together with the center of its bounds.
			// No distance search follows.
			var hitRegion = ShapeSeriesView.GetHitRegion(local, false, !AreShapesClosed);
			if (hitRegion != null)
			{
				minPt = Portable.RectUtil.GetCenter(hitRegion.Bounds);
				return new Tuple<double, Point>(hitRegion.Index, minPt);
			}

			double posX = local.X;
			double posY = local.Y;

			if (this.FastItemsSource == null || this.XAxis == null || this.YAxis == null || this.BoundsColumn == null)
				return new Tuple<double, Point>(-1, minPt);

			// Above ItemSearchThreshold items the nearest-region search is skipped, and -1 is
			// returned.
			if (this.FastItemsSource.Count > this.ItemSearchThreshold)
				return new Tuple<double, Point>(-1, minPt);

			double minDistance = double.MaxValue;
			int closestIndex = -1;
			for (int i = 0; i < shapeHitRegions.Count; i++)
			{
				// Distances are compared squared, which gives the same order and avoids a square
				// root.
				double tmpdistance = Portable.RectUtil.GetDistanceSquared(shapeHitRegions[i].Bounds, local);
				if (tmpdistance < minDistance 
					)
				{
					minDistance = tmpdistance;
					closestIndex = shapeHitRegions[i].Index;
					minPt = Portable.RectUtil.GetCenter(shapeHitRegions[i].Bounds);
				}
			}

			return new Tuple<double, Point>(closestIndex, minPt);
		}

		/// <summary>
		/// Return item Index, the closest point on the item's shape to the given position and closest point on the bounding box of the item's shape.
		/// </summary>
		/// <param name="world">The position to look up the item for</param>
		/// <returns>Item index, closest point on the item's shape and closest point on the item's bounding box.</returns>
		private Tuple<int, Point, Point> GetClosestShape(Point world)
		{
			Point pos = this.FromWorldPosition(world);
			double posX = pos.X;
			double posY = pos.Y;
			var defaultPoint = new Point(double.NaN, double.NaN);

			if (this.FastItemsSource == null || this.XAxis == null || this.YAxis == null || this.BoundsColumn == null)
				return new Tuple<int, Point, Point>(-1, defaultPoint, defaultPoint);

			if (this.FastItemsSource.Count > this.ItemSearchThreshold)
				return new Tuple<int, Point, Point>(-1, defaultPoint, defaultPoint);

			double minDistance = double.MaxValue;

			var shapeHitRegions = ShapeSeriesView.ShapeHitRegions;
			if (shapeHitRegions == null)
				return new Tuple<int, Point, Point>(-1, defaultPoint, defaultPoint);

			var hitRegion = ShapeSeriesView.GetHitRegion(pos, false, !AreShapesClosed);
			if (hitRegion != null)
			{
				Point pointClosestOnBoundingBox = Portable.RectUtil.GetCenter(hitRegion.Bounds);
				var resultInfo = DistanceSquaredToPolygon(pos, hitRegion.Points, AreShapesClosed);
				return new Tuple<int, Point, Point>(hitRegion.Index, resultInfo.Item2, pointClosestOnBoundingBox);
			}

			// This pass finds a cutoff for the exact search. For each region it adds the bounds'
			// squared diagonal to the squared distance to the bounds. The smallest sum limits how
			// far away the nearest outline can be. For example, a 3 by 4 box at squared distance 0
			// gives 25.
			for (int i = 0; i < shapeHitRegions.Count; i++)
			{
				var bounds = shapeHitRegions[i].Bounds;
				var boundsDistSquared = Portable.RectUtil.GetDistanceSquared(bounds, pos);
				var pointDist = bounds.Width * bounds.Width + bounds.Height * bounds.Height + boundsDistSquared;
				if (pointDist <= minDistance)
				{
					minDistance = pointDist;
				}
			}

			double minDistancePoint = double.MaxValue;
			int minIndex = -1;
			Point minPt = new Point(double.NaN, double.NaN);

			for (int i = 0; i < shapeHitRegions.Count; i++)
			{
				// Only regions whose bounds lie within that cutoff get the more costly
				// segment-by-segment distance test.
				if (Portable.RectUtil.GetDistanceSquared(shapeHitRegions[i].Bounds, pos) < minDistance)
				{
					var info = DistanceSquaredToPolygon(pos, shapeHitRegions[i].Points, AreShapesClosed);
					if (info.Item1 < minDistancePoint)
					{
						minDistancePoint = info.Item1;
						minPt = info.Item2;
						minIndex = i;
					}
				}
			}

			if (minIndex >= 0)
			{
				return new Tuple<int, Point, Point> (shapeHitRegions[minIndex].Index, minPt, Portable.RectUtil.GetCenter(shapeHitRegions[minIndex].Bounds));
			}

			// No region matched, so the index is -1 and both points stay NaN.
			return new Tuple<int, Point, Point> (-1, minPt, minPt);

		}

		/// <summary>
		/// Gets or sets whether shapes are closed or not. For the purposes
		/// of hit testing against the stroke of the shape, the 'IsClosed' value
		/// needs to be known. 
		/// </summary>
		protected virtual bool AreShapesClosed
		{
			get { return true; }
		}

		/// <summary>
		/// This returns the smallest squared distance from pos to the outline and the nearest point
		/// on that outline. The closing edge from the last point back to the first counts only when
		/// isClosed is true.
		/// </summary>
		private Tuple<double, Point> DistanceSquaredToPolygon(Point pos, List<Point> points, bool isClosed)
		{
			Point a = new Point(double.NaN, double.NaN);
			double minDistance = double.MaxValue;
			Point minPt = new Point(double.NaN, double.NaN);
			bool hit = false;
			int hitIndex = -1;
			for (int j = 0; j < points.Count; j++)
			{
				Point b = points[j];
				if (j >= 1)
				{
					// The distance to each segment is measured from the previous point to the
					// current one. The first point only seeds the start of the first segment.
					var distance = Portable.GeometryUtil.DistSquaredToLineSegment(pos, a, b);
					if (distance < minDistance)
					{
						minDistance = distance;
						hit = true;
						hitIndex = j;
					}
				}
				a = b;
			}

			// On a closed shape, the closing edge wins only when it is strictly nearer than every
			// other segment. In that case the result is returned at once.
			if (isClosed)
			{
				// points[0] assumes the list is not empty when isClosed is true.
				var firstPoint = points[0];

				var distance = Portable.GeometryUtil.DistSquaredToLineSegment(pos, a, firstPoint);
				if (distance < minDistance)
				{

					minDistance = distance;
					var relativeDistance = (Portable.GeometryUtil.ProjectPointToLineSegment(pos, a, firstPoint));
					// The projection factor gives the point's position along the segment as a
					// fraction. For example, a factor of 0.5 between (0,0) and (10,0) gives (5,0).
					minPt = new Point(a.X + (firstPoint.X - a.X) * relativeDistance, a.Y + (firstPoint.Y - a.Y) * relativeDistance);
					return new Tuple<double, Point>(minDistance, minPt);
				}
			}
			// hitIndex marks the end of the nearest segment, so hitIndex - 1 is its start.
			if (hit)
			{
				Point pt1 = points[hitIndex - 1];
				Point pt2 = points[hitIndex];
				double relativeDistance = (Portable.GeometryUtil.ProjectPointToLineSegment(pos, pt1, pt2));
				minPt = new Point(pt1.X + (pt2.X - pt1.X) * relativeDistance, pt1.Y + (pt2.Y - pt1.Y) * relativeDistance);
			}

			return new Tuple<double, Point>(minDistance, minPt);
		}

		/// <summary>
		/// Get the item Index of the closest shape to a given position. 
		/// </summary>
		/// <returns>The index of the closest shape. If there is no item.</returns>
		protected virtual double GetExactItemIndexForClosestShape(Point world)
		{
			var resultInfo = GetClosestShape(world);
			return resultInfo.Item1;
		}

		/// <summary>
		/// Returns the position in world space of the given item value (the values returned by GetItem).
		/// </summary>
		/// <param name="world">The current position in the world coordinate space.</param>
		/// <param name="useInterpolation">If true, for indexed series the returned y position will be interpolated and therefore potentially not at the exact extrema. 
		/// If false, the series data will not be  It has no effect for the other series.</param>
		/// <param name="skipUnknowns">If true, unknown values are skipped while interpolating. 
		/// If false, the return value will reflect how the unknowns will be interpreted. It has no effect for the other series.</param>
		/// <returns>A point in world space, or a point that has invalid coordinates(see Point.IsInvalid) when the world space position is not close
		/// to any data points</returns>
		public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			if (this.XAxis == null || this.YAxis == null || this.BoundsColumn == null)
				return new Point(double.NaN, double.NaN);

			switch (ActualItemSearchMode)
			{
				case ShapeItemSearchMode.ClosestBoundingBox:
					return GetExactItemIndexForClosestBoundingBox(world).Item2;

				case ShapeItemSearchMode.ClosestShape:
					return GetClosestShape(world).Item3;

				case ShapeItemSearchMode.ClosestPointOnClosestShape:
					return GetClosestShape(world).Item2;

				default:
					return new Point(double.NaN, double.NaN);
			}
		}

		/// <summary>
		/// Returns the item or multiple items at the given position as seen e.g. by the mouse cursor
		/// </summary>
		/// <param name="world">The current position in the world coordinate space</param>
		/// <returns>The item at the mouse cursor position</returns>
		public override object GetItem(Point world)
		{
			var itemIndex = GetItemIndex( world );

			if (FastItemsSource != null && itemIndex >= 0 && itemIndex < FastItemsSource.Count)
				return FastItemsSource[itemIndex];

			return null;
		}
		
		protected HighlightingInfo GetFullSeriesInfo(object item, Point world, HighlightingInfo prevValue)
		{
			HighlightingInfo hitInfo = new HighlightingInfo();
			hitInfo.Series = this;
			hitInfo.StartIndex = 0;
			// A full-range highlight covers indices 0 through Count - 1. With an empty source that
			// gives 0 to -1.
			hitInfo.EndIndex = this.FastItemsSource.Count - 1;
			hitInfo.IsFullRange = true;

			if (prevValue != null && prevValue.StartIndex == hitInfo.StartIndex && prevValue.EndIndex == hitInfo.EndIndex)
			{
				return prevValue;
			}

			return hitInfo;
		}

		/// <summary>
		/// Returns the highlighting info at the given item.
		/// </summary>
			protected internal override HighlightingInfo GetHighlightingInfo(object item, Point world, bool forceFullRange)
		{
			HighlightingInfo hi;

			if (this.HasIndividualElements && IsSpecificHighlightingMode (this.ActualHighlightingMode) && !forceFullRange)
			{
				hi = GetSpecificHighlightingInfo(item, world, this.PrevHighlightingInfo);
				this.PrevHighlightingInfo = hi;
				return hi;
			}
			else
			{
				HighlightingInfo fullSeriesInfo = GetFullSeriesInfo(item, world, this.PrevHighlightingInfo);
				this.PrevHighlightingInfo = fullSeriesInfo;
				return fullSeriesInfo;
			}
		}

        /// <summary>
		/// Returns the highlighting info at the given item for the specified world coordinates
		/// </summary>
			protected internal override HighlightingInfo GetMarkerHighlightingInfo(object item, Point world, bool forceFullRange)
		{
			HighlightingInfo hi;
			if (IsSpecificHighlightingMode (this.ActualHighlightingMode) && !forceFullRange)
			{
				hi = GetSpecificMarkerHighlightingInfo(item, world, this.PrevMarkerHighlightingInfo);
				this.PrevMarkerHighlightingInfo = hi;
				return hi;
			}
			else
			{
				HighlightingInfo fullSeriesInfo = GetFullSeriesInfo(item, world, this.PrevMarkerHighlightingInfo);
				fullSeriesInfo.IsMarker = true;
				this.PrevMarkerHighlightingInfo = fullSeriesInfo;
				return fullSeriesInfo;
			}
		}

        #region Shape Style Events

		/// <summary>
		/// Occurs when the shapes are about to be rendered, and allows customization of its ShapeStyle. 
		/// </summary>
		[WidgetHighFrequencyEvent]
			public event AssigningShapeStyleEventHandler AssigningShapeStyle;


		/// <summary>
		/// Occurs when the markers are about to be rendered, and allows customization of its ShapeMarkerStyle. 
		/// </summary>
		[WidgetHighFrequencyEvent]
			public event AssigningShapeMarkerStyleEventHandler AssigningShapeMarkerStyle;


		#endregion //Shape Style Events

        /// <summary>
		/// Whether or not to perform style overrides.
		/// </summary>
		/// <returns>If true the the shape series needs to perform style overrides.</returns>
		protected bool ShouldOverrideShapeStyle()
		{
			// Styles are overridden when a handler may restyle the shapes, or when any
			// highlighting mode is active.
			return (this.AssigningShapeStyle != null && ActualIsCustomShapeStyleAllowed) ||
				!(this.ActualHighlightingMode == SeriesHighlightingMode.None);
		}

		/// <summary>
		/// Whether or not to perform style overrides.
		/// </summary>
		/// <returns>If true the the shape series needs to perform style overrides.</returns>
		protected bool ShouldOverrideMarkerStyle()
		{
			return (this.AssigningShapeMarkerStyle != null && ActualIsCustomShapeMarkerStyleAllowed) ||
				!(this.ActualHighlightingMode == SeriesHighlightingMode.None);
		}

        /// <summary>
		/// Gets or sets the data member path that will be used to retrieve shape values from the FastItemsSource property
		/// </summary>
		[WFWidgetCategory("Data")]
		public string ShapeMemberPath
		{
			get
			{
				return (string)this.GetValue(ShapeMemberPathProperty);
			}
			set
			{
				this.SetValue(ShapeMemberPathProperty, value);
			}
		}

		private const string ShapeColumnPropertyName = "ShapeColumn";
		private Infragistics.Portable.IFastItemColumn<object> _ShapeColumn;
		/// <summary>
		/// The grid column used to render the shapes
		/// </summary>
		protected internal Infragistics.Portable.IFastItemColumn<object> ShapeColumn {
			get { return _ShapeColumn; }
			private set {
			    if (ShapeColumn != value)
			    {
			        var oldValue = ShapeColumn;
			        _ShapeColumn = value;
			        this.RaisePropertyChanged(ShapeColumnPropertyName, oldValue, ShapeColumn);
                }
			}
		}

        /// <summary>
		/// Gets or sets which <see cref="NumericXAxis"/> will be associated with this series
		/// </summary>
		///<remarks>
		/// As with other numeric series the X Axis is optional, in which case a strip of pixels wide enough for the 
		/// drawing is created and is filled entirely with the shapes.
		/// </remarks>
		[WFSuppressWidgetMember]
		[JsonAPITreatAsRef]
		[TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
		public NumericXAxis XAxis
		{
			get
			{
				return (NumericXAxis)this.GetValue(XAxisProperty);
			}
			set
			{
				this.SetValue(XAxisProperty, value);
			}
		}

        /// <summary>
		/// Gets or sets which <see cref="NumericYAxis"/> will be associated with this series
		/// </summary>
		[WFSuppressWidgetMember]
		[JsonAPITreatAsRef]
		[TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
		public NumericYAxis YAxis
		{
			get
			{
				return (NumericYAxis)this.GetValue(YAxisProperty);
			}
			set
			{
				this.SetValue(YAxisProperty, value);
			}
		}

        /// <summary>
		/// Registers a column based on the given Fast Item's member path.
		/// </summary>
		/// <param name="memberPath">The member path associated with the column being registered.</param>
		/// <returns>The registered column.</returns>
		protected override Infragistics.Portable.IFastItemColumn<object> RegisterObjectColumn(string memberPath)
		{
			return base.RegisterObjectColumn(memberPath);
		}

		/// <summary>
		/// Updates the dependents for a given property
		/// </summary>
		/// <param name="sender">The object that contains the property.</param>
		/// <param name="propertyName">The name of the updated property.</param>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			bool redrawSeries = false;
			switch (propertyName)
			{
				case IsCustomShapeStyleAllowedPropertyName:
					this.ActualIsCustomShapeStyleAllowed = this.ResolveIsCustomShapeStyleAllowed();
					this.RenderSeries(false);
					break;
				case IsCustomShapeMarkerStyleAllowedPropertyName:
					this.ActualIsCustomShapeMarkerStyleAllowed = this.ResolveIsCustomShapeMarkerStyleAllowed();
					this.RenderSeries(false);
					break;
				case ItemSearchModePropertyName:
					this.ActualItemSearchMode = this.GetResolvedItemSearchMode();
					break;
				case FastItemsSourcePropertyName:
					Portable.IFastItemsSource oldData = oldValue as Portable.IFastItemsSource;
					// The column on the old source is released before a column is registered on
					// the new one, so the old source does not keep a stale column.
					if (oldData != null)
					{
						oldData.DeregisterColumn(this.ShapeColumn);
						this.ShapeColumn = null;
					}
					if (newValue is Portable.IFastItemsSource)
					{
						this.ShapeColumn = this.RegisterObjectColumn(this.ShapeMemberPath);
					}

					// UpdateRange returns false when the range is unchanged. In that case the
					// series must redraw itself, because no range change will trigger it.
					if (this.XAxis != null && !this.XAxis.UpdateRange())
						redrawSeries = true;
					if (this.YAxis != null && !this.YAxis.UpdateRange())
						redrawSeries = true;

					if (redrawSeries)
						this.RenderSeries(false);
					break;
				case ShapeMemberPathPropertyName:
					if(FastItemsSource != null)
					{
						FastItemsSource.DeregisterColumn(this.ShapeColumn);
						this.ShapeColumn = this.RegisterObjectColumn(this.ShapeMemberPath);
					}

					break;
				case ShapeColumnPropertyName:
					// The bounds are rebuilt before the axes are asked for a new range, because
					// GetRange reads BoundsColumn.
					ResetBoundsColumn();
					
					if (this.XAxis != null && !this.XAxis.UpdateRange())
						redrawSeries = true;
					if (this.YAxis != null && !this.YAxis.UpdateRange())
						redrawSeries = true;

					if (redrawSeries)
						this.RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
					break;
				case XAxisPropertyName:
		 		case YAxisPropertyName:
					// The axes are cached in fields for fast access while mapping. Both are
					// refreshed whichever axis changed.
					this._xAxis = this.XAxis;
					this._yAxis = this.YAxis;

					Axis oldAxis = (Axis)oldValue;
					Axis newAxis = (Axis)newValue;

					UnInitializeAxis(oldAxis);
					InitializeAxis(newAxis);

                    // The series is redrawn when the new axis range is unchanged, or when an axis
                    // was removed.
                    if ((newAxis != null && !newAxis.UpdateRange()) || (newAxis == null && oldAxis != null))
                        RenderSeries(false);

					this.NotifyThumbnailAppearanceChanged();
					break;

				case ActualResolutionPropertyName:
					this._resolution = this.ActualResolution;
					this.NotifyThumbnailAppearanceChanged();
					break;

				case ActualBrushPropertyName:
					RenderSeries(false);
					break;
				case ShapeFilterResolutionPropertyName:
                    this.ShapeFilterResolutionCached = this.ShapeFilterResolution;
					RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
					break;
				case ActualThicknessPropertyName:
					RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
					break;
			}
		}

		/// <summary>
		/// Determines if the ShapeSeriesBase and its inheritors should use shape customization events. 
		/// </summary>
		protected virtual bool ResolveIsCustomShapeStyleAllowed()
		{
			return this.IsCustomShapeStyleAllowed;
		}

		/// <summary>
		/// Determines whether or not ShapeSeriesBase and its inheritors should use shape customization events.
		/// </summary>
		protected virtual bool ResolveIsCustomShapeMarkerStyleAllowed()
		{
			return this.IsCustomShapeMarkerStyleAllowed;
		}

		#region Variables

		#endregion

		#region Methods

		#region Interface Methods

		/// <summary>
		/// Returns if the object can be used as a y-axis.
		/// </summary>
		/// <param name="axis"></param>
		/// <returns></returns>
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[WFSuppressWidgetMember]
		public bool CanUseAsYAxis(object axis)
		{
			return axis is NumericYAxis;
		}

		/// <summary>
		/// Returns if the object can be used as a x-axis.
		/// </summary>
		/// <param name="axis"></param>
		/// <returns></returns>
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[WFSuppressWidgetMember]
		public bool CanUseAsXAxis(object axis)
		{
			return axis is NumericXAxis;
		}
        #endregion // Interface Methods

		#region Methods

		protected internal List<Rect> BoundsColumn 
		{
			get;
			set;
		}

		private void ResetBoundsColumn()
		{
			// BoundsColumn stays null when there is no shape column. The hit-test and range code
			// treat null as "no data".
			this.BoundsColumn = null;
			if (this.ShapeColumn == null)
				return;

			this.BoundsColumn = new List<Rect> (this.ShapeColumn.Count);
			for (int i = 0; i < this.ShapeColumn.Count; i++)
			{
				// Nested point lists give one rectangle that covers all their parts. A flat list
				// gives the rectangle around its points. Any other data falls back to the
				// reflection-based GetBounds.
				if (this.ShapeColumn[i] is System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<System.Drawing.Point>>)
				{
						this.BoundsColumn.Add(DVAPIConverters.ConvertRect(Portable.PointCollectionUtil.GetBounds((IEnumerable<IEnumerable<System.Drawing.Point>>)this.ShapeColumn[i])));
				}
				else if (this.ShapeColumn[i] is System.Collections.Generic.IEnumerable<System.Drawing.Point>)
				{
					IEnumerable<System.Drawing.Point> list = (IEnumerable<System.Drawing.Point>)this.ShapeColumn[i];
					this.BoundsColumn.Add(DVAPIConverters.ConvertRect(Portable.PointCollectionUtil.GetBounds(list)));
				}
				else
				{
					this.BoundsColumn.Add(GetBounds(this.ShapeColumn[i]));
				}
			}
		}

		private Portable.Rect GetBounds(object dataItem)
		{
			if (dataItem is System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Portable.Point>>)
			{
				return Infragistics.Controls.PointCollectionUtil.GetBounds((System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Portable.Point>>)dataItem);
			}
			else if (dataItem is System.Collections.Generic.IEnumerable<Portable.Point>)
			{
				return Infragistics.Controls.PointCollectionUtil.GetBounds((System.Collections.Generic.IEnumerable<Portable.Point>)dataItem);
			}
			
			// Untyped data is enumerated. Each element is either an inner point sequence or a
			// point itself.
			if (dataItem is IEnumerable)
			{
				IEnumerator enumerator = ((IEnumerable)dataItem).GetEnumerator();
				Portable.Rect overallBounds = null;
				while (enumerator.MoveNext())
				{
					Portable.Rect currBounds = null;
					IEnumerator points = null;
					if (enumerator.Current is IEnumerable)
					{
						points = ((IEnumerable)enumerator.Current).GetEnumerator();
					}
					else {
						// When an element is not itself a sequence, the outer enumerator is reset
						// and read again as one flat point list. The loop then stops after that
						// single pass.
						points = enumerator;
						points.Reset();
					}

					double left = double.PositiveInfinity;
					double top = double.PositiveInfinity;
					double right = double.NegativeInfinity;
					double bottom = double.NegativeInfinity;
					while (points.MoveNext())
					{
						object item = points.Current;
						// Elements that cannot be converted to a point are skipped when measuring
						// the bounds.
						Portable.Point point = FastConvertToPortablePoint(item);
						if (point != null)
						{
							left = Math.Min(left, point.X);
							top = Math.Min(top, point.Y);
							right = Math.Max(right, point.X);
							bottom = Math.Max(bottom, point.Y);
						}
					}

					// Any edge still at infinity means no point was read, and the result is an
					// empty rectangle.
					currBounds = (double.IsInfinity(left) || double.IsInfinity(top) || double.IsInfinity(top) || double.IsInfinity(bottom))
						? Portable.Rect.Empty
						: new Portable.Rect(left, top, right - left, bottom - top);

					// For nested data, each part's rectangle is merged into the running union.
					if (!object.ReferenceEquals(enumerator, points))
					{
						if (overallBounds == null)
						{
							overallBounds = currBounds;
						}
						else {
							overallBounds.Union(currBounds);
						}
					}
					else {
						overallBounds = currBounds;
						break;
					}
				}

				if (overallBounds != null)
				{
					return overallBounds;
				}
			}

			return Portable.Rect.Empty;
		}

        /// <summary>
		/// Converts the shape data item into a flat list of points that can be rendered
		/// by the shape series view.
		/// </summary>
		/// <returns></returns>
		private List<FlattenedShape> GetPlotPoints (SeriesView view, Portable.Clipper clipper, object itemPoints, ScalerParams xParams, ScalerParams yParams, double offset, double wrapOffset)
		{
			// A typed nested list is mapped directly. Other enumerables are first copied into
			// typed point lists.
			if (itemPoints is System.Collections.Generic.List<System.Collections.Generic.List<Portable.Point>>)
			{
				return MapAndFlatten (view, clipper, (List<List<Portable.Point>>)itemPoints, xParams, yParams, offset, wrapOffset);
			}
			else if (itemPoints is IEnumerable)
			{
				IEnumerator enumerator = ((IEnumerable)itemPoints).GetEnumerator();
				List<List<Portable.Point>> doubleList = null;
				while (enumerator.MoveNext())
				{
					List<Portable.Point> list = new List<Portable.Point>();
					IEnumerator points = null;
					if (enumerator.Current is IEnumerable)
					{
						points = ((IEnumerable)enumerator.Current).GetEnumerator();
					}
					else {
						points = enumerator;
						points.Reset();
					}

					// Reading a part stops at the first element that is not a point. Any points
					// after it in that part are dropped.
					while (points.MoveNext())
					{
						object item = points.Current;
						Portable.Point point = FastConvertToPortablePoint(item);
						if (point != null)
						{
							list.Add(point);
						}
						else {
							break;
						}
					}
					
					// Parts with no points are discarded.
					if (list.Count > 0)
					{
						if (!object.ReferenceEquals(enumerator, points))
						{
							if (doubleList == null)
							{
								doubleList = new List<List<Portable.Point>>();
							}
							doubleList.Add(list);
						}
						else {
							// Data that turned out to be flat becomes one point list, and the
							// outer loop stops.
							itemPoints = list;
							break;
						}
					}
				}

				if (doubleList != null)
				{
					itemPoints = doubleList;
				}
			}

			if (itemPoints is System.Collections.Generic.List<System.Collections.Generic.List<Portable.Point>>)
			{
				return MapAndFlatten (view, clipper, (List<List<Portable.Point>>)itemPoints, xParams, yParams, offset, wrapOffset);
			}
			else if (itemPoints is System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Portable.Point>>)
			{
				IEnumerable<IEnumerable<Portable.Point>> points = (IEnumerable<IEnumerable<Portable.Point>>)itemPoints;
				List<FlattenedShape> shapes = new List<FlattenedShape>();

				FlattenedShape shape = null;
				foreach (IEnumerable<Portable.Point> list in points)
				{
					shape = MapAndFlatten (view, clipper, Infragistics.Controls.PointCollectionUtil.ToPointList(list), xParams, yParams, offset, wrapOffset);
					if (shape != null)
						shapes.Add(shape);
				}

				return shapes;
			}
			else if (itemPoints is System.Collections.Generic.IEnumerable<Portable.Point>)
			{
				IEnumerable<Portable.Point> points = (IEnumerable<Portable.Point>)itemPoints;
				FlattenedShape shape = MapAndFlatten(view, clipper, Infragistics.Controls.PointCollectionUtil.ToPointList(points), xParams, yParams, offset, wrapOffset);
				List<FlattenedShape> shapes = new List<FlattenedShape>();
				if (shape != null)
					shapes.Add(shape);

				return shapes;
			}
			
			// Data of any other shape cannot be drawn, so an exception is thrown.
			throw new InvalidOperationException("Unrecognized data in ShapeColumn");
		}

		private Portable.FastReflectionHelper _reflectionHelper;
		private Portable.Point FastConvertToPortablePoint (object data )
		{
			var p = data as Portable.Point;
			if (p != null) return p;

			if (data is System.Drawing.Point)
			{
				var winp = (System.Drawing.Point)data;
				return new Portable.Point(winp.X, winp.Y);
			}

			Type type = data.GetType();
			// Foreign point types are matched by the type name Point or PointF and read through
			// reflection. The helper is created once and then reused by switching its property
			// name.
			if (type.Name == "Point" || type.Name == "PointF")
			{
				if (this._reflectionHelper == null)
				{
					this._reflectionHelper = new Portable.FastReflectionHelper(false, "X");
				}
				else {
					this._reflectionHelper.PropertyName = "X";
				}

				object x = this._reflectionHelper.GetPropertyValue(type, data);

				if (x == null)
					return null;

				try
				{
					this._reflectionHelper.PropertyName = "Y";
					object y = this._reflectionHelper.GetPropertyValue(type, data);

					if (y == null)
						return null;

					return new Portable.Point(Convert.ToDouble(x), Convert.ToDouble(y));
				}
				catch
				{
				}
			}

			return null;
		}
		#endregion //Methods

		#region Methods

		/// <summary>
		/// Gets whether or nots the shape series 
		/// </summary>
		protected virtual bool IsClosed
		{
			get { return true; }
		}

		/// <summary>
		/// Gets whether or not marker positions should be recorded in the shape view.
		/// </summary>
		protected virtual bool ShouldRecordMarkerPositions ()
		{
			return false;
		}
		#endregion //Methods

		#region Rendering
		/// <summary>
		/// Renders the series if it is prepared to be rendered.
		/// </summary>
		protected internal override void RenderSeriesOverride (bool animate)
		{
			this.RenderWithView(this.View);
		}

		/// <summary>
		/// Renders alternate visual elements.
		/// </summary>
		/// <remarks>
		/// This is used for rendering the drag/pan ghost.
		/// </remarks>
		/// <param name="viewportRect">The viewport rect.</param>
		/// <param name="windowRect">The window rect.</param>
		/// <param name="surface">The surface where visuals will be rendered.</param>
		/// <param name="viewIdentifier">The alternate view identifier.</param>
		/// <param name="effectiveScalingRatio">The current scaling ratio.</param>
		public override void RenderAlternateView (Portable.Rect viewportRect, Portable.Rect windowRect, RenderSurface surface, string viewIdentifier, double effectiveScalingRatio)
		{
			
			base.RenderAlternateView(viewportRect, windowRect, surface, viewIdentifier, effectiveScalingRatio);

			SeriesView view = this.SeriesInteractionManager.AlternateViews[viewIdentifier];
			ShapeSeriesViewBase shapeSeriesView = (ShapeSeriesViewBase)view;
			view.PrepAltSurface(surface);

			if (this.ClearAndAbortIfInvalid (view))
				return;
			this.RenderWithView (view);
		}

		protected virtual void RenderWithView (SeriesView view)
		{
			// A view that fails validation is cleared, and rendering stops.
			if (this.ClearAndAbortIfInvalid (view))
				return;

			var shapeSeriesView = (ShapeSeriesViewBase)view;

			Portable.Rect viewportRect, elementRect;
			view.GetViewInfo(out viewportRect, out elementRect);

			// A viewport smaller than one pixel in either direction, or a missing shape column,
			// leaves nothing to draw.
			if (viewportRect.Width < 1 || viewportRect.Height < 1 || this.ShapeColumn == null)
				return;

			var xAxis = this.XAxis;
			var yAxis = this.YAxis;

			var effectiveViewport = this.GetEffectiveViewport (view);

			var xParams = new ScalerParams(elementRect, viewportRect, xAxis.IsInverted);
			xParams.EffectiveViewportRect = effectiveViewport;
			var yParams = new ScalerParams(elementRect, viewportRect, yAxis.IsInverted);
			yParams.EffectiveViewportRect = effectiveViewport;

			// When SkipPrepare is set, the shape geometry from the last pass is kept and only the
			// styling below runs again.
			if (!this.SkipPrepare)
			{
				shapeSeriesView.InitializeShapes();

				Portable.Rect tmpShapeRect = new Portable.Rect(0, 0, 0, 0);

				double top, left, right, bottom;
				int count = this.ShapeColumn.Count;

				// The bound arrays are reused across renders and are reallocated only when the
				// item count changes.
				if (this._boundsTop == null || this._boundsTop.Length != count)
				{
					this._boundsTop = new double[count];
					this._boundsLeft = new double[count];
					this._boundsRight = new double[count];
					this._boundsBottom = new double[count];
				}

				// These arrays hold world bounds at first. GetScaledValueList converts them in
				// place to screen coordinates.
				double[] reducedTops = this._boundsTop;
				double[] reducedLefts = this._boundsLeft;
				double[] reducedRights = this._boundsRight;
				double[] reducedBottoms = this._boundsBottom;

				for (int i = 0; i < count; i++)
				{
					// This assumes BoundsColumn has one entry per ShapeColumn entry.
					// ValidateSeries rejects any mismatch in the counts.
					var rect = this.BoundsColumn[i];
					reducedTops[i] = rect.Top;
					reducedLefts[i] = rect.Left;
					reducedRights[i] = rect.Right;
					reducedBottoms[i] = rect.Bottom;
				}

				this._xAxis.GetScaledValueList(reducedLefts, 0, reducedLefts.Length, xParams);
				this._xAxis.GetScaledValueList(reducedRights, 0, reducedRights.Length, xParams);

				this._yAxis.GetScaledValueList(reducedTops, 0, reducedTops.Length, yParams);
				this._yAxis.GetScaledValueList(reducedBottoms, 0, reducedBottoms.Length, yParams);

				shapeSeriesView.ProvideBounds(reducedLefts, reducedTops, reducedRights, reducedBottoms);
				var shapeColumn = this.ShapeColumn;
				var fastItemSource = this.FastItemsSource;

                this.UpdateClipRect(shapeSeriesView);

                double minViewX = viewportRect.Left;
				double maxViewX = viewportRect.Right;
				double minViewY = viewportRect.Top;
				double maxViewY = viewportRect.Bottom;

				Portable.Clipper clipper = null;

				if (this.ClipRect.IsEmpty)
				{
					clipper = null;
				}
				else {
					// The clipper takes its edges in left, bottom, right, top order from ClipRect.
					// An empty ClipRect means no clipper is used.
					clipper = new Portable.Clipper(this.ClipRect.Left, this.ClipRect.Bottom, this.ClipRect.Right, this.ClipRect.Top, this.IsClosed);
				}

				bool shouldRecordMarkerPositions = this.ShouldRecordMarkerPositions();

				if (shouldRecordMarkerPositions)
				{
					// Marker positions are rebuilt from scratch on every prepare pass.
					shapeSeriesView.MarkerPositions.Clear();
				}

				bool shouldWrapHorizontally = false;
				double wrapOffset = 0;
				// The wrap offset stays 0 unless the viewer asks for horizontal wrapping.
				if (this.SeriesViewer != null && this.SeriesViewer.ShouldHorizontalWrap())
				{
					var result = this.SeriesViewer.GetHorizontalWrapInfo (elementRect, xParams);
					shouldWrapHorizontally = result.Item1;
					wrapOffset = result.Item2;
				}

				for (int shapeIndex = 0; shapeIndex < count; shapeIndex++)
				{
					right = reducedRights[shapeIndex];
					left = reducedLefts[shapeIndex];
					top = reducedTops[shapeIndex];
					bottom = reducedBottoms[shapeIndex];

					// Scaling can swap the edges when an axis is inverted or the Y direction is
					// flipped. Min and Max therefore rebuild a rectangle with a positive size.
					tmpShapeRect.X = Math.Min(left, right);
					tmpShapeRect.Y = Math.Min(top, bottom);
					tmpShapeRect.Width = Math.Max(left, right) - tmpShapeRect.X;
					tmpShapeRect.Height = Math.Max(top, bottom) - tmpShapeRect.Y;

					if (tmpShapeRect.IntersectsWith(viewportRect))
					{
						Portable.Clipper finalClipper = null;
						if (tmpShapeRect.X < minViewX || tmpShapeRect.Y < minViewY || tmpShapeRect.X > maxViewX || tmpShapeRect.Y > maxViewY)
						{
							finalClipper = clipper;
						}

						// An offset of 0 together with a non-zero wrapOffset lets MapAndFlatten
						// retry the wrapped position for each part of the shape.
						var plotPoints = GetPlotPoints(view, finalClipper, shapeColumn[shapeIndex], xParams, yParams, 0, wrapOffset);

						if (shouldRecordMarkerPositions)
						{
							RecordMarkerPosition(shapeSeriesView, shapeIndex, plotPoints);
						}
						
						shapeSeriesView.AddShape(shapeIndex, fastItemSource[shapeIndex], tmpShapeRect, plotPoints);
					}
					else
					{
						if (shouldWrapHorizontally)
						{
							// The shape missed the viewport, so its wrapped copy is tried. The
							// rectangle is shifted by wrapOffset, and the points are mapped with
							// the same offset so that both agree.
							tmpShapeRect.X += wrapOffset;

							if (tmpShapeRect.IntersectsWith(viewportRect))
							{
								Portable.Clipper finalClipper = null;
								if (tmpShapeRect.X < minViewX || tmpShapeRect.Y < minViewY || tmpShapeRect.X > maxViewX || tmpShapeRect.Y > maxViewY)
								{
									finalClipper = clipper;
								}
								
								var plotPoints = GetPlotPoints(view, finalClipper, shapeColumn[shapeIndex], xParams, yParams, wrapOffset, wrapOffset);
								if (shouldRecordMarkerPositions)
								{
									RecordMarkerPosition(shapeSeriesView, shapeIndex, plotPoints);
								}

								shapeSeriesView.AddShape(shapeIndex, fastItemSource[shapeIndex], tmpShapeRect, plotPoints);
							}
						}
					}
				}
				shapeSeriesView.FinalizeShapes();
			}
			
			bool shouldOverridingShapeStyle = this.ShouldOverrideShapeStyle();

			// The render settings are set up before styling. A non-null OverrideArgs afterwards
			// means style overrides must run for each shape.
			this.RenderManager.InitShapeRenderSettings(this, this.ShouldOverrideShapeStyle(), this.GetShapeItems);

			bool areShapeStylesOverriden = false;
			if (this.RenderManager.OverrideArgs != null)
			{
				areShapeStylesOverriden = true;
			}

			bool isThumbnail = view.IsThumbnailView;
			bool isShapeControl = this.IsShapeControl;
			var count2 = this.ShapeColumn.Count;
				var hasShapeStyle = shapeSeriesView.HasShapeStyle;
			
			// Styling runs only over the visuals the view currently holds active. Each visual's
			// DataContext gives its item and cached index, or -1 when it has none.
			shapeSeriesView.DoToActiveElements((visual) =>
			{
				var item = visual.DataContext != null ? ((DataContext)visual.DataContext).Item : null;
				int currIndex = visual.DataContext != null ? ((DataContext)visual.DataContext).CachedIndex : -1;
				shapeSeriesView.ApplyStyling(visual, item, shouldOverridingShapeStyle);

				if (areShapeStylesOverriden)
				{
					PerformShapeStyleOverride(visual, isShapeControl, currIndex, count2, isThumbnail, hasShapeStyle);
				}
				else if (hasShapeStyle)
				{
					this.RenderManager.PrePerformShapeStyleOverride((Infragistics.Portable.Graphics.Shapes.Shape)visual, this.ActualHighlightingFadeOpacity, hasShapeStyle);
				}

				this.RenderManager.SetShapeAppearance((Portable.Graphics.Shapes.Shape)visual, false, false, false, false);
			});
		}

		/// <summary>
		/// Performs shape style overrides.
		/// </summary>
		/// <param name="shape">The shape being overridden.</param>
		/// <param name="isShapeControl">Whether or not the shape source control is a DataShapeControl.</param>
		/// <param name="currentIndex">The index into the value count of the current shape.</param>
		/// <param name="valueCount">The total value count.</param>
		/// <param name="isThumbnail">Whether or not this is the thumbnail view.</param>
		protected void PerformShapeStyleOverride (Portable.Components.UI.FrameworkElement shape, bool isShapeControl, int currentIndex, int valueCount, bool isThumbnail, bool hasShapeStyle)
		{
			bool isHighlightingSupported = this.ActualHighlightingMode != SeriesHighlightingMode.None;

			this.RenderManager.PopulateArgsBounds (this.RenderManager.OverrideArgs, currentIndex, valueCount, false);
			this.RenderManager.PrePerformShapeStyleOverride ((Portable.Graphics.Shapes.Shape)shape, this.ActualHighlightingFadeOpacity, hasShapeStyle);

			var propertyResolutionArgs = this.RenderManager.ShapeOverrideArgs;
			HighlightingInfo hi = null;
			var items = this.FastItemsSource;

			if (isHighlightingSupported && this.SeriesViewer != null)
			{
				hi = this.SeriesViewer.HighlightingManager.GetHighlightingInfo(
				this,
				items,
				propertyResolutionArgs.StartIndex, propertyResolutionArgs.EndIndex,
				false);
				propertyResolutionArgs.HighlightingInfo = hi;
			}

			propertyResolutionArgs.IsThumbnail = isThumbnail;
			
			this.RaiseAssigningShapeStyles(propertyResolutionArgs);

			this.RenderManager.PostPerformStyleOverride(this, hi, isThumbnail, isHighlightingSupported, false);
		}

		/// <summary>
		/// Performs shape marker style overrides.
		/// </summary>
		/// <param name="currentIndex">The index into the value count of the current shape.</param>
		/// <param name="valueCount">The total value count.</param>
		/// <param name="isThumbnail">Whether or not this is the thumbnail view.</param>
		protected void PerformShapeMarkerStyleOverride(int currentIndex, int valueCount, bool isThumbnail)
		{
			bool isHighlightingSupported = this.ActualHighlightingMode != SeriesHighlightingMode.None;

			this.RenderManager.PopulateArgsBounds(this.RenderManager.MarkerOverrideArgs, currentIndex, valueCount, true);
			this.RenderManager.PrePerformMarkerStyleOverride(this.ActualHighlightingFadeOpacity);

			var propertyResolutionArgs = this.RenderManager.ShapeMarkerOverrideArgs;
			HighlightingInfo hi = null;
			var items = this.FastItemsSource;

			if (isHighlightingSupported && this.SeriesViewer != null)
			{
				hi = this.SeriesViewer.HighlightingManager.GetHighlightingInfo(
				this,
				items,
				propertyResolutionArgs.StartIndex, propertyResolutionArgs.EndIndex,
				true);
				// This second call's result is not used.
				if (this.SeriesViewer.HighlightingManager.IsCrossSeriesHighlight(this))
				{
					this.SeriesViewer.HighlightingManager.GetHighlightingInfo(
						this,
						items,
						propertyResolutionArgs.StartIndex, propertyResolutionArgs.EndIndex,
						true);
				}

				propertyResolutionArgs.HighlightingInfo = hi;
			}

			propertyResolutionArgs.IsThumbnail = isThumbnail;
			
			this.RaiseAssigningShapeMarkerStyles(propertyResolutionArgs);

			// This reads SeriesViewer without a null check. The highlighting branch above checks
			// it first.
			this.RenderManager.PostPerformMarkerStyleOverride(this, hi, isThumbnail, isHighlightingSupported, propertyResolutionArgs.SumAllSeriesHighlightingProgress, this.SeriesViewer.HighlightingManager.SumHighlightingProgress);
		}

		/// <summary>
		/// Raises the assigning shape style event.
		/// </summary>
		/// <param name="args">The assigning shape style event args.</param>
		protected void RaiseAssigningShapeStyles(AssigningShapeStyleEventArgs args)
		{
			if (this.AssigningShapeStyle != null && this.ActualIsCustomShapeStyleAllowed)
			{
				this.AssigningShapeStyle(this, args);
			}
		}

		/// <summary>
		/// Raises the assigning shape marker style event.
		/// </summary>
		/// <param name="args">The assigning shape marker style event args.</param>
		protected void RaiseAssigningShapeMarkerStyles(AssigningShapeMarkerStyleEventArgs args)
		{
			if (this.AssigningShapeMarkerStyle != null && this.ActualIsCustomShapeMarkerStyleAllowed)
			{
				this.AssigningShapeMarkerStyle(this, args);
			}
		}

        /// <summary>
		/// Gets from the item source, a collection of the item's raised for the specified index range.
		/// </summary>
		/// <param name="startIndex">The starting shape index.</param>
		/// <param name="endIndex">The ending shape index.</param>
		/// <returns>A collection of data items from the itemssource for the specified range.</returns>
		public virtual object[] GetShapeItems (int startIndex, int endIndex)
		{
			return this.GetShapeItemsHelper(startIndex, endIndex);
		}

		/// <summary>
		/// Gets a collection of the item's raised for the specified index range.
		/// </summary>
		/// <param name="orderedStartIndex">The starting index.</param>
		/// <param name="orderedEndIndex">The ending index.</param>
		/// <returns>A collection of items for the specified range. If a valid collection of indexes are not in the item source and therefore no collections can be returned, <b>null</b> is returned.</returns>
		protected object[] GetShapeItemsHelper (int orderedStartIndex, int orderedEndIndex)
		{
			// The upper limits allow an index equal to Count. The loop then reads FastItemsSource
			// at that index.
			if (orderedEndIndex < orderedStartIndex || 
				orderedStartIndex < 0 || orderedStartIndex > this.ShapeColumn.Count ||
				orderedEndIndex < 0 || orderedEndIndex > this.ShapeColumn.Count
				)
				return null;

			object[] retval = new object[orderedEndIndex - orderedStartIndex + 1];
			for (int i = orderedStartIndex; i <= orderedEndIndex; i++)
			{
				retval[i - orderedStartIndex] = this.FastItemsSource[i];
			}
			return retval;
		}

		private static void RecordMarkerPosition (ShapeSeriesViewBase shapeSeriesView, int shapeIndex, List<FlattenedShape> plotPoints)
		{
			double area = 0;
			FlattenedShape maxShape = null;
			for (int i = 0; i < plotPoints.Count; i++)
			{
				var shape = plotPoints[i];
				// The marker goes on the part with the largest bounds area. When every part has
				// zero area, null is recorded.
				var newArea = shape.Bounds.Width * shape.Bounds.Height;
				if (newArea > area)
				{
					area = newArea;
					maxShape = shape;
				}
			}

			shapeSeriesView.MarkerPositions.Add(shapeIndex, maxShape);
		}

		/// <summary>
		/// Call to invalidate the axes that the shape series reference, if any.
		/// </summary>
		protected internal override void InvalidateAxes()
		{
			base.InvalidateAxes();
			if (this.XAxis != null) 
			{
				this.XAxis.RenderAxis();
			}

			if (this.YAxis != null)
			{
				this.YAxis.RenderAxis();
			}
		}

		/// <summary>
		/// Called when the backing store for WindowRect changes.
		/// </summary>
		/// <param name="oldWindowRect">The old value sent to WindowRect.</param>
		/// <param name="newWindowRect">The new value sent to WindowRect.</param>
		protected override void WindowRectChangedOverride(Portable.Rect oldWindowRect, Portable.Rect newWindowRect)
		{
			this.RenderSeries(false);
		}

		/// <summary>
		/// Called when the backing store for ViewportRect changes.
		/// </summary>
		/// <param name="oldViewportRect">The old value sent to ViewportRect.</param>
		/// <param name="newViewportRect">The new value sent to ViewportRect.</param>
		protected override void ViewportRectChangedOverride(Portable.Rect oldViewportRect, Portable.Rect newViewportRect)
		{
			this.RenderSeries(false);
		}

		/// <summary>
		/// Occurs when the data source notifies the series of changes to the underlying data.
		/// </summary>
		/// <param name="action">The change that occurred to the underlying data.</param>
		/// <param name="position">The position index where the data change occurred.</param>
		/// <param name="count">The number of rows that changed.</param>
		/// <param name="propertyName">The property that changed. This is only specified when the action is PropertyChanged.</param>
		protected override void DataUpdatedOverride(Portable.FastItemsSourceEventAction action, int position, int count, string propertyName)
		{
			base.DataUpdatedOverride(action, position, count, propertyName);

			switch (action)
			{
				case Portable.FastItemsSourceEventAction.PropertyChanged:
					if (propertyName == this.ShapeMemberPath)
					{
						// A property change updates only the bounds at that position, and only
						// when the changed property is the shape member path.
						this.BoundsColumn[position] = GetBounds(this.ShapeColumn[position]);
					}

					break;
				case Portable.FastItemsSourceEventAction.ItemAdded:
					for (int i = position; i < position + count; i++)
					{
						// Bounds are inserted at the same positions as the new items, so
						// BoundsColumn stays aligned index for index with ShapeColumn.
						this.BoundsColumn.Insert(i, GetBounds(this.ShapeColumn[i]));
					}
					break;
				case Portable.FastItemsSourceEventAction.ItemDeleted:
					this.BoundsColumn.RemoveRange(position, count);
					break;
				case Portable.FastItemsSourceEventAction.ItemsReplaced:
					for (int i = position; i < position + count; i++)
					{
						this.BoundsColumn[i] = GetBounds(this.ShapeColumn[i]);
					}
					break;
				case Portable.FastItemsSourceEventAction.Reset:
					ResetBoundsColumn();
					break;
			}

			// Every data change triggers a render, whatever the action was.
			this.RenderSeries(false);
		}

		/// <summary>
		/// Series implementations will provide the data source for their surface here.
		/// </summary>
		/// <param name="viewportRect">The viewport of the chart</param>
		/// <param name="windowRect">The window of the chart</param>
		/// <param name="view">The series view being validated.</param>
		/// <returns>True if all the pre-requisites are met and it is ready for the real rendering, otherwise it returns false</returns>
		protected internal override bool ValidateSeries(Portable.Rect viewportRect, Portable.Rect windowRect, SeriesView view)
		{
			bool result = true;
			// Rendering requires both axes attached to a viewer, axis ranges of non-zero width,
			// and a non-empty BoundsColumn the same length as ShapeColumn.
			if (!base.ValidateSeries (viewportRect, windowRect, view) || RequiresShapes && this.ShapeColumn == null ||
				windowRect.IsEmpty || viewportRect.IsEmpty || this.XAxis == null || this.YAxis == null || this.XAxis.SeriesViewer == null || 
				 this.YAxis.SeriesViewer == null || this.XAxis.ActualMinimumValue == this.XAxis.ActualMaximumValue || this.YAxis.ActualMinimumValue == this.YAxis.ActualMaximumValue ||
				 this.ShapeColumn == null || this.ShapeColumn.Count == 0 || this.BoundsColumn == null || this.BoundsColumn.Count == 0 || this.BoundsColumn.Count != this.ShapeColumn.Count)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Gets whether or not the series requires shapes.
		/// </summary>
		protected virtual bool RequiresShapes
		{
			get { return true; }
		}

		/// <summary>
		/// Occurs when a view is created for this series.
		/// </summary>
        /// <param name="view">The series view created.</param>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.ShapeSeriesView = view as ShapeSeriesViewBase;
        }

        [TSSuppressSynthesizedInitializer]
		private ShapeSeriesViewBase ShapeSeriesView { get; set; }

		private List<FlattenedShape> MapAndFlatten(SeriesView view, Portable.Clipper clipper, List<List<Portable.Point>> points, ScalerParams xParams, ScalerParams yParams, double offset, double wrapOffset)
		{
			List<FlattenedShape> list = new List<FlattenedShape>();

			int count = points.Count;
			for (int i = 0; i < count; i++)
			{
				List<Portable.Point> flattenMapList = points[i];
				var shape = MapAndFlatten(view, clipper, flattenMapList, xParams, yParams, offset, wrapOffset);
				if (shape != null)
					list.Add(shape);
			}

			return list;
		}

		private FlattenedShape MapAndFlatten(SeriesView view, Portable.Clipper clipper, List<Portable.Point> points, ScalerParams xParams, ScalerParams yParams, double offset, double wrapOffset)
		{
			var mapped = this.MapPoints(points, xParams, yParams);
			var reducedXs = mapped.Item1;
			var reducedYs = mapped.Item2;

			//apply a resolution filter
			int numPoints = reducedXs.Length;
			// The extents start from the extreme double values. A shape with no points therefore
			// keeps left greater than right and fails the view test.
			double left = double.MaxValue;
			double top = double.MaxValue;
			double right = double.MinValue;
			double bottom = double.MinValue;
			double pX, pY;

			// A non-zero offset moves the shape into its wrapped copy before the extents are
			// measured.
			if (offset != 0)
			{
				for (int i = 0; i < numPoints; i++)
				{
					reducedXs[i] = reducedXs[i] + offset;
				}
			}

			for (int i = 0; i < numPoints; i++)
			{
				pX = reducedXs[i];
				pY = reducedYs[i];
				left = pX < left ? pX : left;
				top = pY < top ? pY : top;
				right = pX > right ? pX : right;
				bottom = pY > bottom ? pY : bottom;
			}

			// The first pass tests the mapped bounds against ClipRect. Only when that misses, no
			// offset was applied yet and wrapping is active is the shape shifted by wrapOffset and
			// tested again. Without this retry, a shape that shows up only in its wrapped copy
			// would be dropped.
			bool hitsViewField = !(left > ClipRect.Right || right < ClipRect.Left || top > ClipRect.Bottom || bottom < ClipRect.Top);
			
			if (!hitsViewField && offset == 0 && wrapOffset != 0)
			{
				if (wrapOffset != 0)
				{
					for (int i = 0; i < numPoints; i++)
					{
						reducedXs[i] = reducedXs[i] + wrapOffset;
					}
				}

				// left, top, right and bottom are reset before this pass, so they hold only the
				// extents of the shifted points. For example, if the original x range is 10 to 20
				// and wrapOffset is 100, left becomes 110 and right becomes 120.
				left = double.MaxValue;
				top = double.MaxValue;
				right = double.MinValue;
				bottom = double.MinValue;
				for (int i = 0; i < numPoints; i++)
				{
					pX = reducedXs[i];
					pY = reducedYs[i];
					left = pX < left ? pX : left;
					top = pY < top ? pY : top;
					right = pX > right ? pX : right;
					bottom = pY > bottom ? pY : bottom;
				}

				hitsViewField = !(left > ClipRect.Right || right < ClipRect.Left || top > ClipRect.Bottom || bottom < ClipRect.Top);
			}

			if (!hitsViewField)
			{
				return null;
			}

			// Clipping is needed only when a clipper was supplied and the mapped extents cross the
			// clip rectangle. A shape that lies fully inside skips the clipper even when one is
			// passed.
			bool needsClip = clipper != null && (left < this.ClipRect.Left
							  || top < this.ClipRect.Top
							  || right > this.ClipRect.Right
							  || bottom > this.ClipRect.Bottom);

			// FullBounds keeps the unclamped extents for the view's render decision. Bounds, built
			// further down, is clamped to ClipRect.
			Portable.Rect fullBounds = new Portable.Rect(left, top, right - left, bottom - top);
			if (!((ShapeSeriesViewBase)view).ShouldRenderShape(fullBounds))
			{
				return null;
			}

			// The extents are clamped to ClipRect after the render test, so the stored Bounds
			// never reach past the clip area.
			left = left < ClipRect.Left ? ClipRect.Left : left;
			right = right > ClipRect.Right ? ClipRect.Right : right;
			top = top < ClipRect.Top ? ClipRect.Top : top;
			bottom = bottom > ClipRect.Bottom ? ClipRect.Bottom : bottom;

			// Vertex reduction runs on the mapped arrays in place and returns how many leading
			// entries remain. Only those outCount entries are passed on to FastFlatten.
			int outCount = PolySimplification.VertexReduction(mapped, this.ActualResolution);

			List<Portable.Point> reducedPoints = new DefaultFlattener()
				.FastFlatten(mapped.Item1, mapped.Item2, outCount, this._resolution);

			int reducedPointsCount = reducedPoints.Count;

			if (needsClip)
			{

				List<Portable.Point> results = new List<Portable.Point>();

				// The clipper writes its output into whatever Target is set to. Target is cleared
				// afterwards so that results is not written to again.
				clipper.Target = results;

				for (int i = 0; i < reducedPointsCount; i++)
				{
					clipper.Add(reducedPoints[i]);
				}

				clipper.Target = null;

				reducedPoints = results;
			}

			// Clipping can remove every point. An empty shape returns null so that callers add
			// nothing.
			if (reducedPoints == null || reducedPoints.Count == 0)
			{
				return null;
			}

			return new FlattenedShape
			{

				Shape = reducedPoints,
				Bounds = new Portable.Rect(left, top, (right - left), (bottom - top)),
				FullBounds = fullBounds
			};
		}

		private Tuple<double[], double[]> MapPoints(List<Portable.Point> points, ScalerParams xParams, ScalerParams yParams)
		{
			NumericXAxis xAxis = _xAxis;
			NumericYAxis yAxis = _yAxis;

			int count = points.Count;
			double[] xValues = new double[count];
			double[] yValues = new double[count];
			for (int i = 0; i < count; i++)
			{
				xValues[i] = points[i].X;
				yValues[i] = points[i].Y;
			}

			xAxis.GetScaledValueList(xValues, 0, xValues.Length, xParams);
			yAxis.GetScaledValueList(yValues, 0, yValues.Length, yParams);

			return new Tuple<double[], double[]>(xValues, yValues);

		}

		private void UpdateClipRect(ShapeSeriesViewBase view)
		{
			view.UpdateClipRect();
		}
		
		
		/// <summary>
		/// Clears rendering artifacts in the series.
		/// </summary>
		/// <param name="wipeClean">Completely clear the visuals. Otherwise, this could get cached by the chart.</param>
		protected internal override void ClearRendering (bool wipeClean, SeriesView view)
		{
			base.ClearRendering (wipeClean, view);
			((ShapeSeriesViewBase)view).ClearRendering ();
		}

		private void InitializeAxis (Axis axis)
		{
			if (axis != null)
				axis.RegisterSeries (this);
		}

        private void UnInitializeAxis(Axis axis)
        {
            if (axis != null)
                axis.DeregisterSeries(this);
        }

        /// <summary>
		/// Returns a DataContext from the Series view that is close to the position or null
		/// </summary>
		/// <param name="position">The current proximity of the position to be examined.</param>
		/// <param name="isFinger">The position parameter was defined by a finger (as seen in a touch device). Otherwise if false, it is linked to a mouse device (sensitivity would be different).</param>
		/// <returns>A data context from the Series view that is close to the position or null.</returns>
		public override DataContext GetHitDataContext(Infragistics.Portable.Point position, bool isFinger)
		{
			var shape = ShapeSeriesView.GetHitShape(position, isFinger);
			DataContext di = null;

			if (shape != null)
			{
				di = (DataContext)shape.DataContext;
			}

			if (di != null)
			{
				return di;
			}
			return base.GetHitDataContext(position, isFinger);
		}

		protected internal object GetItemAt(int index)
		{
			return this.FastItemsSource[index];
		}

		/// <summary>
		/// Indicate if the series needs a defferred mouse enter
		/// </summary>
		protected override bool UseDeferredMouseEnterAndLeave
		{
			get { return true; }
		}
		#endregion //Rendering
		#endregion

		#region ApproximationFilters

		#region Resolution

		/// <summary>
		/// Gets or sets the filter resolution used to prevent extraneous points from being rendered. 
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public double ShapeFilterResolution
		{
			get
			{
				return (double)this.GetValue(ShapeFilterResolutionProperty);
			}
			set
			{
				this.SetValue(ShapeFilterResolutionProperty, value);
			}
		}

		internal double ShapeFilterResolutionCached
		{
			get;
			set;
		}
		#endregion

		#endregion //ApproximationFilters

		#region Properties

		#region Public
		#region Axis

				/// <summary>
		/// Returns a range for the axis.
		/// </summary>
		/// <param name="axis"></param>
		/// <returns></returns>
		protected internal override AxisRange GetRange(Axis axis)
		{
			if (axis is NumericXAxis && this.BoundsColumn != null)
			{
				double startIndex = double.MaxValue;
				double endIndex = double.MinValue;

				// The range runs across every shape's bounds. With an empty column it stays from
				// MaxValue to MinValue.
				foreach(Portable.Rect rect in this.BoundsColumn)
				{
					startIndex = Math.Min(startIndex, rect.Left);
					endIndex = Math.Max(endIndex , rect.Right);
				}

				return new AxisRange(startIndex, endIndex);
			}
			else if (axis is NumericYAxis && this.BoundsColumn != null)
			{
				double startIndex = double.MaxValue;
				double endIndex = double.MinValue;

				foreach(Portable.Rect rect in this.BoundsColumn)
				{
					startIndex = Math.Min(startIndex,rect.Top);
					endIndex = Math.Max(endIndex, rect.Bottom);
				}

				return new AxisRange(startIndex, endIndex);
			}

			return null;
		}
		#endregion //Axis

		#region IsShape

		/// <summary>
		/// Custom rendering series return true for this property.
		/// </summary>
		public override bool IsShape
		{
			get
			{
				return true;
			}
		}

		#endregion //IsShape

        /// <summary>
		/// If the series is renderable without markers, this will be true.
		/// </summary>
		public override bool IsMarkerlessDisplayPreferred
		{
			get
			{
				return true;
			}
		}
		internal bool HasShapeStyleEvent
		{
		    get
		    {
				return false;
			}
		}
		#endregion //Public
		#endregion //Properties
		
		#region Dependency Properties

		#region IsCustomShapeStyleAllowed

		/// <summary>
		/// Identifies the <see cref="IsCustomShapeStyleAllowed"/> dependency property. 
		/// </summary>
		public static readonly DependencyProperty IsCustomShapeStyleAllowedProperty = DependencyProperty.Register(
					  "IsCustomShapeStyleAllowed",
					  typeof(bool),
					  typeof(ShapeSeriesBase),
						new PropertyMetadata(false, (sender, e) =>
							((ShapeSeriesBase)sender).RaisePropertyChanged(
		 "IsCustomShapeStyleAllowed", e.OldValue, e.NewValue)));
		#endregion
		#region IsCustomShapeMarkerStyleAllowed

		/// <summary>
		/// Identifies the <see cref="IsCustomShapeMarkerStyleAllowed"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCustomShapeMarkerStyleAllowedProperty = DependencyProperty.Register(
					  "IsCustomShapeMarkerStyleAllowed",
					  typeof(bool),
					  typeof(ShapeSeriesBase),
						new PropertyMetadata(false, (sender, e) =>
							((ShapeSeriesBase)sender).RaisePropertyChanged(
		 "IsCustomShapeMarkerStyleAllowed", e.OldValue, e.NewValue)));
		#endregion

		#region ItemSearchMode

		/// <summary>
		/// Identifies the ItemSearchMode dependency property.
		/// </summary>
		/// <seealso cref="ItemSearchMode"/>
		/// <seealso cref="ActualItemSearchMode"/>
		public static readonly DependencyProperty ItemSearchModeProperty = DependencyProperty.Register("ItemSearchMode",
			typeof(ShapeItemSearchMode), typeof(ShapeSeriesBase),
			new PropertyMetadata(ShapeItemSearchMode.Auto, (sender, e) => ((ShapeSeriesBase)sender).RaisePropertyChanged(
				"ItemSearchMode", e.OldValue, e.NewValue)));

		#endregion

		#region ItemSearchThreshold

		/// <summary>
		/// Identifies the <see cref="ItemSearchThreshold"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemSearchThresholdProperty = DependencyProperty.Register("ItemSearchThreshold",
			typeof(int), typeof(ShapeSeriesBase),
			new PropertyMetadata(10000, (sender, e) => ((ShapeSeriesBase)sender).RaisePropertyChanged(
				"ItemSearchThreshold", e.OldValue, e.NewValue)));
		#endregion

		#region ItemSearchPointsThreshold

		/// <summary>
		/// Identifies the <see cref="ItemSearchPointsThreshold"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemSearchPointsThresholdProperty = DependencyProperty.Register("ItemSearchPointsThreshold",
			typeof(int), typeof(ShapeSeriesBase),
			new PropertyMetadata(10000, (sender, e) => ((ShapeSeriesBase)sender).RaisePropertyChanged(
				"ItemSearchPointsThreshold", e.OldValue, e.NewValue)));
		#endregion

        #region ShapeMemberPath
		/// <summary>
		/// The name of the ShapeMemberPath property.
		/// </summary>
		public const string ShapeMemberPathPropertyName = "ShapeMemberPath";

		/// <summary>
		/// Identifies the <see cref="ShapeMemberPath"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ShapeMemberPathProperty = DependencyProperty.Register(ShapeMemberPathPropertyName,
			typeof(string),
			typeof(ShapeSeriesBase),
			new PropertyMetadata(null, (sender, e) => (sender as ShapeSeriesBase).RaisePropertyChanged(ShapeMemberPathPropertyName, e.OldValue, e.NewValue)));
		#endregion

        #region XAxis
        /// <summary>
		/// The name of the XAxis property.
		/// </summary>
		internal const string XAxisPropertyName = "XAxis";

		/// <summary>
		/// Identifies the <see cref="XAxis"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register(XAxisPropertyName,
			typeof(NumericXAxis),
			typeof(ShapeSeriesBase),
			new PropertyMetadata(null, (sender, e) => (sender as ShapeSeriesBase).RaisePropertyChanged(XAxisPropertyName, e.OldValue, e.NewValue)));

		#endregion

		#region YAxis

		/// <summary>
		/// The name of the YAxis property.
		/// </summary>
		internal const string YAxisPropertyName = "YAxis";

		/// <summary>
		/// Identifies the <see cref="YAxis"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register(YAxisPropertyName,
			typeof(NumericYAxis),
			typeof(ShapeSeriesBase),
			new PropertyMetadata(null, (sender, e) => (sender as ShapeSeriesBase).RaisePropertyChanged(YAxisPropertyName, e.OldValue, e.NewValue)));

		#endregion

        #region ShapeFilterResolution

		/// <summary>
		/// The name of the ShapeFilterResolution property.
		/// </summary>
		public const string ShapeFilterResolutionPropertyName = "ShapeFilterResolution";

		/// <summary>
		/// Identifies the <see cref="ShapeFilterResolution"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ShapeFilterResolutionProperty = DependencyProperty.Register(ShapeFilterResolutionPropertyName,
			typeof(double), typeof(ShapeSeriesBase),
			new PropertyMetadata((double)2, (sender, e) => ((ShapeSeriesBase)sender).RaisePropertyChanged(
				ShapeFilterResolutionPropertyName, e.OldValue, e.NewValue)));
		#endregion
		#endregion //Dependency Properties
	}
}
