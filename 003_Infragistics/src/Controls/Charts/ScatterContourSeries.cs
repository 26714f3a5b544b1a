/*
 * Draws contour lines over a triangulated scatter data set. Each triangle's three vertex
 * intensities are compared with the contour levels supplied by ValueResolver, and wherever a level
 * crosses a triangle, an edge-to-edge segment is added to that level's ContourBuilder.
 * PropertyUpdatedOverride keeps the registered ValueColumn in step with the items source and
 * ValueMemberPath, and it rebuilds ActualFillScale when FillScale or the brush changes.
 * RenderWithView serves both the main view and alternate views. It projects the X and Y columns to
 * pixels, skips triangles that fall outside the viewport, and builds segments per level. It then
 * clips the joined polylines and passes them, with the level values, to ScatterContourSeriesView.
 */
using System.Collections.Generic;
using System;
using System.Windows;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class ScatterContourSeries : ScatterTriangulationSeries
	{
		/// <summary>
		/// Builds the externally exposed wrapper object and hands it this series instance.
		/// </summary>
		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.ScatterContourSeries((Infragistics.Controls.Charts.ScatterContourSeries)this);
		}

		#region Constructors

		/// <summary>
		/// Fixed to true for this series type, whatever other settings are in force.
		/// </summary>
		public override bool IsLineContour
		{
			get { return true; }
		}
        /// <summary>
        /// The constructor installs a LinearContourValueResolver so a new series has contour levels
        /// with no configuration. Assigning it through the property setter also subscribes to its
        /// Updated event.
        /// </summary>
        public ScatterContourSeries()
        {
            this.DefaultStyleKey = typeof(ScatterContourSeries);
			this.ValueResolver = new LinearContourValueResolver();
        }
        #endregion

		/// <summary>
		/// When the requested name resolves to the ValueMemberPath property name, the item is read
		/// with the current ValueMemberPath string. GetDataLegendSeriesContextAt relies on this
		/// route for the intensity value. Any other name falls through to the base lookup.
		/// </summary>
		public override object GetItemValue(object item, string memberPathName)
		{

			string resolvedName;

			resolvedName = this.ResolveMemberPath(memberPathName);
			if (resolvedName == ScatterContourSeries.ValueMemberPathPropertyName)
			{
				return GetItemValueByMemberPath(item, memberPathName, this.ValueMemberPath);
			}
			else
			{
				return base.GetItemValue(item, memberPathName);
			}
		}


        #region properties

        /// <summary>
        /// Holds the view made by CreateView, so that GetHitDataContext can reach the main view's
        /// hit shapes. Alternate views are never stored here.
        /// </summary>
        [TSSuppressSynthesizedInitializer]
        private ScatterContourSeriesView ContourLineView
        {
            get;
            set;
        }

        protected override SeriesView CreateView()
        {
            ContourLineView = new ScatterContourSeriesView(this);
            return ContourLineView;
        }
		#endregion

        #region ValueMemberPath
        /// <summary>
        /// Identifies the <see cref="ValueMemberPath"/> dependency property.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty ValueMemberPathProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("ValueMemberPath",
                typeof(string), typeof(ScatterContourSeries),
                new Infragistics.Portable.Components.PropertyMetadata(null,
                    new Infragistics.Portable.Components.PropertyChangedCallback((sender, e) =>
                    {
                        (sender as ScatterContourSeries).RaisePropertyChanged(ValueMemberPathPropertyName, e.OldValue, e.NewValue);
                    })));


        private const string ValueMemberPathPropertyName = "ValueMemberPath";
		private const string ValueColumnPropertyName = "ValueColumn";
		#region ValueMemberPath

		/// <summary>
		/// Sets or gets the ValueMemberPath property on the scatter series.  The ValueMemberPath is the
		/// path used to retrieve the vertex intensity data.
		/// </summary>
		[WFWidgetCategory("Data")]
		public string ValueMemberPath
		{
			get
			{
				return (string)GetValue(ValueMemberPathProperty);
			}
			set
			{
				SetValue(ValueMemberPathProperty, value);
			}
		}

		#endregion
		#endregion

		#region ValueColumn
		/// <summary>
		/// The registered double column with one intensity per item. It is indexed by the same item
		/// positions as the triangle vertex columns.
		/// </summary>
		private Infragistics.Portable.IFastItemColumn<double> _ValueColumn;
		protected internal Infragistics.Portable.IFastItemColumn<double> ValueColumn
		{
			get
			{
				return _ValueColumn;

			}
			// The setter is private and raises a change notification only when the column
			// reference actually changes.
			private set
			{
				if (this.ValueColumn != value)
				{
					var oldvalue = this.ValueColumn;
					_ValueColumn = value;
					this.RaisePropertyChanged(ValueColumnPropertyName, oldvalue, this.ValueColumn);
				}
			}
		}
		#endregion
		#region ValueMemberAsLegendLabel
		internal const string ValueMemberAsLegendLabelPropertyName = "ValueMemberAsLegendLabel";

		/// <summary>
		/// Identifies the ValueMemberAsLegendLabelProperty dependency property.
		/// </summary>
		public static readonly Infragistics.Portable.Components.DependencyProperty ValueMemberAsLegendLabelProperty =
			Infragistics.Portable.Components.DependencyProperty.Register("ValueMemberAsLegendLabel",
			typeof(string), typeof(ScatterContourSeries),
			new Infragistics.Portable.Components.PropertyMetadata(null,
				new Infragistics.Portable.Components.PropertyChangedCallback((o, e) =>
				{
					(o as ScatterContourSeries).RaisePropertyChanged(ValueMemberAsLegendLabelPropertyName, e.OldValue, e.NewValue);
				})));

		[WidgetDefaultString("null")]
		[WFWidgetCategory("Appearance")]
		public string ValueMemberAsLegendLabel
		{
			get
			{
				return (string)GetValue(ValueMemberAsLegendLabelProperty);
			}
			set
			{
				SetValue(ValueMemberAsLegendLabelProperty, value);
			}
		}

		#endregion

		#region ValueMemberAsLegendUnit
		internal const string ValueMemberAsLegendUnitPropertyName = "ValueMemberAsLegendUnit";

		/// <summary>
		/// Identifies the ValueMemberAsLegendUnitProperty dependency property.
		/// </summary>
		public static readonly Infragistics.Portable.Components.DependencyProperty ValueMemberAsLegendUnitProperty =
			Infragistics.Portable.Components.DependencyProperty.Register("ValueMemberAsLegendUnit",
			typeof(string), typeof(ScatterContourSeries),
			new Infragistics.Portable.Components.PropertyMetadata(null,
				new Infragistics.Portable.Components.PropertyChangedCallback((o, e) =>
				{
					(o as ScatterContourSeries).RaisePropertyChanged(ValueMemberAsLegendUnitPropertyName, e.OldValue, e.NewValue);
				})));

		[WidgetDefaultString("null")]
		[WFWidgetCategory("Appearance")]
		public string ValueMemberAsLegendUnit
		{
			get
			{
				return (string)GetValue(ValueMemberAsLegendUnitProperty);
			}
			set
			{
				SetValue(ValueMemberAsLegendUnitProperty, value);
			}
		}

		#endregion

		/// <summary>
		/// Finds the item nearest the given world position. When none is found, all three values
		/// are NaN, but the labels and symbols are still filled in. Missing member paths and labels
		/// fall back to "X"/"X:", "Y"/"Y:" and "Value"/"V:", and missing units become an empty
		/// string.
		/// </summary>
		[SuppressWidgetMember]
		public override object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY)
		{
			//get item
			Infragistics.Portable.Point worldPosition = new Infragistics.Portable.Point(worldPositionX, worldPositionY);
			var item = this.GetItem(worldPosition);

			//get values
			double xValue = (item != null) ? this.GetItemValueAsDouble(item, "XMemberPath") : double.NaN;
			double yValue = (item != null) ? this.GetItemValueAsDouble(item, "YMemberPath") : double.NaN;
			double valueValue = (item != null) ? this.GetItemValueAsDouble(item, ValueMemberPathPropertyName) : double.NaN;

			var xValueInfo = new DataLegendSeriesValueInfo()
			{
				ValueType = DataLegendSeriesValueType.XValue,
				Value = xValue,
				MemberLabel = "X",
				MemberPath = this.XMemberPath ?? "X",
				MemberSymbol = this.XMemberAsLegendLabel ?? "X:",
				MemberUnit = this.XMemberAsLegendUnit ?? ""
			};

			var yValueInfo = new DataLegendSeriesValueInfo()
			{
				ValueType = DataLegendSeriesValueType.YValue,
				Value = yValue,
				MemberLabel = "Y",
				MemberPath = this.YMemberPath ?? "Y",
				MemberSymbol = this.YMemberAsLegendLabel ?? "Y:",
				MemberUnit = this.YMemberAsLegendUnit ?? ""
			};

			var valueValueInfo = new DataLegendSeriesValueInfo()
			{
				ValueType = DataLegendSeriesValueType.ItemValue,
				Value = valueValue,
				MemberLabel = "Value",
				MemberPath = this.ValueMemberPath ?? "Value",
				MemberSymbol = this.ValueMemberAsLegendLabel ?? "V:",
				MemberUnit = this.ValueMemberAsLegendUnit ?? ""
			};

			DataLegendSeriesContext retCtx = new DataLegendSeriesContext()
			{
				InternalSeriesDetails = new List<DataLegendSeriesValueInfo>()
				{
					xValueInfo,
					yValueInfo,
					valueValueInfo,
				},
				SeriesGroup = this.GetDataLegendSeriesGroup()
			};

			return retCtx;
		}
        /// <summary>
        /// Three routes lead out of this method. A new items source re-registers the value column,
        /// renders, and returns early, so the thumbnail is not notified. A ValueMemberPath change
        /// swaps the column and then renders and notifies. Within the switch, only the listed
        /// properties render; every other property name returns without drawing.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);



			if (propertyName == FastItemsSourcePropertyName)
			{
				var oldfastsrc = oldValue as Infragistics.Portable.IFastItemsSource;
				if (oldfastsrc != null)
				{
					// The column was registered on the old source, so it is deregistered there
					// before the reference is dropped.
					oldfastsrc.DeregisterColumn(this.ValueColumn);
					this.ValueColumn = null;
				}

				// A null or non-fast new source leaves ValueColumn null, and RenderWithView then
				// has no intensities to read.
				if (newValue is Infragistics.Portable.IFastItemsSource)
					this.ValueColumn = this.RegisterDoubleColumn(this.ValueMemberPath);
				this.RenderSeries(false);
				return;
			}
			else if (propertyName == ValueMemberPathPropertyName)
			{
				if (FastItemsSource != null)
				{
					// The old column is released first, so the source never holds two columns for
					// this series.
					this.FastItemsSource.DeregisterColumn(this.ValueColumn);
					this.ValueColumn = this.RegisterDoubleColumn(this.ValueMemberPath);
				}
            }
            else
            {
                switch (propertyName)
                {
                    // The ValueResolver setter has already rendered once. Falling through here
                    // renders again and also notifies the thumbnail.
                    case ValueResolverPropertyName:
                        break;
					// Moves this series' registration from the old scale to the new one, then
					// rebuilds the derived ActualFillScale.
					case FillScalePropertyName:
						BrushScale oldScale = (BrushScale)oldValue;
						BrushScale newScale = (BrushScale)newValue;
						if (oldScale != null)
							oldScale.UnregisterSeries(this);
						if (newScale != null)
							newScale.RegisterSeries(this);
						UpdateActualFillScale();
						break;
					case ActualBrushPropertyName:
						UpdateActualFillScale();
						break;
					default:
						return;
                }
            }

			this.RenderSeries(false);
			this.NotifyThumbnailAppearanceChanged();
            
		}
        /// <summary>
        /// Contour visuals are removed only on a full wipe. The view is cast to
        /// ScatterContourSeriesView, so it must be of that type.
        /// </summary>
        protected internal override void ClearRendering(bool wipeClean, SeriesView view)
        {
            base.ClearRendering(wipeClean, view);
            if (wipeClean)
            {
                ((view as ScatterContourSeriesView)).ClearContours(wipeClean);
            }
        }
        protected internal override void RenderSeriesOverride(bool animate)
        {
            base.RenderSeriesOverride(animate);
            RenderWithView(View);

        }
        /// <summary>
        /// Looks up the named alternate view and prepares it on the given surface. It validates
        /// that view separately before drawing with the same routine as the main view.
        /// </summary>
        public override void RenderAlternateView(Portable.Rect viewportRect, Portable.Rect windowRect, RenderSurface surface, String viewIdentifier, double effectiveScalingRatio)
        {
            base.RenderAlternateView(viewportRect, windowRect, surface, viewIdentifier, effectiveScalingRatio);
            SeriesView altView = this.SeriesInteractionManager.AlternateViews[viewIdentifier];
            altView.PrepAltSurface(surface);

			if (this.ClearAndAbortIfInvalid(altView))
				return;

            RenderWithView(altView);
        }

        /// <summary>
        /// Renders the series using the given view.
        /// </summary>
        /// <param name="view">The view to use to render.</param>
        protected virtual void RenderWithView(SeriesView view)
        {
            // Returns early when validation fails; ClearAndAbortIfInvalid handles the clearing.
            if (ClearAndAbortIfInvalid(view))
                return;

            Portable.Rect viewportRect, windowRect;
            ScatterContourSeriesView contourView = view as ScatterContourSeriesView;
            view.GetViewInfo(out viewportRect, out windowRect);

            #region Acquire Projection Info

            ScalerParams xScaleParams = new ScalerParams(windowRect, viewportRect, XAxis.IsInverted);
            xScaleParams.EffectiveViewportRect = this.GetEffectiveViewport(view);
            ScalerParams yScaleParams = new ScalerParams(windowRect, viewportRect, YAxis.IsInverted);
            yScaleParams.EffectiveViewportRect = this.GetEffectiveViewport(view);
            NumericXAxis xAxis = this.XAxis;
            NumericYAxis yAxis = this.YAxis;
            #endregion
            // The triangle count comes from the first vertex column. The other two vertex columns
            // are read at the same indices.
            int n = TriangleVertexColumn1.Count;

            // The X and Y data are copied because GetScaledValueList below rescales the arrays in
            // place, and the source columns must keep their world values.
            double[] copyX = new double[XColumn.Count];
			double[] copyY = new double[YColumn.Count];

			XColumn.CopyTo(copyX, 0);
			YColumn.CopyTo(copyY, 0);

			// Not a copy: intensities are read directly from the live ValueColumn by vertex index.
			IList<double> copyI = ValueColumn;

			IList<int> v1 = TriangleVertexColumn1;
			IList<int> v2 = TriangleVertexColumn2;
			IList<int> v3 = TriangleVertexColumn3;

			// Contour levels are materialised once per render. One ContourBuilder is created per
			// level, so segments for different levels never join.
			double[] values = new List<double>(this.ValueResolver.GetContourValues(this.ValueColumn)).ToArray();

            // After these calls, copyX and copyY hold pixel coordinates within the viewport.
            xAxis.GetScaledValueList(copyX, 0, copyX.Length, xScaleParams);
			yAxis.GetScaledValueList(copyY, 0, copyY.Length, yScaleParams);

			int valueCount = values.Length;

			var builders = new ContourBuilder[valueCount];
			for (int i = 0; i < valueCount; i++)
				builders[i] = new ContourBuilder();

			double top = viewportRect.Top;
			double left = viewportRect.Left;
			double right = viewportRect.Right;
			double bottom = viewportRect.Bottom;


			// Vertex indices are bounds-checked against this length. A triangle that names a
			// negative or out-of-range vertex is skipped.
			int count = copyX.Length;

			for (int tri = 0; tri < n; tri++)
			{
				int pt1 = v1[tri];
				int pt2 = v2[tri];
				int pt3 = v3[tri];


				if (pt1 >= count || pt2 >= count || pt3 >= count || 
					pt1 < 0 || pt2 < 0 || pt3 < 0 )
					continue;


				double xpt1 = copyX[pt1];
				double ypt1 = copyY[pt1];
				Portable.Point p1 = new Portable.Point(xpt1, ypt1);

				double xpt2 = copyX[pt2];
				double ypt2 = copyY[pt2];
				Portable.Point p2 = new Portable.Point(xpt2, ypt2);

				double xpt3 = copyX[pt3];
				double ypt3 = copyY[pt3];
				Portable.Point p3 = new Portable.Point(xpt3, ypt3);


				double trimin;
				double trimax;

				double trileft;
				double triright;


				// Computes the triangle's pixel bounding box for the viewport test below.
				trimin = p2.Y < p3.Y ? p2.Y : p3.Y;
				trimin = p1.Y < trimin ? p1.Y : trimin;

				trimax = p2.Y > p3.Y ? p2.Y : p3.Y;
				trimax = p1.Y > trimax ? p1.Y : trimax;


				trileft = p2.X < p3.X ? p2.X : p3.X;
				trileft = p1.X < trileft ? p1.X : trileft;

				triright = p2.X > p3.X ? p2.X : p3.X;
				triright = p1.X > triright ? p1.X : triright;

				// Skips triangles whose box does not overlap the viewport. The comparisons are
				// strict, so a box that only touches an edge is skipped as well. For example, with
				// top 0 and bottom 300, a triangle spanning y from 310 to 400 fails because 310 <
				// 300 is false.
				if (!(trimin < bottom && trimax > top && trileft < right && triright > left))
					continue;

				double val1 = copyI[pt1];
				double val2 = copyI[pt2];
				double val3 = copyI[pt3];
				// A NaN intensity at any vertex drops the whole triangle for every level.
				if (Double.IsNaN(val1) || Double.IsNaN(val2) || Double.IsNaN(val3))
					continue;

				for (int i = 0; i < valueCount; i++)
				{
					double value = values[i];
					ContourBuilder builder = builders[i];

					// Bit 1, 2 or 4 is set when vertex 1, 2 or 3 lies strictly below the level. A
					// flag of 0 or 7 means the level does not cross the triangle. Example: values
					// 1, 5 and 3 with level 4 give 1|0|4 = 5, so only vertex 2 is at or above the
					// level.
					int flag = (val1 < value ? 1 : 0) | (val2 < value ? 2 : 0) | (val3 < value ? 4 : 0);
					if (flag == 0 || flag == 7)
						continue;
					// Each case joins the two edges whose endpoints straddle the level.
					// builder.Point receives both edge endpoints with their indices, pixel
					// positions and values, plus the level. Complementary flags (1 and 6, 2 and 5,
					// 3 and 4) use the same two edges with the point order reversed. In the flag-5
					// example, the segment runs from edge 1-2 to edge 2-3.
					switch (flag)
					{
						case 1:
							builder.AddSegment(builder.Point(pt1, p1.X, p1.Y, val1, pt2, p2.X, p2.Y, val2, value), builder.Point(pt3, p3.X, p3.Y, val3, pt1, p1.X, p1.Y, val1, value));
							break;
						case 2:
							builder.AddSegment(builder.Point(pt2, p2.X, p2.Y, val2, pt3, p3.X, p3.Y, val3, value), builder.Point(pt1, p1.X, p1.Y, val1, pt2, p2.X, p2.Y, val2, value));
							break;
						case 3:
							builder.AddSegment(builder.Point(pt2, p2.X, p2.Y, val2, pt3, p3.X, p3.Y, val3, value), builder.Point(pt3, p3.X, p3.Y, val3, pt1, p1.X, p1.Y, val1, value));
							break;
						case 4:
							builder.AddSegment(builder.Point(pt3, p3.X, p3.Y, val3, pt1, p1.X, p1.Y, val1, value), builder.Point(pt2, p2.X, p2.Y, val2, pt3, p3.X, p3.Y, val3, value));
							break;
						case 5:
							builder.AddSegment(builder.Point(pt1, p1.X, p1.Y, val1, pt2, p2.X, p2.Y, val2, value), builder.Point(pt2, p2.X, p2.Y, val2, pt3, p3.X, p3.Y, val3, value));
							break;
						case 6:
							builder.AddSegment(builder.Point(pt3, p3.X, p3.Y, val3, pt1, p1.X, p1.Y, val1, value), builder.Point(pt1, p1.X, p1.Y, val1, pt2, p2.X, p2.Y, val2, value));
							break;
						default:
							break;
					}
				}
			}

			// Clips to the viewport inflated by 2 pixels, so lines reaching the visible edge are
			// cut just outside it.
			Portable.Clipper clipper = new Portable.Clipper(Portable.RectUtil.Inflate(viewportRect, 2), false);

			// Indexed as [level][polyline][point], in the same order as values, so each level's
			// lines stay paired with their value.
			var polylines = new List<List<List<Portable.Point>>>();
			for (int i = 0; i < valueCount; i++)
			{
				var builder = builders[i];
				var polylinelist = new List<List<Portable.Point>>();
				List<List<int>> intlist = builder.GetPolylines();
				for (int pl = 0; pl < intlist.Count; pl++)
				{

					List<int> polyline = intlist[pl];

					var newpolylist = new List<Portable.Point>();
					// The clipper writes accepted points into Target. Setting Target per polyline,
					// and clearing it afterwards, keeps each polyline's points in its own list.
					clipper.Target = newpolylist;

					foreach (int index in polyline)
					{
						// GetPolylines returns indices into the builder's X and Y lists, which
						// hold pixel coordinates.
						clipper.Add(new Portable.Point((double)builder.X[index], (double)builder.Y[index]));
					}

					clipper.Target = null;

					polylinelist.Add(newpolylist);
				}
				polylines.Add(polylinelist);
			}

			// The view receives the polylines and level values in matching order.
			contourView.ApplyVisuals(polylines, values);
		}

		#region FillScale
		private const string FillScalePropertyName = "FillScale";

		/// <summary>
		/// Identifies the <see cref="FillScale"/> dependency property.
		/// </summary>
		public static readonly Infragistics.Portable.Components.DependencyProperty FillScaleProperty =
			Infragistics.Portable.Components.DependencyProperty.Register("FillScale",
				typeof(ValueBrushScale), typeof(ScatterContourSeries),
				new Infragistics.Portable.Components.PropertyMetadata(null,
					new Infragistics.Portable.Components.PropertyChangedCallback((sender, e) =>
					{
						(sender as ScatterContourSeries).RaisePropertyChanged("FillScale", e.OldValue, e.NewValue);
					})));

		/// <summary>
		/// Gets or sets the fill scale.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public ValueBrushScale FillScale
		{
			get { return (ValueBrushScale)GetValue(FillScaleProperty); }
			set { SetValue(FillScaleProperty, value); }
		}
		#endregion
		#region ActualFillScale
		/// <summary>
		/// Identifies the <see cref="ActualFillScale"/> dependency property.
		/// </summary>
		public static readonly Infragistics.Portable.Components.DependencyProperty ActualFillScaleProperty =
			Infragistics.Portable.Components.DependencyProperty.Register("ActualFillScale",
				typeof(ValueBrushScale), typeof(ScatterContourSeries),
				new Infragistics.Portable.Components.PropertyMetadata(null,
					new Infragistics.Portable.Components.PropertyChangedCallback((sender, e) =>
					{
						(sender as ScatterContourSeries).RaisePropertyChanged("ActualFillScale", e.OldValue, e.NewValue);
					})));

		internal const string ActualFillScalePropertyName = "ActualFillScale";

		/// <summary>
		/// Gets or sets the scale to use to resolve the fill values.
		/// </summary>
		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public ValueBrushScale ActualFillScale
		{
			get { return (ValueBrushScale)GetValue(ActualFillScaleProperty); }
			internal set { SetValue(ActualFillScaleProperty, value); }
		}
		#endregion

		/// <summary>
		/// When overridden in a derived class, allows derived series types to
		/// specify update notification handling of indexed properties.
		/// </summary>
		protected override void UpdateIndexedProperties()
		{
			// After the base update, the fill scale is rebuilt so it reflects the current brush.
			base.UpdateIndexedProperties();

			UpdateActualFillScale();
		}

		/// <summary>
		/// Brush fallback order is ActualBrush, then Brush, then opaque white. When FillScale has
		/// no brushes, the scale runs from the brush passed through GetLightened with -0.5 to the
		/// brush itself. Otherwise FillScale's brushes are copied in order. Minimum and maximum are
		/// copied only when they are not NaN, and the logarithm settings are always copied. A new
		/// scale object is assigned on every call.
		/// </summary>
		private void UpdateActualFillScale()
		{
			var brush = ActualBrush;

			if (brush == null)
				brush = Brush;

			if (brush == null)
				brush = Portable.BrushUtil.FromArgb(255, 255, 255, 255);

			ValueBrushScale scale = new ValueBrushScale();
			scale.Brushes = new Infragistics.BrushCollection();
			if (FillScale == null || FillScale.Brushes == null || FillScale.Brushes.Count == 0)
			{
				scale.Brushes.Add(Portable.BrushUtil.GetLightened(brush, -0.5));
				scale.Brushes.Add(brush);
			}
			else
			{
				foreach (var item in FillScale.Brushes)
					scale.Brushes.Add(item);
			}

			if (FillScale != null)
			{
				if (!Double.IsNaN(FillScale.MinimumValue))
				{
					scale.MinimumValue = FillScale.MinimumValue;
				}
				if (!Double.IsNaN(FillScale.MaximumValue))
				{
					scale.MaximumValue = FillScale.MaximumValue;
				}
				scale.LogarithmBase = FillScale.LogarithmBase;
				scale.IsLogarithmic = FillScale.IsLogarithmic;
			}

			ActualFillScale = scale;
		}

		#region ValueResolver
		const string ValueResolverPropertyName = "ValueResolver";

		#region ValueScaler
        private ContourValueResolver _ValueResolver;
		[WFWidgetCategory("Behavior")]
		public ContourValueResolver ValueResolver
		{
			get
			{
				return _ValueResolver;
			}
			set
			{
                // Detaching from the old resolver and attaching to the new one means only the
                // current resolver's Updated event triggers a render. A null resolver makes
                // ValidateSeries fail.
                if (value != this.ValueResolver)
                {
                    if (_ValueResolver != null)
                    {
                        _ValueResolver.Updated -= ValueResolverEvent;
                    }
                    var oldvalue = _ValueResolver;
                    _ValueResolver = value;
                    if (_ValueResolver != null)
                    {
                        _ValueResolver.Updated += ValueResolverEvent;
                    }
                    this.RaisePropertyChanged(ValueResolverPropertyName, oldvalue, value);
                    this.RenderSeries(false);
                }
			}
		}
        /// <summary>
        /// Any update from the resolver, such as changed levels, redraws the series.
        /// </summary>
        private void ValueResolverEvent(object sender, EventArgs e)
        {
            this.RenderSeries(false);
        }
		#endregion
		#endregion

		protected internal override bool ValidateSeries(Portable.Rect viewportRect, 
			Portable.Rect windowRect, SeriesView view)
		{
			// Beyond the base checks, drawing needs a resolver and non-empty X, Y and triangle
			// vertex columns.
			if (base.ValidateSeries(viewportRect, windowRect, view) == false)
				return false;

			// perform some simple validation to determine if there's enough
            // information to show the series
			return ValueResolver != null &&
				XColumn != null && YColumn != null &&
				TriangleVertexColumn1 != null && TriangleVertexColumn2 != null && TriangleVertexColumn3 != null &&
				XColumn.Count > 0 && YColumn.Count > 0 &&
                TriangleVertexColumn1.Count > 0 && TriangleVertexColumn2.Count > 0 && TriangleVertexColumn3.Count > 0;
		}

        
        #region Additional functionality



        /// <summary>
        /// Returns the values for a tooltip.
        /// </summary>
        /// <param name="context">A context containing information about the UI element requesting the tooltip.</param>
        /// <returns>
        /// An object containing the values for a tooltip.
        /// </returns>
        internal override Infragistics.Win.DataVisualization.DefaultTooltipInfo GetDefaultTooltipInfo(DataContext context)
        {
            // Drops whatever entries the base produced. It adds one key formatted from the item
            // object itself, with an empty value, and sets the title only when an item is present.
            var info = base.GetDefaultTooltipInfo(context);
            object item = context.Item as object;

            info.DataDictionary.Clear();
            if (item != null)
            {
                info.DataDictionary.Add(string.Format("Value: {0}", item), string.Empty);
                info.Title1 = Title;
            }
            return info;
        }


        #endregion

		#region interop

        /// <summary>
        /// Returns the <see cref="DataContext"/> associated with the mouse position.
        /// </summary>
        /// <param name="position">The mouse position.</param>
        /// <param name="isFinger">Indicates if input comes from a finger or a mouse.</param>
        /// <returns>
        /// The DataContext associated with the current mouse position.</returns>        
        public override DataContext GetHitDataContext(Portable.Point position, bool isFinger)
        {
            // Hit testing uses only the main view's contour shapes. A hit returns the DataContext
            // stored on the path; a miss returns null.
            Portable.Graphics.Shapes.Path path = 
                ContourLineView.GetHitShape(position, isFinger);
            
            if (path != null)
                return (DataContext)path.DataContext;
            return null;
        }

		#endregion

    }
}
