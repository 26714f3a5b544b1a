using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Licensing;

namespace Infragistics.Win.DataVisualization
{    /// <summary>
    /// Abstract class describing the common members of XAML domain charts.
    /// </summary>
	[LicenseProvider(typeof(UltraLicenseProvider))]
	[UltraLicenseAttribute("UltraDomainChart")]

	public abstract partial class UltraDomainChart : DVBaseControl, Infragistics.Controls.Toolbar.IToolbarTarget, Infragistics.Portable.Runtime.IWidgetExternalObject, Infragistics.Win.DataVisualization.IUltraLicensedComponent
	{
		#region Members

		
			/// <summary>
			/// Set from the licence check in the constructor; it stays null when that check throws
			/// FileNotFoundException or returns something that is not an UltraLicense.
			/// </summary>
			private UltraLicense license = null;

		#endregion //Members

		/// <summary>
		/// The inner chart engine that holds nearly all state. It is readonly and assigned once in
		/// the constructor, so every property below can reach it without a null check.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.DomainChart _implementation;
		internal Infragistics.Controls.Charts.DomainChart Implementation { get { return this._implementation; } }
		/// <summary>
		/// Creates the wrapper around an engine supplied by the derived chart. The licence check
		/// comes first and then the engine is linked back to this control. Only
		/// FileNotFoundException is caught here, so any other exception from
		/// LicenseManager.Validate ends construction before the engine is attached.
		/// </summary>
		internal UltraDomainChart(Infragistics.Controls.Charts.DomainChart impl)
        {
			try
            {
                // LicenseManager.Validate throws LicenseException when no valid licence is
                // granted. That exception is not caught here, so the control cannot be constructed
                // without a licence. The "as" cast leaves the field null for any licence of
                // another type.
                this.license = System.ComponentModel.LicenseManager.Validate(typeof(UltraDomainChart), this) as UltraLicense;
            }
			catch (System.IO.FileNotFoundException)
            {
            }

			// The engine is stored only after licence validation has passed, so an instance that
			// failed the check never holds or links to an engine.
			this._implementation = impl;
            // Back-reference from the engine to this wrapper. Engine-side objects are mapped to
            // their desktop controls through this link, the way the DataChart getter maps its own
            // engine chart. The link has to be set before any such lookup or event dispatch
            // reaches this control.
            this._implementation.ExternalObject = this;
        }



		/// <summary>
		/// The Brush fields below keep the desktop Brush the caller assigned. The engine receives
		/// only a converted copy, so these getters return the caller's object and not a value read
		/// back from the engine. A brush changed only on the engine side is not seen here.
		/// </summary>
		private Brush _crosshairsAnnotationXAxisBackground;
		private Brush _crosshairsAnnotationXAxisTextColor;
		private Brush _crosshairsAnnotationYAxisBackground;
		private Brush _crosshairsAnnotationYAxisTextColor;
		private Brush _crosshairsLineHorizontalStroke;
		private Brush _crosshairsLineVerticalStroke;
		private Brush _dataToolTipHeaderTextColor;
		private Brush _dataToolTipLabelTextColor;
		private Brush _dataToolTipSummaryLabelTextColor;
		private Brush _dataToolTipSummaryTitleTextColor;
		private Brush _dataToolTipSummaryUnitsTextColor;
		private Brush _dataToolTipSummaryValueTextColor;
		private Brush _dataToolTipTitleTextColor;
		private Brush _dataToolTipUnitsTextColor;
		private Brush _dataToolTipValueTextColor;
		private Brush _finalValueAnnotationsBackground;
		private Brush _finalValueAnnotationsTextColor;
		private Brush _horizontalViewScrollbarFill;
		private Brush _horizontalViewScrollbarOutline;
		private Brush _subtitleTextColor;
		private Brush _titleTextColor;
		private Brush _verticalViewScrollbarFill;
		private Brush _verticalViewScrollbarOutline;
		/// <summary>
		/// Backing delegates for the events of this control. Their add and remove accessors are not
		/// part of this file.
		/// </summary>
		private CalloutRenderStyleUpdatingEventHandler _calloutRenderStyleUpdating;
		private CalloutStyleUpdatingEventHandler _calloutStyleUpdating;
		private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		private Infragistics.Win.DataVisualization.ChartSeriesEventHandler _seriesAdded;
		private DomainChartSeriesPointerEventHandler _seriesPointerDown;
		private DomainChartSeriesPointerEventHandler _seriesPointerEnter;
		private DomainChartSeriesPointerEventHandler _seriesPointerLeave;
		private DomainChartSeriesPointerEventHandler _seriesPointerMove;
		private DomainChartSeriesPointerEventHandler _seriesPointerUp;
		private Infragistics.Win.DataVisualization.ChartSeriesEventHandler _seriesRemoved;
		[Infragistics.Portable.Runtime.TSWidgetMemberNameAttribute("ActualDataSource")]
		
		public object ActualDataSource
		{
			get
			{
				// Reads ActualItemsSource and not ItemsSource, so the value can differ from what
				// was assigned to DataSource.
				return this.Implementation.ActualItemsSource;
			}
		}
		#region AlignsGridLinesToPixels

		/// <summary>
		/// Gets/sets whether gridlines are rendered at pixel center points,
		/// otherwise they are rendered at the boundaries between pixels.
		/// </summary>
		
		public bool AlignsGridLinesToPixels
		{
			get
			{
				// Plain pass-through. The engine owns the value, and this wrapper keeps no copy.
				return this.Implementation.AlignsGridLinesToPixels;
			}
			set
			{
				this.Implementation.AlignsGridLinesToPixels = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="AlignsGridLinesToPixels"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeAlignsGridLinesToPixels()
		{
			// The default is true, so the property is saved only when it has been turned off. This
			// check and ResetAlignsGridLinesToPixels must keep the same default.
			return AlignsGridLinesToPixels != true;
		}

		/// <summary>
		/// Resets the value of the <see cref="AlignsGridLinesToPixels"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetAlignsGridLinesToPixels()
		{
			// Must match the default used in ShouldSerializeAlignsGridLinesToPixels, or the
			// designer would save a value right after a reset.
			this.AlignsGridLinesToPixels = true;
		}
		#endregion //AlignsGridLinesToPixels

		#region AnimateSeriesWhenAxisRangeChanges

		/// <summary>
		/// Gets/sets whether series are animated when an axis range changes.
		/// </summary>
		public bool AnimateSeriesWhenAxisRangeChanges
		{
			get
			{
				return this.Implementation.AnimateSeriesWhenAxisRangeChanges;
			}
			set
			{
				this.Implementation.AnimateSeriesWhenAxisRangeChanges = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="AnimateSeriesWhenAxisRangeChanges"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeAnimateSeriesWhenAxisRangeChanges()
		{
			// The default is false, so the property is saved whenever it is true.
			return AnimateSeriesWhenAxisRangeChanges;
		}

		/// <summary>
		/// Resets the value of the <see cref="AnimateSeriesWhenAxisRangeChanges"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetAnimateSeriesWhenAxisRangeChanges()
		{
			// Resets to the same false default that
			// ShouldSerializeAnimateSeriesWhenAxisRangeChanges tests against.
			this.AnimateSeriesWhenAxisRangeChanges = false;
		}
		#endregion //AnimateSeriesWhenAxisRangeChanges

		#region AreaFillOpacity

		/// <summary>
		/// Gets/sets the opacity of area fills.
		/// </summary>
		public double AreaFillOpacity
		{
			get
			{
				return this.Implementation.AreaFillOpacity;
			}
			set
			{
				this.Implementation.AreaFillOpacity = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="AreaFillOpacity"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeAreaFillOpacity()
		{
			// NaN means the engine picks the opacity. double.Equals treats NaN as equal to NaN,
			// while == would always be false, so this test works. For example, NaN.Equals(NaN) is
			// true but NaN == NaN is false. Writing it with != would save NaN as well.
			return !AreaFillOpacity.Equals(double.NaN);
		}

		/// <summary>
		/// Resets the value of the <see cref="AreaFillOpacity"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetAreaFillOpacity()
		{
			// NaN is the "not set" value that the serialize check tests for, not a number.
			this.AreaFillOpacity = double.NaN;
		}
		#endregion //AreaFillOpacity

		#region BottomMargin

		/// <summary>
		/// Gets/sets the amount of space to leave at the bottom of the control
		/// </summary>
		public double BottomMargin
		{
			get
			{
				// Plain pass-through. NaN leaves the bottom margin to the engine.
				return this.Implementation.BottomMargin;
			}
			set
			{
				this.Implementation.BottomMargin = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="BottomMargin"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeBottomMargin()
		{
			// Uses Equals for the same reason as AreaFillOpacity: with ==, NaN would never match
			// and the default would always be saved.
			return !BottomMargin.Equals(double.NaN);
		}

		/// <summary>
		/// Resets the value of the <see cref="BottomMargin"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetBottomMargin()
		{
			// Resetting stores NaN, the value the serialize check treats as default.
			this.BottomMargin = double.NaN;
		}
		#endregion //BottomMargin

		#region CalloutsContentMemberPath

		/// <summary>
		/// Gets/sets the path for callout content.
		/// </summary>
		public string CalloutsContentMemberPath
		{
			get
			{
				return this.Implementation.CalloutsContentMemberPath;
			}
			set
			{
				this.Implementation.CalloutsContentMemberPath = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CalloutsContentMemberPath"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCalloutsContentMemberPath()
		{
			// The default path is "CalloutContent". A null path differs from it under string !=,
			// so null counts as a value to save.
			return this.CalloutsContentMemberPath != "CalloutContent";
		}

		/// <summary>
		/// Resets the value of the <see cref="CalloutsContentMemberPath"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCalloutsContentMemberPath()
		{
			// Must stay the same string as in ShouldSerializeCalloutsContentMemberPath.
			this.CalloutsContentMemberPath = "CalloutContent";
		}
		#endregion //CalloutsContentMemberPath

		#region CalloutsDataSource

		/// <summary>
		/// Gets/sets the callouts collection.
		/// </summary>
		[Infragistics.Portable.Runtime.JsonAPIIncludeMemberAttribute]
		[Infragistics.Portable.Runtime.JsonAPITreatAsRefAttribute]
		[Infragistics.Portable.Runtime.TSWidgetMemberNameAttribute("calloutsDataSource")]
		public System.Collections.IEnumerable CalloutsDataSource
		{
			get
			{
				// Pass-through to the engine's CalloutsItemsSource. No copy is kept here.
				return this.Implementation.CalloutsItemsSource;
			}
			set
			{
				this.Implementation.CalloutsItemsSource = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CalloutsDataSource"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCalloutsDataSource()
		{
			// Any non-null collection is saved, empty ones included.
			return CalloutsDataSource != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="CalloutsDataSource"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCalloutsDataSource()
		{
			// Null clears the callouts source on the engine.
			this.CalloutsDataSource = null;
		}
		#endregion //CalloutsDataSource

		#region CalloutsLabelMemberPath

		/// <summary>
		/// Gets/sets the path of the property defining the callout's label.
		/// </summary>
		public string CalloutsLabelMemberPath
		{
			get
			{
				return this.Implementation.CalloutsLabelMemberPath;
			}
			set
			{
				this.Implementation.CalloutsLabelMemberPath = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CalloutsLabelMemberPath"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCalloutsLabelMemberPath()
		{
			// The default path is "CalloutLabel". A null path is saved as a change.
			return this.CalloutsLabelMemberPath != "CalloutLabel";
		}

		/// <summary>
		/// Resets the value of the <see cref="CalloutsLabelMemberPath"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCalloutsLabelMemberPath()
		{
			// Must stay the same string as in ShouldSerializeCalloutsLabelMemberPath.
			this.CalloutsLabelMemberPath = "CalloutLabel";
		}
		#endregion //CalloutsLabelMemberPath

		#region CalloutStyleUpdatingEventEnabled

		/// <summary>
		/// Gets/sets whether the control will raise CalloutStyleUpdating events for each callout element.
		/// </summary>
		public bool CalloutStyleUpdatingEventEnabled
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.CalloutStyleUpdatingEventEnabled;
			}
			set
			{
				this.Implementation.CalloutStyleUpdatingEventEnabled = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CalloutStyleUpdatingEventEnabled"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCalloutStyleUpdatingEventEnabled()
		{
			// Saved only when enabled, because the default is false.
			return CalloutStyleUpdatingEventEnabled;
		}

		/// <summary>
		/// Resets the value of the <see cref="CalloutStyleUpdatingEventEnabled"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCalloutStyleUpdatingEventEnabled()
		{
			// Resets to the same false default the serialize check assumes.
			this.CalloutStyleUpdatingEventEnabled = false;
		}
		#endregion //CalloutStyleUpdatingEventEnabled

		#region CalloutsVisible

		/// <summary>
		/// Gets/sets whether callouts are rendered.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public bool CalloutsVisible
		{
			get
			{
				return this.Implementation.CalloutsVisible;
			}
			set
			{
				this.Implementation.CalloutsVisible = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CalloutsVisible"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCalloutsVisible()
		{
			// Saved only when true, because the default is false.
			return CalloutsVisible;
		}

		/// <summary>
		/// Resets the value of the <see cref="CalloutsVisible"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCalloutsVisible()
		{
			// Resets to the false default.
			this.CalloutsVisible = false;
		}
		#endregion //CalloutsVisible

		#region CalloutsXMemberPath

		/// <summary>
		/// Gets/sets the path for callout X value.
		/// </summary>
		public string CalloutsXMemberPath
		{
			get
			{
				return this.Implementation.CalloutsXMemberPath;
			}
			set
			{
				this.Implementation.CalloutsXMemberPath = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CalloutsXMemberPath"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCalloutsXMemberPath()
		{
			// Null is the default here, unlike the content and label paths, so an empty string
			// counts as a set value and is saved.
			return this.CalloutsXMemberPath != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="CalloutsXMemberPath"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCalloutsXMemberPath()
		{
			// Null is the default that ShouldSerializeCalloutsXMemberPath tests against.
			this.CalloutsXMemberPath = null;
		}
		#endregion //CalloutsXMemberPath

		#region CalloutsYMemberPath

		/// <summary>
		/// Gets/sets the path for callout Y value.
		/// </summary>
		public string CalloutsYMemberPath
		{
			get
			{
				return this.Implementation.CalloutsYMemberPath;
			}
			set
			{
				this.Implementation.CalloutsYMemberPath = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CalloutsYMemberPath"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCalloutsYMemberPath()
		{
			// Null is the default. An empty string is saved.
			return this.CalloutsYMemberPath != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="CalloutsYMemberPath"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCalloutsYMemberPath()
		{
			// Resets to the null default.
			this.CalloutsYMemberPath = null;
		}
		#endregion //CalloutsYMemberPath

		#region ComputedPlotAreaMarginMode

		/// <summary>
		/// Gets/sets the type of margins to compute for the plot area based on the plot area markers and series.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public ComputedPlotAreaMarginMode ComputedPlotAreaMarginMode
		{
			get
			{
				// Converts between the desktop enum and the engine enum by casting, which depends
				// on both enums keeping the same numeric values for each member.
				return (ComputedPlotAreaMarginMode)this.Implementation.ComputedPlotAreaMarginMode;
			}
			set
			{
				// Same numeric-value cast as the getter. Any value outside the engine enum is
				// passed on unchanged.
				this.Implementation.ComputedPlotAreaMarginMode = (Infragistics.Controls.Charts.ComputedPlotAreaMarginMode)value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="ComputedPlotAreaMarginMode"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeComputedPlotAreaMarginMode()
		{
			// Auto is the default. Any other mode, including an undefined numeric value, is saved.
			return (Infragistics.Win.DataVisualization.ComputedPlotAreaMarginMode)this.ComputedPlotAreaMarginMode != Infragistics.Win.DataVisualization.ComputedPlotAreaMarginMode.Auto;
		}

		/// <summary>
		/// Resets the value of the <see cref="ComputedPlotAreaMarginMode"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetComputedPlotAreaMarginMode()
		{
			// Must match the Auto default in the serialize check.
			this.ComputedPlotAreaMarginMode = Infragistics.Win.DataVisualization.ComputedPlotAreaMarginMode.Auto;
		}
		#endregion //ComputedPlotAreaMarginMode

		#region CrosshairsAnnotationEnabled

        /// <summary>
        /// Gets/sets whether a crosshair maps to data values at the crosshair location and displays them as annotations near the axis that it relates to.
        /// </summary>
        [LocalizedCategoryAttribute("LC_Behavior")]
		public bool CrosshairsAnnotationEnabled
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.CrosshairsAnnotationEnabled;
			}
			set
			{
				this.Implementation.CrosshairsAnnotationEnabled = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsAnnotationEnabled"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsAnnotationEnabled()
		{
			// The default is true, so the property is saved only when it has been turned off.
			return this.CrosshairsAnnotationEnabled != true;
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsAnnotationEnabled"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsAnnotationEnabled()
		{
			// Must match the true default in the serialize check.
			this.CrosshairsAnnotationEnabled = true;
		}
		#endregion //CrosshairsAnnotationEnabled

		#region CrosshairsAnnotationXAxisBackground

		/// <summary>
		/// Gets/sets the background brush for the crosshairs label at the X axis.
		/// </summary>
		public Brush CrosshairsAnnotationXAxisBackground
		{
			get
			{
				// Returns the stored desktop brush, not a value read back from the engine.
				return this._crosshairsAnnotationXAxisBackground;
			}
			set
			{
				// Brush uses reference inequality unless it overloads !=. Assigning the same brush
				// object again skips the engine update, while a different brush with equal content
				// still converts and assigns.
				if (this._crosshairsAnnotationXAxisBackground != value)
				{
					// The local field is updated before the engine, so the getter already returns
					// the new brush while the engine property is being set.
					this._crosshairsAnnotationXAxisBackground = value;
					// Null is passed to ToBrush as well, which is how a reset clears the engine
					// value.
					this.Implementation.CrosshairsAnnotationXAxisBackground = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsAnnotationXAxisBackground"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsAnnotationXAxisBackground()
		{
			// Null means no brush was assigned, so any brush object is saved.
			return this.CrosshairsAnnotationXAxisBackground != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsAnnotationXAxisBackground"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsAnnotationXAxisBackground()
		{
			// Goes through the setter, so the engine value is cleared too.
			this.CrosshairsAnnotationXAxisBackground = null;
		}
		#endregion //CrosshairsAnnotationXAxisBackground

		#region CrosshairsAnnotationXAxisPrecision

		/// <summary>
		/// Gets/sets the number of decimal places shown in X axis crosshairs annotations.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public int CrosshairsAnnotationXAxisPrecision
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.CrosshairsAnnotationXAxisPrecision;
			}
			set
			{
				this.Implementation.CrosshairsAnnotationXAxisPrecision = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsAnnotationXAxisPrecision"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsAnnotationXAxisPrecision()
		{
			// -1 is the default precision, so every other value is saved, including 0 and other
			// negatives.
			return !(this.CrosshairsAnnotationXAxisPrecision == -1);
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsAnnotationXAxisPrecision"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsAnnotationXAxisPrecision()
		{
			// Must match the -1 tested in ShouldSerializeCrosshairsAnnotationXAxisPrecision.
			this.CrosshairsAnnotationXAxisPrecision = -1;
		}
		#endregion //CrosshairsAnnotationXAxisPrecision

		#region CrosshairsAnnotationXAxisTextColor

		/// <summary>
		/// Gets/sets the text color for the crosshairs label at the X axis.
		/// </summary>
		public Brush CrosshairsAnnotationXAxisTextColor
		{
			get
			{
				// Returns the stored desktop brush.
				return this._crosshairsAnnotationXAxisTextColor;
			}
			set
			{
				// Same reference-based change check as the other brush setters.
				if (this._crosshairsAnnotationXAxisTextColor != value)
				{
					// The local copy is updated before the engine copy.
					this._crosshairsAnnotationXAxisTextColor = value;
					// The engine receives the converted brush. Null passes through ToBrush too.
					this.Implementation.CrosshairsAnnotationXAxisTextColor = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsAnnotationXAxisTextColor"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsAnnotationXAxisTextColor()
		{
			// Saved whenever a brush object is assigned.
			return this.CrosshairsAnnotationXAxisTextColor != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsAnnotationXAxisTextColor"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsAnnotationXAxisTextColor()
		{
			// Goes through the setter, so the engine is cleared too.
			this.CrosshairsAnnotationXAxisTextColor = null;
		}
		#endregion //CrosshairsAnnotationXAxisTextColor

		#region CrosshairsAnnotationYAxisBackground

		/// <summary>
		/// Gets/sets the background brush for the crosshairs label at the Y axis.
		/// </summary>
		public Brush CrosshairsAnnotationYAxisBackground
		{
			get
			{
				// Returns the stored desktop brush.
				return this._crosshairsAnnotationYAxisBackground;
			}
			set
			{
				// Same reference-based change check as the other brush setters.
				if (this._crosshairsAnnotationYAxisBackground != value)
				{
					// The local copy is updated before the engine copy.
					this._crosshairsAnnotationYAxisBackground = value;
					// The converted brush goes to the engine, null included.
					this.Implementation.CrosshairsAnnotationYAxisBackground = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsAnnotationYAxisBackground"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsAnnotationYAxisBackground()
		{
			// Saved whenever a brush object is assigned.
			return this.CrosshairsAnnotationYAxisBackground != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsAnnotationYAxisBackground"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsAnnotationYAxisBackground()
		{
			// Goes through the setter, so the engine is cleared too.
			this.CrosshairsAnnotationYAxisBackground = null;
		}
		#endregion //CrosshairsAnnotationYAxisBackground

		#region CrosshairsAnnotationYAxisPrecision

		/// <summary>
		/// Gets/sets the number of decimal places shown in Y axis crosshairs annotations.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public int CrosshairsAnnotationYAxisPrecision
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.CrosshairsAnnotationYAxisPrecision;
			}
			set
			{
				this.Implementation.CrosshairsAnnotationYAxisPrecision = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsAnnotationYAxisPrecision"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsAnnotationYAxisPrecision()
		{
			// -1 is the default, as on the X axis.
			return !(this.CrosshairsAnnotationYAxisPrecision == -1);
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsAnnotationYAxisPrecision"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsAnnotationYAxisPrecision()
		{
			// Must match the -1 tested in ShouldSerializeCrosshairsAnnotationYAxisPrecision.
			this.CrosshairsAnnotationYAxisPrecision = -1;
		}
		#endregion //CrosshairsAnnotationYAxisPrecision

		#region CrosshairsAnnotationYAxisTextColor

		/// <summary>
		/// Gets/sets the text color for the crosshairs label at the Y axis.
		/// </summary>
		public Brush CrosshairsAnnotationYAxisTextColor
		{
			get
			{
				// Returns the stored desktop brush.
				return this._crosshairsAnnotationYAxisTextColor;
			}
			set
			{
				// Same reference-based change check as the other brush setters.
				if (this._crosshairsAnnotationYAxisTextColor != value)
				{
					// The local copy is updated before the engine copy.
					this._crosshairsAnnotationYAxisTextColor = value;
					// The converted brush goes to the engine, null included.
					this.Implementation.CrosshairsAnnotationYAxisTextColor = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsAnnotationYAxisTextColor"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsAnnotationYAxisTextColor()
		{
			// Saved whenever a brush object is assigned.
			return this.CrosshairsAnnotationYAxisTextColor != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsAnnotationYAxisTextColor"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsAnnotationYAxisTextColor()
		{
			// Goes through the setter, so the engine is cleared too.
			this.CrosshairsAnnotationYAxisTextColor = null;
		}
		#endregion //CrosshairsAnnotationYAxisTextColor

		#region CrosshairsDisplayMode

		/// <summary>
		/// Gets/sets where crosshairs are displayed.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public CrosshairsDisplayMode CrosshairsDisplayMode
		{
			get
			{
				// Casts by numeric value between the desktop enum and the engine enum.
				return (CrosshairsDisplayMode)this.Implementation.CrosshairsDisplayMode;
			}
			set
			{
				// Same numeric cast from the desktop enum to the engine enum.
				this.Implementation.CrosshairsDisplayMode = (Infragistics.Controls.Charts.CrosshairsDisplayMode)value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsDisplayMode"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsDisplayMode()
		{
			// Auto is the default. Every other value is saved.
			return (Infragistics.Win.DataVisualization.CrosshairsDisplayMode)this.CrosshairsDisplayMode != Infragistics.Win.DataVisualization.CrosshairsDisplayMode.Auto;
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsDisplayMode"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsDisplayMode()
		{
			// Must match the Auto default in the serialize check.
			this.CrosshairsDisplayMode = Infragistics.Win.DataVisualization.CrosshairsDisplayMode.Auto;
		}
		#endregion //CrosshairsDisplayMode

		#region CrosshairsLineHorizontalStroke

		/// <summary>
		/// Gets/sets the stroke color of the horizontal crosshair line.
		/// </summary>
		public Brush CrosshairsLineHorizontalStroke
		{
			get
			{
				// Returns the stored desktop brush.
				return this._crosshairsLineHorizontalStroke;
			}
			set
			{
				// Same reference-based change check as the other brush setters.
				if (this._crosshairsLineHorizontalStroke != value)
				{
					// The local copy is updated before the engine copy.
					this._crosshairsLineHorizontalStroke = value;
					// The converted brush goes to the engine, null included.
					this.Implementation.CrosshairsLineHorizontalStroke = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsLineHorizontalStroke"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsLineHorizontalStroke()
		{
			// Saved whenever a brush object is assigned.
			return this.CrosshairsLineHorizontalStroke != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsLineHorizontalStroke"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsLineHorizontalStroke()
		{
			// Goes through the setter, so the engine is cleared too.
			this.CrosshairsLineHorizontalStroke = null;
		}
		#endregion //CrosshairsLineHorizontalStroke

		#region CrosshairsLineThickness

		/// <summary>
		/// Gets/sets the thickness of the crosshair line.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public double CrosshairsLineThickness
		{
			get
			{
				// NaN leaves the thickness to the engine.
				return this.Implementation.CrosshairsLineThickness;
			}
			set
			{
				this.Implementation.CrosshairsLineThickness = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsLineThickness"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsLineThickness()
		{
			// Uses Equals so that a NaN value matches the NaN default.
			return !this.CrosshairsLineThickness.Equals(double.NaN);
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsLineThickness"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsLineThickness()
		{
			// NaN is the default, not a thickness.
			this.CrosshairsLineThickness = double.NaN;
		}
		#endregion //CrosshairsLineThickness

		#region CrosshairsLineVerticalStroke

		/// <summary>
		/// Gets/sets the stroke color of the vertical crosshair line.
		/// </summary>
		public Brush CrosshairsLineVerticalStroke
		{
			get
			{
				// Returns the stored desktop brush.
				return this._crosshairsLineVerticalStroke;
			}
			set
			{
				// Same reference-based change check as the other brush setters.
				if (this._crosshairsLineVerticalStroke != value)
				{
					// The local copy is updated before the engine copy.
					this._crosshairsLineVerticalStroke = value;
					// The converted brush goes to the engine, null included.
					this.Implementation.CrosshairsLineVerticalStroke = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
				}
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsLineVerticalStroke"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsLineVerticalStroke()
		{
			// Saved whenever a brush object is assigned.
			return this.CrosshairsLineVerticalStroke != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsLineVerticalStroke"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsLineVerticalStroke()
		{
			// Goes through the setter, so the engine is cleared too.
			this.CrosshairsLineVerticalStroke = null;
		}
		#endregion //CrosshairsLineVerticalStroke

		#region CrosshairsSnapToData

		/// <summary>
		/// Gets/sets whether crosshair snapping is enabled.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public bool CrosshairsSnapToData
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.CrosshairsSnapToData;
			}
			set
			{
				this.Implementation.CrosshairsSnapToData = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="CrosshairsSnapToData"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeCrosshairsSnapToData()
		{
			// Saved only when true, because the default is false.
			return CrosshairsSnapToData;
		}

		/// <summary>
		/// Resets the value of the <see cref="CrosshairsSnapToData"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetCrosshairsSnapToData()
		{
			// Resets to the false default.
			this.CrosshairsSnapToData = false;
		}
		#endregion //CrosshairsSnapToData

		#region DataChart

		/// <summary>
		/// Gets the <see cref="UltraDataChart"/> control that this chart
		/// has been placed in, if any.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public UltraDataChart DataChart
		{
			get
			{
				// Maps the engine's chart back to its desktop control through the external-object
				// link. The cast throws if that object is not an UltraDataChart.
				return (UltraDataChart)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(this.Implementation.DataChart);
			}
		}
		#endregion //DataChart

		#region DataSource

		/// <summary>
		/// Gets/sets the currently used collection of items to display.
		/// </summary>
		[Infragistics.Portable.Runtime.JsonAPITreatAsRefAttribute]
		[Infragistics.Portable.Runtime.JsonAPIRefAlternateAttribute("BaseDataSource")]
		[Infragistics.Portable.Runtime.TSWidgetMemberNameAttribute("DataSource")]
		public object DataSource
		{
			get
			{
				// Reads ItemsSource. ActualDataSource reads ActualItemsSource instead.
				return this.Implementation.ItemsSource;
			}
			set
			{
				// The value is handed to the engine unchanged. This wrapper keeps no reference to
				// it.
				this.Implementation.ItemsSource = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataSource"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataSource()
		{
			// Any non-null source is saved.
			return this.DataSource != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataSource"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataSource()
		{
			// Null clears the engine's items source.
			this.DataSource = null;
		}
		#endregion //DataSource

		#region DataToolTipBadgeMarginBottom

		/// <summary>
		/// Gets/sets the bottom margin applied between the legend item badge and label.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipBadgeMarginBottom
		{
			get
			{
				// When the engine has no badge margin object, this reports 0. That makes 0 the
				// default that serialization tests against.
				return this.Implementation.DataToolTipBadgeMargin == null ? 0 : this.Implementation.DataToolTipBadgeMargin.Bottom;
			}
			set
			{
				// The setter writes through the Lazy accessor, while the getter only reads
				// DataToolTipBadgeMargin and falls back to 0 when it is null. The getter and
				// setter use different members.
				this.Implementation.LazyDataToolTipBadgeMargin.Bottom = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipBadgeMarginBottom"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipBadgeMarginBottom()
		{
			// 0 is the default that the getter reports when there is no margin object.
			return this.DataToolTipBadgeMarginBottom != 0;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipBadgeMarginBottom"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipBadgeMarginBottom()
		{
			// Writes 0 through the setter. After a reset the engine margin object can still exist,
			// holding a 0 side.
			this.DataToolTipBadgeMarginBottom = 0;
		}
		#endregion //DataToolTipBadgeMarginBottom

		#region DataToolTipBadgeMarginLeft

		/// <summary>
		/// Gets/sets the left margin applied between the legend item badge and label.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipBadgeMarginLeft
		{
			get
			{
				// Reports 0 when the engine holds no badge margin.
				return this.Implementation.DataToolTipBadgeMargin == null ? 0 : this.Implementation.DataToolTipBadgeMargin.Left;
			}
			set
			{
				// Writes only the left side through the Lazy accessor.
				this.Implementation.LazyDataToolTipBadgeMargin.Left = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipBadgeMarginLeft"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipBadgeMarginLeft()
		{
			// Saved when the value is not 0, the value reported when there is no margin.
			return this.DataToolTipBadgeMarginLeft != 0;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipBadgeMarginLeft"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipBadgeMarginLeft()
		{
			// Writes 0 through the setter.
			this.DataToolTipBadgeMarginLeft = 0;
		}
		#endregion //DataToolTipBadgeMarginLeft

		#region DataToolTipBadgeMarginRight

		/// <summary>
		/// Gets/sets the right margin applied between the legend item badge and label.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipBadgeMarginRight
		{
			get
			{
				// Reports 0 when the engine holds no badge margin.
				return this.Implementation.DataToolTipBadgeMargin == null ? 0 : this.Implementation.DataToolTipBadgeMargin.Right;
			}
			set
			{
				// Writes only the right side through the Lazy accessor.
				this.Implementation.LazyDataToolTipBadgeMargin.Right = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipBadgeMarginRight"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipBadgeMarginRight()
		{
			// Saved when the value is not 0.
			return this.DataToolTipBadgeMarginRight != 0;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipBadgeMarginRight"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipBadgeMarginRight()
		{
			// Writes 0 through the setter.
			this.DataToolTipBadgeMarginRight = 0;
		}
		#endregion //DataToolTipBadgeMarginRight

		#region DataToolTipBadgeMarginTop

		/// <summary>
		/// Gets/sets the top margin applied between the legend item badge and label.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipBadgeMarginTop
		{
			get
			{
				// Reports 0 when the engine holds no badge margin.
				return this.Implementation.DataToolTipBadgeMargin == null ? 0 : this.Implementation.DataToolTipBadgeMargin.Top;
			}
			set
			{
				// Writes only the top side through the Lazy accessor.
				this.Implementation.LazyDataToolTipBadgeMargin.Top = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipBadgeMarginTop"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipBadgeMarginTop()
		{
			// Saved when the value is not 0.
			return this.DataToolTipBadgeMarginTop != 0;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipBadgeMarginTop"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipBadgeMarginTop()
		{
			// Writes 0 through the setter.
			this.DataToolTipBadgeMarginTop = 0;
		}
		#endregion //DataToolTipBadgeMarginTop

		#region DataToolTipBadgeShape

		/// <summary>
		/// Gets/sets the shape of the badge rendered with data tooltip series rows.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public LegendItemBadgeShape DataToolTipBadgeShape
		{
			get
			{
				// Passed through without conversion, because the engine uses the same
				// LegendItemBadgeShape type.
				return this.Implementation.DataToolTipBadgeShape;
			}
			set
			{
				this.Implementation.DataToolTipBadgeShape = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipBadgeShape"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipBadgeShape()
		{
			// FromItemValue is the default.
			return this.DataToolTipBadgeShape != LegendItemBadgeShape.FromItemValue;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipBadgeShape"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipBadgeShape()
		{
			// Must match the FromItemValue default in the serialize check.
			this.DataToolTipBadgeShape = Infragistics.Controls.Charts.LegendItemBadgeShape.FromItemValue;
		}
		#endregion //DataToolTipBadgeShape

		#region DataToolTipDefaultPositionOffsetX

		/// <summary>
		/// Gets/sets the horizontal offset of the default position from the point it references.
		/// </summary>
		public double DataToolTipDefaultPositionOffsetX
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.DataToolTipDefaultPositionOffsetX;
			}
			set
			{
				this.Implementation.DataToolTipDefaultPositionOffsetX = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipDefaultPositionOffsetX"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipDefaultPositionOffsetX()
		{
			// The default offset is 10. For example, 10.0 is not saved and 10.5 is.
			return !this.DataToolTipDefaultPositionOffsetX.Equals(10d);
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipDefaultPositionOffsetX"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipDefaultPositionOffsetX()
		{
			// Must match the 10d tested in ShouldSerializeDataToolTipDefaultPositionOffsetX.
			this.DataToolTipDefaultPositionOffsetX = 10;
		}
		#endregion //DataToolTipDefaultPositionOffsetX

		#region DataToolTipDefaultPositionOffsetY

		/// <summary>
		/// Gets/sets the vertical offset of the default position from the point it references.
		/// </summary>
		public double DataToolTipDefaultPositionOffsetY
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.DataToolTipDefaultPositionOffsetY;
			}
			set
			{
				this.Implementation.DataToolTipDefaultPositionOffsetY = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipDefaultPositionOffsetY"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipDefaultPositionOffsetY()
		{
			// The default offset is 10, as for X.
			return !this.DataToolTipDefaultPositionOffsetY.Equals(10d);
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipDefaultPositionOffsetY"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipDefaultPositionOffsetY()
		{
			// Must match the 10d tested in ShouldSerializeDataToolTipDefaultPositionOffsetY.
			this.DataToolTipDefaultPositionOffsetY = 10;
		}
		#endregion //DataToolTipDefaultPositionOffsetY

		#region DataToolTipExcludedColumns

		/// <summary>
		/// Gets/sets columns of the item seen as item properties to be excluded
		/// from a data tooltip based on names passed.
		/// </summary>
		public string[] DataToolTipExcludedColumns
		{
			get
			{
				// Returns the engine's array as the engine stores it. Changes made to its elements
				// are not checked or copied here.
				return this.Implementation.DataToolTipExcludedColumns;
			}
			set
			{
				// The array goes to the engine as given, with no copy.
				this.Implementation.DataToolTipExcludedColumns = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipExcludedColumns"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipExcludedColumns()
		{
			// Any non-null array is saved, empty ones included.
			return this.DataToolTipExcludedColumns != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipExcludedColumns"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipExcludedColumns()
		{
			// Null is the default.
			this.DataToolTipExcludedColumns = null;
		}
		#endregion //DataToolTipExcludedColumns

		#region DataToolTipExcludedSeries

		/// <summary>
		/// Gets/sets names of the series to be excluded from a data tooltip.
		/// </summary>
		public string[] DataToolTipExcludedSeries
		{
			get
			{
				// Returns the engine's array as the engine stores it.
				return this.Implementation.DataToolTipExcludedSeries;
			}
			set
			{
				// The array goes to the engine as given, with no copy.
				this.Implementation.DataToolTipExcludedSeries = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipExcludedSeries"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipExcludedSeries()
		{
			// Any non-null array is saved, empty ones included.
			return this.DataToolTipExcludedSeries != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipExcludedSeries"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipExcludedSeries()
		{
			// Null is the default.
			this.DataToolTipExcludedSeries = null;
		}
		#endregion //DataToolTipExcludedSeries

		#region DataToolTipGroupedPositionModeX

		/// <summary>
		/// Gets/sets the horizontal grouped position mode.
		/// </summary>
		public DataTooltipGroupedPositionX DataToolTipGroupedPositionModeX
		{
			get
			{
				// Passed through without conversion, because the engine uses the same enum.
				return this.Implementation.DataToolTipGroupedPositionModeX;
			}
			set
			{
				this.Implementation.DataToolTipGroupedPositionModeX = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipGroupedPositionModeX"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipGroupedPositionModeX()
		{
			// ChartAbsolute is the default.
			return this.DataToolTipGroupedPositionModeX != DataTooltipGroupedPositionX.ChartAbsolute;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipGroupedPositionModeX"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipGroupedPositionModeX()
		{
			// Must match the ChartAbsolute default in the serialize check.
			this.DataToolTipGroupedPositionModeX = DataTooltipGroupedPositionX.ChartAbsolute;
		}
		#endregion //DataToolTipGroupedPositionModeX

		#region DataToolTipGroupedPositionModeY

		/// <summary>
		/// Gets/sets the vertical grouped position mode.
		/// </summary>
		public DataTooltipGroupedPositionY DataToolTipGroupedPositionModeY
		{
			get
			{
				// Passed through without conversion.
				return this.Implementation.DataToolTipGroupedPositionModeY;
			}
			set
			{
				this.Implementation.DataToolTipGroupedPositionModeY = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipGroupedPositionModeY"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipGroupedPositionModeY()
		{
			// ChartAbsolute is the default.
			return this.DataToolTipGroupedPositionModeY != DataTooltipGroupedPositionY.ChartAbsolute;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipGroupedPositionModeY"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipGroupedPositionModeY()
		{
			// Must match the ChartAbsolute default.
			this.DataToolTipGroupedPositionModeY = DataTooltipGroupedPositionY.ChartAbsolute;
		}
		#endregion //DataToolTipGroupedPositionModeY

		#region DataToolTipGroupingMode

		/// <summary>
		/// Gets/sets how series tooltip content is combined.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public DataToolTipLayerGroupingMode DataToolTipGroupingMode
		{
			get
			{
				// Passed through without conversion.
				return this.Implementation.DataToolTipGroupingMode;
			}
			set
			{
				this.Implementation.DataToolTipGroupingMode = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipGroupingMode"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipGroupingMode()
		{
			// Auto is the default.
			return this.DataToolTipGroupingMode != DataToolTipLayerGroupingMode.Auto;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipGroupingMode"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipGroupingMode()
		{
			// Must match the Auto default.
			this.DataToolTipGroupingMode = DataToolTipLayerGroupingMode.Auto;
		}
		#endregion //DataToolTipGroupingMode

		#region DataToolTipHeaderFormatCulture

		/// <summary>
		/// Gets/sets the culture name to use when date or time format is chosen for string formatted
		/// data in the data tooltip headers.
		/// please see the DataToolTipHeaderFormatDate and DataToolTipHeaderFormatTime properties
		/// to learn how to set headers display format.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public string DataToolTipHeaderFormatCulture
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.DataToolTipHeaderFormatCulture;
			}
			set
			{
				this.Implementation.DataToolTipHeaderFormatCulture = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipHeaderFormatCulture"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipHeaderFormatCulture()
		{
			// Empty is the default, so null differs from it and is saved.
			return this.DataToolTipHeaderFormatCulture != string.Empty;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipHeaderFormatCulture"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipHeaderFormatCulture()
		{
			// Resets to the empty string, not to null.
			this.DataToolTipHeaderFormatCulture = string.Empty;
		}
		#endregion //DataToolTipHeaderFormatCulture

		#region DataToolTipHeaderFormatDate

		/// <summary>
		/// Gets/sets whether DateTime or TimeSpan data formatted into the data tooltip
		/// header should be shortened to only contain date or time components.
		/// please see the DataToolTipHeaderFormatDate and DataToolTipHeaderFormatTime properties
		/// to learn how to set headers display format.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public DataLegendHeaderDateMode DataToolTipHeaderFormatDate
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.DataToolTipHeaderFormatDate;
			}
			set
			{
				this.Implementation.DataToolTipHeaderFormatDate = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipHeaderFormatDate"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipHeaderFormatDate()
		{
			// Off is the default.
			return this.DataToolTipHeaderFormatDate != DataLegendHeaderDateMode.Off;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipHeaderFormatDate"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipHeaderFormatDate()
		{
			// Must match the Off default.
			this.DataToolTipHeaderFormatDate = DataLegendHeaderDateMode.Off;
		}
		#endregion //DataToolTipHeaderFormatDate

		#region DataToolTipHeaderFormatSpecifiers

		/// <summary>
		/// Gets/sets the collection of header format specifiers
		/// to be passed to string.Format.
		/// please see the DataToolTipHeaderFormatDate and DataToolTipHeaderFormatTime properties
		/// to learn how to set headers display format.
		/// </summary>
		[Infragistics.Portable.Runtime.JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
		public object[] DataToolTipHeaderFormatSpecifiers
		{
			get
			{
				// Returns the engine's array as the engine stores it.
				return this.Implementation.DataToolTipHeaderFormatSpecifiers;
			}
			set
			{
				// The array goes to the engine as given, with no copy.
				this.Implementation.DataToolTipHeaderFormatSpecifiers = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipHeaderFormatSpecifiers"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipHeaderFormatSpecifiers()
		{
			// Any non-null array is saved.
			return this.DataToolTipHeaderFormatSpecifiers != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipHeaderFormatSpecifiers"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipHeaderFormatSpecifiers()
		{
			// Null is the default.
			this.DataToolTipHeaderFormatSpecifiers = null;
		}
		#endregion //DataToolTipHeaderFormatSpecifiers

		#region DataToolTipHeaderFormatString

		/// <summary>
		/// Gets/sets the format string passed into string.Format
		/// on all the provided header format specifiers.
		/// please see the DataToolTipHeaderFormatDate and DataToolTipHeaderFormatTime properties
		/// to learn how to set headers display format.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public string DataToolTipHeaderFormatString
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.DataToolTipHeaderFormatString;
			}
			set
			{
				this.Implementation.DataToolTipHeaderFormatString = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipHeaderFormatString"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipHeaderFormatString()
		{
			// Null is the default here, unlike the culture, so an empty string is saved.
			return this.DataToolTipHeaderFormatString != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipHeaderFormatString"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipHeaderFormatString()
		{
			// Resets to null.
			this.DataToolTipHeaderFormatString = null;
		}
		#endregion //DataToolTipHeaderFormatString

		#region DataToolTipHeaderFormatTime

		/// <summary>
		/// Gets/sets whether DateTime or TimeSpan data formatted into the data tooltip
		/// header should be shortened to only contain date or time components.
		/// please see the DataToolTipHeaderFormatDate and DataToolTipHeaderFormatTime properties
		/// to learn how to set headers display format.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		public DataLegendHeaderTimeMode DataToolTipHeaderFormatTime
		{
			get
			{
				// Plain pass-through to the engine.
				return this.Implementation.DataToolTipHeaderFormatTime;
			}
			set
			{
				this.Implementation.DataToolTipHeaderFormatTime = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipHeaderFormatTime"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipHeaderFormatTime()
		{
			// Off is the default.
			return this.DataToolTipHeaderFormatTime != DataLegendHeaderTimeMode.Off;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipHeaderFormatTime"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipHeaderFormatTime()
		{
			// Must match the Off default.
			this.DataToolTipHeaderFormatTime = DataLegendHeaderTimeMode.Off;
		}
		#endregion //DataToolTipHeaderFormatTime

		#region DataToolTipHeaderRowMarginBottom

		/// <summary>
		/// Gets/sets the amount of margin seen below the tooltip header row.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipHeaderRowMarginBottom
		{
			get
			{
				// Reports 0 when the engine holds no header row margin. That makes 0 the
				// serialization default.
				return this.Implementation.DataToolTipHeaderRowMargin == null ? 0 : this.Implementation.DataToolTipHeaderRowMargin.Bottom;
			}
			set
			{
				// Writes only the bottom side through the Lazy accessor, while the getter reads
				// DataToolTipHeaderRowMargin.
				this.Implementation.LazyDataToolTipHeaderRowMargin.Bottom = value;
			}
		}

		
		/// <summary>
		/// Returns whether the <see cref="DataToolTipHeaderRowMarginBottom"/> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeDataToolTipHeaderRowMarginBottom()
		{
			// Saved when the value is not 0.
			return this.DataToolTipHeaderRowMarginBottom != 0;
		}

		/// <summary>
		/// Resets the value of the <see cref="DataToolTipHeaderRowMarginBottom"/> property back to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDataToolTipHeaderRowMarginBottom()
		{
			// Writes 0 through the setter, so the engine margin object can remain with a 0 side.
			this.DataToolTipHeaderRowMarginBottom = 0;
		}
		#endregion //DataToolTipHeaderRowMarginBottom

		#region DataToolTipHeaderRowMarginLeft

		/// <summary>
		/// Gets/sets the amount of margin seen to the left of the tooltip header row.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		public double DataToolTipHeaderRowMarginLeft
		{
			get
			{
				// Reports 0 when the engine holds no header row margin.
				return this.Implementation.DataToolTipHeaderRowMargin == null ? 0 : this.Implementation.DataToolTipHeaderRowMargin.Left;
			}
			set
			{
				// Writes only the left side through the Lazy accessor.
				this.Implementation.LazyDataToolTipHeaderRowMargin.Left = value;
			}
		}

		#endregion //DataToolTipHeaderRowMarginLeft
	}
}
