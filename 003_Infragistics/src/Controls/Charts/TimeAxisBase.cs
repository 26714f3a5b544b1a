/*
 * Maps DateTime data onto a horizontal chart axis. It registers a DateTime column from the items
 * source under DateTimeMemberPath and keeps a list of row indices sorted by that column. From the
 * first and last sorted entries it derives ActualMinimumValue and ActualMaximumValue, unless
 * MinimumValue or MaximumValue override them. Scaling turns ticks into a 0–1 ratio of that range
 * and then into viewport pixels through the zoom window, and unscaling reverses it. Binary
 * searches over a SortedListView of the column give first and last visible positions and
 * closest-item lookups for series. The sorted list is shared state: source, member path and data
 * changes set it to null, and the next read of ISortingAxis.SortedIndices or the next range
 * computation rebuilds it.
 */
using System;
using System.Collections.Generic;

using Infragistics.Portable.Components;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls;

using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Base class for axes that show time.
	/// </summary>
	[WidgetModule("CategoryChart")]
	[WidgetModule("RangeCategoryChart")]
	[WidgetModule("FinancialChart")]
	[TSImportModule("igniteui-core/type", "TypeRegistrar")]
	[TSWidgetIncludeDepends("Infragistics.FastItemDateTimeColumn")]
	internal abstract class TimeAxisBase : CategoryAxisBase, ISortingAxis, IDateTimeAxis
	{
		#region Fields and Constants

		/// <summary>
		/// Key that PropertyUpdatedOverride matches for member path changes; GetItemValue also
		/// compares the resolved member path name against it.
		/// </summary>
		private const string DateTimeMemberPathPropertyName = "DateTimeMemberPath";

		/// <summary>
		/// The column registered with the current FastItemsSource; it is deregistered and replaced
		/// when the source or the member path changes.
		/// </summary>
		IFastItemColumn<DateTime> _dateTimeColumn;
		internal const string DateTimeColumnPropertyName = "DateTimeColumn";

		/// <summary>
		/// Entry k is the row index of the k-th smallest date in DateTimeColumn. Null means it must
		/// be rebuilt, or that the column is not a FastItemDateTimeColumn and has no sort.
		/// </summary>
		List<int> _sorderDateTimeIndices;

#pragma warning disable 108,114
        internal const string IsDataPreSortedPropertyName = "IsDataPreSorted";
#pragma warning restore 108,114

        /// <summary>
        /// Reset to false each time InitializeActualMinimumAndMaximum derives the range from data
        /// rows.
        /// </summary>
        bool _hasUserInterval;

		/// <summary>
		/// Starts at MaxValue while the maximum starts at MinValue, an inverted range, so a first
		/// range computed from data normally differs from this state and gets applied.
		/// </summary>
		private DateTime _actualMinimumValue = DateTime.MaxValue;

		private const string ActualMinimumValuePropertyName = "ActualMinimumValue";


		private DateTime _actualMaximumValue = DateTime.MinValue;

		internal const string ActualMaximumValuePropertyName = "ActualMaximumValue";



		internal const string MinimumValuePropertyName = "MinimumValue";

		internal const string MaximumValuePropertyName = "MaximumValue";

		#endregion 





		#region Construction and Initialization
		#region TimeAxisBase()
		/// <summary>
		/// Initializes a new instance of the <see cref="TimeAxisBase"/> class.
		/// </summary>
		public TimeAxisBase()
		{
		}
		#endregion 
		#endregion 

		#region Properties
		#region Public Properties
		#region DateTimeMemberPath
		/// <summary>
		/// Identifies the <see cref="DateTimeMemberPath"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DateTimeMemberPathProperty = DependencyProperty.Register("DateTimeMemberPath", typeof(string), typeof(TimeAxisBase), 
			new PropertyMetadata(null, (sender, e) => { ((TimeAxisBase)sender).RaisePropertyChanged(DateTimeMemberPathPropertyName, e.OldValue, e.NewValue); }));

		/// <summary>
		/// Gets/sets the name of the property in the Axis's data item that contains the date time value.
		/// </summary>
		[WidgetDefaultString("null")]
		[WFWidgetCategory("Behavior")]
		public string DateTimeMemberPath
		{
			get
			{
				return (string)this.GetValue(DateTimeMemberPathProperty);
			}
			// Setting raises DateTimeMemberPath, which makes PropertyUpdatedOverride deregister
			// the old column and register one for the new path.
			set
			{
				this.SetValue(DateTimeMemberPathProperty, value);
			}
		}
		#endregion 
		#region DateTimeColumn

		protected internal IFastItemColumn<DateTime> DateTimeColumn
		{
			get { return _dateTimeColumn; }
			private set
			{
				// Raises only when the reference changes. Each raise reaches
				// PropertyUpdatedOverride, which recomputes the actual range from the new column.
				if (_dateTimeColumn != value)
				{
					IFastItemColumn<DateTime> oldValue = _dateTimeColumn;
					_dateTimeColumn = value;
					RaisePropertyChanged(DateTimeColumnPropertyName, oldValue, _dateTimeColumn);
				}
			}
		}
		#endregion 
		#region SortIndices

		/// <summary>
		/// Indices of current data source sorted in ascending order wrt DateTimeColumn
		/// </summary>
		protected List<int> SortedDateTimeIndices
		{
			get { return this._sorderDateTimeIndices; }
			private set { this._sorderDateTimeIndices = value; }
		}

		/// <summary>
		/// Lazy accessor used by series and by this class's searches; reading it can trigger a full
		/// sort of the column.
		/// </summary>
		List<int> ISortingAxis.SortedIndices
		{
			get
			{
				if (this.SortedDateTimeIndices == null)
				{
					// Only FastItemDateTimeColumn can produce sorted indices;
					// PopulateSortedIndices depends on this type check.
					if (this.DateTimeColumn is FastItemDateTimeColumn)
					{
						PopulateSortedIndices();
					}
					else
					{
						// Other column types get no sorted list, so callers see null and the
						// searches below return -1.
						this.SortedDateTimeIndices = null;
					}
				}

				return SortedDateTimeIndices;
			}
		}

		#endregion 
		#region  IsDataPreSorted
		/// <summary>
		/// Gets or sets if the data is presorted
		/// </summary>
		public static readonly DependencyProperty IsDataPreSortedProperty = DependencyProperty.Register("IsDataPreSorted", typeof(bool), typeof(TimeAxisBase),
			new PropertyMetadata(false, (sender, e) =>
			{ ((TimeAxisBase)sender).RaisePropertyChanged("IsDataPreSorted", e.OldValue, e.NewValue); }));


        /// <summary>
        /// Gets or sets if the data is presorted
        /// </summary>
        [WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Behavior")]
		public bool IsDataPreSorted
        {
            get
			{
				// Default false. When true, PopulateSortedIndices trusts row order and builds the
				// identity list instead of sorting.
				return (bool)this.GetValue(IsDataPreSortedProperty); 	
			}
            set
			{
				this.SetValue(IsDataPreSortedProperty, value);
			}
        }


		#endregion 
		#region HasUserInterval
		/// <summary>
		/// Set to false whenever the range is recomputed from data in
		/// InitializeActualMinimumAndMaximum.
		/// </summary>
		protected internal virtual bool HasUserInterval
		{
			get { return this._hasUserInterval; }
			set
			{
				this._hasUserInterval = value;
			}
		}
		#endregion 

		#endregion 
		#endregion 
		#region Methods
		#region Public Methods
		#region UpdateDictionary
		/// <summary>
		/// Routes the path into the dependency property, so the property-change path registers the
		/// column.
		/// </summary>
		internal override void ProvideDateTimeMemberPath(string memberPath)
		{
			base.ProvideDateTimeMemberPath(memberPath);
			this.DateTimeMemberPath = memberPath;
		}

		/// <summary>
		/// The cast needs a boxed DateTime; a null or any other type throws. The value becomes
		/// MinimumValue, which then overrides the data-derived minimum.
		/// </summary>
		internal override void ProvideValidRangeMinimum(object minimumValue)
		{
			base.ProvideValidRangeMinimum(minimumValue);
			this.MinimumValue = (DateTime)minimumValue;
		}

		/// <summary>
		/// Same cast rule as the minimum; the value becomes MaximumValue and overrides the
		/// data-derived maximum.
		/// </summary>
		internal override void ProvideValidRangeMaximum(object maximumValue)
		{
			base.ProvideValidRangeMinimum(maximumValue);
			this.MaximumValue = (DateTime)maximumValue;
		}
		#endregion

		#region OnUpdateRange
		/// <summary>
		/// Captures the old tick bounds, recomputes the range and raises RangeChanged with old and
		/// new ticks. It returns true on every path.
		/// </summary>
		internal override bool UpdateRangeOverride()
		{
			// Label font heuristics are gathered before the range is recomputed, so label metrics
			// are current when listeners react to RangeChanged.
			if (this.MustInvalidateLabels && UseEnhancedIntervalManagement)
			{
				// this one will recalculate the heuristics  
				// here as well as re-raise label(s) metrics event
				this.LabelFontHeuristics = GatherLabelFontHeuristics();
			}

			long minPrev = ActualMinimumValue.Ticks;
			long maxPrev = ActualMaximumValue.Ticks;

			InitializeActualMinimumAndMaximum();

			// When MinimumValue is set, InitializeActualMinimumAndMaximum has already copied it
			// into ActualMinimumValue, so both branches yield the same ticks; the same holds for
			// the maximum.
			long minLabel = !(this.MinimumValueIsSet()) ? ActualMinimumValue.Ticks : MinimumValue.Ticks;
			long maxLabel = !(this.MaximumValueIsSet()) ? ActualMaximumValue.Ticks : MaximumValue.Ticks;
			RaiseRangeChanged(new AxisRangeChangedEventArgs(minPrev, minLabel, maxPrev, maxLabel));
			return true;
		}
		#endregion

		#region MinimumValueIsSet
		/// <summary>
		/// Returns true if the minimum value has been set to something other than its default.
		/// </summary>
		protected bool MinimumValueIsSet()
		{
			// DateTime.MinValue is the default and serves as the unset sentinel, so an explicit
			// MinimumValue of DateTime.MinValue counts as unset.
			if (this.MinimumValue == DateTime.MinValue)
			{
				return false;
			}

			return this.MinimumValue != DateTime.MinValue;
		}
		#endregion

		#region MaximumValueIsSet
		/// <summary>
		/// Returns true if the maximum value has been set to something other than its default.
		/// </summary>
		protected bool MaximumValueIsSet()
		{
			// DateTime.MaxValue is the default and the unset sentinel, so an explicit MaximumValue
			// of DateTime.MaxValue counts as unset.
			if (this.MaximumValue == DateTime.MaxValue)
			{
				return false;
			}

			return this.MaximumValue != DateTime.MaxValue;
		}
		#endregion
		#endregion
		#endregion

		#region Properties
		#region Public Properties

		#region MinimumValue
		/// <summary>
		/// Identifies the <see cref="MinimumValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinimumValueProperty = DependencyProperty.Register("MinimumValue", typeof(DateTime), typeof(TimeAxisBase),
			new PropertyMetadata(DateTime.MinValue, (sender, e) => { ((TimeAxisBase)sender).RaisePropertyChanged(MinimumValuePropertyName, e.OldValue, e.NewValue); }));

		/// <summary>
		/// Gets/sets the overriden minimum value for the axis.
		/// </summary>
		/// <seealso cref="MinimumValueProperty">MinimumValue Dependency Property</seealso>
		[DontObfuscate]
		[Infragistics.Portable.Runtime.WidgetDefaultString("minValue")]
		[WFWidgetCategory("Behavior")]
		public DateTime MinimumValue
		{
			get
			{
				return (DateTime)this.GetValue(MinimumValueProperty);
			}
			// Each change runs UpdateRange and then re-renders the axis and its series through
			// PropertyUpdatedOverride.
			set
			{
				this.SetValue(MinimumValueProperty, value);
			}
		}
		#endregion 

		#region MaximumValue

		/// <summary>
		/// Identifies the <see cref="MaximumValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaximumValueProperty = DependencyProperty.Register("MaximumValue", typeof(DateTime), typeof(TimeAxisBase),
			new PropertyMetadata(DateTime.MaxValue, (sender, e) => { ((TimeAxisBase)sender).RaisePropertyChanged(MaximumValuePropertyName, e.OldValue, e.NewValue); }));

		/// <summary>
		/// Gets/sets the overriden maximum value for the axis.
		/// </summary>
		/// <seealso cref="MaximumValueProperty">MaximumValue Dependency Property</seealso>
		[DontObfuscate]
		[Infragistics.Portable.Runtime.WidgetDefaultString("maxValue")]
		[WFWidgetCategory("Behavior")]
		public DateTime MaximumValue
		{
			get
			{
				return (DateTime)this.GetValue(MaximumValueProperty);
			}
			// Each change runs UpdateRange and then re-renders the axis and its series through
			// PropertyUpdatedOverride.
			set
			{
				this.SetValue(MaximumValueProperty, value);
			}
		}

		#endregion

		#region ActualMinimumValue
		/// <summary>
		/// The lower bound actually used for scaling, written only by this assembly. It raises a
		/// change notification only when the value differs.
		/// </summary>
		[WFWidgetDesignTimeHidden]
		[DontObfuscate]
		[TSTwoWayProperty(true, null, null, true)]
		public DateTime ActualMinimumValue
		{
			get { return this._actualMinimumValue; }
			internal set
			{
				if (this._actualMinimumValue != value)
				{
					object oldValue = this._actualMinimumValue;
					this._actualMinimumValue = value;
					RaisePropertyChanged(ActualMinimumValuePropertyName, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Property resolver for 'ActualMinimumValue' AttributeSerializationMode.Value
		/// </summary>
		/// <returns>Resolved value for 'ActualMinimumValue'</returns>
		protected internal override object ResolveActualMinimumValue()
		{
			// Returns the DateTime boxed as an object.
			return this.ActualMinimumValue;
		}
		#endregion 

		#region ActualMaximumValue
		/// <summary>
		/// The upper bound actually used for scaling, written only by this assembly. It raises a
		/// change notification only when the value differs.
		/// </summary>
		[WFWidgetDesignTimeHidden]
		[DontObfuscate]
		[TSTwoWayProperty(true, null, null, true)]
		public DateTime ActualMaximumValue
		{
			get { return this._actualMaximumValue; }
			internal set
			{
				if (this._actualMaximumValue != value)
				{
					object oldValue = this._actualMaximumValue;
					this._actualMaximumValue = value;
					RaisePropertyChanged(ActualMaximumValuePropertyName, oldValue, value);
				}
			}
		}

		#region ResolveActualMaximumValue
		/// <summary>
		/// Property resolver for 'ActualMaximumValue' AttributeSerializationMode.Value
		/// </summary>
		/// <returns>Resolved value for 'ActualMaximumValue'</returns>
		protected internal override object ResolveActualMaximumValue()
		{
			// Returns the DateTime boxed as an object.
			return this.ActualMaximumValue;
		}
		#endregion 
		#endregion 
		#endregion 
		#endregion 

				
		
		#region Event Handlers
		#region OnRender
		/// <summary>
		/// The axis renders first, so its range is refreshed before series positions are computed.
		/// Series are skipped when there is no items source.
		/// </summary>
		private void RenderAxisAndSeries(bool animate)
		{
			this.RenderAxisOverride(animate);

			if (FastItemsSource == null)
			{
				return;
			}

			foreach (Series series in DirectSeries())
			{
				series.RenderSeries(animate);
			}
		}
		#endregion 
		#region OnFastItemsSourceChanged

		/// <summary>
		/// Any event from the items source only discards the sorted order; nothing is re-sorted or
		/// redrawn here, and the next read rebuilds the list.
		/// </summary>
		[Unowned]
		private void fastItemsSource_Event(object sender, FastItemsSourceEventArgs e)
		{
			this.SortedDateTimeIndices = null;
		}

		#endregion 

		#endregion 


		#region Private Methods
		#region AttemptIndexUpdate

		#region RegisterDateTimeColumns
		/// <summary>
		/// Registers the date time column for the given member path with the data source.
		/// </summary>
		/// <returns></returns>
		protected IFastItemColumn<DateTime> RegisterDateTimeColumn(string memberPath)
		{
			// Convenience overload that registers the column on this axis's own source.
			return RegisterDateTimeColumn(memberPath, this);
		}
		
		/// <summary>
		/// Dereferences axis.FastItemsSource, so callers must have a source set; the callers here
		/// check for one first.
		/// </summary>
		internal static IFastItemColumn<DateTime> RegisterDateTimeColumn(string memberPath, CategoryAxisBase axis)
		{
			return axis.FastItemsSource.RegisterColumnDateTime(memberPath);
		}
		#endregion

		#endregion
		#endregion

		#region Overrides 

		#region CreateLabelPanel
		/// <summary>
		/// Time axes here always lay labels out horizontally.
		/// </summary>
		internal override AxisLabelPanelBase CreateLabelPanel()
		{
			return new HorizontalAxisLabelPanel();
		}
		#endregion  

		#region AxisOrientation 
		protected internal override AxisOrientation Orientation
		{
			get { return AxisOrientation.Horizontal; }
		}
		#endregion

		#region OnRenderAxis

		#region OnRenderAxis
		/// <summary>
		/// Renders the category axis.
		/// </summary>
		protected override void RenderAxisOverride(bool animate)
		{
			// The base renders first. Then this override clears the line geometry, labels and
			// positions and finally recomputes the actual range.
			base.RenderAxisOverride(animate);

			
			// These view collections are only cleared in this method; no marks are added to them
			// here.
			GeometryCollection axisLinesGeometrySwap = View.GetAxisLinesGeometry();
			GeometryCollection stripsGeometrySwap = View.GetStripsGeometry();
			GeometryCollection majorLinesGeometrySwap = View.GetMajorLinesGeometry();
			GeometryCollection minorLinesGeometrySwap = View.GetMinorLinesGeometry();

			DataPointPathCollection axisLinesPathCollectionSwap = View.GetAxisLinesPathInfo();
			DataPointPathCollection majorLinesPathCollectionSwap = View.GetMajorLinesPathInfo();
			DataPointPathCollection minorLinesPathCollectionSwap = View.GetMinorLinesPathInfo();
			
			this.UpdateLineVisibility();

			ClearMarks(axisLinesGeometrySwap);
			ClearMarks(stripsGeometrySwap);
			ClearMarks(majorLinesGeometrySwap);
			ClearMarks(minorLinesGeometrySwap);

			this.LabelDataContext.Clear();


			this.LabelPositions.Clear();
			this.MajorLinePositions.Clear();

			LabelPanel.Axis = this;
			
			// The viewport counts as empty whenever the window rect is empty or no viewer is
			// attached.
			Rect windowRect = this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : Rect.Empty;
			Rect viewport = !windowRect.IsEmpty ? this.ViewportRect : Rect.Empty;
			LabelPanel.WindowRect = windowRect;
			LabelPanel.ViewportRect = viewport;

			// With nothing visible, all label, annotation and backing blocks are dropped.
			if (windowRect.IsEmpty || viewport.IsEmpty)
			{
				this.TextBlocks.Count = 0;
				this.AnnotationTextBlocks.Count = 0;
				this.AnnotationBackings.Count = 0;
			}

			// Also covers the case just above, where the counts were zeroed, so stale label
			// elements leave the panel.
			if (this.TextBlocks.Count == 0)
			{
				LabelPanel.Children.Clear();
			}

			// register associated axis so we can get its metrics if required
			if (this.LabelSettings != null)
			{
				this.LabelSettings.RegisterAxis(this);
			}

			// Recomputing the range at the end of every render picks up data that arrived since
			// the last update.
			InitializeActualMinimumAndMaximum();
		}

		#endregion 
		#endregion

		#region IsDateTime

		/// <summary>
		/// For internal use.
		/// </summary>
		[WFWidgetDesignTimeHidden]
		public override bool IsDateTime
		{
			get { return true; }
		}
		#endregion 

		#region IDateTimeAxis

		/// <summary>
		/// Both cursor calls forward to protected virtual hooks that do nothing in this class.
		/// </summary>
		void IDateTimeAxis.StartCursor() { this.StartCursor(); }
		void IDateTimeAxis.ResetCursor() { this.ResetCursor(); }

		internal override double GetCategorySize(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
		{
			// No items means no category width; returning 0 avoids dividing by zero below.
			if (CachedItemsCount == 0)
				return 0;
			
			// Pixels per item. For example, an 800-pixel safe viewport with 100 items and a full
			// window (width 1) gives 8; zooming to window width 0.5 gives 800 / 50 = 16.
			return GetInitialSafeViewport(viewportRect, effectiveViewportRect).Width / (CachedItemsCount * windowRect.Width);
		}

		internal override double GetGroupCenter(int index, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
		{
			// The index is ignored: every group center is half a category, e.g. 4 pixels for a
			// category size of 8.
			return GetCategorySize(windowRect, viewportRect, effectiveViewportRect) * .5;
		}

		internal override double GetGroupSize(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
		{
			double gap = this.ResolveActualGap(windowRect, viewportRect, effectiveViewportRect);
			// The gap shrinks the group. A gap of 0.4 gives a factor of 0.8, so a category size of
			// 8 yields a group size of 6.4.
			double factor = 1.0 - .5 * gap;
			return GetCategorySize(windowRect, viewportRect, effectiveViewportRect) * factor;
		}

		/// <summary>
		/// For internal use 
		/// </summary>
		public override bool IsSorting
		{
			// Tells series that this axis orders data through sorted indices instead of row order.
			get { return true; }
		}

		/// <summary>
		/// TimeOffset for category mode 2
		/// </summary>
		/// <param name="min"></param>
		/// <param name="max"></param>
		/// <returns></returns>
		protected virtual TimeSpan Mode2TimeOffset(DateTime min, DateTime max)
		{
			// Hook for padding the range in Mode2. InitializeActualMinimumAndMaximum subtracts it
			// from the minimum and adds it to the maximum; it is zero here, so nothing is padded.
			return TimeSpan.Zero;
		}

		CategoryMode IDateTimeAxis.PreferredCategoryMode(Series series)
		{
			// Mode1 when IsCategoryDateTime is false, otherwise Mode0.
			if (!IsCategoryDateTime)
				return CategoryMode.Mode1;

			return CategoryMode.Mode0;
		}

		#endregion 

		#region GetInitialViewport		
		#region GetScaledValue
		

        /// <summary>
		/// Gets the scaled value for the given unscaled value.
		/// </summary>
		/// <param name="unscaledValue"></param>
		/// <param name="p"></param>
		/// <returns></returns>
		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			// With an effective viewport, scaling takes two stages. First the value is placed
			// inside the effective viewport using a unit window. Then that pixel is normalized
			// against the full viewport and the zoom window is applied.
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double ratio = this.GetScaledValueHelper(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, Rect.Empty);

				ratio = (ratio - p.ViewportRect.Left) / p.ViewportRect.Width;
				// Example: viewport 0..1000, effective viewport 50..950, ratio 0.75. The first
				// stage gives 50 + 900 × 0.75 = 725, which normalizes to 0.725. A window with left
				// 0.25 and width 0.5 then gives 1000 × (0.725 − 0.25) / 0.5 = 950.
				ratio = p.ViewportRect.Left + p.ViewportRect.Width * (ratio - p.WindowRect.Left) / p.WindowRect.Width;
				
				return ratio;
			}

			// Without an effective viewport the window and viewport map the value directly.
			return GetScaledValueHelper(unscaledValue, p.WindowRect, p.ViewportRect, p.EffectiveViewportRect);
		}
		#endregion 

		#endregion GetInitialViewport

		#region GetItemValue
		/// <summary>
		/// Gets the value for the item based on given member path name.
		/// </summary>
		/// <param name="item">Item that provides the value</param>
		/// <param name="memberPathName">Name of member path.</param>
		/// <returns>Value for the item based on given member path name.</returns>
		/// <remarks>By default if the member path name matches the name of Values property path will be used to get the value.
		/// Memeber path will be used in all other cases.</remarks>
		public override object GetItemValue(object item, string memberPathName)
		{
			// Requests for the "DateTimeMemberPath" member read the item through the current
			// DateTimeMemberPath; all other members go to the base.
			if (this.ResolveMemberPath(memberPathName) == DateTimeMemberPathPropertyName)
			{
				return GetItemValueByMemberPath(item, memberPathName, DateTimeMemberPath);
			}
			else
			{
				return base.GetItemValue(item, memberPathName);
			}
		}
		#endregion

		#region GetInitialViewport

		/// <summary>
		/// Maps ticks to a pixel. Example: range 0..1000 ticks, value 250, full window, viewport
		/// left 0 and width 800: ratio 0.25 gives 200. Mode2 subtracts half a category; inversion
		/// flips the ratio and the sign of that offset.
		/// </summary>
		private double GetScaledValueHelper(double unscaledValue, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
		{
			double ratio;

			if (this.ActualMaximumValue == this.ActualMinimumValue)
			{
				// A zero-width range would divide by zero, so the ratio becomes -1, which puts
				// points left of the window.
				ratio = -1;
			}
			else
			{
				ratio = (unscaledValue - this.ActualMinimumValue.Ticks) /
					(this.ActualMaximumValue.Ticks - this.ActualMinimumValue.Ticks);
			}


			double halfGap = 0;

			if (this.CategoryMode == CategoryMode.Mode2)
			{
				halfGap = GetGroupCenter(0, windowRect, viewportRect, effectiveViewportRect);
			}

			if (this.IsInverted)
			{
				ratio = 1 - ratio;
				halfGap = -halfGap;
			}

			return viewportRect.Left + viewportRect.Width * (ratio - windowRect.Left) / windowRect.Width - halfGap;
		}

		/// <summary>
		/// The same tick-to-pixel mapping as GetScaledValueHelper, without the Mode2 half-category
		/// offset.
		/// </summary>
		private double GetScaledValueHelper1(double unscaledValue, Rect windowRect, Rect viewportRect)
		{
			double ratio;

			if (this.ActualMaximumValue == this.ActualMinimumValue)
			{
				ratio = -1;
			}
			else
			{
				ratio = (unscaledValue - this.ActualMinimumValue.Ticks) /
					(this.ActualMaximumValue.Ticks - this.ActualMinimumValue.Ticks);
			}


			double halfGap = 0;

			if (this.IsInverted)
			{
				ratio = 1 - ratio;
				halfGap = -halfGap;
			}

			return viewportRect.Left + viewportRect.Width * (ratio - windowRect.Left) / windowRect.Width - halfGap;
		}
		#endregion 

		#endregion 

		#region Methods


		#region GetUnscaledValue
		/// <summary>
		/// Gets the unscaled value for the given scaled value.
		/// </summary>
		/// <param name="scaledValue"></param>
		/// <param name="p"></param>
		/// <returns></returns>
		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			// Reverses GetScaledValue. The pixel is turned back into a fraction of the zoom
			// window, re-expressed as a pixel of the unzoomed viewport and then unscaled inside
			// the effective viewport with a unit window.
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double viewportLeft = p.ViewportRect.Left;
				double viewportWidth = p.ViewportRect.Width;

				if (this.CategoryMode != Charts.CategoryMode.Mode0)
				{
					double categorySize = GetCategorySize(p.WindowRect, p.ViewportRect, p.EffectiveViewportRect);

					// Outside Mode0 the left edge moves right by half a category. For example, a
					// category size of 8 shifts it from 0 to 4.
					viewportLeft += categorySize / 2;
					viewportWidth -= categorySize;
				}

				double v = p.WindowRect.Left + p.WindowRect.Width * (scaledValue - viewportLeft) / p.ViewportRect.Width;

				// Round trip of the scaling example: pixel 950 gives 0.25 + 0.5 × 950 / 1000 =
				// 0.725, and then 725. Unscaling inside 50..950 gives (725 − 50) / 900 = 0.75.
				v = v * p.ViewportRect.Width + p.ViewportRect.Left;
				
				v = GetUnscaledValue(v, NumericScaler.UnitRect, p.EffectiveViewportRect, this.CategoryMode);

				return v;
			}

			return GetUnscaledValue(scaledValue, p.WindowRect, p.ViewportRect, this.CategoryMode);
		}

		internal override double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, CategoryMode categoryMode)
		{
			// Inverts the viewport-to-window mapping to get a 0–1 fraction of the range. Inverted
			// axes flip it.
			double ratio = (scaledValue - viewportRect.Left) * windowRect.Width / viewportRect.Width + windowRect.Left;

			if (this.IsInverted)
				ratio = 1.0 - ratio;

			// Floored to whole ticks. For example, with a range of 0..1000 ticks a ratio of 0.25
			// gives 250.
			return (long)Math.Floor(this.ActualMinimumValue.Ticks + ratio * (this.ActualMaximumValue.Ticks - this.ActualMinimumValue.Ticks));
		}
		#endregion 

		#region ISortingAxis
		/// <summary>
		/// Lets series force the range to be current before they scale points.
		/// </summary>
		void ISortingAxis.EnsureActualMinimumAndMaximum()
		{
			InitializeActualMinimumAndMaximum();
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		protected internal virtual void InitializeActualMinimumAndMaximum()
		{
			// The data range is taken only when both the window and the viewport are non-empty.
			// Without them the Actual values stay as they were, unless user bounds are set.
			Rect windowRect = this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : Rect.Empty;
			Rect viewport = !windowRect.IsEmpty ? this.ViewportRect : Rect.Empty;
			DateTime minValue = DateTime.MinValue;
			DateTime maxValue = DateTime.MaxValue;
			bool doUpdate = false;
			if (!windowRect.IsEmpty && !viewport.IsEmpty)
			{
				if (this.DateTimeColumn != null)
				{
					if (this.DateTimeColumn is FastItemDateTimeColumn)
					{
						// Lazily sorts the column the first time the range is needed after it was
						// cleared.
						if (SortedDateTimeIndices == null)
						{
							PopulateSortedIndices();
						}
					}
					else
					{
						this.SortedDateTimeIndices = null;
					}

					if (this.DateTimeColumn.Count > 0)
					{
						doUpdate = true;
						int minIndex, maxIndex;
						minIndex = SortedDateTimeIndices == null ? 0 : SortedDateTimeIndices[0];
						// The first and last sorted entries hold the earliest and latest dates.
						// Without a sorted list the first and last rows are used as they stand.
						// The sorted list is expected to be as long as the column.
						maxIndex = SortedDateTimeIndices == null ? this.DateTimeColumn.Count - 1 : SortedDateTimeIndices[this.DateTimeColumn.Count - 1];

						minValue = this.DateTimeColumn[minIndex];
						maxValue = this.DateTimeColumn[maxIndex];
						this.HasUserInterval = false;

						// Mode2 widens the range symmetrically. For example, data spanning days 1
						// to 10 with an offset of half a day becomes 0.5 to 10.5.
						if (this.CategoryMode == CategoryMode.Mode2)
						{
							TimeSpan timeOffset = Mode2TimeOffset(minValue, maxValue);

							// Subtracting from DateTime.MinValue would throw
							// ArgumentOutOfRangeException, so a minimum already at MinValue is
							// left alone.
							if (minValue != DateTime.MinValue)
								minValue -= timeOffset;

							maxValue += timeOffset;
						}
					}
				}
			}

			// User bounds win over data and force an update even when no data or viewport is
			// available.
			if (MinimumValueIsSet())
			{
				doUpdate = true;
				minValue = this.MinimumValue;
			}

			if (MaximumValueIsSet())
			{
				doUpdate = true;
				maxValue = this.MaximumValue;
			}

			// When neither data nor user bounds supplied a value, doUpdate stays false and the
			// Actual values are left untouched.
			bool minmaxDifferent = !(ActualMinimumValue == minValue && ActualMaximumValue == maxValue);

			if (doUpdate && minmaxDifferent)
			{
				ActualMinimumValue = minValue;
				ActualMaximumValue = maxValue;

				// Derived axes react to the new range here; the hook is empty in this class.
				UpdateVisibleRange();
			}
		}

		/// <summary>
		/// For internal use
		/// </summary>
		protected virtual void UpdateVisibleRange()
		{
		}


		#region SortIndices

		#region PopulateSortedIndices
		/// <summary>
		/// Populates <see cref="SortedDateTimeIndices"/>
		/// </summary>
		protected virtual void PopulateSortedIndices()
		{
			// Presorted data skips the sort: the list becomes 0, 1, …, Count − 1.
			if (IsDataPreSorted)
			{
				SortedDateTimeIndices = new List<int>();

				var indices = SortedDateTimeIndices;
				for (int i = 0, cnt = DateTimeColumn.Count; i < cnt; i++) { indices.Add(i); }
				return;
			}

			// Both calls in this class check that the column is a FastItemDateTimeColumn first, so
			// this as-cast yields that column.
			FastItemDateTimeColumn dateTimeGs = this.DateTimeColumn as FastItemDateTimeColumn;
			SortedDateTimeIndices = dateTimeGs.GetSortedIndices();
		}
		#endregion 

		#endregion 

		#region GetFirstVisibleIndex

		/// <summary>
		/// Series ask for the first sorted position that intersects the visible content.
		/// </summary>
		int ISortingAxis.GetFirstVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport)
		{
			return FirstVisibleIndex(windowRect, viewportRect, effectiveViewport, contentViewport);
		}

		#region FirstVisibleIndex
		/// <summary>
		/// For internal use.
		/// </summary>
		/// <returns></returns>
		protected virtual int FirstVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport)
		{
			// Unscales the leading edge of the content viewport to ticks and looks up its sorted
			// position. On an inverted axis the right edge holds the earliest time, so that edge
			// is used.
			if (viewportRect.IsEmpty)
				return -1;

			Rect viewport = contentViewport;

            ScalerParams p = new ScalerParams(windowRect, viewportRect, this.IsInverted, effectiveViewport);
						
			double start;
			if (this.IsInverted)
			{
				GetUnscaledValue(viewport.Left, p);
				start = GetUnscaledValue(viewport.Right, p);
			}
			else
			{
				start = GetUnscaledValue(viewport.Left, p);
				GetUnscaledValue(viewport.Right, p);
			}

			// Zoomed-out edges can unscale beyond the DateTime tick range; clamping keeps new
			// DateTime from throwing.
			long ticks = Math.Max(DateTime.MinValue.Ticks, Math.Min(DateTime.MaxValue.Ticks, (long)start));


			return FirstVisibleIndex(new DateTime(ticks));
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		/// <returns></returns>
		protected int FirstVisibleIndex(DateTime fromDate)
		{
			// Returns -1 when there is no column or when the sorted list is out of step with the
			// column's length.
			if (this.DateTimeColumn == null || this.SortedDateTimeIndices.Count != this.DateTimeColumn.Count)
				return -1;

			SortedListView<DateTime> view = new SortedListView<DateTime>(this.DateTimeColumn, this.SortedDateTimeIndices);

			// Returns a position in sorted order, not a row index. GetSearchResult gives the first
			// position whose date is not earlier than fromDate.
			int index = GetSearchResult(fromDate, view);
			if (index >= 0 && index < this.SortedDateTimeIndices.Count)
			{
				// Steps back one item so the point just before the left edge is included. With
				// dates 10, 20, 30 and fromDate 15 the search gives 1, and this step gives 0.
				if (this.DateTimeColumn[this.SortedDateTimeIndices[index]] > fromDate)
				{
					index--;

					if (index < 0)
						index = 0;
				}

				return index;
			}

			// A date past every item gives the last position, e.g. fromDate 35 with dates 10, 20,
			// 30 gives 2.
			return this.SortedDateTimeIndices.Count - 1;
		}

		#endregion Method:  FirstVisibleIndex
		#endregion 

		#region GetLastVisibleIndex

		/// <summary>
		/// Series ask for the last sorted position that intersects the visible content.
		/// </summary>
		int ISortingAxis.GetLastVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport)
		{
			return LastVisibleIndex(windowRect, viewportRect, effectiveViewport, contentViewport);
		}
		#region LastVisibleIndex
		/// <summary>
		/// For internal use.
		/// </summary>
		/// <returns></returns>
		protected virtual int LastVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect, Rect contentViewport)
		{
			// Mirror of FirstVisibleIndex. It uses the right content edge, or the left edge when
			// inverted.
			if (viewportRect.IsEmpty)
				return -1;

			Rect viewport = contentViewport;


            ScalerParams p = new ScalerParams(windowRect, viewportRect, this.IsInverted, effectiveViewportRect);
			double end;
			if (this.IsInverted)
			{
				end = GetUnscaledValue(viewport.Left, p);
				GetUnscaledValue(viewport.Right, p);
			}
			else
			{
				GetUnscaledValue(viewport.Left, p);
				end = GetUnscaledValue(viewport.Right, p);
			}

			long ticks = Math.Max(DateTime.MinValue.Ticks, Math.Min(DateTime.MaxValue.Ticks, (long)end));

			return LastVisibleIndex(new DateTime(ticks));
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		/// <returns></returns>
		protected int LastVisibleIndex(DateTime toDate)
		{

			if (this.DateTimeColumn == null || this.SortedDateTimeIndices.Count != this.DateTimeColumn.Count)
				return -1;

			SortedListView<DateTime> view = new SortedListView<DateTime>(this.DateTimeColumn, this.SortedDateTimeIndices);

			int index = GetSearchResult(toDate, view);

			// A date past every item gives an insertion point of Count, which is clamped to the
			// last position.
			if (index >= this.SortedDateTimeIndices.Count)
				index = this.SortedDateTimeIndices.Count - 1;

			if (index >= 0 && index < this.SortedDateTimeIndices.Count)
			{
				// Steps forward so the item just past the right edge is drawn, within bounds. With
				// dates 10, 20, 30 and toDate 25 the search gives 2 directly; toDate 35 gives 3,
				// clamped to 2.
				if (this.DateTimeColumn[this.SortedDateTimeIndices[index]] < toDate)
				{
					index++;

					if (index > this.SortedDateTimeIndices.Count - 1)
						index = this.SortedDateTimeIndices.Count - 1;
				}

				return index;
			}

			// Reached when the search returned -1, for example when the sorted list is null.
			return 0;
		}
		#endregion 
		#endregion 

		#region GetUnscaledValueAt

		/// <summary>
		/// The index is a raw row index into the column, not a sorted position. The result is the
		/// row's ticks, or NaN without a column.
		/// </summary>
		double ISortingAxis.GetUnscaledValueAt(int index)
		{
			if (this.DateTimeColumn == null)
			{
				return double.NaN;
			}

			return _dateTimeColumn[index].Ticks;
		}
		#endregion 

		#region GetExactUnsortedIndexClosestToUnscaledValue
		/// <summary>
		/// Returns a fractional sorted position between the two neighbors that bracket the value.
		/// For example, neighbors at 100 and 200 ticks and a value of 125 give 0 + 25 / (25 + 75) =
		/// 0.25.
		/// </summary>
		double ISortingAxis.GetExactUnsortedIndexClosestToUnscaledValue(double unscaledValue)
		{
			ISortingAxis sorting = this;
			if (sorting.SortedIndices == null)
				return -1;

			SortedListView<DateTime> view = new SortedListView<DateTime>(this.DateTimeColumn, sorting.SortedIndices);
			var time = new DateTime((long)unscaledValue);
			int index = GetSearchResult(time, view);
			if (index >= 0 && index < sorting.SortedIndices.Count &&
				index - 1 >= 0 && index - 1 < sorting.SortedIndices.Count)
			{
				var ticksLhs = time.Ticks - view[index - 1].Ticks;
				var ticksRhs = view[index].Ticks - time.Ticks;
				int index1 = index - 1;
				int index2 = index;
				if (index1 < 0 && index2 >= 0)
				{
					return index2;
				}
				else if (index2 > sorting.SortedIndices.Count - 1 && index1 < sorting.SortedIndices.Count)
				{
					return index1;
				}
				else if (index1 < 0 && index2 < 0)
				{
					return -1;
				}
				else if (index1 > sorting.SortedIndices.Count - 1 && index2 > sorting.SortedIndices.Count - 1)
				{
					return -1;
				}
				double ratio = (double)ticksLhs / (double)(ticksLhs + ticksRhs);
				// Guards 0/0 when both neighbors share the value's timestamp; the result then
				// falls on the left neighbor.
				if (double.IsNaN(ratio))
				{
					ratio = 0;
				}
				return index - 1 + ratio;
			}
			else if (index >= 0 && index < sorting.SortedIndices.Count)
			{
				// A search result of 0 means the value is at or before the first date, so the
				// first position is returned exactly.
				return index;
			}

			// Values beyond the data still map to an end item when their pixel lies within 2
			// pixels of the viewport's right or left edge.
			Rect effectiveViewport = this.GetCurrentEffectiveViewport();

			// compare where the index would be before and after the final item 
			if (index == sorting.SortedIndices.Count &&
				this.SeriesViewer != null &&
				this.GetScaledValue(unscaledValue,
				new ScalerParams(this.SeriesViewer.ActualWindowRect, this.ViewportRect, this.IsInverted, effectiveViewport)) < this.ViewportRect.Right + 2)
			{
				// this is a special case b/c we haven't provided data to verify the last item
				return index - 1;
			}
			else if (index == -1 &&
				this.SeriesViewer != null &&
				Math.Abs(this.GetScaledValue(unscaledValue,
				new ScalerParams(
				this.SeriesViewer.ActualWindowRect, this.ViewportRect, this.IsInverted, effectiveViewport)) -
				this.ViewportRect.Left) < 2.0)
			{
				// this is a special case b/c we haven't provided data to verify the last item
				return 0;
			}

			return -1;
		}
		#endregion // GetExactUnsortedIndexClosestToUnscaledValue

		#region GetSearchResult
		/// <summary>
		/// For internal use.
		/// </summary>
		/// <returns></returns>
		protected int GetSearchResult(DateTime target, SortedListView<DateTime> view)
		{
			// Binary search over the sorted view. A negative result is the bitwise complement of
			// the insertion point, so the result is the first position whose date is not earlier
			// than the target. Reading SortedIndices here may trigger a sort.
			ISortingAxis sorting = this;
			if (this.DateTimeColumn == null || sorting.SortedIndices == null)
			{
				return -1;
			}

			int index = -1;

			int searchIndex = ArrayUtil.BinarySearch<DateTime>(view,
					item => target < item ? -1 : (target > item ? 1 : 0)
				);

			if (searchIndex >= 0)
			{
				index = searchIndex;
			}
			else
			{
				index = ~searchIndex;
			}

			// this will get the first value
			while (index >= 0 && index < view.Count && index - 1 >= 0 && view[index] == view[index - 1])
			{
				index--;
			}

			return index;
		}
		#endregion 
		#region GetIndexClosestToValue
		/// <summary>
		/// Gets the index of the data item closest to the given unscaled value.
		/// </summary>
		public virtual int GetIndexClosestToUnscaledValue(double unscaledValue)
		{
			// Returns the row index of the item nearest the value, or -1 when the sorted list, the
			// column or their lengths disagree.
			ISortingAxis sorting = this;
			if (sorting.SortedIndices == null ||
				this.DateTimeColumn == null ||
				sorting.SortedIndices.Count != this.DateTimeColumn.Count)
				return -1;

			SortedListView<DateTime> view = new SortedListView<DateTime>(this.DateTimeColumn, sorting.SortedIndices);

			// Ticks outside the DateTime range would make new DateTime throw, so they return -1.
			if (unscaledValue < DateTime.MinValue.Ticks || unscaledValue > DateTime.MaxValue.Ticks)
				return -1;

			DateTime time = new DateTime((long)unscaledValue);

			int index = GetSearchResult(time, view);

			Rect effectiveViewport = this.GetCurrentEffectiveViewport();

			if (index >= 0 && index < sorting.SortedIndices.Count &&
				index - 1 >= 0 && index - 1 < sorting.SortedIndices.Count)
			{
				TimeSpan lhs = time - view[index - 1];
				TimeSpan rhs = view[index] - time;
				// The strict comparison sends ties to the later item. For example, neighbors 100
				// and 200 with value 150 keep index 1.
				if (lhs < rhs)
				{
					index--;
				}
			}

			if (index >= 0 && index < sorting.SortedIndices.Count)
			{
				// Maps the sorted position back to the row index through SortedIndices.
				return sorting.SortedIndices[index];
			}
			else if (index == sorting.SortedIndices.Count &&
				this.SeriesViewer != null &&
				this.GetScaledValue(unscaledValue,
				new ScalerParams(this.SeriesViewer.ActualWindowRect, this.ViewportRect, this.IsInverted, effectiveViewport)) < this.ViewportRect.Right + 2)
			{
				// this is a special case b/c we haven't provided data to verify the last item
				return index - 1;
			}
			else if (index == -1 && this.SeriesViewer != null &&
				Math.Abs(this.GetScaledValue(unscaledValue,
				new ScalerParams(this.SeriesViewer.ActualWindowRect, this.ViewportRect, this.IsInverted, effectiveViewport))
				- this.ViewportRect.Left) < 2.0)
			{
				// this is a special case b/c we haven't provided data to verify the last item
				return 0;
			}

			return -1;
		}
		#endregion 
		#endregion 

		#region DataNotification

		/// <summary>
		/// Resets the sorted indices and re-renders the axis after the data changed.
		/// </summary>
		public void NotifyDataChanged()
		{
			// Discards the order; the render below recomputes the range, which re-sorts through
			// InitializeActualMinimumAndMaximum.
			this.SortedDateTimeIndices = null;

			this.RenderAxis();
		}

		#endregion 

		#region PropertyUpdated
		/// <summary>
		/// Called when a property value of the axis is updated.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="propertyName"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			// Runs the base handling first, then reacts to source, member path, bound and column
			// changes.
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			switch (propertyName)
			{

				#region TimeSpan

				case FastItemsSourcePropertyName:
					{
						// Detaches from the old source. The column is deregistered, and setting
						// DateTimeColumn to null raises a change that recomputes the range. The
						// event handler is then unhooked.
						if (oldValue is IFastItemsSource)
						{
							IFastItemsSource source = (oldValue as IFastItemsSource);
							source.DeregisterColumn(this.DateTimeColumn);
							this.DateTimeColumn = null;
							source.Event -= new System.EventHandler<FastItemsSourceEventArgs>(fastItemsSource_Event);
						}
						if (newValue is IFastItemsSource)
						{

							// Cleared before the new column is registered, so the range recomputed
							// on that column change re-sorts the new data.
							this.SortedDateTimeIndices = null;

							this.DateTimeColumn = this.RegisterDateTimeColumn(this.DateTimeMemberPath);
							(newValue as IFastItemsSource).Event += new System.EventHandler<FastItemsSourceEventArgs>(fastItemsSource_Event);
						}
						// Re-renders even when the source was removed, so stale marks and labels
						// are cleared.
						this.RenderAxisAndSeries(false);
					}
					break;

				case DateTimeMemberPathPropertyName:
					if (this.FastItemsSource != null)
					{
						// Swaps the column on the same source. The sorted list is then cleared so
						// the next access sorts by the new column.
						FastItemsSource.DeregisterColumn(this.DateTimeColumn);
						this.DateTimeColumn = this.RegisterDateTimeColumn(this.DateTimeMemberPath);

						this.SortedDateTimeIndices = null;
					}

					break;

				case MinimumValuePropertyName:
					// A new bound recomputes the range and raises RangeChanged, then redraws the
					// axis and series.
					UpdateRange();
					RenderAxisAndSeries(false);
					break;

				case MaximumValuePropertyName:
					UpdateRange();
					RenderAxisAndSeries(false);
					break;



				case DateTimeColumnPropertyName:
					// A new or removed column immediately refreshes the Actual bounds.
					InitializeActualMinimumAndMaximum();
					
					break;

				#endregion 


			}
		}
		#endregion 
		#endregion 



		/// <summary>
		/// For cursor range tracking and updating
		/// </summary>
		protected virtual void StartCursor() { }
		/// <summary>
		/// For cursor range tracking and updating
		/// </summary>
		protected virtual void ResetCursor() { }
	}
}
