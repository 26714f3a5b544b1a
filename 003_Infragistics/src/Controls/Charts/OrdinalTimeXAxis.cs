using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using System.Collections;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	[TSWidgetIncludeDepends("Infragistics.FastItemDateTimeColumn")]
	internal class OrdinalTimeXAxis : CategoryXAxis, ITimeRangeSelectorAxis, IOrdinalAxis
	{
		#region Members

		private string _lastLabelFormat;

		#endregion

		#region Methods

		#region Public

		#region CreateExternalObject

		/// <summary>
		/// Returns an instance of the external object representation of this object.
		/// </summary>
		/// <returns>Returns an instance of the external object representation of this object.</returns>
		internal override Infragistics.Win.DataVisualization.Axis CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.OrdinalTimeXAxis(this);
		}

		#endregion 

		#region GetScaledValue

		/// <summary>
		/// Calculates the transform of an unscaled value using the AxisBase instance properties.
		/// </summary>
		/// <param name="unscaledValue">Value to transform.</param>
		/// <param name="windowRect">Defines the range of the client-side values, from 0.0 to 1.0.</param>
		/// <param name="viewportRect">Defines the range in "pixels", the client rectangle.</param>
		/// <returns>Transformed value.</returns>
		public override double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect)
		{
			// Builds scaler parameters from the axis's own inversion and current effective
			// viewport so this overload behaves like the ScalerParams one.
			return this.GetScaledValue(unscaledValue, new ScalerParams(windowRect, viewportRect, IsInverted, this.GetCurrentEffectiveViewport()));
		}


		internal override double GetScaledValue(double unscaledValue, ScalerParams p, CategoryMode categoryMode)
		{
			return this.GetScaledValue(unscaledValue, p);
		}


		/// <summary>
		/// Fits an unscaled value into a defined range for visualization.
		/// </summary>
		/// <param name="unscaledValue">A value unscaled that will be scaled.</param>
		/// <param name="p"></param>
		/// <returns>Returns the scaled value from using the rectangles.</returns>
		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			// With an effective viewport, the index is first placed in that viewport through the
			// unit window, then converted to a fraction of the full viewport and zoomed by the
			// window. Example: viewport 0..100, window left 0.25 width 0.5, a point at 50 becomes
			// 0.5, then 0 + 100 * (0.5 - 0.25) / 0.5 = 50.
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double value = this.GetScaledValueHelper(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect);
				value = (value - p.ViewportRect.Left) / p.ViewportRect.Width;
				value = p.ViewportRect.Left + p.ViewportRect.Width * (value - p.WindowRect.Left) / p.WindowRect.Width;
				return value;
			}

			return this.GetScaledValueHelper(unscaledValue, p.WindowRect, p.ViewportRect);
		}

		private double GetScaledValueHelper(double unscaledValue, Rect windowRect, Rect viewportRect)
		{

			// ActualMinimum and ActualMaximum are item indexes, so the axis scale is index space,
			// not time.
			double a = this.ActualMaximum;
			double b = this.ActualMinimum;
			int numIntervals = this.ActualMaximum - this.ActualMinimum;

			#region Get Percentage

			double t;

			// One or more intervals gives a linear fraction, e.g. min 0, max 4, index 1 gives
			// 0.25; a single item is centred at 0.5; a negative span yields NaN.
			if (numIntervals >= 1)
			{
				t = (unscaledValue - b) / (a - b);
			}
			else if (numIntervals == 0)
			{
				t = 0.5;
			}
			else
			{
				t = double.NaN;

			}

			// Inversion mirrors the fraction before it is mapped into the viewport, so 0.25
			// becomes 0.75.
			if (this.IsInvertedCached)
			{
				t = 1.0 - t;
			}

			#endregion // Get Percentage

			return viewportRect.Left + viewportRect.Width * (t - windowRect.Left) / windowRect.Width;
		}


		/// <summary>
		/// Converts a list of one or more buckets of unscaled values into a list of buckets of scaled values.
		/// </summary>
		/// <param name="unscaledValues">The list of unscaled values to be scaled.</param>
		/// <param name="bucketIndexes">The index of each bucket in the array of unscaled values to convert into a scaled value.</param>
		/// <param name="startIndex">The index of the unscaled value to start scaling from.</param>
		/// <param name="count">The number of values to scale from the start index.</param>
		/// <param name="p">The scaled values.</param>
		public override void GetScaledBucketValueList(IList<double[]> unscaledValues, IList<int> bucketIndexes, int startIndex, int count, ScalerParams p)
		{
			double[] value;

			Rect windowRect = p.WindowRect;
			Rect viewportRect = p.ViewportRect;
			Rect effectiveViewPort = p.EffectiveViewportRect;
			bool isInverted = p.IsInverted;

			bool hasEffectiveViewport = !effectiveViewPort.IsEmpty;
			double epl = effectiveViewPort.Left;
			double epw = effectiveViewPort.Width;
			double wl = windowRect.Left;
			double ww = windowRect.Width;
			double vpl = viewportRect.Left;
			double vpw = viewportRect.Width;
			#region Get Percentage
			double leftPercentage = 0.0;
			double rightPercentage = 1.0;
			double a = this.ActualMaximum;
			double b = this.ActualMinimum;
			int numIntervals = this.ActualMaximum - this.ActualMinimum;

			#endregion // Get Percentage

			// A bucket array, when available, is read directly instead of going through the list
			// indexer.
			double[][] baa = this.AsBucketArray(unscaledValues);
			bool useBucketArray = baa != null;
			for (int bi = 0; bi < bucketIndexes.Count; bi++)
			{
				int bii = bucketIndexes[bi];
				for (int v = startIndex; v < count; v++)
				{
					value = useBucketArray ? baa[v] : unscaledValues[v];

					if (hasEffectiveViewport)
					{
						double t;

						if (numIntervals >= 1)
						{
							t = (value[bii] - b) / (a - b);
						}
						else if (numIntervals == 0)
						{
							t = 0.5;
						}
						else
						{
							t = double.NaN;

						}

						if (isInverted)
						{
							t = 1.0 - t;
						}
						// leftPercentage and rightPercentage are 0 and 1, so this is the same
						// unit-window mapping into the effective viewport that GetScaledValue
						// uses.
						t = epl + epw * (t - leftPercentage) / rightPercentage;

						double result = (t - vpl) / vpw;
						result = vpl + vpw * (result - wl) / ww;
						value[bii] = result;
					}
					else
					{
						double t;

						if (numIntervals >= 1)
						{
							t = (value[bii] - b) / (a - b);
						}
						else if (numIntervals == 0)
						{
							t = 0.5;
						}
						else
						{
							t = double.NaN;

						}

						if (isInverted)
						{
							t = 1.0 - t;
						}

						t = vpl + vpw * (t - wl) / ww;

						value[bii] = t;
					}
				}
			}
		}

		/// <summary>
		/// Converts a list of unscaled values into a list of scaled values. 
		/// </summary>
		/// <param name="unscaledValues">The list of unscaled values to be scaled.</param>
		/// <param name="startIndex">The index of the unscaled value to start scaling from.</param>
		/// <param name="count">The number of values to scale from the start index.</param>
		/// <param name="p">The scaled values.</param>
		public override void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
		{
			// count is treated as an end index here as well; values are overwritten in place.
			for (int i = startIndex; i < count; i++)
				unscaledValues[i] = GetScaledValue(unscaledValues[i], p);
		}

		#endregion // GetScaledValue

		#region GetUnscaledValue

		/// <summary>
		/// Converts a single unscaled value into a scaled value, component of plotting.
		/// </summary>
		/// <param name="scaledValue">Original values.</param>
		/// <param name="windowRect">Defines the range of the client-side values, from 0.0 to 1.0.</param>
		/// <param name="viewportRect">Defines the range in "pixels", the client rectangle.</param>
		/// <returns>The converted value into pixels.</returns>
		public override double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect)
		{
			// The viewportRect argument is ignored; the axis's own ViewportRect is used instead.
			return this.GetUnscaledValue(scaledValue, new ScalerParams(windowRect, this.ViewportRect, this.IsInverted, this.GetCurrentEffectiveViewport()));
		}

		internal override double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, CategoryMode categoryMode)
		{
			return this.GetUnscaledValue(scaledValue, new ScalerParams(windowRect, this.ViewportRect, this.IsInverted, this.GetCurrentEffectiveViewport()));
		}


		/// <summary>
		/// Converts a single scaled value into an unscaled value, component of plotting.
		/// </summary>
		/// <param name="scaledValue">Original point.</param>
		/// <param name="p"></param>
		/// <returns>The converted value.</returns>
		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			// Reverses GetScaledValue: undoes the window zoom, maps back into pixel space, then
			// unscales through the effective viewport with the unit window.
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double value = p.WindowRect.Left + p.WindowRect.Width * (scaledValue - p.ViewportRect.Left) / p.ViewportRect.Width;

				value = value * p.ViewportRect.Width + p.ViewportRect.Left;

				value = GetUnscaledValueHelper(value, NumericScaler.UnitRect, p.EffectiveViewportRect);

				return value;
			}

			return this.GetUnscaledValueHelper(scaledValue, p.WindowRect, p.ViewportRect);
		}

		private double GetUnscaledValueHelper(double scaledValue, Rect windowRect, Rect viewportRect)
		{
			// Converts the pixel to a 0..1 fraction, mirrors it when inverted, then interpolates
			// between the index bounds. Example: min 0, max 4, fraction 0.75 gives index 3.
			double rawPercent = windowRect.Left + (scaledValue - viewportRect.Left) * windowRect.Width / viewportRect.Width;
			if (IsInvertedCached)
			{
				rawPercent = 1.0 - rawPercent;
			}
			double minv = this.ActualMinimum;
			double maxv = this.ActualMaximum;

			return minv + rawPercent * (maxv - minv);
		}

		internal override double GetUnscaledValue(double scaledValue, ScalerParams p, CategoryMode categoryMode)
		{
			return this.GetUnscaledValue(scaledValue, p);
		}


		/// <summary>
		/// Converts a list of scaled values into a list of unscaled values. 
		/// </summary>
		/// <param name="scaledValues">The list of scaled values to be unscaled.</param>
		/// <param name="startIndex">The index of the unscaled value to start scaling from.</param>
		/// <param name="count">The number of values to unscale from the start index.</param>
		/// <param name="p"></param>
		public override void GetUnscaledValueList(IList<double> scaledValues, int startIndex, int count, ScalerParams p)
		{
			for (int i = startIndex; i < count; i++)
				scaledValues[i] = GetUnscaledValue(scaledValues[i], p);
		}

		#endregion // GetUnscaledValue

		#endregion // Public

		#endregion // Methods

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the OrdinalTimeXAxis class
		/// </summary>
		public OrdinalTimeXAxis()
		{
			// The label format collection is created here, and any change to it re-renders the
			// axis.
			this._LabelFormats = new TimeAxisLabelFormatCollection();
			this.LabelFormats.CollectionChanged += this.HandleLabelFormatsCollectionChanged;
			// The range starts at index 0; the maximum is set later when the range is updated from
			// the data.
			this.ActualMinimum = 0;
		}
		#endregion // Constructor

		#region Overrides

		#region PropertyUpdatedOverride
		/// <summary>
		/// Overrides the PropertyUpdatedOverride
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Called whenever a property is set on this object.
		/// </para>
		/// </remarks>
		/// <param name="sender"></param>
		/// <param name="propertyName">The name of the property</param>
		/// <param name="oldValue">The old value of the property</param>
		/// <param name="newValue">The new value of the property</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			switch (propertyName)
			{
				case FastItemsSourcePropertyName:
					{
						// The date column is registered with the items source; the old source must
						// release it before a new column is registered, or the old source keeps a
						// stale column.
						IFastItemsSource oldSource = oldValue as IFastItemsSource;
						if (oldSource != null)
						{
							oldSource.DeregisterColumn(this.DateTimeColumn);
							this.DateTimeColumn = null;
						}

						if (this.FastItemsSource != null)
						{
							this.DateTimeColumn = TimeAxisBase.RegisterDateTimeColumn(this.DateTimeMemberPath, this);
						}

						break;
					}
				case OrdinalTimeXAxis.DateTimeMemberPathPropertyName:
					{
						if (this.FastItemsSource != null)
						{
							this.FastItemsSource.DeregisterColumn(this.DateTimeColumn);
							this.DateTimeColumn = TimeAxisBase.RegisterDateTimeColumn(this.DateTimeMemberPath, this);
						}

						break;
					}
					case OrdinalTimeXAxis.DateTimeColumnPropertyName:
						// A new date column changes which dates the index range maps to and the
						// spacing used for item label formats.
						this.UpdateRange();
						this.InferredInterval = this.InferInterval();
						break;
						case OrdinalTimeXAxis.MinimumValuePropertyName:
					case OrdinalTimeXAxis.MaximumValuePropertyName:
						// Minimum and maximum dates are turned into index bounds by UpdateRange,
						// so the axis must re-render afterward.
						this.UpdateRange();
						this.RenderAxis();
						break;
					case OrdinalTimeXAxis.LabellingModePropertyName:
						this.RenderAxis();
						break;
			}
		}

		#endregion // PropertyUpdateOverride

		#endregion

		#region Properties

		#region Public

		#region DateTimeMemberPath
		/// <summary>
		/// Identifies the <see cref="DateTimeMemberPath"/> property.
		/// </summary>
		/// <seealso cref="DateTimeMemberPath"/>
		private const string DateTimeMemberPathPropertyName = "DateTimeMemberPath";

		/// <summary>
		/// Identifies the <see cref="DateTimeMemberPath"/> property.
		/// </summary>
		/// <seealso cref="DateTimeMemberPath"/>
		private string _DateTimeMemberPath = null;

		/// <summary>
		/// Gets/sets the string that identifies the DateTime column of the data items.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// The result of evaluating the string as an expression using the data item 
		/// as a root is expected to be a DateTime value, which is then used 
		/// to categorize the data items for that type of axis.
		/// </p>
		/// </remarks>
		/// <seealso cref="DateTimeMemberPath"/>
		public string DateTimeMemberPath
		{
			get
			{
				return _DateTimeMemberPath;
			}
			set
			{
				string oldValue = this.DateTimeMemberPath;

				if (value != oldValue)
				{
					this._DateTimeMemberPath = (string)value;
					this.RaisePropertyChanged(DateTimeMemberPathPropertyName, oldValue, this.DateTimeMemberPath);
				}
			}
		}
		#endregion

		#region LabellingMode

		/// <summary>
		/// Identifies the <see cref="LabellingMode"/> property.
		/// </summary>
		/// <seealso cref="LabellingMode"/>
		private const string LabellingModePropertyName = "LabellingMode";

		/// <summary>
		/// Identifies the <see cref="LabellingMode"/> property.
		/// </summary>
		/// <seealso cref="LabellingMode"/>
		private TimeAxisLabellingMode _LabellingMode;

		/// <summary>
		/// Gets/sets the object which controls which time unit labels should be displayed.
		/// </summary>
		/// <seealso cref="LabellingMode"/>
		public TimeAxisLabellingMode LabellingMode
		{
			get
			{
				return _LabellingMode;
			}
			set
			{
				TimeAxisLabellingMode oldValue = this.LabellingMode;

				if (value != oldValue)
				{
					this._LabellingMode = (TimeAxisLabellingMode)value;
					this.RaisePropertyChanged(LabellingModePropertyName, oldValue, this.LabellingMode);
				}
			}
		}

		#endregion // LabellingMode

		#region IsOrdinal

		/// <summary>
		/// Gets a value indicating whether the axis is Ordinal.
		/// </summary>
		public override bool IsOrdinal
		{
			get
			{
				return true;
			}
		}
		#endregion // IsordinalInternal

		#region DateTimeDataColumn

		/// <summary>
		/// Gets the <see cref="FastItemsSource"/> column containing DateTime values.
		/// </summary>
		private IFastItemColumn<DateTime> DateTimeColumn
		{
			get
			{
				return this._dateTimeColumn;
			}
			set
			{
				if (this._dateTimeColumn != value)
				{
					var oldValue = this._dateTimeColumn;
					this._dateTimeColumn = value;
					this.RaisePropertyChanged(DateTimeColumnPropertyName, oldValue, this._dateTimeColumn);
				}
			}
		}
		private IFastItemColumn<DateTime> _dateTimeColumn;

		/// <summary>
		/// Identifies the <see cref="DateTimeColumn"/> property.
		/// </summary>
		/// <seealso cref="DateTimeColumn"/>
		internal const string DateTimeColumnPropertyName = "DateTimeColumn";
		#endregion

		#region ITimeRangeSelectorAxis range

		DateTime ITimeRangeSelectorAxis.ActualMinimumValue { get { return this.ActualMinimumValue; } }
		DateTime ITimeRangeSelectorAxis.ActualMaximumValue { get { return this.ActualMaximumValue; } }
		DateTime ITimeRangeSelectorAxis.VisibleMinimum { get { return this.VisibleMinimum; } }
		DateTime ITimeRangeSelectorAxis.VisibleMaximum { get { return this.VisibleMaximum; } }

		/// <summary>
		/// Occurs when the <see cref="VisibleMinimum"/> and/or <see cref="VisibleMaximum"/> change.
		/// </summary>
		public event EventHandler<EventArgs> VisibleRangeChanged;

		Rect ITimeRangeSelectorAxis.GetWindowRectForSelection(DateTime selectionStart, DateTime selectionEnd)
		{
			// Returns an empty rectangle until a date column exists.
			if (this.DateTimeColumn == null)
				return Rect.Empty;

			// Accepts the selection in either order.
			bool reversed = selectionStart > selectionEnd;
			DateTime start = reversed ? selectionEnd : selectionStart;
			DateTime end = reversed ? selectionStart : selectionEnd;

			// first index at or after the start of the selection
			int startIndex = 0;
			while (startIndex < this.DateTimeColumn.Count && this.DateTimeColumn[startIndex] < start)
				startIndex++;

			// last index at or before the end of the selection
			int endIndex = this.DateTimeColumn.Count - 1;
			while (endIndex >= 0 && this.DateTimeColumn[endIndex] > end)
				endIndex--;

			ScalerParams sp = new ScalerParams(new Rect(0, 0, 1, 1), new Rect(0, 0, 1, 1), this.IsInverted, this.SeriesViewer.EffectiveViewport);
			double left = this.GetScaledValue(startIndex, sp);
			// endIndex + 1 makes the selection include the whole last item slot; the width is
			// clamped to zero when no item falls inside the selection.
			double right = this.GetScaledValue(endIndex + 1, sp);
			return new Rect(left, double.NaN, Math.Max(0, right - left), double.NaN);
		}
		#endregion

		#endregion // Public

		#region Internal

		#region LabelFormats

		/// <summary>
		/// Identifies the <see cref="LabelFormats"/> property.
		/// </summary>
		/// <seealso cref="LabelFormats"/>
		private const string LabelFormatsPropertyName = "LabelFormats";

		/// <summary>
		/// Identifies the <see cref="LabelFormats"/> property.
		/// </summary>
		/// <seealso cref="LabelFormats"/>
		private TimeAxisLabelFormatCollection _LabelFormats = null;

		/// <summary>
		/// Returns a collection used to determine which labels to use depending on the currently visible scrollable range of values.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public ObservableCollection<TimeAxisLabelFormat> LabelFormats { get { return this._LabelFormats; } }

		[Unowned]
		private void HandleLabelFormatsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			this.RenderAxis(false);
		}
		#endregion // LabelFormats


		#endregion // Internal

		#region Protected

		protected override void WindowRectChangedOverride(Rect oldRect, Rect newRect)
		{
			base.WindowRectChangedOverride(oldRect, newRect);
			this.UpdateVisibleRange();
		}

		#endregion // Protected

		#region Private

		/// <summary>
		/// The actual and visible ranges start inverted (minimum at MaxValue, maximum at MinValue)
		/// until data assigns them.
		/// </summary>
		private DateTime _ActualMinimumValue = DateTime.MaxValue;
		internal DateTime ActualMinimumValue { get { return this._ActualMinimumValue; } set { this._ActualMinimumValue = value; } }
		private DateTime _ActualMaximumValue = DateTime.MinValue;
		internal DateTime ActualMaximumValue { get { return this._ActualMaximumValue; } set { this._ActualMaximumValue = value; } }

		private DateTime _VisibleMinimum = DateTime.MaxValue;
		internal DateTime VisibleMinimum { get { return this._VisibleMinimum; } set { this._VisibleMinimum = value; } }
		private DateTime _VisibleMaximum = DateTime.MinValue;
		internal DateTime VisibleMaximum { get { return this._VisibleMaximum; } set { this._VisibleMaximum = value; } }

		private DateTime _AdjustedVisibleMinimum = DateTime.MaxValue;
		internal DateTime AdjustedVisibleMinimum { get { return this._AdjustedVisibleMinimum; } set { this._AdjustedVisibleMinimum = value; } }
		private DateTime _AdjustedVisibleMaximum = DateTime.MinValue;
		internal DateTime AdjustedVisibleMaximum { get { return this._AdjustedVisibleMaximum; } set { this._AdjustedVisibleMaximum = value; } }

		/// <summary>
		/// Identifies the <see cref="MinimumValue"/> property.
		/// </summary>
		/// <seealso cref="MinimumValue"/>
		private const string MinimumValuePropertyName = "MinimumValue";

		/// <summary>
		/// Identifies the <see cref="MaximumValue"/> property.
		/// </summary>
		/// <seealso cref="MaximumValue"/>
		private const string MaximumValuePropertyName = "MaximumValue";

		private DateTime _MinimumValue = DateTime.MinValue;
		private DateTime _MaximumValue = DateTime.MaxValue;


		private void UpdateActualRange()
		{
			// With no usable dates, the actual range spans every possible date.
			if (this.DateTimeColumn == null || this.DateTimeColumn.Count == 0 || this.DateTimeColumn.Count < this.ActualMinimum - 1)
			{
				this.ActualMinimumValue = DateTime.MinValue;
				this.ActualMaximumValue = DateTime.MaxValue;
			}
			else
			{
				// Index bounds are clamped to valid column positions before lookup; visible range
				// is recomputed only when the bounding dates change.
				int minIndex = Math.Max(0, Math.Min(this.ActualMinimum, this.DateTimeColumn.Count - 1));
				int maxIndex = Math.Max(0, Math.Min(this.ActualMaximum, this.DateTimeColumn.Count - 1));

				if (this.ActualMinimumValue != this.DateTimeColumn[minIndex] || this.ActualMaximumValue != this.DateTimeColumn[maxIndex])
				{
					this.ActualMinimumValue = this.DateTimeColumn[minIndex];
					this.ActualMaximumValue = this.DateTimeColumn[maxIndex];

					this.UpdateVisibleRange();
				}
			}
		}

		private void UpdateVisibleRange()
		{
			// Without data or a viewer, the visible range falls back to the actual range.
			if (this.DateTimeColumn == null || this.DateTimeColumn.Count == 0 || this.SeriesViewer == null)
			{
				bool changed = this.VisibleMinimum != this.ActualMinimumValue || this.VisibleMaximum != this.ActualMaximumValue;
				this.VisibleMinimum = this.ActualMinimumValue;
				this.VisibleMaximum = this.ActualMaximumValue;
				this.AdjustedVisibleMinimum = this.VisibleMinimum;
				this.AdjustedVisibleMaximum = this.VisibleMaximum;

				if (changed && this.VisibleRangeChanged != null)
					this.VisibleRangeChanged(this, EventArgs.Empty);
				return;
			}
			Rect viewport = this.GetContentViewport();

			ScalerParams sp = new ScalerParams(this.SeriesViewer.WindowRect, this.SeriesViewer.ViewportRect, this.IsInverted);
			sp.EffectiveViewportRect = this.GetCurrentEffectiveViewport();
			double left = this.GetUnscaledValue(viewport.Left, sp);
			double right = this.GetUnscaledValue(viewport.Right, sp);
			// Floor and ceiling widen the visible span to whole items; out-of-range indexes fall
			// back to the actual bounds.
			int leftI = (int)Math.Floor(left);
			int rightI = (int)Math.Ceiling(right);
			DateTime l = leftI >= 0 && leftI < this.DateTimeColumn.Count ? this.DateTimeColumn[leftI] : this.ActualMinimumValue;
			DateTime r = rightI >= 0 && rightI < this.DateTimeColumn.Count ? this.DateTimeColumn[rightI] : this.ActualMaximumValue;
			DateTime l2 = l;
			DateTime r2 = r;
			// The adjusted bounds interpolate time within the partly visible item. Example: left =
			// 2.25 with dates one day apart gives the date at index 2 plus 6 hours.
			if (left > leftI)
			{
				int rI = leftI + 1;
				DateTime rr = rI >= 0 && rI < this.DateTimeColumn.Count ? this.DateTimeColumn[rI] : r;
				l2 = l + TimeSpan.FromMilliseconds((rr - l).TotalMilliseconds * (left - leftI));
			}
			if (right < rightI)
			{
				int lL = rightI - 1;
				DateTime ll = lL >= 0 && lL < this.DateTimeColumn.Count ? this.DateTimeColumn[lL] : l;
				r2 = r - TimeSpan.FromMilliseconds((r - ll).TotalMilliseconds * (rightI - right));
			}
			this.AdjustedVisibleMinimum = l2;
			this.AdjustedVisibleMaximum = r2;
			// VisibleRangeChanged fires only when the whole-item bounds change, not the
			// interpolated ones.
			bool oldChanged = this.VisibleMinimum != l || this.VisibleMaximum != r;
			this.VisibleMinimum = l;
			this.VisibleMaximum = r;
			if (oldChanged && this.VisibleRangeChanged != null)
				this.VisibleRangeChanged(this, EventArgs.Empty);
		}

		protected override void RenderAxisOverride(bool animate)
		{
			// The label format is chosen from the adjusted visible time span; when it changes,
			// cached label width estimates are reset so spacing fits the new label length.
			string labelFormat = TimeXAxis.GetLabelFormat(
				this.ActualMinimumValue, false, this.ActualMinimumValue,
				this.LabellingMode, this.AdjustedVisibleRange, this.LabelFormats, this.Culture);
			if (labelFormat != this._lastLabelFormat && this.UseEnhancedIntervalManagement)
			{
				this.ResetPreciseWidthHeuristic();
			}
			this._lastLabelFormat = labelFormat;
			base.RenderAxisOverride(animate);
		}

		#endregion // Private

		#region Internal

		internal override void ProvideDateTimeMemberPath(string memberPath)
		{
			base.ProvideDateTimeMemberPath(memberPath);
			this.DateTimeMemberPath = memberPath;
		}
		#endregion // Internal

		protected internal override object GetLabel(object dataItem)
		{
			if (this.FormatLabel != null)
				return this.FormatLabel(dataItem);
			if (this.BindingFormatter != null)
				return this.BindingFormatter.Format(dataItem);

			// Non-date items use the base label; a prior date item is passed along so the
			// formatter can compare against it.
			if (!(dataItem is DateTime))
				return base.GetLabel(dataItem);
			DateTime priorTime = DateTime.MinValue;
			bool containsPriorTime = false;
			if (this.PriorDataItem != null && this.PriorDataItem is DateTime)
			{
				priorTime = (DateTime)this.PriorDataItem;
				containsPriorTime = true;
			}
			object value = TimeXAxis.GetLabel((DateTime)dataItem,
				containsPriorTime, priorTime, this.LabellingMode,
				this.AdjustedVisibleRange, this.LabelFormats, this.Culture);
			if (value != null)
				return value;
			return base.GetLabel(dataItem);
		}

		public override string GetValueLabel(double value)
		{
			int index = 0;

			// ValueIntersection rounds to the nearest item, otherwise the value is floored to the
			// item slot containing it.
			if (this.CategoryMode == CategoryMode.Mode0)
			{
				index = (int)Math.Round(value);
			}
			else
			{
				index = (int)Math.Floor(value);
			}

			if (index < 0 || index > this.ItemsCount - 1)
				return base.GetValueLabel(value);

			DateTime dt = this.DateTimeColumn[index];
			var label = this.GetLabel(dt);

			if (label == null)
				return null;

			return label.ToString();
		}

		DateTime IOrdinalAxis.GetDateTime(double exactIndex)
		{
			// The index is clamped to the item range; with no date column, DateTime.MinValue is
			// returned.
			int roundedIndex = (int)Math.Round(exactIndex);
			if (roundedIndex < 0)
			{
				roundedIndex = 0;
			}

			if (roundedIndex > this.ItemsCount - 1)
			{
				roundedIndex = this.ItemsCount - 1;
			}

			if (this.DateTimeColumn == null)
				return DateTime.MinValue;

			return this.DateTimeColumn[roundedIndex];
		}

		private TimeSpan VisibleRange
		{
			get
			{
				return this.VisibleMaximum - this.VisibleMinimum;
			}
		}

		private TimeSpan AdjustedVisibleRange
		{
			get
			{
				return this.AdjustedVisibleMaximum - this.AdjustedVisibleMinimum;
			}
		}

		protected override IGetItemAtIndex GetDataItems()
		{
			return this.DateTimeColumn;
		}
		protected override void ViewportChangedOverride(Rect oldRect, Rect newRect)
		{
			base.ViewportChangedOverride(oldRect, newRect);
			this.UpdateVisibleRange();
		}

		protected override double GetMajorValue(double unscaledValue, ScalerParams xParams)
		{
			// Outside ValueIntersection, major lines are shifted half an item so they fall in item
			// centres.
			double offsetFromCategoryMode = this.CategoryMode == CategoryMode.Mode0 ? 0.0d : 0.5d;
			return base.GetMajorValue(unscaledValue + offsetFromCategoryMode, xParams);
		}

		protected override double GetCategoryValue(double unscaledValue, double majorValue, bool mode0, ScalerParams xParams)
		{
			return majorValue;
		}

		private TimeSpan InferredInterval { get; set; }

		private TimeSpan InferInterval()
		{
			// At least two dates are needed to infer an interval; otherwise the interval is zero.
			if (this.DateTimeColumn == null || this.DateTimeColumn.Count < 2)
				return TimeSpan.Zero;
			return TimeXAxis.InferInterval(ii => this.DateTimeColumn[ii], this.DateTimeColumn.Count);
		}
		string ITimeRangeSelectorAxis.ItemLabelFormat()
		{
			return TimeXAxis.ItemLabelFormatFor(this.InferredInterval);
		}

		#region MinimumValue

		/// <summary>
		/// Gets/sets the minimum value for the visible range.
		/// </summary>
		public DateTime MinimumValue
		{
			get
			{
				return this._MinimumValue;
			}
			set
			{
				DateTime oldValue = this.MinimumValue;

				if (value != oldValue)
				{
					this._MinimumValue = value;
					// The update handler is called directly, not through RaisePropertyChanged, so
					// no change notification is raised for this property.
					this.PropertyUpdatedOverride(this, OrdinalTimeXAxis.MinimumValuePropertyName, oldValue, this.MinimumValue);
				}
			}
		}
		#endregion // MinimumValue

		#region MaximumValue
		/// <summary>
		/// Gets/sets the maximum value to be used for the visible range.
		/// </summary>
		public DateTime MaximumValue
		{
			get
			{
				return this._MaximumValue;
			}
			set
			{
				DateTime oldValue = this.MaximumValue;

				if (value != oldValue)
				{
					this._MaximumValue = value;
					this.PropertyUpdatedOverride(this, OrdinalTimeXAxis.MaximumValuePropertyName, oldValue, this.MaximumValue);
				}
			}
		}
		#endregion // MaximumValue

		internal override bool UpdateRangeOverride()
		{
			// Unset bounds are handled below; only bounds that can hold no item use the base range logic.
			if (this.MinimumValue == DateTime.MaxValue || this.MaximumValue == DateTime.MinValue)
				return base.UpdateRangeOverride();

			if (this.MustInvalidateLabels && this.UseEnhancedIntervalManagement)
			{
				this.LabelFontHeuristics = this.GatherLabelFontHeuristics();
			}

			if (this.FastItemsSource == null || this.DateTimeColumn == null)
				return false;

			int newMin = 0;
			if (this.MinimumValue != DateTime.MinValue)
			{
				// advance until the value meets or first exceeds the range
				int i = -1;
				// newMin becomes the first index dated at or after MinimumValue, or Count when
				// none qualify.
				while (++i < this.DateTimeColumn.Count)
				{
					if (this.DateTimeColumn[i] >= this.MinimumValue)
					{
						break;
					}
				}
				newMin = i;
			}

			int newMax;
			// ValueIntersection ends at the last index; other modes extend one slot further so the
			// last item gets a full slot.
			if (this.CategoryMode == CategoryMode.Mode0)
				newMax = this.FastItemsSource.Count - 1;
			else
				newMax = this.FastItemsSource.Count;
			if (this.MaximumValue != DateTime.MaxValue)
			{
				// retreat until the value meets or first falls below the range
				int i = this.FastItemsSource.Count;
				// newMax becomes the last index dated at or before MaximumValue, or -1 when none
				// qualify.
				while (i-- > 0)
				{
					if (this.DateTimeColumn[i] <= this.MaximumValue)
					{
						break;
					}
				}
				newMax = i;
			}

			// The range event is raised with the new bounds already set, then the date range and
			// series are refreshed.
			if (newMin != ActualMinimum || newMax != ActualMaximum)
			{
				AxisRangeChangedEventArgs args = new AxisRangeChangedEventArgs(ActualMinimum, newMin, ActualMaximum, newMax);
				ActualMinimum = newMin;
				ActualMaximum = newMax;
				this.RaiseRangeChanged(args);
				this.UpdateActualRange();
				this.ForceSeriesUpdate();
				return true;
			}
			else
			{
				return false;
			}
		}

		protected override void OnFastItemsSourceEvent(FastItemsSourceEventArgs e)
		{
			base.OnFastItemsSourceEvent(e);
			// Any change in the items source recomputes the index range.
			this.UpdateRange(true);
		}

		#endregion // Overrides

	}

}
