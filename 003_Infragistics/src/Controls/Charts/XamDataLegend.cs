using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Charts;
using System;
using Infragistics.Controls;
using System.Collections.Generic;
using System.Runtime;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using System.ComponentModel;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Charts.VisualData;

#region Infragistics.Controls.Charts
namespace Infragistics.Controls.Charts
{
	#region XamDataLegend
	/// <summary>
	/// The class is a control that also implements IDataLegend, so a target can push cursor,
	/// series-collection and data changes into it, and IOnDemandRender, so a host can ask for its
	/// desired size and draw it into a rendering context the host supplies.
	/// </summary>
	[WidgetModule("Legend")]
	[WidgetElement]
	[MainWidget("DataLegend")]
	[Widget("DataLegend")]
	[WidgetDependencyProperty]
	[XamWrapperWidget("XamDataLegend")]
	[XamAndroidWidget("DataLegendView")]
	[XamiOSWidget("DataLegendView")]
	[WfWidgetDescription(true)]
	[WFWidget("UltraDataLegend", IsLicensed=true)]
	[UwpWidget("XamDataLegend")]
	[XamWrapper]
	internal class XamDataLegend : Control, 
							IWidgetInternalObject,
							INotifyPropertyChanged,
							IDataLegend,
							IOnDemandRender
	{
		/// <summary>
		/// Wrapper object handed out through the IWidgetInternalObject getter. When this field is
		/// null, that getter returns a newly created wrapper and does not store it here.
		/// </summary>
		internal Infragistics.Win.DataVisualization.UltraDataLegend ExternalObject;

		#region Constructor
		/// <summary>
		/// The constructor leaves the legend with no cursor position (both actual coordinates NaN),
		/// so GenerateContent does nothing until a target is attached or the cursor moves.
		/// </summary>
		public XamDataLegend()
        {
            // An empty viewport is the signal DoRender uses to size itself from the content before
            // its first on-demand render.
            this.Viewport = Infragistics.Portable.Rect.Empty;
            // The cached flag starts at true, the same as the ShouldUpdateWhenSeriesDataChanges
            // property default. The property-changed callback only runs on a change, so without
            // this line the cache would start false and data changes would be ignored.
            this.CachedShouldUpdateWhenSeriesDataChanges = true;
			this.DefaultStyleKey = typeof(XamDataLegend);
			// The view is created last because its constructor receives this instance. Most
			// members below call View without a null check, so it must exist before any property
			// change queues a refresh.
			this.View = this.CreateView();
        }

		/// <summary>
		/// The view that owns the visual pools, text measurement and the actual drawing. This class
		/// only computes content and layout and pushes the results into it.
		/// </summary>
		internal DataLegendView View { get; set; }

		/// <summary>
		/// Factory for the view; it passes this legend so the view can reach back into it.
		/// </summary>
		internal DataLegendView CreateView()
		{
			return new DataLegendView(this);
		}
		#endregion //Constructor
		/// <summary>
		/// Size of the drawing area. It stays empty until DoRender fills it from the desired size,
		/// and ExportVisualData reports its width and height anchored at the origin.
		/// </summary>
		internal Infragistics.Portable.Rect Viewport { get; set; }

		#region Virtual Methods
		#region CreateExternalObject
		/// <summary>
		/// Builds the wrapper object around this legend. It is virtual so a subclass can return a
		/// different wrapper type.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.UltraDataLegend CreateExternalObject()
		{
			return new Win.DataVisualization.UltraDataLegend(this);
		}
        #endregion //CreateExternalObject

        [Infragistics.Portable.Runtime.SuppressWidgetMemberAttribute]
        [DontObfuscate]
		public void Destroy()
		{
			this.ProvideContainer(null);
		}

		#region PropertyUpdatedOverride
		/// <summary>
		/// Called when changing a property value
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            // Each case updates derived state tied to one property, and every change, matched or
            // not, ends in QueueRefresh at the bottom. So even style-only properties cause a full
            // regeneration.
            switch (propertyName)
            {
                case ShouldUpdateWhenSeriesDataChangesPropertyName:
                    // NotifySeriesDataChanged reads this cached bool on every data change instead
                    // of looking up the dependency property.
                    this.CachedShouldUpdateWhenSeriesDataChanges = (bool)newValue;
                    break;

                case IncludedSeriesPropertyName:
                case ExcludedSeriesPropertyName:
                    // Include and exclude series lists are rebuilt as a pair, so changing either
                    // list re-reads both properties.
                    this.UpdateSeriesNameFilters();
                    break;

                case IncludedColumnsPropertyName:
                case ExcludedColumnsPropertyName:
                    // Column filters are rebuilt as a pair, including their colon and letter-case
                    // variants.
                    this.UpdateSeriesColumnFilters();
                    break;

                case TargetPropertyName:
                    {
                        // cur and old start as the raw property values and are swapped for the
                        // wrapped internal object only when the value is a widget wrapper rather
                        // than a target itself.
                        object cur = newValue;
                        object old = oldValue;

                        // A wrapper widget's InternalObject is unwrapped so the legend can attach
                        // to the real target behind it.
                        if (!(newValue is IDataLegendTarget) && newValue is Infragistics.Portable.Runtime.IWidgetExternalObject)
                        {
                            cur = ((Infragistics.Portable.Runtime.IWidgetExternalObject)newValue).InternalObject;
                        }

                        if (!(oldValue is IDataLegendTarget) && oldValue is Infragistics.Portable.Runtime.IWidgetExternalObject)
                        {
                            old = ((Infragistics.Portable.Runtime.IWidgetExternalObject)oldValue).InternalObject;
                        }

                        // Both values must end up null or an IDataLegendTarget. Any other non-null
                        // type makes this cast throw an InvalidCastException.
                        this.OnTargetChanged((IDataLegendTarget)old, (IDataLegendTarget)cur);
                        break;
                    }

                case TargetCursorPositionXPropertyName:
                    // Only values in [0, 1] are copied to the actual position. For example, 0.25
                    // is applied while 1.5 or NaN is ignored, so clearing the fixed position back
                    // to NaN leaves the last actual position in place.
                    if (this.IsPlotable(this.TargetCursorPositionX) == false)
                    {
                        break;
                    }

                    // Setting the actual position raises its own change notification, which queues
                    // another refresh through the same override.
                    this.ActualCursorPositionX = this.TargetCursorPositionX;
                    break;

                case TargetCursorPositionYPropertyName:
                    if (this.IsPlotable(this.TargetCursorPositionY) == false)
                    {
                        break;
                    }

                    this.ActualCursorPositionY = this.TargetCursorPositionY;
                    break;
                case ValueFormatStringPropertyName:
                case ValueFormatSpecifiersPropertyName:
                    // A non-empty format string builds a custom formatter that ResolveValueFormat
                    // uses in place of the specifier-based default. The specifiers alone, without
                    // a string, do nothing.
                    if (string.IsNullOrEmpty(this.ValueFormatString) == false)
                    {
                        // The formatter is rebuilt from both properties whenever either one
                        // changes, so the string and specifiers always travel together.
                        this.ValueCustomFormatter = new BindingFormatter { FormatString = this.ValueFormatString, FormatSpecifiers = this.ValueFormatSpecifiers };
                    }
                    else
                    {
                        // Clearing the format string drops the custom formatter, so value text
                        // falls back to the number-format rules in ResolveValueFormat.
                        this.ValueCustomFormatter = null;
                    }
                    break;
                case HeaderFormatStringPropertyName:
                case HeaderFormatSpecifiersPropertyName:
                    // Header formatting follows the same rule as value formatting: a non-empty
                    // string builds a custom formatter that ResolveHeaderFormat prefers for date
                    // headers.
                    if (string.IsNullOrEmpty(this.HeaderFormatString) == false)
                    {
                        this.HeaderCustomFormatter = new BindingFormatter { FormatString = this.HeaderFormatString, FormatSpecifiers = this.HeaderFormatSpecifiers };
                    }
                    else
                    {
                        this.HeaderCustomFormatter = null;
                    }
                    break;

                case PixelScalingRatioPropertyName:
                    // While no user ratio is set the view sets it up; otherwise the user value
                    // is copied over directly.
                    if (double.IsNaN(this.PixelScalingRatio))
                    {
                        // NaN means no user ratio, so the view decides the ratio itself.
                        this.View.InitializeScalingRatio();
                        break;
                    }

                    // This assignment re-enters this method through the ActualPixelScalingRatio
                    // case, which forwards the value to the view.
                    this.ActualPixelScalingRatio = this.PixelScalingRatio;
                    break;

                case ActualPixelScalingRatioPropertyName:
                    // The actual ratio is the one the view renders with, whether it came from the
                    // user or from the view's own initialization.
                    this.View.OnPixelScalingRatioChanged((double)newValue);
                    break;
            }
			// Runs after the switch for every property name, so cached values and filters are
			// current before the queued refresh reads them.
			this.QueueRefresh();
        }

		/// <summary>
		/// Raised when a property value changes
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Central change path for both dependency properties and plain backing fields.
		/// </summary>
		private void OnPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			// The override runs before listeners are told, so PropertyChanged handlers already see
			// rebuilt filters, formatters and cursor values.
			this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Swaps the legend between targets and gives it a default cursor position when none is
		/// fixed.
		/// </summary>
		private void OnTargetChanged(IDataLegendTarget oldValue, IDataLegendTarget newValue)
		{
			// ActualTarget is set before detach and attach, so anything those calls trigger
			// already sees the new target.
			this.ActualTarget = newValue;
			if (oldValue != null)
			{
				// The old target is detached so it no longer pushes notifications into this
				// legend.
				oldValue.DetachDataLegend(this);
			}

			if (newValue != null)
			{
				newValue.AttachDataLegend(this);
				// Without a fixed X, the actual X defaults to 1.0 and Y to 0.5, the right edge and
				// vertical middle in relative terms. This gives GenerateContent a position to read
				// values at before the cursor moves.
				if (double.IsNaN(this.TargetCursorPositionX))
				{
					this.ActualCursorPositionX = 1.0;
				}

				if (double.IsNaN(this.TargetCursorPositionY))
				{
					this.ActualCursorPositionY = 0.5;
				}
			}
		}
		#endregion //PropertyUpdatedOverride
		#region ProvideContainer

		/// <summary>
		/// Provides the visual container
		/// </summary>
		/// <param name="container"></param>
		[DontObfuscate]
		[SuppressWidgetMember]
		public void ProvideContainer(object container)
		{
			// The second argument is false here, while EnsureIndirectContainer passes true for the
			// on-demand path.
			this.View.OnContainerProvided(container, false);
		}

		/// <summary>
		/// Flushes the view
		/// </summary>
		[DontObfuscate]
		public void Flush()
		{
			// Delegates to the view; this class keeps no drawing state of its own to flush.
			this.View.Flush();
		}

		#endregion //ProvideContainer 

		#region OnAttachedToUI
		/// <summary>
		/// Called when control is attached to UI
		/// </summary>
		[DontObfuscate]
		internal void OnAttachedToUI()
		{
			// Attachment to the UI is handled entirely by the view.
			this.View.OnAttachedToUI();
		}
		#endregion //OnAttachedToUI

		#region OnDetachedFromUI
		/// <summary>
		/// Called when control is detached from UI
		/// </summary>
		[DontObfuscate]
		internal void OnDetachedFromUI()
		{
			// Detachment from the UI is likewise handled entirely by the view.
			this.View.OnDetachedFromUI();
		}
		#endregion //OnDetachedFromUI

		#region IWidgetObject Members

		/// <summary>
		/// Explicit implementation so the wrapper is reachable only through the widget interface.
		/// </summary>
		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				// When ExternalObject is null, each read creates a new wrapper, so callers that
				// need the same instance must keep the one they get.
				return this.ExternalObject != null ? this.ExternalObject : this.CreateExternalObject();
			}
		}

		#endregion
        #endregion //Virtual Methods
        #region Properties

		/// <summary>
		/// Each Lazy margin getter replaces a null margin with a default Thickness. It writes it
		/// back through the public setter, which raises the change path and queues a refresh on
		/// first access.
		/// </summary>
		internal Thickness LazyBadgeMargin
		{
			get
			{
				if (this.BadgeMargin == null)
					this.BadgeMargin = new Thickness();
				return this.BadgeMargin;
			}
		}

		internal Thickness LazyHeaderRowMargin
		{
			get
			{
				if (this.HeaderRowMargin == null)
					this.HeaderRowMargin = new Thickness();
				return this.HeaderRowMargin;
			}
		}

		internal Thickness LazyHeaderTextMargin
		{
			get
			{
				if (this.HeaderTextMargin == null)
					this.HeaderTextMargin = new Thickness();
				return this.HeaderTextMargin;
			}
		}

		internal Thickness LazyLabelTextMargin
		{
			get
			{
				if (this.LabelTextMargin == null)
					this.LabelTextMargin = new Thickness();
				return this.LabelTextMargin;
			}
		}

		internal Thickness LazySummaryRowMargin
		{
			get
			{
				if (this.SummaryRowMargin == null)
					this.SummaryRowMargin = new Thickness();
				return this.SummaryRowMargin;
			}
		}

		internal Thickness LazySummaryTitleTextMargin
		{
			get
			{
				if (this.SummaryTitleTextMargin == null)
					this.SummaryTitleTextMargin = new Thickness();
				return this.SummaryTitleTextMargin;
			}
		}

		internal Thickness LazyTitleTextMargin
		{
			get
			{
				if (this.TitleTextMargin == null)
					this.TitleTextMargin = new Thickness();
				return this.TitleTextMargin;
			}
		}

		internal Thickness LazyUnitsTextMargin
		{
			get
			{
				if (this.UnitsTextMargin == null)
					this.UnitsTextMargin = new Thickness();
				return this.UnitsTextMargin;
			}
		}

		internal Thickness LazyValueRowMargin
		{
			get
			{
				if (this.ValueRowMargin == null)
					this.ValueRowMargin = new Thickness();
				return this.ValueRowMargin;
			}
		}	

		internal Thickness LazyValueTextMargin
		{
			get
			{
				if (this.ValueTextMargin == null)
					this.ValueTextMargin = new Thickness();
				return this.ValueTextMargin;
			}
		}

		/// <summary>
		/// Shows whether badges are visible for any series in this legend
		/// </summary>
		public bool ActualBadgesVisible{ get; private set; }

		/// <summary>
		/// Relative X used to read series values and axis labels; NaN means no position yet.
		/// </summary>
		protected double ActualCursorPositionX
		{
			get
			{
				return this._actualCursorPositionX;
			}
			set
			{
				double old = this._actualCursorPositionX;
				this._actualCursorPositionX = value;
				if (old != this._actualCursorPositionX)
				{
					// Only a real change raises the notification, so repeated cursor events at the
					// same spot do not queue refreshes.
					this.OnPropertyChanged(ActualCursorPositionXPropertyName, old, this._actualCursorPositionX);
				}
			}
		}
		/// <summary>
		/// Relative Y, paired with X; both must be non-NaN for HasCursorPosition to allow content
		/// generation.
		/// </summary>
		protected double ActualCursorPositionY 
		{
			get
			{
				return this._actualCursorPositionY;
			}
			set
			{
				double old = this._actualCursorPositionY;
				this._actualCursorPositionY = value;
				if(old != this._actualCursorPositionY)
				{
					this.OnPropertyChanged(ActualCursorPositionYPropertyName, old, this._actualCursorPositionY);
				}
			}
		}

		/// <summary>
		/// Both coordinates start as NaN so nothing is generated until a target attach or a cursor
		/// notification supplies a position.
		/// </summary>
		private double _actualCursorPositionX = double.NaN;
		private double _actualCursorPositionY = double.NaN;
        private const string ActualCursorPositionXPropertyName = "ActualCursorPositionX";
        private const string ActualCursorPositionYPropertyName = "ActualCursorPositionY";

		/// <summary>
		/// Ratio of vector to physical pixels that the view renders with. The legend defaults it to
		/// 1.0 here and lets the view replace it.
		/// </summary>
		[WidgetDefaultNumber(1.0)]
		[WFSuppressWidgetMember]
		[WFWidgetCategory("Appearance")]
		public double ActualPixelScalingRatio
		{
			get
			{
				return this._actualPixelScalingRatio;
			}
			// Unlike the cursor setters, this one notifies on every assignment, even with an
			// unchanged value, so the view is always told again.
			internal set
			{
				double old = this._actualPixelScalingRatio;
				this._actualPixelScalingRatio = value;
                this.OnPropertyChanged(ActualPixelScalingRatioPropertyName, old, this._actualPixelScalingRatio);
			}
		}

        internal const string ActualPixelScalingRatioPropertyName = "ActualPixelScalingRatio";
		/// <summary>
		/// 1.0 until the view or a user ratio replaces it.
		/// </summary>
		private double _actualPixelScalingRatio = 1.0;

		/// <summary>
        /// Gets or sets which series should be included in this legend
		/// </summary>
        public string[] IncludedSeries
        {
            // A null list, the default, means no series filtering at all; an empty array means an
            // include list that matches nothing.
            get { return (string[])this.GetValue(IncludedSeriesProperty); }
            set { this.SetValue(IncludedSeriesProperty, value); }
        }

		/// <summary>
        /// Gets or sets which series should be excluded in this legend
		/// </summary>
        public string[] ExcludedSeries
        {
            // Exclusion is checked after inclusion, so a series named in both lists is hidden.
            get { return (string[])this.GetValue(ExcludedSeriesProperty); }
            set { this.SetValue(ExcludedSeriesProperty, value); }
        }

        /// <summary>
        /// These names must equal the strings passed to DependencyProperty.Register and
        /// OnPropertyChanged, because both switch statements match on them.
        /// </summary>
        internal const string IncludedSeriesPropertyName = "IncludedSeries";
        internal const string ExcludedSeriesPropertyName = "ExcludedSeries";

		/// <summary>
        /// Gets or sets which columns should be included in this legend
		/// </summary>
        public string[] IncludedColumns
        {
            // Column entries are matched against each value's member path, member label or member
            // symbol, and the entry "ALL" matches every column.
            get { return (string[])this.GetValue(IncludedColumnsProperty); }
            set { this.SetValue(IncludedColumnsProperty, value); }
        }

		/// <summary>
        /// Gets or sets which columns should be excluded in this legend
		/// </summary>
        public string[] ExcludedColumns
        {
            // Excluded columns win over included ones when a column matches both.
            get { return (string[])this.GetValue(ExcludedColumnsProperty); }
            set { this.SetValue(ExcludedColumnsProperty, value); }
        }

        internal const string IncludedColumnsPropertyName = "IncludedColumns";
        internal const string ExcludedColumnsPropertyName = "ExcludedColumns";

		/// <summary>
        /// Gets or sets whether or not this legend will update when the underlying series data changes
		/// </summary>
        [WidgetDefaultBoolean(true)]
        public bool ShouldUpdateWhenSeriesDataChanges
        {
            // Backs CachedShouldUpdateWhenSeriesDataChanges, which is what NotifySeriesDataChanged
            // actually reads.
            get { return (bool)this.GetValue(ShouldUpdateWhenSeriesDataChangesProperty); }
            set { this.SetValue(ShouldUpdateWhenSeriesDataChangesProperty, value); }
        }

        internal const string ShouldUpdateWhenSeriesDataChangesPropertyName = "ShouldUpdateWhenSeriesDataChanges";

		/// <summary>
		/// If the legend should update with the series data, cache the property setting here.
		/// </summary>
		internal bool CachedShouldUpdateWhenSeriesDataChanges { get; set; }

		/// <summary>
        /// Gets or sets the abbreviation mode of value text
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataAbbreviationMode ValueFormatAbbreviation
        {
            // Auto, Independent and Unknown let summary cells borrow the mode chosen for the
            // column's series values; other modes are applied as set.
            get { return (DataAbbreviationMode)this.GetValue(ValueFormatAbbreviationProperty); }
            set { this.SetValue(ValueFormatAbbreviationProperty, value); }
        }

        internal const string ValueFormatAbbreviationPropertyName = "ValueFormatAbbreviation";

		/// <summary>
        /// Gets or sets the maximum number of fraction digits in value text
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(-1)]
        public int ValueFormatMaxFractions
        {
            // -1 means not set. GetAbbreviatedData, Abbreviate, ResolveValueFormat and the summary
            // precision logic treat any negative value as no limit from the legend.
            get { return (int)this.GetValue(ValueFormatMaxFractionsProperty); }
            set { this.SetValue(ValueFormatMaxFractionsProperty, value); }
        }

        internal const string ValueFormatMaxFractionsPropertyName = "ValueFormatMaxFractions";

		/// <summary>
        /// Gets or sets the minimum number of fraction digits in value text
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(-1)]
        public int ValueFormatMinFractions
        {
            // -1 means not set, with the same treatment as ValueFormatMaxFractions. When min ends
            // up above max, ResolveValueFormat raises max to match.
            get { return (int)this.GetValue(ValueFormatMinFractionsProperty); }
            set { this.SetValue(ValueFormatMinFractionsProperty, value); }
        }

        internal const string ValueFormatMinFractionsPropertyName = "ValueFormatMinFractions";

		/// <summary>
        /// Gets or sets the formatting mode for value text
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendValueMode ValueFormatMode
        {
            // Unknown is treated as Auto by ResolveValueFormat. Currency style is used only in
            // Currency mode and only for values whose series allow currency.
            get { return (DataLegendValueMode)this.GetValue(ValueFormatModeProperty); }
            set { this.SetValue(ValueFormatModeProperty, value); }
        }

        internal const string ValueFormatModePropertyName = "ValueFormatMode";

		/// <summary>
        /// Gets or sets the locale id to use for formatting value text
		/// </summary>
        [WFWidgetCategory("Behavior")]
        public string ValueFormatCulture
        {
            // The default is an empty string, which ResolveString turns into a null locale so the
            // formatter uses its own default.
            get { return (string)this.GetValue(ValueFormatCultureProperty); }
            set { this.SetValue(ValueFormatCultureProperty, value); }
        }

        internal const string ValueFormatCulturePropertyName = "ValueFormatCulture";

		/// <summary>
        /// Gets or sets whether or not value text should be grouped into larger units
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultBoolean(true)]
        public bool ValueFormatUseGrouping
        {
            // Copied into the number format specifier's UseGrouping for every value formatted
            // without a custom format string.
            get { return (bool)this.GetValue(ValueFormatUseGroupingProperty); }
            set { this.SetValue(ValueFormatUseGroupingProperty, value); }
        }

        internal const string ValueFormatUseGroupingPropertyName = "ValueFormatUseGrouping";

		/// <summary>
        /// Gets or sets the basic format that formatter should consider
		/// </summary>
        [WFWidgetCategory("Behavior")]
        public string ValueFormatString
        {
            // Any non-empty value switches value text to a custom formatter that skips the
            // legend's prefix, suffix and fraction logic.
            get { return (string)this.GetValue(ValueFormatStringProperty); }
            set { this.SetValue(ValueFormatStringProperty, value); }
        }

        internal const string ValueFormatStringPropertyName = "ValueFormatString";

		/// <summary>
        /// Gets or sets optional formats to use with the format string property
		/// </summary>
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] ValueFormatSpecifiers
        {
            // Only used together with ValueFormatString. Without a format string these specifiers
            // have no effect.
            get { return (object[])this.GetValue(ValueFormatSpecifiersProperty); }
            set { this.SetValue(ValueFormatSpecifiersProperty, value); }
        }

        internal const string ValueFormatSpecifiersPropertyName = "ValueFormatSpecifiers";

		/// <summary>
        /// Gets or sets padding margins around value cells
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetPropertyToFlatten("ValueRowMargin")]
        [JSSuppressWidgetMember]
        public Thickness ValueRowMargin
        {
            get
            {
                // Read by PopulateRowMargins for series rows, where negative sides are clamped to
                // zero.
                return (Thickness)this.GetValue(ValueRowMarginProperty);
            }
            set { this.SetValue(ValueRowMarginProperty, value); }
        }

        internal const string ValueRowMarginPropertyName = "ValueRowMargin";

		/// <summary>
        /// If true, the value row will be made visible
		/// </summary>
        [WidgetDefaultBoolean(true)]
        public bool ValueRowVisible
        {
            // When false, AddSeriesContent returns before building any series row, so only header
            // and summary rows can remain.
            get { return (bool)this.GetValue(ValueRowVisibleProperty); }
            set { this.SetValue(ValueRowVisibleProperty, value); }
        }

        internal const string ValueRowVisiblePropertyName = "ValueRowVisible";

		/// <summary>
        /// Gets or sets value text to show when data is missing from a series
		/// </summary>
        [WidgetDefaultString("N/A")]
        [WFWidgetCategory("Appearance")]
        public string ValueTextWhenMissingData
        {
            // Shown in a value cell when the series gave no details or the abbreviated number is
            // NaN or infinite.
            get { return (string)this.GetValue(ValueTextWhenMissingDataProperty); }
            set { this.SetValue(ValueTextWhenMissingDataProperty, value); }
        }

        internal const string ValueTextWhenMissingDataPropertyName = "ValueTextWhenMissingData";

		/// <summary>
        /// Gets or sets whether or not to apply series colors to value text
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultBoolean(false)]
        public bool ValueTextUseSeriesColors
        {
            // When true, ResolveColor may use the series color for value text, but only when
            // ValueTextColor is null.
            get { return (bool)this.GetValue(ValueTextUseSeriesColorsProperty); }
            set { this.SetValue(ValueTextUseSeriesColorsProperty, value); }
        }

        internal const string ValueTextUseSeriesColorsPropertyName = "ValueTextUseSeriesColors";

		/// <summary>
        /// Gets or sets margin padding around value text blocks
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetPropertyToFlatten("ValueTextMargin")]
        [JSSuppressWidgetMember]
        public Thickness ValueTextMargin
        {
            get
            {
                // May return null; LazyValueTextMargin is the accessor that guarantees a non-null
                // value.
                return (Thickness)this.GetValue(ValueTextMarginProperty);
            }
            set { this.SetValue(ValueTextMarginProperty, value); }
        }

        internal const string ValueTextMarginPropertyName = "ValueTextMargin";

		/// <summary>
        /// Gets or sets the brush used for value text
		/// </summary>
        public Brush ValueTextColor
        {
            // A non-null brush here takes precedence over series colors in ResolveColor.
            get { return (Brush)this.GetValue(ValueTextColorProperty); }
            set { this.SetValue(ValueTextColorProperty, value); }
        }

        internal const string ValueTextColorPropertyName = "ValueTextColor";

		/// <summary>
		/// Font styles are plain fields rather than dependency properties, so their change
		/// notification comes only from these setters.
		/// </summary>
		private FontInfo _ValueTextStyle;

		/// <summary>
        /// Gets or sets the font style to use with value text
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("ValueText", "value text", "Verdana", 13.0, false, false)]
		public FontInfo ValueTextStyle 
		{ 
			get { return this._ValueTextStyle; }
			set
			{ 
				FontInfo valueTextStyle = this._ValueTextStyle;
				this._ValueTextStyle = value;
				// Notifies only when the new reference compares unequal, so assigning the same
				// FontInfo instance queues no refresh.
				if (valueTextStyle != this._ValueTextStyle)
					this.OnPropertyChanged(ValueTextStylePropertyName, valueTextStyle, this._ValueTextStyle);
			}
		}

        internal const string ValueTextStylePropertyName = "ValueTextStyle";

		/// <summary>
        /// Gets or sets the formatting string for Header labels
		/// </summary>
        [WFWidgetCategory("Behavior")]
        public string HeaderFormatString
        {
            // Used only for DateTime axis labels; other label types are turned into text by
            // ToString in ResolveAxisLabel.
            get { return (string)this.GetValue(HeaderFormatStringProperty); }
            set { this.SetValue(HeaderFormatStringProperty, value); }
        }

        internal const string HeaderFormatStringPropertyName = "HeaderFormatString";

		/// <summary>
        /// Gets or sets the specifier array used for the format string on Header labels
		/// </summary>
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] HeaderFormatSpecifiers
        {
            get { return (object[])this.GetValue(HeaderFormatSpecifiersProperty); }
            set { this.SetValue(HeaderFormatSpecifiersProperty, value); }
        }

        internal const string HeaderFormatSpecifiersPropertyName = "HeaderFormatSpecifiers";

		/// <summary>
        /// Gets or sets the cultural locale id to use when formatting for Header labels
		/// </summary>
        [WFWidgetCategory("Behavior")]
        public string HeaderFormatCulture
        {
            // Empty by default, and then ResolveHeaderFormat formats dates with the en-US locale.
            get { return (string)this.GetValue(HeaderFormatCultureProperty); }
            set { this.SetValue(HeaderFormatCultureProperty, value); }
        }

        internal const string HeaderFormatCulturePropertyName = "HeaderFormatCulture";

		/// <summary>
        /// Gets or sets the date formatting mode to use for Header labels
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendHeaderDateMode HeaderFormatDate
        {
            // Auto is formatted as Short; None removes the date part.
            get { return (DataLegendHeaderDateMode)this.GetValue(HeaderFormatDateProperty); }
            set { this.SetValue(HeaderFormatDateProperty, value); }
        }

        internal const string HeaderFormatDatePropertyName = "HeaderFormatDate";

		/// <summary>
        /// Gets or sets the time formatting mode to use for Header labels
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendHeaderTimeMode HeaderFormatTime
        {
            // Auto is formatted as Short; None removes the time part.
            get { return (DataLegendHeaderTimeMode)this.GetValue(HeaderFormatTimeProperty); }
            set { this.SetValue(HeaderFormatTimeProperty, value); }
        }

        internal const string HeaderFormatTimePropertyName = "HeaderFormatTime";

		/// <summary>
        /// Gets or sets the text to use for header row
		/// </summary>
        [WFWidgetCategory("Appearance")]
        public string HeaderText
        {
            // A non-null value replaces the axis-derived header. An empty string is still
            // non-null, so it suppresses the header row entirely instead of falling back.
            get { return (string)this.GetValue(HeaderTextProperty); }
            set { this.SetValue(HeaderTextProperty, value); }
        }

        internal const string HeaderTextPropertyName = "HeaderText";

		/// <summary>
        /// Gets or sets the brush to be used for header text
		/// </summary>
        public Brush HeaderTextColor
        {
            // Null leaves the row's own default title color in place.
            get { return (Brush)this.GetValue(HeaderTextColorProperty); }
            set { this.SetValue(HeaderTextColorProperty, value); }
        }

        internal const string HeaderTextColorPropertyName = "HeaderTextColor";

		/// <summary>
        /// Gets or sets the padding to use around header text blocks
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetPropertyToFlatten("HeaderTextMargin")]
        [JSSuppressWidgetMember]
        public Thickness HeaderTextMargin
        {
            get
            {
                // Header title margin; its defaults give a small left indent.
                return (Thickness)this.GetValue(HeaderTextMarginProperty);
            }
            set { this.SetValue(HeaderTextMarginProperty, value); }
        }

        internal const string HeaderTextMarginPropertyName = "HeaderTextMargin";

		/// <summary>
        /// Gets or sets the padding to use around the entire header row
		/// </summary>
        [WidgetPropertyToFlatten("HeaderRowMargin")]
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        public Thickness HeaderRowMargin
        {
            get
            {
                // Margin around the whole header row, clamped to non-negative sides.
                return (Thickness)this.GetValue(HeaderRowMarginProperty);
            }
            set { this.SetValue(HeaderRowMarginProperty, value); }
        }

        internal const string HeaderRowMarginPropertyName = "HeaderRowMargin";

		/// <summary>
        /// If true, the header row will be made visible
		/// </summary>
        [WidgetDefaultBoolean(true)]
        public bool HeaderRowVisible
        {
            // When false, AddHeaderContent returns before resolving header text, so the remembered
            // previous header is not updated either.
            get { return (bool)this.GetValue(HeaderRowVisibleProperty); }
            set { this.SetValue(HeaderRowVisibleProperty, value); }
        }

        internal const string HeaderRowVisiblePropertyName = "HeaderRowVisible";

		private FontInfo _HeaderTextStyle;

		/// <summary>
        /// Gets or sets the font style to use in the header row
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("HeaderText", "header text", "Verdana", 13.0, false, false)]
		public FontInfo HeaderTextStyle 
		{ 
			// Applied to the header row's title text when non-null.
			get { return this._HeaderTextStyle; }
			set
			{ 
				FontInfo headerTextStyle = this._HeaderTextStyle;
				this._HeaderTextStyle = value;
				if (headerTextStyle != this._HeaderTextStyle)
					this.OnPropertyChanged(HeaderTextStylePropertyName, headerTextStyle, this._HeaderTextStyle);
			}
		}

        internal const string HeaderTextStylePropertyName = "HeaderTextStyle";

		/// <summary>
        /// Gets or sets the brush to be used for summary row title text
		/// </summary>
        public Brush SummaryTitleTextColor
        {
            // Applied to the summary row title when non-null; otherwise the row's default color
            // stays.
            get { return (Brush)this.GetValue(SummaryTitleTextColorProperty); }
            set { this.SetValue(SummaryTitleTextColorProperty, value); }
        }

        internal const string SummaryTitleTextColorPropertyName = "SummaryTitleTextColor";

		private FontInfo _SummaryTitleTextStyle;

		/// <summary>
        /// Gets or sets the font style to use in the summary row title text
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("SummaryTitleText", "summary text", "Verdana", 13.0, false, false)]
		public FontInfo SummaryTitleTextStyle 
		{ 
			// Applied to the summary row title when non-null.
			get { return this._SummaryTitleTextStyle; }
			set
			{ 
				FontInfo summaryTitleTextStyle = this._SummaryTitleTextStyle;
				this._SummaryTitleTextStyle = value;
				if (summaryTitleTextStyle != this._SummaryTitleTextStyle)
					this.OnPropertyChanged(SummaryTitleTextStylePropertyName, summaryTitleTextStyle, this._SummaryTitleTextStyle);
			}
		}

        internal const string SummaryTitleTextStylePropertyName = "SummaryTitleTextStyle";

		/// <summary>
        /// Gets or sets the type of summary row to include
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendSummaryType SummaryType
        {
            // Custom and, in Auto mode, several series-group layouts produce no summary row at
            // all; see AddSummaryContent.
            get { return (DataLegendSummaryType)this.GetValue(SummaryTypeProperty); }
            set { this.SetValue(SummaryTypeProperty, value); }
        }

        internal const string SummaryTypePropertyName = "SummaryType";

		/// <summary>
        /// Gets or sets the text to use in the summary row title cell
		/// </summary>
        [WFWidgetCategory("Appearance")]
        public string SummaryTitleText
        {
            // Null falls back to the summary strategy's own title; an empty string is used as is.
            get { return (string)this.GetValue(SummaryTitleTextProperty); }
            set { this.SetValue(SummaryTitleTextProperty, value); }
        }

        internal const string SummaryTitleTextPropertyName = "SummaryTitleText";

		/// <summary>
        /// Gets or sets the padding to use in the summary row title cell
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetPropertyToFlatten("SummaryTitleTextMargin")]
        [JSSuppressWidgetMember]
        public Thickness SummaryTitleTextMargin
        {
            get
            {
                // Title margin for the summary row only; series rows use TitleTextMargin.
                return (Thickness)this.GetValue(SummaryTitleTextMarginProperty);
            }
            set { this.SetValue(SummaryTitleTextMarginProperty, value); }
        }

        internal const string SummaryTitleTextMarginPropertyName = "SummaryTitleTextMargin";

		/// <summary>
        /// Gets or sets the padding to use around the entire summary row
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetPropertyToFlatten("SummaryRowMargin")]
        [JSSuppressWidgetMember]
        public Thickness SummaryRowMargin
        {
            get
            {
                // Outer margin for the summary row, clamped like the other row margins.
                return (Thickness)this.GetValue(SummaryRowMarginProperty);
            }
            set { this.SetValue(SummaryRowMarginProperty, value); }
        }

        internal const string SummaryRowMarginPropertyName = "SummaryRowMargin";

		/// <summary>
        /// Gets or sets the brush to be used for summary row value text
		/// </summary>
        public Brush SummaryValueTextColor
        {
            // Passed to ResolveColor as the column color, so it overrides the cell default when
            // set.
            get { return (Brush)this.GetValue(SummaryValueTextColorProperty); }
            set { this.SetValue(SummaryValueTextColorProperty, value); }
        }

        internal const string SummaryValueTextColorPropertyName = "SummaryValueTextColor";

		private FontInfo _SummaryValueTextStyle;

		/// <summary>
        /// Gets or sets the font style to use in the summary row value text
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("SummaryValueText", "summary value text", "Verdana", 13.0, false, false)]
		public FontInfo SummaryValueTextStyle 
		{ 
			// Applied to summary value cells when non-null.
			get { return this._SummaryValueTextStyle; }
			set
			{ 
				FontInfo summaryValueTextStyle = this._SummaryValueTextStyle;
				this._SummaryValueTextStyle = value;
				if (summaryValueTextStyle != this._SummaryValueTextStyle)
					this.OnPropertyChanged(SummaryValueTextStylePropertyName, summaryValueTextStyle, this._SummaryValueTextStyle);
			}
		}

        internal const string SummaryValueTextStylePropertyName = "SummaryValueTextStyle";

		/// <summary>
        /// Gets or sets the text to use in the summary row label cell
		/// </summary>
        [WFWidgetCategory("Appearance")]
        public string SummaryLabelText
        {
            // When non-empty, replaces the resolved summary label; a label returned by a
            // CalculateColumnSummary handler still wins over it.
            get { return (string)this.GetValue(SummaryLabelTextProperty); }
            set { this.SetValue(SummaryLabelTextProperty, value); }
        }

        internal const string SummaryLabelTextPropertyName = "SummaryLabelText";

		/// <summary>
        /// Gets or sets the brush to be used for summary row label text
		/// </summary>
        public Brush SummaryLabelTextColor
        {
            // Applied to summary label cells when non-null.
            get { return (Brush)this.GetValue(SummaryLabelTextColorProperty); }
            set { this.SetValue(SummaryLabelTextColorProperty, value); }
        }

        internal const string SummaryLabelTextColorPropertyName = "SummaryLabelTextColor";

		private FontInfo _SummaryLabelTextStyle;

		/// <summary>
        /// Gets or sets the font style to use in the summary row label cell
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("SummaryLabelText", "summary label text", "Verdana", 13.0, false, false)]
		public FontInfo SummaryLabelTextStyle 
		{ 
			// Applied to summary label cells when non-null.
			get { return this._SummaryLabelTextStyle; }
			set
			{ 
				FontInfo summaryLabelTextStyle = this._SummaryLabelTextStyle;
				this._SummaryLabelTextStyle = value;
				if (summaryLabelTextStyle != this._SummaryLabelTextStyle)
					this.OnPropertyChanged(SummaryLabelTextStylePropertyName, summaryLabelTextStyle, this._SummaryLabelTextStyle);
			}
		}

        internal const string SummaryLabelTextStylePropertyName = "SummaryLabelTextStyle";

		/// <summary>
        /// Gets or sets the text to use in the summary row units cell
		/// </summary>
        [WFWidgetCategory("Appearance")]
        public string SummaryUnitsText
        {
            // Summary units come from the first series' unit and ResolveUnit. A handler's units,
            // when non-null, replace them.
            get { return (string)this.GetValue(SummaryUnitsTextProperty); }
            set { this.SetValue(SummaryUnitsTextProperty, value); }
        }

        internal const string SummaryUnitsTextPropertyName = "SummaryUnitsText";

		/// <summary>
        /// Gets or sets the brush to be used for summary row units text
		/// </summary>
        public Brush SummaryUnitsTextColor
        {
            // Applied to summary units cells when non-null.
            get { return (Brush)this.GetValue(SummaryUnitsTextColorProperty); }
            set { this.SetValue(SummaryUnitsTextColorProperty, value); }
        }

        internal const string SummaryUnitsTextColorPropertyName = "SummaryUnitsTextColor";

		private FontInfo _SummaryUnitsTextStyle;

		/// <summary>
        /// Gets or sets the font style to use in the summary row units cell
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("SummaryUnitsText", "summary units text", "Verdana", 13.0, false, false)]
		public FontInfo SummaryUnitsTextStyle 
		{ 
			// Applied to summary units cells when non-null.
			get { return this._SummaryUnitsTextStyle; }
			set
			{ 
				FontInfo summaryUnitsTextStyle = this._SummaryUnitsTextStyle;
				this._SummaryUnitsTextStyle = value;
				if (summaryUnitsTextStyle != this._SummaryUnitsTextStyle)
					this.OnPropertyChanged(SummaryUnitsTextStylePropertyName, summaryUnitsTextStyle, this._SummaryUnitsTextStyle);
			}
		}

        internal const string SummaryUnitsTextStylePropertyName = "SummaryUnitsTextStyle";

		/// <summary>
        /// Gets or sets the padding to use around series badge images
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetPropertyToFlatten("BadgeMargin")]
        [JSSuppressWidgetMember]
        public Thickness BadgeMargin
        {
            get
            {
                // Copied into every series row's badge margin after clamping; header and summary
                // rows carry no badge.
                return (Thickness)this.GetValue(BadgeMarginProperty);
            }
            set { this.SetValue(BadgeMarginProperty, value); }
        }

        internal const string BadgeMarginPropertyName = "BadgeMargin";

		/// <summary>
        /// Gets or sets the type of badge shapes to be drawn in series rows
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultString("automatic")]
        public LegendItemBadgeShape BadgeShape
        {
            // Any value other than Automatic overrides each series' own shape and is also written
            // back onto the series by SyncLegendBadgeShape.
            get { return (LegendItemBadgeShape)this.GetValue(BadgeShapeProperty); }
            set { this.SetValue(BadgeShapeProperty, value); }
        }

        internal const string BadgeShapePropertyName = "BadgeShape";

		/// <summary>
        /// Gets or sets a value to fix the header, legend badges, value, and units cells to a position within the target
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(double.NaN)]
        public double TargetCursorPositionX
        {
            // NaN means follow the cursor. A value in [0, 1] pins the actual X, and while either
            // fixed coordinate is set NotifyCursorPositionChanged ignores cursor moves.
            get { return (double)this.GetValue(TargetCursorPositionXProperty); }
            set { this.SetValue(TargetCursorPositionXProperty, value); }
        }

        internal const string TargetCursorPositionXPropertyName = "TargetCursorPositionX";

		/// <summary>
        /// Gets or sets a value to fix the header, legend badges, value, and units cells to a position within the target
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(double.NaN)]
        public double TargetCursorPositionY
        {
            // Same rules as TargetCursorPositionX, for the vertical coordinate.
            get { return (double)this.GetValue(TargetCursorPositionYProperty); }
            set { this.SetValue(TargetCursorPositionYProperty, value); }
        }

        internal const string TargetCursorPositionYPropertyName = "TargetCursorPositionY";

        /// <summary>
        /// Gets or sets the actual target that is displaying the series that this legend will display.
        /// </summary>
        internal IDataLegendTarget ActualTarget { get; set;}

		/// <summary>
        /// Gets or sets the collection of Series to use when creating a legend.
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [SuppressWidgetMember]
		[JsonAPITreatAsRef]
        public object Target
        {
            // Accepts either a target or a wrapper widget around one; PropertyUpdatedOverride
            // unwraps it and attaches the legend.
            get { return this.GetValue(TargetProperty); }
            set { this.SetValue(TargetProperty, value);
            }
        }

        internal const string TargetPropertyName = "Target";

		/// <summary>
        /// Gets or sets the visibility mode of series level units text in the legend
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendUnitsMode UnitsDisplayMode
        {
            // Never suppresses all units text; the other modes go through the rest of
            // ResolveUnit's rules.
            get { return (DataLegendUnitsMode)this.GetValue(UnitsDisplayModeProperty); }
            set { this.SetValue(UnitsDisplayModeProperty, value); }
        }

        internal const string UnitsDisplayModePropertyName = "UnitsDisplayMode";

		/// <summary>
        /// Gets or sets the units text to be used by series that do not have their own
		/// </summary>
        [WFWidgetCategory("Appearance")]
        public string UnitsText
        {
            // When non-empty, replaces every series' own unit in ResolveUnit before the
            // abbreviation symbol is prefixed.
            get { return (string)this.GetValue(UnitsTextProperty); }
            set { this.SetValue(UnitsTextProperty, value); }
        }

        internal const string UnitsTextPropertyName = "UnitsText";

		/// <summary>
        /// Gets or sets the brush to be used for units text
		/// </summary>
        public Brush UnitsTextColor
        {
            // Applied to series units cells when non-null.
            get { return (Brush)this.GetValue(UnitsTextColorProperty); }
            set { this.SetValue(UnitsTextColorProperty, value); }
        }

        internal const string UnitsTextColorPropertyName = "UnitsTextColor";

		/// <summary>
        /// Gets or sets the padding to use around units text blocks
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetPropertyToFlatten("UnitsTextMargin")]
        [JSSuppressWidgetMember]
        public Thickness UnitsTextMargin
        {
            get
            {
                // Series cell units margin; summary cells use it too through PopulateRowMargins.
                return (Thickness)this.GetValue(UnitsTextMarginProperty);
            }
            set { this.SetValue(UnitsTextMarginProperty, value); }
        }

        internal const string UnitsTextMarginPropertyName = "UnitsTextMargin";

		private FontInfo _UnitsTextStyle;

		/// <summary>
        /// Gets or sets the font style to use with units text
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("UnitsText", "units text", "Verdana", 13.0, false, false)]
		public FontInfo UnitsTextStyle 
		{ 
			// Applied to series units cells when non-null.
			get { return this._UnitsTextStyle; }
			set
			{ 
				FontInfo unitsTextStyle = this._UnitsTextStyle;
				this._UnitsTextStyle = value;
				if (unitsTextStyle != this._UnitsTextStyle)
					this.OnPropertyChanged(UnitsTextStylePropertyName, unitsTextStyle, this._UnitsTextStyle);
			}
		}

        internal const string UnitsTextStylePropertyName = "UnitsTextStyle";

		/// <summary>
        /// Gets or sets the padding to use around series title text
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetPropertyToFlatten("TitleTextMargin")]
        [JSSuppressWidgetMember]
        public Thickness TitleTextMargin
        {
            get
            {
                // Right margin is added to the title's bounds width, which pushes the first column
                // further right.
                return (Thickness)this.GetValue(TitleTextMarginProperty);
            }
            set { this.SetValue(TitleTextMarginProperty, value); }
        }

        internal const string TitleTextMarginPropertyName = "TitleTextMargin";

		/// <summary>
        /// Gets or sets the brush to be used for series title text
		/// </summary>
        public Brush TitleTextColor
        {
            // Applied to series row titles when non-null.
            get { return (Brush)this.GetValue(TitleTextColorProperty); }
            set { this.SetValue(TitleTextColorProperty, value); }
        }

        internal const string TitleTextColorPropertyName = "TitleTextColor";

		private FontInfo _TitleTextStyle;

		/// <summary>
        /// Gets or sets the font style to use with series title text
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("TitleText", "title text", "Verdana", 13.0, false, false)]
		public FontInfo TitleTextStyle 
		{ 
			// Applied to series row titles when non-null.
			get { return this._TitleTextStyle; }
			set
			{ 
				FontInfo titleTextStyle = this._TitleTextStyle;
				this._TitleTextStyle = value;
				if (titleTextStyle != this._TitleTextStyle)
					this.OnPropertyChanged(TitleTextStylePropertyName, titleTextStyle, this._TitleTextStyle);
			}
		}


        internal const string TitleTextStylePropertyName = "TitleTextStyle";

		/// <summary>
        /// Gets or sets the visibility mode of series level label text in the legend
		/// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendLabelMode LabelDisplayMode
        {
            // Never hides labels. Always shows them even with a single value column. Auto shows
            // them only when some series has more than one included column.
            get { return (DataLegendLabelMode)this.GetValue(LabelDisplayModeProperty); }
            set { this.SetValue(LabelDisplayModeProperty, value); }
        }

        internal const string LabelDisplayModePropertyName = "LabelDisplayMode";

		/// <summary>
        /// Gets or sets the brush to be used for label text
		/// </summary>
        public Brush LabelTextColor
        {
            // Applied to series label cells when non-null.
            get { return (Brush)this.GetValue(LabelTextColorProperty); }
            set { this.SetValue(LabelTextColorProperty, value); }
        }

        internal const string LabelTextColorPropertyName = "LabelTextColor";

		/// <summary>
        /// Gets or sets the padding to use around label text blocks
		/// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetPropertyToFlatten("LabelTextMargin")]
        [JSSuppressWidgetMember]
        public Thickness LabelTextMargin
        {
            get
            {
                // Its default left margin sets a gap before each label; label columns advance by
                // the widest label plus margins.
                return (Thickness)this.GetValue(LabelTextMarginProperty);
            }
            set { this.SetValue(LabelTextMarginProperty, value); }
        }

        internal const string LabelTextMarginPropertyName = "LabelTextMargin";

		private FontInfo _LabelTextStyle;

		/// <summary>
        /// Gets or sets the font style to use with label text
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("LabelText", "label text", "Verdana", 13.0, false, false)]
		public FontInfo LabelTextStyle 
		{ 
			// Applied to series label cells when non-null.
			get { return this._LabelTextStyle; }
			set
			{ 
				FontInfo labelTextStyle = this._LabelTextStyle;
				this._LabelTextStyle = value;
				if (labelTextStyle != this._LabelTextStyle)
					this.OnPropertyChanged(LabelTextStylePropertyName, labelTextStyle, this._LabelTextStyle);
			}
		}

        internal const string LabelTextStylePropertyName = "LabelTextStyle";

		/// <summary>
        /// Gets or sets the user-specified ratio of Vector to Physical pixels to be used while rendering the map overriding this property.
		/// </summary>
        [WFSuppressWidgetMember]
        [WidgetDefaultNumber(double.NaN)]
		[XamWPSuppressWidgetMember]
        [WFWidgetCategory("Appearance")]
		public double PixelScalingRatio
        {
            // NaN, the default, lets the view pick the ratio; any other value is copied into
            // ActualPixelScalingRatio.
            get
            {
                return this._pixelScalingRatio;
            }
            set
            {
                // Notifies on every assignment, so setting the same ratio again re-applies it to
                // the view.
                double old = this._pixelScalingRatio;
                this._pixelScalingRatio = value;
                this.OnPropertyChanged(PixelScalingRatioPropertyName, old, this._pixelScalingRatio);
            }
        }

        internal const string PixelScalingRatioPropertyName = "PixelScalingRatio";
        /// <summary>
        /// NaN means no user ratio.
        /// </summary>
        private double _pixelScalingRatio = double.NaN;

		#endregion //Properties
		#region Methods
		/// <summary>
		/// Used to export serialized visual data for unit testing purposes.
		/// <para>This method is intended to be used for testing purposes only.</para>
		/// </summary>
		[DontObfuscate]
		public string ExportSerializedVisualData()
		{
			// Serializes the snapshot built by ExportVisualData, which reads the current layout
			// and the view's text blocks as they stand.
			return ExportVisualData().Serialize();
		}
        internal double BoundsMinTop(double value, Rect rect)
        {
			double result = Math.Max(rect.Left, value);
			result = Math.Max(rect.Right, value);
			result = Math.Max(rect.Right, value);
			return Math.Min(rect.Top, value);
		}
		internal double BoundsMinLeft(double value, Rect rect)
		{
			double result = Math.Min(rect.Left, value);
			return result;	
		}

		/// <summary>
		/// Combines two rectangles into the smallest one that covers both, ignoring a side that is
		/// null, empty or not plottable. For example, (0,0,10,5) and (20,2,5,10) give minLeft 0,
		/// minTop 0, maxRight 25, maxBottom 12, so the result is (0,0,25,12).
		/// </summary>
		internal Rect Union(Rect rect1, Rect rect2)
		{
			// A non-plottable rectangle counts as absent, so one with NaN coordinates never
			// spreads into the union.
			bool isEmpty1 = rect1 == null || rect1.IsEmpty || !rect1.IsPlottable();
			bool isEmpty2 = rect2 == null || rect2.IsEmpty || !rect2.IsPlottable();
			// When the first rectangle is absent the second is returned as is. This lets a caller
			// start from Rect.Empty and accumulate.
			if (isEmpty1)
			{
				return rect2;
			}
			else if (isEmpty2)
			{
				return rect1;
			}
			else if (isEmpty1 && isEmpty1)
			{
				return Rect.Empty;
			}
			double minTop = Math.Min(rect1.Top, rect2.Top);
			double minLeft = Math.Min(rect1.Left, rect2.Left);
			double maxRight = Math.Max(rect1.Right, rect2.Right);
			double maxBottom = Math.Max(rect1.Bottom, rect2.Bottom);
			return new Rect(minLeft, minTop, maxRight - minLeft, maxBottom - minTop);
		}

		/// <summary>
		/// Export visual data used with unit testing
		/// </summary>
		[DontObfuscate]
		[TSSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		public DataLegendVisualData ExportVisualData()
		{
			
			// Width and height are filled first, so even the early returns report the last layout
			// size.
			var result = new DataLegendVisualData();
			result.Width = this._content.Width;
			result.Height = this._content.Height;
			if (this.View == null)
			{
				return result;
			}

			// One counter per block type walks the view's pools in the order RenderRow filled
			// them. Each plottable cell here takes the next block of its type, which ties exported
			// text to rendered text.
			var titleIndex = -1;
			var labelIndex = -1;
			var valueIndex = -1;
			var unitsIndex = -1;
			var titleBlocks = this.View.TitleTextBlocksList;
			var labelBlocks = this.View.LabelTextBlocksList;
			var valueBlocks = this.View.ValueTextBlocksList;
			var unitBlocks = this.View.UnitsTextBlocksList;

			// Fewer title blocks than content rows means the view has not caught up with the
			// latest content, so only the size is reported.
			if (titleBlocks.Count < this._content.Rows.Count)
			{
				return result;
			}

			if(this.Viewport == null || this.Viewport.IsEmpty)
            {
				result.Viewport = null;
			}
			else
            {
				// Only the viewport's size is exported; its origin is reported as zero.
				result.Viewport = new RectData(0,0,this.Viewport.Width, this.Viewport.Height);
            }

			for (int i = 0; i < this._content.Rows.Count; i++)
			{
				DataLegendRowInfo rowData = this._content.Rows[i];
				var outputRow = new DataLegendVisualDataRow();
				outputRow.SeriesIndex = rowData.SeriesIndex;
				// Row margins are exported even for hidden rows.
				outputRow.RowMarginTop = rowData.RowMargin.Top;
				outputRow.RowMarginBottom = rowData.RowMargin.Bottom;
				outputRow.RowMarginRight = rowData.RowMargin.Right;
				outputRow.RowMarginLeft = rowData.RowMargin.Left;

				// Starts empty so the first plottable cell's bounds become the row bounds through
				// Union.
				var rowTotalBounds = Rect.Empty;
				// Hidden rows are added with margins only, so exported rows stay in step with
				// content rows by position.
				if(rowData.IsRowVisible == false)
                {
					result.Rows.Add(outputRow);
					continue;
                }
				if (rowData.TitleTextBounds.IsPlottable())
				{
					// A title is exported only while a block remains in the pool, so the counter
					// never runs past the list.
					if (titleBlocks.Count > titleIndex + 1)
					{
						titleIndex++;
						var titleBlock = titleBlocks[titleIndex];
						// The effective font combines what the text block carries with the row's
						// style; see GetFontForText.
						var actualFont = this.GetFontForText(titleBlock, rowData.TitleTextStyle);
						var dataCol = new DataLegendVisualDataColumn();
						{
							dataCol.Bounds = RectData.FromRect(rowData.TitleTextBounds);
							dataCol.Text = titleBlock.Text;
							dataCol.TextColor = AppearanceHelper.FromBrush(rowData.TitleTextColor);
							dataCol.MarginTop = rowData.TitleTextMargin.Top;
							dataCol.MarginLeft = rowData.TitleTextMargin.Left;
							dataCol.MarginRight = rowData.TitleTextMargin.Right;
							dataCol.MarginBottom = rowData.TitleTextMargin.Bottom;
                            this.SetFont(dataCol, actualFont);

							outputRow.Columns.Add(dataCol);
						}

						// Each exported cell widens the row bounds, so RowBounds ends up covering
						// the title, the cells and, below, the badge.
						rowTotalBounds = this.Union(rowTotalBounds, rowData.TitleTextBounds);
					}


				}

				foreach (var column in rowData.Columns)
				{
					if (column.LabelTextBounds.IsPlottable())
					{
						// Label blocks are consumed in content order, matching the per-type count
						// RenderRow kept.
						if (labelBlocks.Count > labelIndex + 1)
						{
							labelIndex++;
							var labelBlock = labelBlocks[labelIndex];
							var actualFont = this.GetFontForText(labelBlock, column.LabelTextStyle);

							var dataCol = new DataLegendVisualDataColumn();
							{

								dataCol.Bounds = RectData.FromRect(column.LabelTextBounds);
								dataCol.Text = labelBlock.Text;
								dataCol.TextColor = AppearanceHelper.FromBrush(column.LabelTextColor);
								dataCol.MarginTop = column.LabelTextMargin.Top;
								dataCol.MarginLeft = column.LabelTextMargin.Left;
								dataCol.MarginRight = column.LabelTextMargin.Right;
								dataCol.MarginBottom = column.LabelTextMargin.Bottom;
                                this.SetFont(dataCol, actualFont);


								outputRow.Columns.Add(dataCol);
							}

							rowTotalBounds = this.Union(rowTotalBounds, column.LabelTextBounds);
						}
					}

					if (column.ValueTextBounds.IsPlottable())
					{
						// Value blocks follow the same per-type order. Across types the order does
						// not matter because each type has its own counter.
						if (valueBlocks.Count > valueIndex + 1)
						{
							valueIndex++;
							var valueBlock = valueBlocks[valueIndex];
							var actualFont = this.GetFontForText(valueBlock, column.ValueTextStyle);

							var dataCol = new DataLegendVisualDataColumn();
							{

								dataCol.Bounds = RectData.FromRect(column.ValueTextBounds);
								dataCol.Text = valueBlock.Text;
								dataCol.TextColor = AppearanceHelper.FromBrush(column.ValueTextColor);
								dataCol.MarginTop = column.ValueTextMargin.Top;
								dataCol.MarginLeft = column.ValueTextMargin.Left;
								dataCol.MarginRight = column.ValueTextMargin.Right;
								dataCol.MarginBottom = column.ValueTextMargin.Bottom;
                                this.SetFont(dataCol, actualFont);

								outputRow.Columns.Add(dataCol);
							}

							rowTotalBounds = this.Union(rowTotalBounds, column.ValueTextBounds);
						}
					}

					if (column.UnitsTextBounds.IsPlottable())
					{
						if (unitBlocks.Count > unitsIndex + 1)
						{
							unitsIndex++;
							var unitBlock = unitBlocks[unitsIndex];
							var actualFont = this.GetFontForText(unitBlock, column.UnitsTextStyle);

							var dataCol = new DataLegendVisualDataColumn();
							{
								dataCol.Bounds = RectData.FromRect(column.UnitsTextBounds);
								// Units text comes from the cell, not the block, and is null when
								// the cell does not allow units.
								dataCol.Text = column.UnitsTextAllowed ? column.UnitsText : null;
								dataCol.TextColor = AppearanceHelper.FromBrush(column.UnitsTextColor);
								dataCol.MarginTop = column.UnitsTextMargin.Top;
								dataCol.MarginLeft = column.UnitsTextMargin.Left;
								dataCol.MarginRight = column.UnitsTextMargin.Right;
								dataCol.MarginBottom = column.UnitsTextMargin.Bottom;
                                this.SetFont(dataCol, actualFont);


								outputRow.Columns.Add(dataCol);
							}

							rowTotalBounds = this.Union(rowTotalBounds, column.UnitsTextBounds);
						}
					}
				}

				// Badge data is exported from the row's layout values rather than from a view
				// control.
				if (rowData.IsBadgeVisible)
				{
						rowTotalBounds = this.Union(rowTotalBounds, rowData.BadgeBounds);
						outputRow.BadgeBounds = RectData.FromRect(rowData.BadgeBounds);
						outputRow.BadgeMarginTop = rowData.BadgeMargin.Top;
						outputRow.BadgeMarginBottom = rowData.BadgeMargin.Bottom;
						outputRow.BadgeMarginRight = rowData.BadgeMargin.Right;
						outputRow.BadgeMarginLeft = rowData.BadgeMargin.Left;
						// SeriesIndex is the row's position in the filtered series list, so it is
						// checked against _currentSeries. Header and summary rows use -1 and fall
						// to the None shape.
						if(rowData.SeriesIndex >= 0 && rowData.SeriesIndex < this._currentSeries.Count)
						{
							var series = this._currentSeries[rowData.SeriesIndex];
							outputRow.BadgeShape = series.GetDataLegendBadgeShapeAndMarker();

						}
						else
						{
							outputRow.BadgeShape = LegendItemBadgeShape.None.ToString();
						}

				}

					

				outputRow.RowBounds = RectData.FromRect(rowTotalBounds);

				result.Rows.Add(outputRow);
			}

			return result;
		}

        private FontInfo GetFontForText(Infragistics.Portable.Components.UI.Controls.TextBlock txtBlock, FontInfo font)
        {
            // Delegates to FontUtil with the block and style; what it does with a null style is
            // decided there.
            return Infragistics.Portable.FontUtil.GetFontInfo(txtBlock, font);
        }

        /// <summary>
        /// Copies only the font fields that are set. A null font, a null family, weight, style or
        /// stretch, or a NaN size leaves the export column's own value untouched.
        /// </summary>
        private void SetFont(DataLegendVisualDataColumn data, FontInfo font)
        {
            if (font == null)
            {
                return;
            }

            if (font.FontFamily != null)
            {
                data.FontFamily = font.FontFamily;
            }

            if (!double.IsNaN(font.FontSize))
            {
                data.FontSize = font.FontSize;
            }

            if (font.FontWeight != null)
            {
                data.FontWeight = font.FontWeight;
            }

            if (font.FontStyle != null)
            {
                data.FontStyle = font.FontStyle;
            }

            if (font.FontStretch != null)
            {
                data.FontStretch = font.FontStretch;
            }
        }
        #endregion //Methods
		#region Events
        #region CalculateColumnSummary
        /// <summary>
        /// Event is raised in order to calculate the values to be used in the Summary row
        /// </summary>
        public event DataLegendSummaryHandler CalculateColumnSummary;

		/// <summary>
		/// Lets CalculateColumnSummary handlers replace a computed summary. With no handler the
		/// summary comes back unchanged.
		/// </summary>
		DataLegendSummaryResult OnCalculateColumnSummary(DataLegendSummaryResult summary)
		{
			if (this.CalculateColumnSummary != null)
			{
				// Handlers receive the column's values and member path, with SummaryValue
				// pre-filled from the built-in calculation.
				var args = new DataLegendSummaryEventArgs(summary.ColumnValues, summary.ColumnMemberPath);
				args.SummaryValue = summary.Value;
				
				this.CalculateColumnSummary.Invoke(this, args);
				// Value, Units and Label are copied back even when a handler left them at their
				// defaults. AddSummaryContent applies Units and Label only when they are non-null.
				summary.Value = args.SummaryValue;
				summary.Units = args.SummaryUnits;
				summary.Label = args.SummaryLabel;
			}

			
			return summary;
		}

		/// <summary>
		/// Maps SummaryType to a calculation: Auto and Total sum, Average, Min and Max use their
		/// own strategies, and Custom or any other value gets the empty strategy.
		/// </summary>
		IDataLegendSummaryCalculation ResolveSummaryCalculationStrategy()
		{
			switch(this.SummaryType)
			{
				case DataLegendSummaryType.Auto:
				case DataLegendSummaryType.Total:
					return new DataLegendSummaryCalculationTotal();
				case DataLegendSummaryType.Average:
					return new DataLegendSummaryCalculationAverage();
				case DataLegendSummaryType.Min:
					return new DataLegendSummaryCalculationMin();
				case DataLegendSummaryType.Max:
					return new DataLegendSummaryCalculationMax();
				case DataLegendSummaryType.Custom:
				default:
					return new DataLegendSummaryCalculationEmpty();
			}

		}


        #endregion //CalculateColumnSummary

		#region StyleRow
		/// <summary>
        /// Event is raised before a row is rendered to allow customization of the 'style'
		/// </summary>
        [WFWidgetCategory("Action")]
		public event DataLegendStyleRowHandler StyleHeaderRow;

		/// <summary>
        /// Event is raised before a row is rendered to allow customization of the 'style'
		/// </summary>
        [WFWidgetCategory("Action")]
		public event DataLegendStyleRowHandler StyleSeriesRow;

		/// <summary>
        /// Event is raised before a row is rendered to allow customization of the 'style'
		/// </summary>
        [WFWidgetCategory("Action")]
		public event DataLegendStyleRowHandler StyleSummaryRow;
		#endregion //StyleRow

		#region StyleColumn
		/// <summary>
        /// Event is raised before a column is rendered to allow customization of the 'style'
		/// </summary>
        [WFWidgetCategory("Action")]
		public event DataLegendStyleColumnHandler StyleSeriesColumn;

		/// <summary>
        /// Event is raised before a column is rendered to allow customization of the 'style'
		/// </summary>
        [WFWidgetCategory("Action")]
		public event DataLegendStyleColumnHandler StyleSummaryColumn;
		#endregion //StyleColumn
		#endregion //Events
		#region Private
		/// <summary>
		/// The single content object reused across refreshes. GenerateContent clears and refills
		/// it, and layout, render and export all read it.
		/// </summary>
		private DataLegendContent _content = new DataLegendContent();

		/// <summary>
		/// One entry per series kept by GenerateContent, in the same order as the filtered series
		/// list.
		/// </summary>
		private List<DataLegendSeriesContext> _currentSeriesDetails = new List<DataLegendSeriesContext>();

		/// <summary>
		/// Keyed by a value's position among a series' included columns, so column 0 gathers the
		/// first included value from every series.
		/// </summary>
		private Dictionary<int, DataLegendColumn> _currentColumns = new Dictionary<int, DataLegendColumn>();

		#region Methods

		#region StyleSummaryRowFrom
		/// <summary>
		/// The row event runs first and may hide the row. Column events follow only when the row is
		/// still visible and a column handler is attached.
		/// </summary>
		private void StyleSummaryRowFrom(DataLegendRowInfo row)
		{
			if (this.StyleSummaryRow != null)
			{
				// The row is copied into event args, handlers edit the args, and StyleArgsToRow
				// copies the editable fields back.
				var rowStyle = this.StyleFrom(row);
				this.StyleSummaryRow.Invoke(this, rowStyle);
				this.StyleArgsToRow(row, rowStyle);
			}

			if (row.IsRowVisible == false || row.Columns == null) return;
            if (this.StyleSummaryColumn == null) return;
            
            for (var i = 0; i < row.Columns.Count; i++)
            {
                var columnStyle = this.StyleFromColumn(row.Columns[i]);
				// Column args carry the owning row's series index and title plus the column's
				// position, so one handler can tell cells apart.
				columnStyle.SeriesIndex = row.SeriesIndex;
				columnStyle.SeriesTitle = row.SeriesTitle;
				columnStyle.ColumnIndex = i;
                this.StyleSummaryColumn.Invoke(this, columnStyle);
                this.StyleToColumn(row.Columns[i], columnStyle);
            }

		}
		#endregion //StyleSummaryRowFrom

		#region StyleSeriesRowFrom
		/// <summary>
		/// Series rows get the same row-then-column styling as summary rows, through the series
		/// events.
		/// </summary>
		private void StyleSeriesRowFrom(DataLegendRowInfo row)
		{
			if (this.StyleSeriesRow != null)
			{
				var rowStyle = this.StyleFrom(row);
				this.StyleSeriesRow.Invoke(this, rowStyle);
				this.StyleArgsToRow(row, rowStyle);
			}

			// Hidden rows skip column styling because they will not be added to the content.
			if (row.IsRowVisible == false || row.Columns == null) return;
			if (this.StyleSeriesColumn == null) return;

            for (var i = 0; i < row.Columns.Count; i++)
            {
                var columnStyle = this.StyleFromColumn(row.Columns[i]);
				columnStyle.SeriesIndex = row.SeriesIndex;
				columnStyle.SeriesTitle = row.SeriesTitle;
				columnStyle.ColumnIndex = i;
     
                this.StyleSeriesColumn.Invoke(this, columnStyle);
                this.StyleToColumn(row.Columns[i], columnStyle);
            }

		}
		#endregion //StyleSeriesRowFrom

		#region StyleHeaderRowFrom
		/// <summary>
		/// Header rows only raise the row event; they have no columns to style.
		/// </summary>
		private void StyleHeaderRowFrom(DataLegendRowInfo row)
		{
			if (this.StyleHeaderRow != null)
			{
				var rowStyle = this.StyleFrom(row);
				this.StyleHeaderRow.Invoke(this, rowStyle);
				this.StyleArgsToRow(row, rowStyle);
			}
		}
		#endregion //StyleHeaderRowFrom

		#region Style conversion
		/// <summary>
		/// Copies the row fields a handler may see. SeriesIndex and SeriesTitle are included for
		/// reference only.
		/// </summary>
		private DataLegendStylingRowEventArgs StyleFrom(DataLegendRowInfo row)
		{
			var result = new DataLegendStylingRowEventArgs();
			result.TitleText = row.TitleText;
			result.TitleTextColor = row.TitleTextColor;

			result.BadgeShape = row.BadgeShape;
			result.IsBadgeVisible = row.IsBadgeVisible;
			result.IsRowVisible = row.IsRowVisible;
			result.SeriesIndex = row.SeriesIndex;
			result.SeriesTitle = row.SeriesTitle;

			return result;
		}

		/// <summary>
		/// SeriesIndex and SeriesTitle are not copied back, so handlers can change text, color,
		/// badge and visibility but not which series the row belongs to.
		/// </summary>
		private void StyleArgsToRow(DataLegendRowInfo row, DataLegendStylingRowEventArgs rowStyle)
		{
			row.TitleText = rowStyle.TitleText;
			row.TitleTextColor = rowStyle.TitleTextColor;
			row.BadgeShape = rowStyle.BadgeShape;
			row.IsBadgeVisible = rowStyle.IsBadgeVisible;
			row.IsRowVisible = rowStyle.IsRowVisible;
		}

		/// <summary>
		/// Copies the cell's text, colors and source value details into column args.
		/// </summary>
		private DataLegendStylingColumnEventArgs StyleFromColumn(DataLegendRowCell column)
		{
			var result = new DataLegendStylingColumnEventArgs();
			result.LabelText = column.LabelText;
			result.LabelTextColor = column.LabelTextColor;
			result.UnitsText = column.UnitsText;
			result.UnitsTextColor = column.UnitsTextColor;
			result.ValueText = column.ValueText;
			result.ValueTextColor = column.ValueTextColor;
			result.ValueOriginal = column.ValueOriginal;
			result.ValueMemberPath = column.ValueMemberPath;
			result.ValueMemberLabel = column.ValueMemberLabel;
			result.ValueAbbreviation = column.ValueAbbreviation;
			return result;
		}

		/// <summary>
		/// Writes back only text and colors; the original value, member path, member label and
		/// abbreviation in the args are for reading.
		/// </summary>
		private void StyleToColumn(DataLegendRowCell column, DataLegendStylingColumnEventArgs columnStyle)
		{
			column.LabelTextColor = columnStyle.LabelTextColor;
			column.LabelText = columnStyle.LabelText;
			// Visibility of label and units follows their text, so a handler hides a label or
			// units cell by setting its text to null or empty.
			column.LabelTextAllowed = string.IsNullOrEmpty(column.LabelText) == false;

			column.UnitsText = columnStyle.UnitsText;
			column.UnitsTextColor = columnStyle.UnitsTextColor;
			column.UnitsTextAllowed = string.IsNullOrEmpty(column.UnitsText) == false;
			
			column.ValueText = columnStyle.ValueText;
			column.ValueTextColor =  columnStyle.ValueTextColor;
		}
		#endregion //Style conversion
		#endregion //StyleSummaryRowFrom
		#endregion //Private 

		#region IDataLegend
		/// <summary>
		/// Accepts relative positions in [0, 1] inclusive; NaN fails both comparisons and is
		/// rejected.
		/// </summary>
		private bool IsPlotable(double position)
		{
			return position >= 0.0 && position <= 1.0;
		}

		/// <summary>
		/// Notifies the legend that the cursor position over the target has changed.
		/// </summary>
		/// <param name="position">The relative cursor position.</param>
		[SuppressWidgetMember]
		public void NotifyCursorPositionChanged(Infragistics.Portable.Point position)
		{
			// Any fixed target coordinate, X or Y, freezes both actual coordinates against cursor
			// moves.
			bool hasTargetPosition = !double.IsNaN(this.TargetCursorPositionX) || !double.IsNaN(this.TargetCursorPositionY);
			bool validX = !double.IsNaN(position.X) && this.IsPlotable(position.X);
			bool validY = !double.IsNaN(position.Y) && this.IsPlotable(position.Y);
			// Both coordinates must be valid. For example, (0.3, 1.2) is ignored entirely rather
			// than updating X alone.
			if (!hasTargetPosition && validX && validY)
			{
				this.ActualCursorPositionX = position.X;
				this.ActualCursorPositionY = position.Y;
			}
		}

		  /// <summary>
        /// Notifies the legend that a property may have changed on a series object. To use with an ICollection that does not notify the legend that it has changed.
        /// </summary>
        /// <param name="series"></param>
		[SuppressWidgetMember]
		void IDataLegend.NotifyVisualPropertiesChanged(IDataLegendSeries series)
		{

		}
		/// <summary>
		/// Notifies the legend when series collection changes
		/// </summary>
		[SuppressWidgetMember]
		void IDataLegend.NotifySeriesCollectionChanged()
		{
			// A change in the target's series collection always regenerates, independent of
			// ShouldUpdateWhenSeriesDataChanges.
			this.QueueRefresh();
		}

		/// <summary>
		/// Notifies the legend when series data changes
		/// </summary>
		[SuppressWidgetMember]
		void IDataLegend.NotifySeriesDataChanged()
		{
			// Data changes regenerate only when the cached flag is set, which avoids rebuilding on
			// every data tick when the option is off.
			if (this.CachedShouldUpdateWhenSeriesDataChanges)
				this.QueueRefresh();
		}

		/// <summary>
		/// Sets a legend property by its name.
		/// </summary>
		void IDataLegend.UpdatePropertyByName(string propertyName, object value)
		{
			// Sets a property from a name and an untyped value. Each cast must match exactly: a
			// boxed double passed for an int property throws. Names not listed, such as Target,
			// the target cursor positions, PixelScalingRatio and
			// ShouldUpdateWhenSeriesDataChanges, are ignored.
			switch (propertyName)
			{
				case IncludedSeriesPropertyName:
					this.IncludedSeries = (string[])value;
					break;
				case ExcludedSeriesPropertyName:
					this.ExcludedSeries = (string[])value;
					break;
				case IncludedColumnsPropertyName:
					this.IncludedColumns = (string[])value;
					break;
				case ExcludedColumnsPropertyName:
					this.ExcludedColumns = (string[])value;
					break;
				case ValueFormatAbbreviationPropertyName:
					this.ValueFormatAbbreviation = (DataAbbreviationMode)value;
					break;
				case ValueFormatMaxFractionsPropertyName:
					this.ValueFormatMaxFractions = (int)value;
					break;
				case ValueFormatMinFractionsPropertyName:
					this.ValueFormatMinFractions = (int)value;
					break;
				case ValueFormatModePropertyName:
					this.ValueFormatMode = (DataLegendValueMode)value;
					break;
				case ValueFormatCulturePropertyName:
					this.ValueFormatCulture = (string)value;
					break;
				case ValueFormatUseGroupingPropertyName:
					this.ValueFormatUseGrouping = (bool)value;
					break;
				case ValueFormatStringPropertyName:
					this.ValueFormatString = (string)value;
					break;
				case ValueFormatSpecifiersPropertyName:
					this.ValueFormatSpecifiers = (object[])value;
					break;
				case ValueRowMarginPropertyName:
					this.ValueRowMargin = (Thickness)value;
					break;
				case ValueRowVisiblePropertyName:
					this.ValueRowVisible = (bool)value;
					break;
				case ValueTextWhenMissingDataPropertyName:
					this.ValueTextWhenMissingData = (string)value;
					break;
				case ValueTextUseSeriesColorsPropertyName:
					this.ValueTextUseSeriesColors = (bool)value;
					break;
				case ValueTextMarginPropertyName:
					this.ValueTextMargin = (Thickness)value;
					break;
				case ValueTextColorPropertyName:
					this.ValueTextColor = (Brush)value;
					break;
				case ValueTextStylePropertyName:
					this.ValueTextStyle = (FontInfo)value;
					break;
				case HeaderFormatStringPropertyName:
					this.HeaderFormatString = (string)value;
					break;
				case HeaderFormatSpecifiersPropertyName:
					this.HeaderFormatSpecifiers = (object[])value;
					break;
				case HeaderFormatCulturePropertyName:
					this.HeaderFormatCulture = (string)value;
					break;
				case HeaderFormatDatePropertyName:
					this.HeaderFormatDate = (DataLegendHeaderDateMode)value;
					break;
				case HeaderFormatTimePropertyName:
					this.HeaderFormatTime = (DataLegendHeaderTimeMode)value;
					break;
				case HeaderTextPropertyName:
					this.HeaderText = (string)value;
					break;
				case HeaderTextColorPropertyName:
					this.HeaderTextColor = (Brush)value;
					break;
				case HeaderTextMarginPropertyName:
					this.HeaderTextMargin = (Thickness)value;
					break;
				case HeaderRowMarginPropertyName:
					this.HeaderRowMargin = (Thickness)value;
					break;
				case HeaderRowVisiblePropertyName:
					this.HeaderRowVisible = (bool)value;
					break;
				case HeaderTextStylePropertyName:
					this.HeaderTextStyle = (FontInfo)value;
					break;
				case SummaryTitleTextColorPropertyName:
					this.SummaryTitleTextColor = (Brush)value;
					break;
				case SummaryTitleTextStylePropertyName:
					this.SummaryTitleTextStyle = (FontInfo)value;
					break;
				case SummaryTypePropertyName:
					this.SummaryType = (DataLegendSummaryType)value;
					break;
				case SummaryTitleTextPropertyName:
					this.SummaryTitleText = (string)value;
					break;
				case SummaryTitleTextMarginPropertyName:
					this.SummaryTitleTextMargin = (Thickness)value;
					break;
				case SummaryRowMarginPropertyName:
					this.SummaryRowMargin = (Thickness)value;
					break;
				case SummaryValueTextColorPropertyName:
					this.SummaryValueTextColor = (Brush)value;
					break;
				case SummaryValueTextStylePropertyName:
					this.SummaryValueTextStyle = (FontInfo)value;
					break;
				case SummaryLabelTextPropertyName:
					this.SummaryLabelText = (string)value;
					break;
				case SummaryLabelTextColorPropertyName:
					this.SummaryLabelTextColor = (Brush)value;
					break;
				case SummaryLabelTextStylePropertyName:
					this.SummaryLabelTextStyle = (FontInfo)value;
					break;
				case SummaryUnitsTextPropertyName:
					this.SummaryUnitsText = (string)value;
					break;
				case SummaryUnitsTextColorPropertyName:
					this.SummaryUnitsTextColor = (Brush)value;
					break;
				case SummaryUnitsTextStylePropertyName:
					this.SummaryUnitsTextStyle = (FontInfo)value;
					break;
				case BadgeMarginPropertyName:
					this.BadgeMargin = (Thickness)value;
					break;
				case BadgeShapePropertyName:
					this.BadgeShape = (LegendItemBadgeShape)value;
					break;
				case UnitsDisplayModePropertyName:
					this.UnitsDisplayMode = (DataLegendUnitsMode)value;
					break;
				case UnitsTextPropertyName:
					this.UnitsText = (string)value;
					break;
				case UnitsTextColorPropertyName:
					this.UnitsTextColor = (Brush)value;
					break;
				case UnitsTextMarginPropertyName:
					this.UnitsTextMargin = (Thickness)value;
					break;
				case UnitsTextStylePropertyName:
					this.UnitsTextStyle = (FontInfo)value;
					break;
				case TitleTextMarginPropertyName:
					this.TitleTextMargin = (Thickness)value;
					break;
				case TitleTextColorPropertyName:
					this.TitleTextColor = (Brush)value;
					break;
				case TitleTextStylePropertyName:
					this.TitleTextStyle = (FontInfo)value;
					break;
				case LabelDisplayModePropertyName:
					this.LabelDisplayMode = (DataLegendLabelMode)value;
					break;
				case LabelTextColorPropertyName:
					this.LabelTextColor = (Brush)value;
					break;
				case LabelTextMarginPropertyName:
					this.LabelTextMargin = (Thickness)value;
					break;
				case LabelTextStylePropertyName:
					this.LabelTextStyle = (FontInfo)value;
					break;
			}
		}

		/// <summary>
		/// Provides the container and rendering context used for on-demand rendering.
		/// </summary>
		void IOnDemandRender.EnsureIndirectContainer(object container, object context)
		{
			// Only the first container is taken. Later calls, even with a different context, leave
			// the view's container and context as they are.
			if (this.View.Container == null)
			{
				this.View.OnContainerProvided(container, true);
				// The context must be a RenderingContext or this cast throws.
				this.View.Context = (RenderingContext)context;
			}
		}

		/// <summary>
		/// Queues up a full refresh of the legend and re-renders into the stored container
		/// </summary>
		internal void QueueRefresh()
		{
			// Collapses many property changes into one pending refresh until DoRefresh clears the
			// flag.
			if (this._refreshQueued)
				return;
			// The flag records the view's answer, so if the view declines to queue, the next call
			// asks it again.
			this._refreshQueued = this.View.QueueRefresh();
		}

		/// <summary>
		/// True between a successful QueueRefresh and the start of DoRefresh.
		/// </summary>
		bool _refreshQueued = false;

        /// <summary>
        /// Notifies the legend to re-calculate the frame size and repaint.
        /// </summary>
        [DontObfuscate]
        public void NotifySizeChanged()
        {
            // Lets the view re-measure its container and repaint after a host resize.
            this.View.OnContainerResized();
        }
        #endregion IDataLegend

		#region Implementation of IOnDemandRender
		/// <summary>
		/// Returns whether or not the instance should render on demand.
		/// </summary>
		bool IOnDemandRender.ShouldOnDemandRender { get { return this._shouldOnDemandRender; } set { this._shouldOnDemandRender = value; } }

		/// <summary>
		/// Renders the instance into the supplied context.
		/// </summary>
		/// <param name="context">The context to render to.</param>
		void IOnDemandRender.DoRender(RenderingContext context, double pixelScaling)
		{
			// On the first on-demand render the viewport takes the content's desired size, which
			// may rebuild content first.
			if(this.Viewport.IsEmpty)
            {
				var d = this.GetDesiredSize();
				this.Viewport = new Rect(0,0,d.Width,d.Height);
			}

			// Passes true to skip the view's FinishRender, because RenderWithContext does the
			// drawing on this path.
			RenderContent(_content, true);
			this.View.RenderWithContext(context, pixelScaling);
		}

		void IOnDemandRender.EnsureUpdated()
		{
			// Brings content up to date by computing the desired size; the size itself is
			// discarded.
			GetDesiredSize();
		}

		Size IOnDemandRender.GetDesiredSize()
		{
			return GetDesiredSize();
		}

		/// <summary>
		/// Rebuilds content now when a refresh is pending. It does not clear _refreshQueued; only
		/// DoRefresh does that.
		/// </summary>
		private void EnsureContentUpdated()
		{
			if(_refreshQueued == false)
			{
				if (this._content == null)
					QueueRefresh();
				else
					return;
			}

			// Runs the same filtering and generation as DoRefresh, but without size-change
			// notification or rendering.
			UpdateContent();
		}

		/// <summary>
		/// Set by the host through IOnDemandRender; DoRefresh passes it as skipFinish so on-demand
		/// hosts do the final draw themselves.
		/// </summary>
		bool _shouldOnDemandRender = false;

		[JAVAClientName("ResolveDesiredSize")]
		internal Size GetDesiredSize()
		{
			// Pending changes are applied first so the reported size matches current properties
			// and series.
			EnsureContentUpdated();
			if(_content == null)
			{
				return new Size(0,0);
			}

			// Width and height come from the last CalculateLayout run.
			return new Size(_content.Width, _content.Height);
		}
		#endregion //Implementations of IOnDemandRender

		#region  Methods

		#region UpdateContent
		/// <summary>
		/// With a target, fetches its series, filters and orders them, and regenerates the rows.
		/// Without one, it defers to ClearContent.
		/// </summary>
		private void UpdateContent()
		{
			if (this.ActualTarget == null)
			{
				this.ClearContent();
            }
            else
            {
                // get the registered series from the target
                var newSeries = ActualTarget.GetDataLegendSeries();
			
				// The filtered list is a new list, so the RemoveAt calls in GenerateContent do not
				// touch the target's array.
				List<IDataLegendSeries> filteredSeries = this.FilterAndOrderSeries(newSeries);
				this.GenerateContent(filteredSeries);
			}
		}
		#endregion //UpdateContent

		#endregion //Methods
		#region Series Filter
		/// <summary>
		/// These four dictionaries are null when the matching property is null, meaning no filter.
		/// Each value is the entry's position in the user's list, which FilterAndOrderSeries uses
		/// for ordering.
		/// </summary>
		private Dictionary<string, int> _seriesColumnsToInclude;
		private Dictionary<string, int> _seriesColumnsToExclude;
		private Dictionary<string, int> _seriesNamesToInclude;
		private Dictionary<string, int> _seriesNamesToExclude;

		/// <summary>
		/// Series names are matched exactly as trimmed, without the case and colon variants that
		/// column filters get.
		/// </summary>
		private void UpdateSeriesNameFilters()
		{
			this._seriesNamesToInclude = this.ValidateFilterItems(this.IncludedSeries);
			this._seriesNamesToExclude = this.ValidateFilterItems(this.ExcludedSeries);
		}

		/// <summary>
		/// Column filters also accept a trailing colon and common letter-case forms. For example,
		/// "Open" also matches "Open:", "open", "OPEN", "open:" and "OPEN:", all keeping the same
		/// position value.
		/// </summary>
		private void UpdateSeriesColumnFilters()
		{
			this._seriesColumnsToInclude = this.ValidateFilterItems(this.IncludedColumns);
			this._seriesColumnsToExclude = this.ValidateFilterItems(this.ExcludedColumns);
			if (this._seriesColumnsToInclude != null)
			{
				// Keys are copied to a list first because adding to a Dictionary while enumerating
				// its keys throws.
				var keys = new List<string>(this._seriesColumnsToInclude.Keys);
				foreach(var key in keys)
				{
					var filterStringWithColon = key + ":";
					var index = this._seriesColumnsToInclude[key];
					if (this._seriesColumnsToInclude.ContainsKey(filterStringWithColon) == false)
                    {
						// The colon variant keeps the original entry's position value.
						this._seriesColumnsToInclude.Add(filterStringWithColon, index);
                    }
				}
				// Case variants are added after the colon variants, so the colon forms also get
				// lower, upper and capitalized versions.
				this.AddCaseVariations(this._seriesColumnsToInclude);
			}
			if (this._seriesColumnsToExclude != null)
			{
				var keys = new List<string>(this._seriesColumnsToExclude.Keys);
				foreach (var key in keys)
				{
					var filterStringWithColon = key + ":";
					var index = this._seriesColumnsToExclude[key];
					if (this._seriesColumnsToExclude.ContainsKey(filterStringWithColon) == false)
					{
						this._seriesColumnsToExclude.Add(filterStringWithColon, index);
					}
				}
				this.AddCaseVariations(this._seriesColumnsToExclude);
			}
		}

		/// <summary>
		/// For each existing key it adds lower case, upper case and a form with the first letter
		/// upper and the rest lower. For example, "hIGH" adds "high", "HIGH" and "High". Existing
		/// keys are never overwritten.
		/// </summary>
		private void AddCaseVariations(Dictionary<string, int> dict)
        {
			
			// Same snapshot pattern as above: the keys are copied so new entries can be added
			// while looping.
			var keys = new List<string>(dict.Keys);
			foreach (var key in keys)
			{
				var index = dict[key];
				string lower = key.ToLower();
				if (dict.ContainsKey(lower) == false)
				{
					dict.Add(lower, index);
				}

				string upper = key.ToUpper();
				if (dict.ContainsKey(upper) == false)
				{
					dict.Add(upper, index);
				}
				// An empty key has no first letter, so only its lower and upper forms are tried.
				if (key.Length > 0)
				{
					string capitalized = upper.Substring(0, 1) + lower.Substring(1);
					if (dict.ContainsKey(capitalized) == false)
					{
						dict.Add(capitalized, index);
					}
				}
			}
		}

		/// <summary>
		/// Turns a user list into a lookup from trimmed text to first position. For example, [" A",
		/// "B", "A", ""] becomes {A: 0, B: 1}: duplicates keep their first position and null or
		/// empty items are skipped.
		/// </summary>
		private Dictionary<string, int> ValidateFilterItems(string[] items)
		{
			// Null stays null so callers can tell "no filter" apart from an empty filter.
			if (items == null)
				return null;
			var result = new Dictionary<string, int>();
			for(var i = 0; i < items.Length; i++)
			{
				string item = items[i];
				if (string.IsNullOrEmpty(item) == false && result.ContainsKey(item.Trim()) == false)
				{
					// result.Count is the next free position, so positions are dense and follow
					// the user's order.
					result.Add(item.Trim(), result.Count);
				}
			}
			return result;
		}
		#endregion //Series Filter
#region Filter and Order
		/// <summary>
		/// Last non-null header text; AddHeaderContent reuses it when the current position yields
		/// no axis label.
		/// </summary>
		private string _headerPreviousText = "";


		/// <summary>
		/// Orders and filters the series from the target based
		/// on user properties. Included and excluded series are keyed  
		/// with the strings defined in IDataLegendSeries.DataLegendKey.
		/// The ordered series from this method are used to iterate
		/// the rows in the legend.
		/// </summary>
		private List<IDataLegendSeries> FilterAndOrderSeries(IDataLegendSeries[] newSeries)
		{
			var seriesInclusionList = new Dictionary<int, IDataLegendSeries>();
			for (var i = 0; i < newSeries.Length; i++)
			{
				// Titles are compared as text, so a non-string title matches through its ToString
				// result.
				var filteredName = newSeries[i].Title == null ? null : newSeries[i].Title.ToString();

				// Without an include list every series counts as included. With one, the series
				// must match by legend key, by its Index as text, or by title.
				bool included = (this._seriesNamesToInclude == null) || 
					this._seriesNamesToInclude.ContainsKey(newSeries[i].DataLegendKey) ||
					this._seriesNamesToInclude.ContainsKey(newSeries[i].Index.ToString()) ||
					this.ContainsNonNull(this._seriesNamesToInclude, filteredName);

				// Exclusion uses the same three keys, and any match hides the series even if it
				// was included.
				var isExcluded = this._seriesNamesToExclude != null && 
					(this._seriesNamesToExclude.ContainsKey(newSeries[i].DataLegendKey) ||
					this._seriesNamesToExclude.ContainsKey(newSeries[i].Index.ToString()) ||
					this.ContainsNonNull(this._seriesNamesToExclude, filteredName));

				// Value overlays appear only when an include list exists and names them; other
				// series need only be included and not excluded.
				if ((newSeries[i].IsValueOverlay == false ||
					(included == true && this._seriesNamesToInclude != null)) && 
					(included == true && isExcluded == false))
				{		
					// keep the order given by the include filter so the series details stay in sync with the rows
					int filteredIndex = this.GetFilteredSeriesIndex(newSeries[i]);

					// The key is filteredIndex * count + i. For example, with three series and
					// include list ["2", "0"], series 2 gets key 0*3+2 = 2 and series 0 gets 1*3+0
					// = 3, so series 2 comes first. Because 0 <= i < count, no two series share a
					// key.
					seriesInclusionList.Add(filteredIndex * newSeries.Length + i, newSeries[i]);
				}
			}

			var sortedKeys = new List<int>(seriesInclusionList.Keys);
			// Sorting the keys yields the include-list order, with the original position breaking
			// ties.
			sortedKeys.Sort();
			var filtered = new List<IDataLegendSeries>();

			foreach (var sortedIndex in sortedKeys)
			{
				filtered.Add(seriesInclusionList[sortedIndex]);
			}

			return filtered;

		}

		/// <summary>
		/// Returns the position used for ordering, trying the same keys as the inclusion test in
		/// the same order.
		/// </summary>
		private int GetFilteredSeriesIndex(IDataLegendSeries series)
		{
			if (this._seriesNamesToInclude == null)
				return series.Index;
			var legendKey = series.DataLegendKey;
			if (this._seriesNamesToInclude.ContainsKey(legendKey))
				return this._seriesNamesToInclude[legendKey];
			var indexKey = series.Index.ToString();
			if (this._seriesNamesToInclude.ContainsKey(indexKey))
				return this._seriesNamesToInclude[indexKey];
			var titleKey = series.Title == null ? null : series.Title.ToString();
			if (this.ContainsNonNull(this._seriesNamesToInclude, titleKey))
				return this._seriesNamesToInclude[titleKey];
			// A series kept without an include-list entry falls back to its own Index.
			return series.Index;
		}

        #endregion
#region Generate content
        /// <summary>
        /// Use the supplied backing data and generate the substance of the legend
        /// from this instance.
        /// </summary>
		[Weak]
        internal void DoRefresh()
		{
			// The flag is cleared before regenerating, so a property change made during this
			// refresh can queue a new one.
			this._refreshQueued = false;

			var original = new Size(0, 0);
			if (_content != null)
			{
				original = new Size(_content.Width, _content.Height);
			}

			UpdateContent();

			var after = new Size(0, 0);
			if(_content != null)
			{
				after = new Size(_content.Width, _content.Height);
			}

			// The view hears about a size change only when the content size actually changed.
			if(original.Equals(after) == false)
			{
				this.View.DesiredSizeChanged(after.Width, after.Height);

			}

			// On-demand hosts skip the view's finish step and draw later through DoRender.
			RenderContent(this._content, this._shouldOnDemandRender);
		}

		private void Log(string message_)
		{

		}
		/// <summary>
		/// Assigns view controls to the rows in order. The context counts how many of each control
		/// type were used.
		/// </summary>
		private void RenderContent(DataLegendContent content, bool skipFinish)
		{
			var context = new DataLegendRenderContext();
			for (var i = 0; i < content.Rows.Count; i++)
			{
				var row = content.Rows[i];
				RenderRow(content, row, context);
			}

			

			// Each pool's Count is set to the number used in this pass, so the view knows how many
			// controls the current content needs.
			this.View.LegendBadges.Count = context.LegendBadgeCount;
			this.View.TitleTextBlocks.Count = context.TitleTextCount;
			this.View.ValueTextBlocks.Count = context.ValueTextCount;
			this.View.UnitsTextBlocks.Count = context.UnitsTextCount;
			this.View.LabelTextBlocks.Count = context.LabelTextCount;

			// When skipFinish is true the caller finishes the render, as DoRender does with
			// RenderWithContext.
			if(skipFinish == false)
			{
				this.View.FinishRender(content);
			}

			
		}

		/// <summary>
		/// Renders one row, taking the next pooled control of each type as needed.
		/// </summary>
		private void RenderRow(DataLegendContent content, DataLegendRowInfo row, DataLegendRenderContext context)
		{
			// Only series rows with a positive badge size and a visible badge take a badge
			// control; header and summary rows never do.
			if (row.BadgeSize.Width > 0 && row.BadgeSize.Height > 0 && row.IsHeaderRow == false && row.IsSummaryRow == false && row.IsBadgeVisible == true)
			{
				var legendBadge = this.View.LegendBadges[context.LegendBadgeCount];
				context.LegendBadgeCount++;
				RenderLegendBadge(legendBadge, content, row, context);
			}

			// Start and end calls bracket the row's controls for the view.
			View.StartRenderRow();

			// Titles with an empty or zero-size bounds take no block, which keeps block positions
			// in step with ExportVisualData's plottable check.
			if (row.TitleTextBounds.IsEmpty == false && row.TitleTextBounds.Width > 0 && row.TitleTextBounds.Height > 0)
			{
				var newTxtBlock = this.View.TitleTextBlocks[context.TitleTextCount];
				context.TitleTextCount++;
				RenderText(newTxtBlock, row.TitleText, row.TitleTextColor, row.TitleTextStyle, row.TitleTextBounds);
			}

			foreach (var column in row.Columns)
			{
				// Within a column, blocks are taken in value, units, label order. Each type has
				// its own counter, so cross-type order does not shift any pool.
				if (column.ValueTextBounds.IsEmpty == false && column.ValueTextPlotable() == true)
				{
					var newTxtBlock = this.View.ValueTextBlocks[context.ValueTextCount];
					context.ValueTextCount++;
					RenderText(newTxtBlock, column.ValueText, column.ValueTextColor, column.ValueTextStyle, column.ValueTextBounds);
				}

				// Units and labels also require their Allowed flag, which the styling events and
				// resolve methods set from whether the text is empty.
				if (column.UnitsTextBounds.IsEmpty == false && column.UnitsTextPlotable() == true && column.UnitsTextAllowed == true)
				{
					var newTxtBlock = this.View.UnitsTextBlocks[context.UnitsTextCount];
					context.UnitsTextCount++;
					RenderText(newTxtBlock, column.UnitsText, column.UnitsTextColor, column.UnitsTextStyle, column.UnitsTextBounds);
				}

				if (column.LabelTextBounds.IsEmpty == false && column.LabelTextPlotable() == true && column.LabelTextAllowed == true)
				{
					var newTxtBlock = this.View.LabelTextBlocks[context.LabelTextCount];
					context.LabelTextCount++;
					RenderText(newTxtBlock, column.LabelText, column.LabelTextColor, column.LabelTextStyle, column.LabelTextBounds);
				}
			}

			View.EndRenderRow();

		}

		#region RenderText
		/// <summary>
		/// Sets text first, then position, font and metrics, so metrics are computed for the new
		/// text and font.
		/// </summary>
		private void RenderText(
								TextBlock txtBlock,
								string text,
								Brush txtColor,
								FontInfo txtFont,
								Rect txtBounds)
		{
			txtBlock.Text = text;
			View.SetPosition(txtBlock, txtBounds.Left, txtBounds.Top);
			View.EnsureFont(txtBlock, txtFont);
			View.EnsureMetrics(txtBlock, txtFont);
			txtBlock.Fill = txtColor;
		}
		#endregion //RenderText

		/// <summary>
		/// Copies the row's badge template, data context, fixed size and layout position onto a
		/// pooled badge control.
		/// </summary>
		private void RenderLegendBadge(
											ContentControl badge,
											DataLegendContent context1,
											DataLegendRowInfo row,
											DataLegendRenderContext context2)
		{
			badge.ContentTemplate = row.BadgeTemplate;
			badge.Content = row.BadgeContext;
			badge.Width = row.BadgeSize.Width;
			badge.Height = row.BadgeSize.Height;
			View.SetPosition(badge, row.BadgeBounds.Left, row.BadgeBounds.Top);
		}
#endregion //Generate Content

		/// <summary>
		/// Dictionary.ContainsKey throws on a null key, so null titles and member names are treated
		/// as not found.
		/// </summary>
		private bool ContainsNonNull(Dictionary<string, int> dictionary, string key)
		{
			if(key == null)
			{
				return false;
			}
			else
			{
				return dictionary.ContainsKey(key);
			}	
		}

		/// <summary>
		/// Builds all rows for the current cursor position from the filtered series list, removing
		/// from that list any series with no values at the position.
		/// </summary>
		private void GenerateContent(List<IDataLegendSeries> newSeries)
		{
			// Without a cursor position nothing is cleared or rebuilt, so the previous content and
			// per-series state stay as they were.
			if (this.HasCursorPosition() == true)
			{
				this._content.Clear();
				this._currentSeries = newSeries;
				this._currentSeriesDetails.Clear();
				// Reset to zero here and raised per series below; ResolveLabel reads it to decide
				// whether labels appear in Auto mode.
				this._currentSeriesMaxValueColumns = 0;
				this._currentColumns.Clear();
			}
			else
			{
				return;
			}

			// After removals, i is a series' position in the shortened list. It is the key used
			// below for column data and later by AddSeriesContent.
			for (var i = 0; i < newSeries.Count; i++)
			{
				var data = newSeries[i];
				var index = i;
				// A series that gives no context at this position is removed from the list, so
				// _currentSeriesDetails and the list line up one to one when AddSeriesContent
				// reads both by the same position.
				var seriesDetails = data.GetDataLegendSeriesContextAt(this.ActualCursorPositionX, this.ActualCursorPositionY) as DataLegendSeriesContext;
				if (seriesDetails == null)
				{
					newSeries.RemoveAt(i);
					i--;
					continue;
				}
				if (seriesDetails != null)
				{
					var justIncluded = new List<DataLegendSeriesValueInfo>();

					for (var j = 0; j < seriesDetails.InternalSeriesDetails.Count; j++)
					{
						var colDetails = seriesDetails.InternalSeriesDetails[j];
						// Without an include list every column is included; otherwise the column
						// must match by member path, label, symbol, or an "ALL" entry.
						bool included = 
							this._seriesColumnsToInclude == null || 
							this.ContainsNonNull(this._seriesColumnsToInclude, colDetails.MemberPath) ||
							this.ContainsNonNull(this._seriesColumnsToInclude, colDetails.MemberLabel) ||
							this.ContainsNonNull(this._seriesColumnsToInclude, colDetails.MemberSymbol) ||
							this.ContainsNonNull(this._seriesColumnsToInclude, "ALL");

						// Exclusion has the same matching rules and wins over inclusion.
						bool uncluded = 
							this._seriesColumnsToExclude != null &&
							(this.ContainsNonNull(this._seriesColumnsToExclude, colDetails.MemberPath) ||
							this.ContainsNonNull(this._seriesColumnsToExclude, colDetails.MemberLabel) ||
							this.ContainsNonNull(this._seriesColumnsToExclude, colDetails.MemberSymbol)||
							this.ContainsNonNull(this._seriesColumnsToExclude, "ALL"));

						// Columns flagged as excluded by default are dropped only when no column
						// list of either kind is set; any list turns this default off.
						bool excludeByDefault = 
							this._seriesColumnsToInclude == null &&
							this._seriesColumnsToExclude == null &&
							colDetails.IsExcludeByDefault == true;

						if (included == true && uncluded == false && excludeByDefault == false)
						{
							// The value's Index becomes its position among this series' included
							// columns, so dropped columns leave no gaps.
							colDetails.Index = justIncluded.Count;
							justIncluded.Add(colDetails);
							

							// Column entries are created lazily, so the dictionary ends up with as
							// many entries as the widest series has included columns.
							if (this._currentColumns.ContainsKey(colDetails.Index) == false)
							{
								this._currentColumns.Add(colDetails.Index, new DataLegendColumn());
							}

							this._currentColumns[colDetails.Index].Index = colDetails.Index;
							// Each column collection is filled at the series position, so a column
							// holds entries only for the series that have it.
							this._currentColumns[colDetails.Index].Units.Populate(index, colDetails.MemberUnit);
							this._currentColumns[colDetails.Index].Labels.Populate(index, colDetails.MemberSymbol);
							this._currentColumns[colDetails.Index].Values.Populate(index, colDetails.Value);
							this._currentColumns[colDetails.Index].Series.Populate(index, colDetails);
							// SeriesIndexes records which series positions contributed, in order;
							// the abbreviation loop below reads values back in this order.
							this._currentColumns[colDetails.Index].SeriesIndexes.Add(index);
						}
					}

					// The series now carries only its included columns, which is what
					// AddSeriesContent and AddSummaryContent iterate.
					seriesDetails.InternalSeriesDetails = justIncluded;
					this._currentSeriesDetails.Add(seriesDetails);
					this._currentSeriesMaxValueColumns = Math.Max(this._currentSeriesMaxValueColumns, seriesDetails.InternalSeriesDetails.Count);
				}
			}

			foreach (var columnDetail in this._currentColumns.Values)
			{
				// Value texts and abbreviations are rebuilt from scratch for each column on each
				// generation.
				columnDetail.ValueTexts.Clear();
                columnDetail.Abbreviations.Clear();
                

				// Values come out in SeriesIndexes order, so the i-th abbreviation belongs to the
				// i-th recorded series position.
				var allValues = columnDetail.Values.ToArray(columnDetail.SeriesIndexes);
				// The whole column is abbreviated together through
				// DataAbbreviator.AbbreviateMultiple rather than value by value.
				var abbrList = this.Abbreviate(allValues);

				for (var i = 0; i < abbrList.Count; i++)
				{
					var abbr = abbrList[i];
					var
					seriesIndex = columnDetail.SeriesIndexes[i];
					// Stored per series position so AddSeriesContent can look up its own
					// abbreviation by seriesIndex.
					columnDetail.Abbreviations.Populate(seriesIndex, abbr);

					var seriesDetails = columnDetail.Series[seriesIndex];
					// Formats the abbreviated number with this series' own formatting options,
					// giving the final value text for the cell.
					string format = this.ResolveValueFormat(abbr, seriesDetails);


					columnDetail.ValueTexts.Populate(seriesIndex, format);

					// Any non-empty symbol marks the column, which makes ResolveUnit reserve a
					// units slot even for series without units.
					if (string.IsNullOrEmpty(abbr.Symbol) == false)
					{
						columnDetail.HasAbbreviation = true;
					}
				}

			}

			// Rows are added header first, then one per series in list order, then the summary,
			// and this order is the on-screen order.
			this.AddHeaderContent(this._content, newSeries);
			for (var i = 0; i < newSeries.Count; i++)
			{
				//If we ask for a specific badge shape, we really should set it on the series itself
				//because otherwise it won't ever work for legend items or external widgets that
				//ask the series for the shape. BR22505
				this.SyncLegendBadgeShape(newSeries[i], this.BadgeShape);
				// i is passed as the series index, matching the position used for
				// _currentSeriesDetails and the column collections.
				this.AddSeriesContent(this._content, newSeries[i], i);
			}
			this.AddSummaryContent(this._content, newSeries);

			// Computed before layout because DetermineBounds reads ActualBadgesVisible to decide
			// whether series rows get a badge slot.
			this.ActualBadgesVisible = this.ShouldRenderAllBadges();

			this.CalculateLayout(this._content);
		}

		/// <summary>
		/// used by the view to decide whether or not to render badges
		/// </summary>
		private bool ShouldRenderAllBadges()
		{
			// whether badges are shown does not depend on whether the series is also included in another legend. BR19596
			var showBadges = false;
			for(var i = 0; i < this._content.Rows.Count; i++)
            {
				var row = this._content.Rows[i];
				// Rows whose badge shape is Custom do not count toward showing badges.
				if(row.IsSeriesRow && row.IsBadgeVisible && row.BadgeShape != LegendItemBadgeShape.Custom)
                {
					showBadges = true;
					break;
                }
				//just an optimization - break out as soon as we know that some badge will be shown
				//we have to draw the badge area anyway
            }
			return showBadges;
			
		}

		#region Calculate Layout
		/// <summary>
		/// Measures every row, finds the widest value, units and label per column position and the
		/// common start of the first column, then stacks the rows top to bottom.
		/// </summary>
		private void CalculateLayout(DataLegendContent content)
		{
			for (var i = 0; i < content.Rows.Count; i++)
			{
				var row = content.Rows[i];
				MeasureContent(row);
			}

			var maxCellTitleTextSize = new Size(0, 0);
			var maxLegendBadgeSize = new Size(0, 0);

			// Maps are keyed by column position, so column j lines up across all rows even when
			// some rows have fewer columns.
			var maxCellTextSizeMap = new Dictionary<int, Size>();
			var maxCellUnitsSizeMap = new Dictionary<int, Size>();
			var maxCellLabelSizeMap = new Dictionary<int, Size>();
			foreach (var row in content.Rows)
			{
				for (var i = 0; i < row.Columns.Count; i++)
				{
					var col = row.Columns[i];
					if (maxCellTextSizeMap.ContainsKey(i) == false)
                    {
						maxCellTextSizeMap.Add(i, new Size(0, 0));
					}
					// Each stored size includes the cell's margins, which DetermineBounds relies
					// on when advancing by these widths.
					maxCellTextSizeMap[i] = MaxTextSize(maxCellTextSizeMap[i], col.ValueTextSize, col.ValueTextMargin);

					if (maxCellUnitsSizeMap.ContainsKey(i) == false)
					{
						maxCellUnitsSizeMap.Add(i, new Size(0, 0));
					}
					maxCellUnitsSizeMap[i] = MaxTextSize(maxCellUnitsSizeMap[i], col.UnitsTextSize, col.UnitsTextMargin);

					if (maxCellLabelSizeMap.ContainsKey(i) == false)
					{
						maxCellLabelSizeMap.Add(i, new Size(0, 0));
					}
					maxCellLabelSizeMap[i] = MaxTextSize(maxCellLabelSizeMap[i], col.LabelTextSize, col.LabelTextMargin);

				}
			}

			// left becomes the x where the first column starts in every row. For example, series
			// titles 40 and 60 wide, right title margin 4, row margin 5 and a 20-wide badge give
			// max(44, 64) + 5 + 20 = 89.
			double left = 0.0;
			for (var i = 0; i < content.Rows.Count; i++)
			{

				var row = content.Rows[i];
				maxLegendBadgeSize = MaxBadgeSize(maxLegendBadgeSize, row.BadgeSize, row.BadgeMargin);
				maxCellTitleTextSize = MaxTextSize(maxCellTitleTextSize, row.TitleTextSize, row.TitleTextMargin);
				for (var j = 0; j < row.Columns.Count; j++)
				{
					row.Columns[j].ValueMaxSize = maxCellTextSizeMap[j];
					row.Columns[j].UnitsMaxSize = maxCellUnitsSizeMap[j];
					row.Columns[j].LabelMaxSize = maxCellLabelSizeMap[j];
				}

				// Summary rows have no badge, so only their title and row margin count; header
				// rows are left out, so a long header does not push the columns right.
				if(row.IsSummaryRow)
				{
					double maxTitleSpanRight = row.TitleTextSize.Width + row.TitleTextMargin.Left + row.TitleTextMargin.Right;
				
					left = Math.Max(left, (double)maxTitleSpanRight + row.RowMargin.Left);
				}
				else if(row.IsSeriesRow)
				{
					double maxTitleSpanRight = row.TitleTextSize.Width + row.TitleTextMargin.Left + row.TitleTextMargin.Right;
					double maxBadgeSpanRight = row.BadgeSize.Width + row.BadgeMargin.Left + row.BadgeMargin.Right;
					left = Math.Max(left, (double)maxTitleSpanRight + row.RowMargin.Left + maxBadgeSpanRight);
				}

			}

			double totalHeight = 0.0;
			double totalWidth = 0;
			for (var i = 0; i < content.Rows.Count; i++)
			{
				var row = content.Rows[i];
				var rowSize = this.DetermineBounds(totalHeight, row, left, maxCellTitleTextSize, maxLegendBadgeSize);
				// DetermineBounds returns the bottom of the row it placed, which becomes the top
				// of the next row.
				totalHeight = rowSize.Height;
				totalWidth = Math.Max(totalWidth, rowSize.Width);
			}


			// The content size is the widest row's right edge and the last row's bottom.
			content.Width = totalWidth;
			content.Height = totalHeight;

		}

		/// <summary>
		/// Keeps the larger of the running size and the badge's size plus its margins, per
		/// dimension.
		/// </summary>
		private Size MaxBadgeSize(Size maxSize, Size badgeSize, Thickness badgeMargin)
		{
			return new Size(
				Math.Max(maxSize.Width, badgeSize.Width + badgeMargin.Left + badgeMargin.Right), 
				Math.Max(maxSize.Height, badgeSize.Height + badgeMargin.Top + badgeMargin.Bottom));
		}

		/// <summary>
		/// Same rule as MaxBadgeSize. For example, running (30, 10) with a 25 x 14 text and margins
		/// left 2, right 2 gives (max(30, 29), max(10, 14)) = (30, 14).
		/// </summary>
		private Size MaxTextSize(Size maxSize, Size txtSize, Thickness txtMargin)
		{
			return new Size(
				Math.Max(maxSize.Width, txtSize.Width + txtMargin.Left + txtMargin.Right),
				Math.Max(maxSize.Height, txtSize.Height + txtMargin.Top + txtMargin.Bottom));
		}

		/// <summary>
		/// Places one row's badge, title and cells starting at top. It returns the row's right edge
		/// and bottom, and writes bounds into the row and its cells.
		/// </summary>
		private Size DetermineBounds(
									[SwiftMutableParameter]
									double top,
									DataLegendRowInfo row,
									double maxTitleSpanRight,
									Size maxTitleTextSize,
									Size maxLegendBadgeSize)
		{
			double left = 0.0;

			var rowHeight = 0.0;

			// Row height is the tallest badge, title or cell; margins are not part of it, and
			// units and labels count only when allowed.
			rowHeight = Math.Max(row.BadgeSize.Height, rowHeight);
			rowHeight = Math.Max(row.TitleTextSize.Height, rowHeight);
			foreach (var cell in row.Columns)
			{
				rowHeight = Math.Max(cell.ValueTextSize.Height, rowHeight);

				if (cell.UnitsTextAllowed)
				{
					rowHeight = Math.Max(cell.UnitsTextSize.Height, rowHeight);
				}

				if (cell.LabelTextAllowed)
				{
					rowHeight = Math.Max(cell.LabelTextSize.Height, rowHeight);
				}
			}

			left += row.RowMargin.Left;
			top += row.RowMargin.Top;

			// Series rows get a badge slot only when some row shows a badge. Otherwise the badge
			// bounds are zero and the title starts right after the row margin.
			if (row.IsHeaderRow == false && row.IsSummaryRow == false && this.ActualBadgesVisible)
			{
				left += row.BadgeMargin.Left;

				var badgeVerticalOffset = 0.0;
				if (rowHeight > row.BadgeSize.Height)
				{
					// Shorter items are centered vertically. For example, an 18-high row and a
					// 15-high badge give an offset of 1.5.
					badgeVerticalOffset = (rowHeight - row.BadgeSize.Height) / 2.0;
				}
				row.BadgeBounds = new Rect(left, top + badgeVerticalOffset, row.BadgeSize.Width, row.BadgeSize.Height);
				left += row.BadgeBounds.Width;
				left += row.BadgeMargin.Right;

			}
			else
			{
				row.BadgeBounds = new Rect(0,0,0,0);
			}

			left += row.TitleTextMargin.Left;
			var titleVerticalOffset = 0.0;

			if (rowHeight > row.TitleTextSize.Height)
			{
				titleVerticalOffset = (rowHeight - row.TitleTextSize.Height) / 2.0;
			}
			 
			
			// The title's bounds width includes its right margin, so its Right already accounts
			// for the gap before the first column.
			row.TitleTextBounds = new Rect(left, top + titleVerticalOffset, row.TitleTextSize.Width + row.TitleTextMargin.Right, row.TitleTextSize.Height);

			// Columns start at the shared x computed in CalculateLayout, or further right if this
			// row's title is wider, such as a long header.
			left = Math.Max(maxTitleSpanRight, row.TitleTextBounds.Right);

			foreach (var cell in row.Columns)
			{
				var debug = " C=" + cell.Index.ToString() + " SR=" + left.ToString("000");

				if(cell.LabelTextPlotable() && cell.LabelTextAllowed)
				{

					// A label column whose widest entry has zero width takes no space at all.
					if (cell.LabelMaxSize.Width > 0)
					{
						var labelVerticalOffset = 0.0;

						if (rowHeight > cell.LabelTextSize.Height)
						{
							labelVerticalOffset = (rowHeight - cell.LabelTextSize.Height) / 2.0;
						}
						cell.LabelTextBounds = new Rect(left + cell.LabelTextMargin.Left, top + labelVerticalOffset, cell.LabelTextSize.Width, cell.LabelTextSize.Height);
						// Advances by the widest label plus margins, so labels line up in one
						// left-aligned column.
						left += cell.LabelMaxSize.Width;
						debug += " label L=" + cell.LabelTextBounds.Left.ToString("000") + " R=" + cell.LabelTextBounds.Right.ToString("000");
					}
				}

				if (cell.ValueTextPlotable())
				{
					
					debug += " v MW=" + cell.ValueMaxSize.Width.ToString("000");
					left += cell.ValueTextMargin.Left;
						

					// Right-aligns values. For example, widest value 50 including margins 2 and 2,
					// this text 30: left grows by 2, then by 50 - (30 + 2) = 18, so the text ends
					// at start + 50 like the widest one.
					left += (cell.ValueMaxSize.Width - (cell.ValueTextSize.Width + cell.ValueTextMargin.Right));

					var valueVerticalOffset = 0.0;

					if (rowHeight > cell.ValueTextSize.Height)
					{
						valueVerticalOffset = (rowHeight - cell.ValueTextSize.Height) / 2.0;
					}

					cell.ValueTextBounds = new Rect(left, top + valueVerticalOffset, cell.ValueTextSize.Width, cell.ValueTextSize.Height);
					debug += " v ML=" + cell.ValueTextMargin.Left.ToString("00") + " MR=" + cell.ValueTextMargin.Right.ToString("00");
						
					debug += " v BL=" + cell.ValueTextBounds.Left.ToString("000") + " BR=" + cell.ValueTextBounds.Right.ToString("000");
					// After width and right margin, the total advance is the left margin plus the
					// column's max width.
					left += cell.ValueTextBounds.Width;
					left += cell.ValueTextMargin.Right;
				}

				if (cell.UnitsTextPlotable() && cell.UnitsTextAllowed)
				{
					if (cell.UnitsMaxSize.Width > 0)
					{
						var unitsVerticalOffset = 0.0;

						if (rowHeight > cell.UnitsTextSize.Height)
						{
							unitsVerticalOffset = (rowHeight - cell.UnitsTextSize.Height) / 2.0;
						}
						// Units sit left-aligned right after the value column and advance by the
						// widest units width plus margins.
						cell.UnitsTextBounds = new Rect(left + cell.UnitsTextMargin.Left, top + unitsVerticalOffset, cell.UnitsTextSize.Width, cell.UnitsTextSize.Height);

						left += cell.UnitsMaxSize.Width;
						debug += " unit L=" + cell.UnitsTextBounds.Left.ToString("000") + " R=" + cell.UnitsTextBounds.Right.ToString("000");
					}
				}

				this.Log("maxRight " + maxTitleSpanRight.ToString("0") + debug);
				
			}

			// The returned width includes the row's right margin and the height includes its
			// bottom margin, so rows never overlap.
			left += row.RowMargin.Right;
			top += rowHeight;
			top += row.RowMargin.Bottom;

			return new Size(left, top);
		}

		/// <summary>
		/// Null text measures as zero; any other text, even empty, is measured by the view with its
		/// style.
		/// </summary>
		private void MeasureContent(DataLegendRowInfo row)
		{
			row.TitleTextSize = row.TitleText == null ? new Size(0, 0) : this.View.MeasureText(row.TitleText, row.TitleTextStyle);
			foreach (var cell in row.Columns)
			{
				cell.ValueTextSize = cell.ValueText == null ? new Size(0, 0) : this.View.MeasureText(cell.ValueText, cell.ValueTextStyle);
				cell.UnitsTextSize = cell.UnitsText == null ? new Size(0, 0) : this.View.MeasureText(cell.UnitsText, cell.UnitsTextStyle);
				cell.LabelTextSize = cell.LabelText == null ? new Size(0, 0) : this.View.MeasureText(cell.LabelText, cell.LabelTextStyle);
			}
		}
		#endregion //Calculate Layout

		#region Helper methods
		/// <summary>
		/// Works out the units text for one cell: UnitsText overrides the series unit, and an
		/// allowed abbreviation symbol is put directly in front. For example, symbol S and unit U
		/// give "SU", and S alone gives "S".
		/// </summary>
		private string ResolveUnit(int columnIndex, string unit, string abbreviationSymbol, bool formatAllowAbbreviation)
		{
			if (this.UnitsDisplayMode == DataLegendUnitsMode.Never)
			{
				return null;
			}

			string defaultUnitText = "";
			if(string.IsNullOrEmpty(this.UnitsText))
            {
				defaultUnitText = unit;

			}
            else
            {
				defaultUnitText = this.UnitsText;
			}

			if (formatAllowAbbreviation)
			{
				if(string.IsNullOrEmpty(defaultUnitText))
                {
					defaultUnitText = abbreviationSymbol;
                }
                else
                {
					//no space - should go right up against units
					defaultUnitText = abbreviationSymbol + defaultUnitText;
				}
			}

			// Indexed by column position, so the column must exist in _currentColumns from the
			// last GenerateContent.
			var units = this._currentColumns[columnIndex].Units;
			// An empty units text becomes a single space when the column has abbreviations or any
			// units. The cell then stays allowed and takes a slot, which keeps units aligned
			// across rows.
			if (this._currentColumns[columnIndex].HasAbbreviation && string.IsNullOrEmpty(defaultUnitText))
			{
				defaultUnitText = " ";
			}
			else if (units.Count > 0 && string.IsNullOrEmpty(defaultUnitText))
			{
				defaultUnitText = " ";
			}
			else if (formatAllowAbbreviation == false)
			{
				return null;
			}

			return defaultUnitText;
		}

		/// <summary>
		/// Works out the label text for one cell: Never gives null, and otherwise labels appear
		/// only when the column has labels and either Always is set or some series has several
		/// columns.
		/// </summary>
		private string ResolveLabel(int columnIndex, string label, bool allowedBySeries)
		{
			if (this.LabelDisplayMode == DataLegendLabelMode.Never)
			{
				return null;
			}
			var isMultiColumn = (this._currentSeriesMaxValueColumns > 1);
			var forceLabel = this.LabelDisplayMode == DataLegendLabelMode.Always;
			// For example, in Auto with every series having one included column, isMultiColumn is
			// false and no label is shown.
			if (this._currentColumns[columnIndex].Labels.Count > 0 && (isMultiColumn || forceLabel))
			{
				if (string.IsNullOrEmpty(label))
				{
					// An empty label in a labelled column becomes a space, keeping the label slot
					// so columns stay aligned.
					return " ";
				}
				else if (allowedBySeries)
				{
					return label;
				}
			}
			return null;
		}

		/// <summary>
		/// Builds the summary row from the per-series details gathered in GenerateContent. Nothing
		/// is added for Custom, for fewer than two series, or when Auto rules it out below.
		/// </summary>
		private void AddSummaryContent(DataLegendContent content, List<IDataLegendSeries> targetSeries)
		{
			if(this.SummaryType == DataLegendSummaryType.Custom)
			{
				return;
			}


			if (targetSeries == null || targetSeries.Count <= 1)
				return;

			var columnDetails = new Dictionary<int, DataLegendSummaryColumn>();
			var columnCols = 0;
			
			var seriesGroups = new List<DataLegendSeriesGroup>();
			// Gathers, per column position, all series values, labels and units plus one set of
			// formatting options for the summary cell.
			foreach (var series in this._currentSeriesDetails)
				{
					// columnCols ends as the widest series' column count, which is how many
					// summary cells are built.
					columnCols = Math.Max(columnCols, series.InternalSeriesDetails.Count);

					if (seriesGroups.Contains(series.SeriesGroup) == false)
						seriesGroups.Add(series.SeriesGroup);

					for (var colIndex = 0; colIndex < series.InternalSeriesDetails.Count; colIndex++)
					{
						var col = series.InternalSeriesDetails[colIndex];

						if (columnDetails.ContainsKey(colIndex) == false)
						{
							columnDetails.Add(colIndex, new DataLegendSummaryColumn());
						}

						var sum = columnDetails[colIndex];
						// Format options are overwritten per series, so the last series with that
						// column decides them.
						sum.FormatMinFractions = col.FormatMinFractions;
						sum.FormatMaxFractions = col.FormatMaxFractions;


						sum.FormatAllowCurrency = col.FormatAllowCurrency;
						sum.FormatAllowPercent = col.FormatAllowPercent;
						sum.FormatAllowDecimal = col.FormatAllowDecimal;
						sum.FormatAllowDecimal = col.FormatAllowInteger;
						sum.FormatAllowAbbreviation = col.FormatAllowAbbreviation;



						sum.FormatWithSeriesColor = col.FormatWithSeriesColor;
						sum.AddValue(col.Value);
						sum.AddLabel(col.MemberSymbol);
						sum.AddUnits(col.MemberUnit);

						// Prefixes, suffixes, member path and label are taken from the first
						// series that supplies a non-empty value.
						if (string.IsNullOrEmpty(sum.ValueNegativePrefix))
						{
							sum.ValueNegativePrefix = col.ValueNegativePrefix;
						}
						if (string.IsNullOrEmpty(sum.ValueNegativeSuffix))
						{
							sum.ValueNegativeSuffix = col.ValueNegativeSuffix;
						}
						if (string.IsNullOrEmpty(sum.ValuePositivePrefix))
						{
							sum.ValuePositivePrefix = col.ValuePositivePrefix;
						}
						if (string.IsNullOrEmpty(sum.ValuePositiveSuffix))
						{
							sum.ValuePositiveSuffix = col.ValuePositiveSuffix;
						}

						if (string.IsNullOrEmpty(sum.MemberPath))
						{
							sum.MemberPath = col.MemberPath;
						}
						if (string.IsNullOrEmpty(sum.MemberLabel))
						{
							sum.MemberLabel = col.MemberLabel;
						}
					}

				}

				// In Auto, a summary appears only when all series share one group and that group
				// is BiAxialSecondary. Mixed groups, or any other single group, return here.
				if (this.SummaryType == DataLegendSummaryType.Auto && seriesGroups.Count > 1)
				{
					return;
				}
				if (this.SummaryType == DataLegendSummaryType.Auto && seriesGroups.Contains(DataLegendSeriesGroup.BiAxialSecondary) == false)
				{
					return;
				}

				var summaryStrategy = this.ResolveSummaryCalculationStrategy();
				var row = new DataLegendRowInfo(this.View, true, false, -1);
				// Only null falls back to the strategy's title; an empty SummaryTitleText gives an
				// empty title.
				row.TitleText = this.SummaryTitleText != null ? this.SummaryTitleText : summaryStrategy.Title;

				row.TitleTextColor = this.SummaryTitleTextColor != null ? this.SummaryTitleTextColor : row.TitleTextColor;
				row.TitleTextStyle = this.SummaryTitleTextStyle != null ? this.SummaryTitleTextStyle : row.TitleTextStyle;


				for (var colIndex = 0; colIndex < columnCols; colIndex++)
				{
					var data = columnDetails[colIndex];
					// The built-in calculation runs first, and OnCalculateColumnSummary may then
					// replace its value, units and label.
					var originalSummary = summaryStrategy.Calculate(data.SeriesValues, data.MemberPath);
					originalSummary = this.OnCalculateColumnSummary(originalSummary);

					var abbrMode = this.ValueFormatAbbreviation;
					// In these modes the summary follows the abbreviation mode of the column's
					// series values instead of the legend setting.
					var autoAbbreviation = 
						abbrMode == DataAbbreviationMode.Auto || 
						abbrMode == DataAbbreviationMode.Independent || 
						abbrMode == DataAbbreviationMode.Unknown;

					int maxPrecision = -1;
					// Takes the largest PrecisionMax among valid abbreviations in this column. In
					// automatic modes it also takes the mode of the last valid one, so the summary
					// matches the rows.
					foreach (var summaryValueColumnWatch in this._currentColumns[colIndex].Abbreviations.Values)
					{
						if (summaryValueColumnWatch.IsValid())
						{
							maxPrecision = Math.Max(maxPrecision, summaryValueColumnWatch.PrecisionMax);
						
							if(autoAbbreviation)
							{

							abbrMode = summaryValueColumnWatch.Mode;
						}}
					}
					// User fraction limits win when set. Otherwise both bounds use the column's
					// max precision; for example, rows with precisions 1 and 2 and no user limits
					// give min = max = 2.
					var min = this.ValueFormatMinFractions >= 0 ? this.ValueFormatMinFractions : maxPrecision;
					var max = this.ValueFormatMaxFractions >= 0 ? this.ValueFormatMaxFractions : maxPrecision;
					
					var abbr = GetAbbreviatedData(originalSummary.Value, abbrMode, min, max);
					// The chosen precision is stored on the abbreviation because
					// ResolveValueFormat reads PrecisionMin and PrecisionMax from it.
					abbr.PrecisionMin = min;
					abbr.PrecisionMax = max;
					string defaultValueText = this.ResolveValueFormat(abbr, data);


					var cell = new DataLegendRowCell(this.View, true, false, -1);
					cell.Index = row.Columns.Count;
					// Label precedence, lowest to highest: the resolved placeholder, then
					// SummaryLabelText, then a label from a CalculateColumnSummary handler.
					cell.LabelText = this.ResolveLabel(cell.Index, " ", data.AllowLabels);
					if(string.IsNullOrEmpty(this.SummaryLabelText) == false)
                    {
						cell.LabelText = this.SummaryLabelText;
                    }

					if (originalSummary.Label != null)
					{
						cell.LabelText = originalSummary.Label;
					}
					
					// An empty final label hides the label cell.
					cell.LabelTextAllowed = string.IsNullOrEmpty(cell.LabelText) == false;
					cell.LabelTextColor = this.SummaryLabelTextColor != null ? this.SummaryLabelTextColor : cell.LabelTextColor;
					cell.LabelTextStyle = this.SummaryLabelTextStyle != null ? this.SummaryLabelTextStyle : cell.LabelTextStyle;
					
					cell.ValueText = defaultValueText;
					cell.ValueTextStyle = this.SummaryValueTextStyle != null ? this.SummaryValueTextStyle : cell.ValueTextStyle;
					// No series color is passed, so summary values use SummaryValueTextColor or
					// the cell default.
					cell.ValueTextColor = this.ResolveColor(this.SummaryValueTextColor, cell.ValueTextColor, null);
					cell.ValueOriginal = originalSummary.Value;
					cell.ValueAbbreviation = abbr.Mode;
					cell.ValueMemberPath = data.MemberPath;
					cell.ValueMemberLabel = data.MemberLabel;

					// The first series' unit represents the column; with no units a space is
					// passed.
					var units = data.SeriesUnits.Length >= 1 ? data.SeriesUnits[0] : " ";
					cell.UnitsText = this.ResolveUnit(cell.Index, units, abbr.Symbol, data.FormatAllowAbbreviation);
					if (originalSummary.Units != null)
					{
						cell.UnitsText = originalSummary.Units;
					}

					// Units from a handler override the resolved ones, and empty units hide the
					// cell.
					cell.UnitsTextAllowed = string.IsNullOrEmpty(cell.UnitsText) == false;
					cell.UnitsTextColor = this.SummaryUnitsTextColor != null ? this.SummaryUnitsTextColor : cell.UnitsTextColor;
					cell.UnitsTextStyle = this.SummaryUnitsTextStyle != null ? this.SummaryUnitsTextStyle : cell.UnitsTextStyle;
					
					row.Columns.Add(cell);
				}

				// Styling handlers run before the visibility check, so they can hide the summary
				// row.
				this.StyleSummaryRowFrom(row);
				if (row.IsRowVisible == true)
				{
					this.ApplyRowHighlight(row);
					this.PopulateRowMargins(row);
					content.AddRow(row);
				}
				
		}

		/// <summary>
		/// Fills unset inputs from legend properties before abbreviating: Unknown or Auto modes use
		/// ValueFormatAbbreviation, and negative digit counts use the fraction properties, which
		/// may themselves be -1.
		/// </summary>
		private DataAbbreviation GetAbbreviatedData([SwiftMutableParameter]double number, [SwiftMutableParameter] DataAbbreviationMode mode, [SwiftMutableParameter] int minDigits, [SwiftMutableParameter] int maxDigits)
		{
			if (mode == DataAbbreviationMode.Unknown || mode == DataAbbreviationMode.Auto)
			{
				mode = this.ValueFormatAbbreviation;
			}
			if (maxDigits < 0)
			{
				maxDigits = this.ValueFormatMaxFractions;
			}
			if (minDigits < 0)
			{
				minDigits = this.ValueFormatMinFractions;
			}

			return DataAbbreviator.Abbreviate(number, mode, minDigits, maxDigits);
		}

		/// <summary>
		/// Public helper returning just the abbreviated number for the given settings.
		/// </summary>
		[SwiftSuppressWidgetMember]
		public double GetAbbreviatedNumber(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
		{
			return GetAbbreviatedData(number, mode, minDigits, maxDigits).Number;
		}
		/// <summary>
		/// Public helper returning just the abbreviation symbol.
		/// </summary>
		[SwiftSuppressWidgetMember]
		public string GetAbbreviatedSymbol(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
		{
			return GetAbbreviatedData(number, mode, minDigits, maxDigits).Symbol;
		}
		/// <summary>
		/// Public helper returning the abbreviated text with its symbol appended directly, with no
		/// space.
		/// </summary>
		[SwiftSuppressWidgetMember]
		public string GetAbbreviatedString(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
		{
			var result = GetAbbreviatedData(number, mode, minDigits, maxDigits);
			return result.Text + result.Symbol;
		}

		/// <summary>
		/// Abbreviates a whole column at once with the legend's mode and fraction limits.
		/// </summary>
		private List<DataAbbreviation> Abbreviate(double[] columnValues)
		{
			var min = this.ValueFormatMinFractions;
			var max = this.ValueFormatMaxFractions;
			var mode = this.ValueFormatAbbreviation;
			return DataAbbreviator.AbbreviateMultiple(columnValues, mode, min, max);
		}

		/// <summary>
		/// Collects the non-NaN values at one column position across the current series. A negative
		/// position gives an empty list, and series without that column are skipped.
		/// </summary>
		private List<double> GetSeriesValuesAtColumn(int columnIndex)
		{
			var result = new List<double>();
			if (columnIndex < 0)
			{
				return result;
			}

			for (var i = 0; i < this._currentSeriesDetails.Count; i++)
			{
				var series = this._currentSeriesDetails[i];
				if (series.InternalSeriesDetails.Count > columnIndex)
				{
					var val = series.InternalSeriesDetails[columnIndex].Value;
					if (double.IsNaN(val) == false)
					{
						result.Add(val);
					}
				}
			}

			return result;
		}

		private void ApplyRowHighlight(DataLegendRowInfo row)
		{

		}

		/// <summary>
		/// Color precedence: an explicit column color, then the conditional color when
		/// ValueTextUseSeriesColors is on, then the default.
		/// </summary>
		private Brush ResolveColor(Brush columnColor, Brush defaultColor, Brush conditionalColor)
		{
			if (columnColor != null)
			{
				return columnColor;
			}

			if (this.ValueTextUseSeriesColors && conditionalColor != null)
			{
				return conditionalColor;
			}

			return defaultColor;
		}

		/// <summary>
		/// Treats empty and null alike, so an empty culture string falls back to the default.
		/// </summary>
		private string ResolveString(string customString, string defaultString)
		{
			if(string.IsNullOrEmpty(customString) == false)
			{
				return customString;
			}
			else
			{
				return defaultString;
			}
		}


		/// <summary>
		/// Built in PropertyUpdatedOverride from ValueFormatString; when set it replaces all number
		/// formatting in ResolveValueFormat.
		/// </summary>
		internal BindingFormatter ValueCustomFormatter{ get; set; }
		/// <summary>
		/// Created on first use and reconfigured on every call, so one instance serves all values.
		/// </summary>
		internal BindingFormatter ValueDefaultFormatter { get; set; }

		/// <summary>
		/// Turns one abbreviated value into display text, using series and legend formatting
		/// options.
		/// </summary>
		private string ResolveValueFormat(DataAbbreviation abbreviation, DataLegendSeriesValueInfo info)
		{
			var number = abbreviation.Number;
			// Missing details, or a NaN or infinite abbreviated number, give
			// ValueTextWhenMissingData instead of a number.
			if (info == null || double.IsNaN(number) || double.IsInfinity(number))
			{
				return this.ValueTextWhenMissingData;
			}

			string format;
			// The abbreviated number is shown only when the series allows abbreviation; otherwise
			// the original number is formatted.
			var valueToFormat = info.FormatAllowAbbreviation == true ? abbreviation.Number : abbreviation.OriginalNumber;
			if (this.ValueCustomFormatter != null)
			{
				// A custom formatter's output is used as is, without the prefixes, suffixes and
				// fraction rules below.
				format = this.ValueCustomFormatter.Format(valueToFormat);
			}
			else
			{
				var mode = this.ValueFormatMode;

				if (mode == DataLegendValueMode.Unknown)
				{
					mode = DataLegendValueMode.Auto;
				}

				var specifier = new NumberFormatSpecifier();
				specifier.UseGrouping = this.ValueFormatUseGrouping;
				specifier.Locale = this.ResolveString(this.ValueFormatCulture, null);
				if (info.FormatAllowAbbreviation == true)
				{
					// Starts from the abbreviation's precision; a larger series limit, or else a
					// set legend limit, replaces it. For example, abbreviation max 1 with series
					// max 3 gives 3.
					specifier.MinimumFractionDigits = abbreviation.PrecisionMin;
					specifier.MaximumFractionDigits = abbreviation.PrecisionMax;

					if (info.FormatMinFractions >= 0 && info.FormatMinFractions > abbreviation.PrecisionMin)
					{
						specifier.MinimumFractionDigits = info.FormatMinFractions;
					}
					else if (this.ValueFormatMinFractions >= 0)
					{
						specifier.MinimumFractionDigits = this.ValueFormatMinFractions;
					}

					if (info.FormatMaxFractions >= 0 && info.FormatMaxFractions > abbreviation.PrecisionMax)
					{
						specifier.MaximumFractionDigits = info.FormatMaxFractions;
					}
					else if (this.ValueFormatMaxFractions >= 0)
					{
						specifier.MaximumFractionDigits = this.ValueFormatMaxFractions;
					}
				}
				else
				{
					// Without abbreviation the series limits are used directly.
					specifier.MinimumFractionDigits = info.FormatMinFractions;
					specifier.MaximumFractionDigits = info.FormatMaxFractions;
				}


				// Keeps the range valid. For example, min 2 with max 1 raises max to 2.
				if (specifier.MinimumFractionDigits > specifier.MaximumFractionDigits)
				{
					specifier.MaximumFractionDigits = specifier.MinimumFractionDigits;
				}

				// Currency style needs both the Currency mode and a series that allows currency;
				// other cases use the default style.
				if (mode == DataLegendValueMode.Currency && info.FormatAllowCurrency == true)
				{
					specifier.Style = "currency";
				}

				if (this.ValueDefaultFormatter == null)
                {
					this.ValueDefaultFormatter = new BindingFormatter();
				}

				this.ValueDefaultFormatter.FormatString = "{0}";
				this.ValueDefaultFormatter.FormatSpecifiers = new object[] { specifier };
				format = this.ValueDefaultFormatter.Format(valueToFormat);

				// Positive values get the positive prefix, negative values the negative one, and
				// zero gets no prefix.
				if(valueToFormat > 0)
				{
					format = info.ValuePositivePrefix + format;
				}
				else if(valueToFormat < 0)
                {
					format = info.ValueNegativePrefix + format;
				}

				// Zero counts as positive for the suffix, so it gets the positive suffix.
				if (valueToFormat >= 0)
				{
					format = format + info.ValuePositiveSuffix;
				}
				else
                {
					format = format + info.ValueNegativeSuffix;
				}
			}

			return format;
		}

		#region AddSeriesContent
		/// <summary>
		/// The filtered series list from the last GenerateContent, after series without values were
		/// removed; ExportVisualData looks up badge shapes in it by row SeriesIndex.
		/// </summary>
		private List<IDataLegendSeries> _currentSeries;
		/// <summary>
		/// The most included value columns any series has at the current position; it drives
		/// ResolveLabel's multi-column test.
		/// </summary>
		private int _currentSeriesMaxValueColumns;

		/// <summary>
		/// Builds one series row. seriesIndex is the series' position in the filtered list and
		/// indexes _currentSeriesDetails and each column's stored abbreviations and value texts.
		/// </summary>
		private void AddSeriesContent(DataLegendContent content, IDataLegendSeries series, int seriesIndex)
		{
			if (this.ValueRowVisible == false)
			{
				return;
			}

			var data = this._currentSeriesDetails[seriesIndex];
			// Row title and series title start equal; styling may change the title text but never
			// SeriesTitle.
			var text = this.ResolveTitleText(series);
		
			var row = new DataLegendRowInfo(this.View, false, false, seriesIndex);
			row.SeriesValues = data.GetSeriesValues();
			row.SeriesTitle = text;
			row.TitleText = text;

			row.TitleTextColor = this.TitleTextColor != null ? this.TitleTextColor : row.TitleTextColor;
			row.TitleTextStyle = this.TitleTextStyle != null ? this.TitleTextStyle : row.TitleTextStyle;
			// Cells follow the series' included columns in order, so cell position equals column
			// position in _currentColumns.
			for (var colIndex = 0; colIndex < data.InternalSeriesDetails.Count; colIndex++)
			{
				var cellInfo = data.InternalSeriesDetails[colIndex];
				var abbrList = this._currentColumns[colIndex].Abbreviations;
				var abbr = abbrList[seriesIndex];

				// The value text was already formatted in GenerateContent using the whole column's
				// abbreviation.
				var format = this._currentColumns[colIndex].ValueTexts[seriesIndex];
				var cell = new DataLegendRowCell(this.View, false, false, seriesIndex);
				// Cell position equals colIndex here because exactly one cell is added per column.
				cell.Index = cell.Index = row.Columns.Count;
				cell.ValueTextStyle = this.ValueTextStyle != null ? this.ValueTextStyle : cell.ValueTextStyle;

				cell.ValueText = format;
				// Series color is offered as the conditional color, used only when ValueTextColor
				// is null and ValueTextUseSeriesColors is on.
				cell.ValueTextColor = this.ResolveColor(this.ValueTextColor, cell.ValueTextColor, cellInfo.FormatWithSeriesColor);
				
				cell.ValueMemberPath = cellInfo.MemberPath;
				cell.ValueMemberLabel = cellInfo.MemberLabel;
				cell.ValueOriginal = cellInfo.Value;
				cell.ValueAbbreviation = abbr.Mode;
				// Units take this value's abbreviation symbol and the series' abbreviation
				// permission; see ResolveUnit.
				cell.UnitsText = this.ResolveUnit(cell.Index, cellInfo.MemberUnit, abbr.Symbol, cellInfo.FormatAllowAbbreviation);
				cell.UnitsTextAllowed = string.IsNullOrEmpty(cell.UnitsText) == false;
				cell.UnitsTextColor = this.UnitsTextColor != null ? this.UnitsTextColor : cell.UnitsTextColor;
				cell.UnitsTextStyle = this.UnitsTextStyle != null ? this.UnitsTextStyle : cell.UnitsTextStyle;

				cell.LabelText = this.ResolveLabel(cell.Index, cellInfo.MemberSymbol, cellInfo.AllowLabels);
				cell.LabelTextAllowed = string.IsNullOrEmpty(cell.LabelText) == false;
				cell.LabelTextColor = this.LabelTextColor != null ? this.LabelTextColor : cell.LabelTextColor;
				cell.LabelTextStyle = this.LabelTextStyle != null ? this.LabelTextStyle : cell.LabelTextStyle;

				row.Columns.Add(cell);
			}

			// The badge shape is resolved before styling so handlers see it and may change it.
			row.BadgeShape = this.ResolveSeriesLegendBadgeShape(series);
			
			this.ApplyRowHighlight(row);
			this.PopulateRowMargins(row);
			// Margins are populated before styling here, and the styling handler decides
			// visibility and may change the badge.
			this.StyleSeriesRowFrom(row);

			if (row.IsRowVisible == false)
			{
				return;
			}
			// Template and context are fetched only for visible badges, and the possibly
			// handler-changed shape is first written back to the series.
			if (row.IsBadgeVisible)
			{
				this.SyncLegendBadgeShape(series, row.BadgeShape);
				var badgeTemplate = this.ResolveSeriesLegendBadge(series);
				var context = this.ResolveSeriesLegendBadgeContext(series);
				row.BadgeTemplate = badgeTemplate;
				row.BadgeContext = context;
			}
			// Rows are added only when still visible, so hidden series leave no gap in the
			// content.
			content.AddRow(row);
			
		}

		/// <summary>
		/// The badge's data context comes straight from the series.
		/// </summary>
		private object ResolveSeriesLegendBadgeContext(IDataLegendSeries series)
		{
			
			return series.GetDataLegendBadgeContext();
		}

		/// <summary>
		/// Any explicit BadgeShape overrides each series; Automatic keeps the series' own shape.
		/// </summary>
		private LegendItemBadgeShape ResolveSeriesLegendBadgeShape(IDataLegendSeries series)
		{
			if (this.BadgeShape != LegendItemBadgeShape.Automatic)
			{
				return this.BadgeShape;
			}

			return series.LegendItemBadgeShape;
		}

        /// <summary>
        /// Writes a non-automatic shape onto the series so other consumers that ask the series for
        /// its shape see the same one. Automatic leaves the series unchanged.
        /// </summary>
        private void SyncLegendBadgeShape([SwiftMutableParameter] IDataLegendSeries series, LegendItemBadgeShape badgeShape)
        {
            if (badgeShape == LegendItemBadgeShape.Automatic)
            {
                return;
            }

            if (series.LegendItemBadgeShape != badgeShape)
            {
                series.LegendItemBadgeShape = badgeShape;
			}
        }

		/// <summary>
		/// True only when both actual coordinates are set; GenerateContent and ResolveAxisLabel do
		/// nothing without it.
		/// </summary>
		private bool HasCursorPosition()
		{
			return double.IsNaN(this.ActualCursorPositionX) == false &&
					double.IsNaN(this.ActualCursorPositionY) == false;
		}

		/// <summary>
		/// The series supplies its own badge template.
		/// </summary>
		private DataTemplate ResolveSeriesLegendBadge(IDataLegendSeries series)
		{
			return series.GetDataLegendBadge();
		}
		#endregion //AddSeriesContent

		/// <summary>
		/// The series supplies its own display title.
		/// </summary>
		private string ResolveTitleText(IDataLegendSeries series)
		{
			return series.GetDataLegendSeriesTitle();
		}

		/// <summary>
		/// Adds the header row unless it is turned off or no header text can be found.
		/// </summary>
		private void AddHeaderContent(DataLegendContent content, List<IDataLegendSeries> targetSeries)
		{
			if (this.HeaderRowVisible == false)
				return;

            // get the header text
            var headerText = this.ResolveHeaderText(targetSeries);

            // A null header, as when no series gives an axis label, reuses the last non-null one
            // so the header does not blank out between positions.
            if (headerText == null)
            {
                headerText = this._headerPreviousText;
            }
            else
            {
                this._headerPreviousText = headerText;
            }

            // An empty header, whether set explicitly or resolved, adds no row.
            if (string.IsNullOrEmpty(headerText))
                return;

			var row = new DataLegendRowInfo(this.View, false, true, -1);
			row.TitleText = headerText;

			row.TitleTextColor = this.HeaderTextColor != null ? this.HeaderTextColor : row.TitleTextColor;
			row.TitleTextStyle = this.HeaderTextStyle != null ? this.HeaderTextStyle : row.TitleTextStyle;
			this.ApplyRowHighlight(row);
			this.PopulateRowMargins(row);

            // invoke the end-user's customizations.
            this.StyleHeaderRowFrom(row);
			// Styling handlers may hide the header, in which case no row is added.
			if (row.IsRowVisible == true)
				content.AddRow(row);

		}

		/// <summary>
		/// Clamps each side to zero or more. For example, Top -3 with Left 4 becomes Top 0 with
		/// Left 4; a NaN side also fails the test and becomes 0.
		/// </summary>
		private Thickness Validate(Thickness margin)
		{
			var result = new Thickness(0);
			if (margin.Top >= 0.0)
				result.Top = margin.Top;
			if (margin.Bottom >= 0.0)
				result.Bottom = margin.Bottom;
			if (margin.Left >= 0.0)
				result.Left = margin.Left;
			if (margin.Right >= 0.0)
				result.Right = margin.Right;
			return result;
		}

		/// <summary>
		/// Copies margins from the property set that matches the row kind: series rows use title
		/// and value row margins, header rows header margins, and any other row summary margins.
		/// </summary>
		private void PopulateRowMargins(DataLegendRowInfo row)
		{
			if(row.IsSeriesRow)
            {
				row.TitleTextMargin = this.Validate(this.TitleTextMargin);
				row.RowMargin = this.Validate(this.ValueRowMargin);
			}
			else if(row.IsHeaderRow)
            {
				row.TitleTextMargin = this.Validate(this.HeaderTextMargin);
				row.RowMargin = this.Validate(this.HeaderRowMargin);
			}
            else
            {
				row.TitleTextMargin = this.Validate(this.SummaryTitleTextMargin);
				row.RowMargin = this.Validate(this.SummaryRowMargin);
			}

			// Every cell in every row kind gets the same value, units and label margins.
			foreach (var cell in row.Columns)
			{
				cell.ValueTextMargin = this.Validate(this.ValueTextMargin);
				cell.UnitsTextMargin = this.Validate(this.UnitsTextMargin);
				cell.LabelTextMargin = this.Validate(this.LabelTextMargin);
			}

			if(row.IsSeriesRow)
            {
				row.BadgeMargin = this.Validate(this.BadgeMargin);
				// Only series rows get a badge size; header and summary rows keep theirs, and
				// RenderRow requires a positive size to draw one.
				row.BadgeSize = new Size(20, 15);

			}
		}

		/// <summary>
		/// An explicit HeaderText wins. Otherwise the first non-null axis label is returned, and
		/// null results when none was found or the first label is empty while a later one differs.
		/// </summary>
		private string ResolveHeaderText(List<IDataLegendSeries> allSeries)
		{
			if (this.HeaderText != null)
			{
				return this.HeaderText;
			}

			var sameValues = true;
			string defaultHeader = null;
			for (var i = 0; i < allSeries.Count; i++)
			{
				var seriesData = allSeries[i];
				var axisValue = this.ResolveAxisLabel(seriesData);
				if (axisValue != null)
				{
					if (defaultHeader == null)
					{
						defaultHeader = axisValue;
					}
					else
					{
						// Stops at the first label that differs from the first one; that label is
						// not used.
						if (defaultHeader.Equals(axisValue) == false)
						{
							sameValues = false;
							break;
						}
					}
				}
			}

			if (sameValues == true || string.IsNullOrEmpty(defaultHeader) == false)
			{
				return defaultHeader;
			}

			return null;
		}

		/// <summary>
		/// Reads the axis value at the current cursor position. DateTime values go through
		/// ResolveHeaderFormat and other values through ToString; null becomes "" while a position
		/// exists, and the whole result is null without one.
		/// </summary>
		private string ResolveAxisLabel(IDataLegendSeries series)
		{
			if (this.HasCursorPosition() == true)
			{
				var val = series.GetDataLegendAxisLabelFromCursorPosition(this.ActualCursorPositionX, this.ActualCursorPositionY);

				if(val is DateTime)
                {
					var datetime = (DateTime)val;
					val = this.ResolveHeaderFormat(datetime);
                }

				return val == null ? "" : val.ToString();
			}
			else
			{
				return null;
			}


		}


		internal BindingFormatter HeaderCustomFormatter { get; set; }
		internal BindingFormatter HeaderDefaultFormatter { get; set; }

		/// <summary>
		/// Formats a date header: a custom formatter wins, otherwise date and time styles come from
		/// HeaderFormatDate and HeaderFormatTime with Auto treated as Short.
		/// </summary>
		private string ResolveHeaderFormat(DateTime dateTime)
		{
			if (this.HeaderCustomFormatter != null)
			{
				return this.HeaderCustomFormatter.Format(dateTime);
			}

			var specifier = new DateTimeFormatSpecifier();
			specifier.DateStyle = "short";
			specifier.TimeStyle = "full";

			var mode = this.HeaderFormatDate;
			if (mode == DataLegendHeaderDateMode.Auto)
			{
				mode = DataLegendHeaderDateMode.Short;
			}
			if (mode == DataLegendHeaderDateMode.Medium)
			{
				specifier.DateStyle = "medium";
			}
			else if (mode == DataLegendHeaderDateMode.Short)
			{
				specifier.DateStyle = "short";
			}
			else if (mode == DataLegendHeaderDateMode.Print)
			{
				specifier.DateStyle = "full";
			}
			else if (mode == DataLegendHeaderDateMode.Long)
			{
				specifier.DateStyle = "long";
			}
			else if (mode == DataLegendHeaderDateMode.None)
			{
				specifier.DateStyle = null;
			}


			var modeTime = this.HeaderFormatTime;
			if(modeTime == DataLegendHeaderTimeMode.Auto)
            {
				modeTime = DataLegendHeaderTimeMode.Short;
			}


			if(modeTime == DataLegendHeaderTimeMode.Medium)
            {
				specifier.TimeStyle = "medium";
			}
			else if (modeTime == DataLegendHeaderTimeMode.Short)
            {
				specifier.TimeStyle = "short";
			}
			else if (modeTime == DataLegendHeaderTimeMode.Print)
			{
				specifier.TimeStyle = "full";
			}
			else if (modeTime == DataLegendHeaderTimeMode.Long)
			{
				specifier.TimeStyle = "long";
			}
			else if (modeTime == DataLegendHeaderTimeMode.None)
			{
				specifier.TimeStyle = null;
			}

			// An empty HeaderFormatCulture, the default, formats with en-US.
			specifier.Locale = this.ResolveString(this.HeaderFormatCulture, "en-US");
			if (this.HeaderDefaultFormatter == null)
            {
				this.HeaderDefaultFormatter = new BindingFormatter();
			}

			// The shared default formatter is reconfigured with the current specifier on every
			// call.
			this.HeaderDefaultFormatter.FormatString = "{0}";
			this.HeaderDefaultFormatter.FormatSpecifiers = new object[] { specifier };
			return this.HeaderDefaultFormatter.Format(dateTime);
		}

        private void ClearContent()
        {
            
        }
        #endregion private

    

		#region More Dependency Properties

		/// <summary>
		/// Identifies the <see cref="IncludedSeries"/> dependency property.
		/// </summary>
		/// <seealso cref="IncludedSeries"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty IncludedSeriesProperty =
			DependencyProperty.Register("IncludedSeries", typeof(string[]), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("IncludedSeries", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ExcludedSeries"/> dependency property.
		/// </summary>
		/// <seealso cref="ExcludedSeries"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ExcludedSeriesProperty =
			DependencyProperty.Register("ExcludedSeries", typeof(string[]), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("ExcludedSeries", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="IncludedColumns"/> dependency property.
		/// </summary>
		/// <seealso cref="IncludedColumns"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty IncludedColumnsProperty =
			DependencyProperty.Register("IncludedColumns", typeof(string[]), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("IncludedColumns", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ExcludedColumns"/> dependency property.
		/// </summary>
		/// <seealso cref="ExcludedColumns"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ExcludedColumnsProperty =
			DependencyProperty.Register("ExcludedColumns", typeof(string[]), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("ExcludedColumns", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ShouldUpdateWhenSeriesDataChanges"/> dependency property.
		/// </summary>
		/// <seealso cref="ShouldUpdateWhenSeriesDataChanges"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ShouldUpdateWhenSeriesDataChangesProperty =
			DependencyProperty.Register("ShouldUpdateWhenSeriesDataChanges", typeof(bool), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(true, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("ShouldUpdateWhenSeriesDataChanges", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueFormatAbbreviation"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueFormatAbbreviation"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueFormatAbbreviationProperty =
			DependencyProperty.Register("ValueFormatAbbreviation", typeof(DataAbbreviationMode), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(DataAbbreviationMode.Auto, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("ValueFormatAbbreviation", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueFormatMaxFractions"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueFormatMaxFractions"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueFormatMaxFractionsProperty =
			DependencyProperty.Register("ValueFormatMaxFractions", typeof(int), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(-1, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("ValueFormatMaxFractions", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueFormatMinFractions"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueFormatMinFractions"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueFormatMinFractionsProperty =
			DependencyProperty.Register("ValueFormatMinFractions", typeof(int), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(-1, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("ValueFormatMinFractions", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueFormatMode"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueFormatMode"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueFormatModeProperty =
			DependencyProperty.Register("ValueFormatMode", typeof(DataLegendValueMode), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(DataLegendValueMode.Auto, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("ValueFormatMode", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueFormatCulture"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueFormatCulture"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueFormatCultureProperty =
			DependencyProperty.Register("ValueFormatCulture", typeof(string), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(string.Empty, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("ValueFormatCulture", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueFormatUseGrouping"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueFormatUseGrouping"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueFormatUseGroupingProperty =
			DependencyProperty.Register("ValueFormatUseGrouping", typeof(bool), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(true, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("ValueFormatUseGrouping", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueFormatString"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueFormatString"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueFormatStringProperty =
			DependencyProperty.Register("ValueFormatString", typeof(string), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("ValueFormatString", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueFormatSpecifiers"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueFormatSpecifiers"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueFormatSpecifiersProperty =
			DependencyProperty.Register("ValueFormatSpecifiers", typeof(object[]), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null,(s,e) => 
			{
				(s as XamDataLegend).OnPropertyChanged("ValueFormatSpecifiers", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueRowMargin"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueRowMargin"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueRowMarginProperty =
			DependencyProperty.Register("ValueRowMargin", typeof(Thickness), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(new Thickness(5.0), (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("ValueRowMargin", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueRowVisible"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueRowVisible"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueRowVisibleProperty =
			DependencyProperty.Register("ValueRowVisible", typeof(bool), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(true, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("ValueRowVisible", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueTextWhenMissingData"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueTextWhenMissingData"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueTextWhenMissingDataProperty =
			DependencyProperty.Register("ValueTextWhenMissingData", typeof(string), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata("N/A", (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("ValueTextWhenMissingData", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueTextUseSeriesColors"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueTextUseSeriesColors"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueTextUseSeriesColorsProperty =
			DependencyProperty.Register("ValueTextUseSeriesColors", typeof(bool), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(false, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("ValueTextUseSeriesColors", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueTextMargin"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueTextMargin"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueTextMarginProperty =
			DependencyProperty.Register("ValueTextMargin", typeof(Thickness), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(new Thickness(2, 0, 2, 0), (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("ValueTextMargin", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="ValueTextColor"/> dependency property.
		/// </summary>
		/// <seealso cref="ValueTextColor"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty ValueTextColorProperty =
			DependencyProperty.Register("ValueTextColor", typeof(Brush), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("ValueTextColor", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HeaderFormatString"/> dependency property.
		/// </summary>
		/// <seealso cref="HeaderFormatString"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty HeaderFormatStringProperty =
			DependencyProperty.Register("HeaderFormatString", typeof(string), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("HeaderFormatString", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HeaderFormatSpecifiers"/> dependency property.
		/// </summary>
		/// <seealso cref="HeaderFormatSpecifiers"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty HeaderFormatSpecifiersProperty =
			DependencyProperty.Register("HeaderFormatSpecifiers", typeof(object[]), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("HeaderFormatSpecifiers", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HeaderFormatCulture"/> dependency property.
		/// </summary>
		/// <seealso cref="HeaderFormatCulture"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty HeaderFormatCultureProperty =
			DependencyProperty.Register("HeaderFormatCulture", typeof(string), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(string.Empty, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("HeaderFormatCulture", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HeaderFormatDate"/> dependency property.
		/// </summary>
		/// <seealso cref="HeaderFormatDate"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty HeaderFormatDateProperty =
			DependencyProperty.Register("HeaderFormatDate", typeof(DataLegendHeaderDateMode), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(DataLegendHeaderDateMode.Auto, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("HeaderFormatDate", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HeaderFormatTime"/> dependency property.
		/// </summary>
		/// <seealso cref="HeaderFormatTime"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty HeaderFormatTimeProperty =
			DependencyProperty.Register("HeaderFormatTime", typeof(DataLegendHeaderTimeMode), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(DataLegendHeaderTimeMode.Auto, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("HeaderFormatTime", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HeaderText"/> dependency property.
		/// </summary>
		/// <seealso cref="HeaderText"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty HeaderTextProperty =
			DependencyProperty.Register("HeaderText", typeof(string), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("HeaderText", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HeaderTextColor"/> dependency property.
		/// </summary>
		/// <seealso cref="HeaderTextColor"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty HeaderTextColorProperty =
			DependencyProperty.Register("HeaderTextColor", typeof(Brush), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("HeaderTextColor", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HeaderTextMargin"/> dependency property.
		/// </summary>
		/// <seealso cref="HeaderTextMargin"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty HeaderTextMarginProperty =
			DependencyProperty.Register("HeaderTextMargin", typeof(Thickness), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(new Thickness(2,0,0,0), (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("HeaderTextMargin", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HeaderRowMargin"/> dependency property.
		/// </summary>
		/// <seealso cref="HeaderRowMargin"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty HeaderRowMarginProperty =
			DependencyProperty.Register("HeaderRowMargin", typeof(Thickness), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(new Thickness(5.0), (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("HeaderRowMargin", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="HeaderRowVisible"/> dependency property.
		/// </summary>
		/// <seealso cref="HeaderRowVisible"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty HeaderRowVisibleProperty =
			DependencyProperty.Register("HeaderRowVisible", typeof(bool), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(true, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("HeaderRowVisible", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SummaryTitleTextColor"/> dependency property.
		/// </summary>
		/// <seealso cref="SummaryTitleTextColor"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty SummaryTitleTextColorProperty =
			DependencyProperty.Register("SummaryTitleTextColor", typeof(Brush), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("SummaryTitleTextColor", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SummaryType"/> dependency property.
		/// </summary>
		/// <seealso cref="SummaryType"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty SummaryTypeProperty =
			DependencyProperty.Register("SummaryType", typeof(DataLegendSummaryType), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(DataLegendSummaryType.Auto, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("SummaryType", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SummaryTitleText"/> dependency property.
		/// </summary>
		/// <seealso cref="SummaryTitleText"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty SummaryTitleTextProperty =
			DependencyProperty.Register("SummaryTitleText", typeof(string), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("SummaryTitleText", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SummaryTitleTextMargin"/> dependency property.
		/// </summary>
		/// <seealso cref="SummaryTitleTextMargin"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty SummaryTitleTextMarginProperty =
			DependencyProperty.Register("SummaryTitleTextMargin", typeof(Thickness), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(new Thickness(2,0,4,0), (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("SummaryTitleTextMargin", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SummaryRowMargin"/> dependency property.
		/// </summary>
		/// <seealso cref="SummaryRowMargin"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty SummaryRowMarginProperty =
			DependencyProperty.Register("SummaryRowMargin", typeof(Thickness), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(new Thickness(5.0), (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("SummaryRowMargin", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SummaryValueTextColor"/> dependency property.
		/// </summary>
		/// <seealso cref="SummaryValueTextColor"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty SummaryValueTextColorProperty =
			DependencyProperty.Register("SummaryValueTextColor", typeof(Brush), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("SummaryValueTextColor", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SummaryLabelText"/> dependency property.
		/// </summary>
		/// <seealso cref="SummaryLabelText"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty SummaryLabelTextProperty =
			DependencyProperty.Register("SummaryLabelText", typeof(string), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("SummaryLabelText", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SummaryLabelTextColor"/> dependency property.
		/// </summary>
		/// <seealso cref="SummaryLabelTextColor"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty SummaryLabelTextColorProperty =
			DependencyProperty.Register("SummaryLabelTextColor", typeof(Brush), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("SummaryLabelTextColor", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SummaryUnitsText"/> dependency property.
		/// </summary>
		/// <seealso cref="SummaryUnitsText"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty SummaryUnitsTextProperty =
			DependencyProperty.Register("SummaryUnitsText", typeof(string), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("SummaryUnitsText", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="SummaryUnitsTextColor"/> dependency property.
		/// </summary>
		/// <seealso cref="SummaryUnitsTextColor"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty SummaryUnitsTextColorProperty =
			DependencyProperty.Register("SummaryUnitsTextColor", typeof(Brush), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("SummaryUnitsTextColor", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="BadgeMargin"/> dependency property.
		/// </summary>
		/// <seealso cref="BadgeMargin"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty BadgeMarginProperty =
			DependencyProperty.Register("BadgeMargin", typeof(Thickness), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(new Thickness(0.0,0,0,0), (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("BadgeMargin", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="BadgeShape"/> dependency property.
		/// </summary>
		/// <seealso cref="BadgeShape"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty BadgeShapeProperty =
			DependencyProperty.Register("BadgeShape", typeof(LegendItemBadgeShape), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(LegendItemBadgeShape.Automatic, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("BadgeShape", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="TargetCursorPositionX"/> dependency property.
		/// </summary>
		/// <seealso cref="TargetCursorPositionX"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty TargetCursorPositionXProperty =
			DependencyProperty.Register("TargetCursorPositionX", typeof(double), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(double.NaN, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("TargetCursorPositionX", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="TargetCursorPositionY"/> dependency property.
		/// </summary>
		/// <seealso cref="TargetCursorPositionY"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty TargetCursorPositionYProperty =
			DependencyProperty.Register("TargetCursorPositionY", typeof(double), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(double.NaN, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("TargetCursorPositionY", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="Target"/> dependency property.
		/// </summary>
		/// <seealso cref="Target"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty TargetProperty =
			DependencyProperty.Register("Target", typeof(object), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("Target", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="UnitsDisplayMode"/> dependency property.
		/// </summary>
		/// <seealso cref="UnitsDisplayMode"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty UnitsDisplayModeProperty =
			DependencyProperty.Register("UnitsDisplayMode", typeof(DataLegendUnitsMode), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(DataLegendUnitsMode.Auto, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("UnitsDisplayMode", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="UnitsText"/> dependency property.
		/// </summary>
		/// <seealso cref="UnitsText"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty UnitsTextProperty =
			DependencyProperty.Register("UnitsText", typeof(string), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("UnitsText", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="UnitsTextColor"/> dependency property.
		/// </summary>
		/// <seealso cref="UnitsTextColor"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty UnitsTextColorProperty =
			DependencyProperty.Register("UnitsTextColor", typeof(Brush), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("UnitsTextColor", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="UnitsTextMargin"/> dependency property.
		/// </summary>
		/// <seealso cref="UnitsTextMargin"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty UnitsTextMarginProperty =
			DependencyProperty.Register("UnitsTextMargin", typeof(Thickness), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(new Thickness(0.0,0,0,0), (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("UnitsTextMargin", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="TitleTextMargin"/> dependency property.
		/// </summary>
		/// <seealso cref="TitleTextMargin"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty TitleTextMarginProperty =
			DependencyProperty.Register("TitleTextMargin", typeof(Thickness), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(new Thickness(0, 0, 4, 0), (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("TitleTextMargin", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="TitleTextColor"/> dependency property.
		/// </summary>
		/// <seealso cref="TitleTextColor"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty TitleTextColorProperty =
			DependencyProperty.Register("TitleTextColor", typeof(Brush), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("TitleTextColor", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="LabelDisplayMode"/> dependency property.
		/// </summary>
		/// <seealso cref="LabelDisplayMode"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty LabelDisplayModeProperty =
			DependencyProperty.Register("LabelDisplayMode", typeof(DataLegendLabelMode), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(DataLegendLabelMode.Auto, (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("LabelDisplayMode", e.OldValue, e.NewValue);
			}));


		/// <summary>
		/// Identifies the <see cref="LabelTextColor"/> dependency property.
		/// </summary>
		/// <seealso cref="LabelTextColor"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty LabelTextColorProperty =
			DependencyProperty.Register("LabelTextColor", typeof(Brush), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(null, (s, e) =>
			{
				(s as XamDataLegend).OnPropertyChanged("LabelTextColor", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="LabelTextMargin"/> dependency property.
		/// </summary>
		/// <seealso cref="LabelTextMargin"/>
		[SuppressWidgetMember]
		public static readonly DependencyProperty LabelTextMarginProperty =
            DependencyProperty.Register("LabelTextMargin", typeof(Thickness), typeof(XamDataLegend),
			new Infragistics.Portable.Components.PropertyMetadata(new Thickness(12, 0.0,0, 0.0), (o, e) =>
			{
				(o as XamDataLegend).OnPropertyChanged("LabelTextMargin", e.OldValue, e.NewValue);
			}));

		#endregion
	}
	#endregion //XamDataLegend
}
#endregion //Infragistics.Controls.Charts
