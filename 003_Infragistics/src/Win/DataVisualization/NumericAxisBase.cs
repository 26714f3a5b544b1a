using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Abstract Axis of Type <see cref="Double"/>.
	/// </summary>
	/// <remarks>
	/// <para class="body">See Also: <see cref="NumericAxisBase.MaximumValue"/>, <see cref="NumericAxisBase.MinimumValue"/>, <see cref="NumericAxisBase.Interval"/>, <see cref="NumericAxisBase.ReferenceValue"/>, <see cref="NumericAxisBase.LogarithmBase"/>, <see cref="NumericAxisBase.AbbreviatedLabelFormat"/>, <see cref="NumericAxisBase.FavorLabellingScaleEnd"/>, <see cref="NumericAxisBase.GetFormattedLabel"/>, </para>
	/// </remarks>
	public abstract class NumericAxisBase : Axis
	{
		#region Constructor

		/// <summary>
		/// Internal only, so this abstract axis can be built just by the concrete axis classes,
		/// each passing its own chart object.
		/// </summary>
		internal NumericAxisBase(Infragistics.Controls.Charts.NumericAxisBase impl) : base(impl)
		{
			
		}
		#endregion // Constructor

		#region Properties

		#region AbbreviatedLabelFormat
		/// <summary>
		/// Gets/Sets the format used to compose <see cref="NumericAxisBase"/> label values when the labels need to be abbreviated.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericAxisBase_P_AbbreviatedLabelFormat")]
		public string AbbreviatedLabelFormat
		{
			get
			{
				return this.Implementation.AbbreviatedLabelFormat;
			}
			set
			{
				this.Implementation.AbbreviatedLabelFormat = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeAbbreviatedLabelFormat()
		{
			// Null is the default, so an empty string still counts as set and is serialized.
			return this.AbbreviatedLabelFormat != null;
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetAbbreviatedLabelFormat()
		{
			this.AbbreviatedLabelFormat = /*InternalDefault*/null;
		}
		#endregion //AbbreviatedLabelFormat

		#region AbbreviatedLabelFormatSpecifiers
		/// <summary>
		/// Provides a way to specify custom format specifiers to be replaced in AbbreviatedLabelFormat.
		/// </summary>
		[LocalizedCategory("LC_Behavior"), JsonAPITreatAsCollection("FormatSpecifier")]
		[LocalizedDescription("LD_NumericAxisBase_P_AbbreviatedLabelFormatSpecifiers")]
		[Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public Object[] AbbreviatedLabelFormatSpecifiers
		{
			get
			{
				return this.Implementation.AbbreviatedLabelFormatSpecifiers;
			}
			set
			{
				this.Implementation.AbbreviatedLabelFormatSpecifiers = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeAbbreviatedLabelFormatSpecifiers()
		{
			// An empty array is not null and is therefore serialized.
			return this.AbbreviatedLabelFormatSpecifiers != null;
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetAbbreviatedLabelFormatSpecifiers()
		{
			this.AbbreviatedLabelFormatSpecifiers = /*InternalDefault*/null;
		}
		#endregion //AbbreviatedLabelFormatSpecifiers

		#region AbbreviateLargeNumbers

		/// <summary>
		/// Gets/Sets whether large numbers should automatically use an appropriately numbered decade (ie: Thousands, Millions, Billions, etc) based on numeric order of magnitude, and display a descriptor along with the value if appropriate.
		/// </summary>
		[LocalizedDescription("LD_NumericAxisBase_P_AbbreviateLargeNumbers")]
		public bool AbbreviateLargeNumbers
		{
			get
			{
				return this.Implementation.AbbreviateLargeNumbers;
			}
			set
			{
				this.Implementation.AbbreviateLargeNumbers = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeAbbreviateLargeNumbers()
		{
			// The default is false, so the flag itself says whether it differs from the default.
			return this.AbbreviateLargeNumbers;
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetAbbreviateLargeNumbers()
		{
			this.AbbreviateLargeNumbers = /*InternalDefault*/false;
		}

		#endregion //AbbreviateLargeNumbers

		#region ActualInterval
		/// <summary>
		/// Gets the value for the axis interval.
		/// </summary>
		/// <remarks>This value is updated following a chart layout cycle.</remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Double ActualInterval
		{
			get
			{
				// Read-only snapshot from the wrapped axis; it may be stale before the chart has
				// laid out.
				return this.Implementation.ActualInterval;
			}
		}
		#endregion //ActualInterval
		#region ActualIsLogarithmic
		/// <summary>
		/// Gets the value for the logarithmic setting.
		/// </summary>
		/// <remarks>This value is updated following a chart layout cycle.</remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Boolean ActualIsLogarithmic
		{
			get
			{
				return this.Implementation.ActualIsLogarithmic;
			}
		}
		#endregion //ActualIsLogarithmic
		#region ActualMaximumValue
		/// <summary>
		/// Gets the value for the axis maximum.
		/// </summary>
		/// <remarks>This value is updated following a chart layout cycle.</remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Double ActualMaximumValue
		{
			get
			{
				return this.Implementation.ActualMaximumValue;
			}
		}
		#endregion //ActualMaximumValue
		#region ActualMinimumValue
		/// <summary>
		/// Gets the value for the axis minimum.
		/// </summary>
		/// <remarks>This value is updated following a chart layout cycle.</remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Double ActualMinimumValue
		{
			get
			{
				return this.Implementation.ActualMinimumValue;
			}
		}
		#endregion //ActualMinimumValue
		#region ActualMinorInterval
		/// <summary>
		/// Gets the value for the axis minor interval.
		/// </summary>
		/// <remarks>This value is updated following a chart layout cycle.</remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Double ActualMinorInterval
		{
			get
			{
				return this.Implementation.ActualMinorInterval;
			}
		}
		#endregion //ActualMinorInterval
		#region ActualVisibleMaximumValue
		/// <summary>
		/// Gets the value for the axis visible maximum.
		/// </summary>
		/// <remarks>This value is updated following a chart layout cycle.</remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Double ActualVisibleMaximumValue
		{
			get
			{
				return this.Implementation.ActualVisibleMaximumValue;
			}
		}
		#endregion //ActualVisibleMaximumValue
		#region ActualVisibleMinimumValue
		/// <summary>
		/// Gets the value for the axis visible minimum.
		/// </summary>
		/// <remarks>This value is updated following a chart layout cycle.</remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Double ActualVisibleMinimumValue
		{
			get
			{
				return this.Implementation.ActualVisibleMinimumValue;
			}
		}
		#endregion //ActualVisibleMinimumValue

		#region AutoRangeBufferMode

		/// <summary>
		/// Gets/Sets how to buffer the maximum and minimum values of the axis for any series attached to it.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericAxisBase_P_AutoRangeBufferMode")]
		public AxisRangeBufferMode AutoRangeBufferMode
		{
			get
			{
				// Cast between two enums assumes both keep the same underlying numbers for each
				// member.
				return (AxisRangeBufferMode)this.Implementation.AutoRangeBufferMode;
			}
			set
			{
				this.Implementation.AutoRangeBufferMode = (Infragistics.Controls.Charts.AxisRangeBufferMode)value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeAutoRangeBufferMode()
		{
			// Must match the value set in ResetAutoRangeBufferMode.
			return this.AutoRangeBufferMode != /*InternalDefault*/AxisRangeBufferMode.Auto;
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetAutoRangeBufferMode()
		{
			this.AutoRangeBufferMode = /*InternalDefault*/AxisRangeBufferMode.Auto;
		}

		#endregion //AutoRangeBufferMode
		#region FavorLabellingScaleEnd
		/// <summary>
		/// Gets/Sets whether the last generated (or user-specified) axis interval value will always be generated/used for a scale label.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericAxisBase_P_FavorLabellingScaleEnd")]
		public Boolean FavorLabellingScaleEnd
		{
			get
			{
				return this.Implementation.FavorLabellingScaleEnd;
			}
			set
			{
				this.Implementation.FavorLabellingScaleEnd = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeFavorLabellingScaleEnd()
		{
			return this.FavorLabellingScaleEnd;
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetFavorLabellingScaleEnd()
		{
			this.FavorLabellingScaleEnd = /*InternalDefault*/false;
		}
		#endregion //FavorLabellingScaleEnd
		#region HasUserMaximum
		/// <summary>
		/// Gets the value indicating a user specified a maximum instead of the axis calculating its own.        /// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HasUserMaximum
		{
			get
			{
				return this.Implementation.HasUserMaximum;
			}
		}
		#endregion //HasUserMaximum
		#region HasUserMinimum
		/// <summary>
		/// Gets the value indicating a user specified a minimum instead of the axis calculating its own.        /// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HasUserMinimum
		{
			get
			{
				return this.Implementation.HasUserMinimum;
			}
		}
		#endregion //HasUserMinimum

		internal Infragistics.Controls.Charts.NumericAxisBase Implementation
		{
			get
			{
				// Derived classes hide this with their own Implementation of a narrower type; each
				// cast relies on the same stored object.
				return (Infragistics.Controls.Charts.NumericAxisBase)this._implementation;
			}
		}

		#region Interval

		/// <summary>        /// Gets/Sets the absolute steps at which the axis should be labelled.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericAxisBase_P_Interval")]
		public double Interval
		{
			get
			{
				return this.Implementation.Interval;
			}
			set
			{
				this.Implementation.Interval = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeInterval()
		{
			// NaN means no user interval. Equals is needed here because NaN == NaN is false, while
			// NaN.Equals(NaN) is true. With == an unset interval would always be serialized.
			return !this.Interval.Equals(/*InternalDefault*/Double.NaN);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetInterval()
		{
			// Resetting to NaN hands the interval back to the axis to work out.
			this.Interval = /*InternalDefault*/Double.NaN;
		}
		#endregion //Interval
		#region IsFormattingAbbreviatedLargeNumber
		/// <summary>
		/// Gets a value indicating whether the axis is abbreviating its label numbers, and if the current label being requested is really large enough to be abbreviated.
		/// If this is true, the label will more than likely end in something like 'k', 'M', 'B' or 'T' representing 'thousand', 'million', 'billion', or 'trillion'. Respectively.
		/// </summary>
		public bool IsFormattingAbbreviatedLargeNumber
		{
			get
			{
				return this.Implementation.IsFormattingAbbreviatedLargeNumber;
			}
		}
		#endregion //IsFormattingAbbreviatedLargeNumber

		#region IsLogarithmic
		/// <summary>
		/// Gets/Sets whether scale values will change logarithmically as opposed to linearly.
		/// </summary>
		[LocalizedCategory("LC_Misc")]
		[LocalizedDescription("LD_NumericAxisBase_P_IsLogarithmic")]
		public Boolean IsLogarithmic
		{
			get
			{
				return this.Implementation.IsLogarithmic;
			}
			set
			{
				this.Implementation.IsLogarithmic = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeIsLogarithmic()
		{
			// The default is false, so the flag is returned directly.
			return this.IsLogarithmic;
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetIsLogarithmic()
		{
			this.IsLogarithmic = /*InternalDefault*/false;
		}

		#endregion //IsLogarithmic
		#region LogarithmBase
		/// <summary>
		/// Gets/Sets the logarithms value used when <see cref="IsLogarithmic"/> is enabled
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericAxisBase_P_LogarithmBase")]
		public int LogarithmBase
		{
			get
			{
				return this.Implementation.LogarithmBase;
			}
			set
			{
				this.Implementation.LogarithmBase = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeLogarithmBase()
		{
			// Compared with 10, the same value ResetLogarithmBase writes.
			return !(this.LogarithmBase == /*InternalDefault*/10);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetLogarithmBase()
		{
			this.LogarithmBase = 10;
		}

		#endregion //LogarithmBase
		#region MaximumValue
		/// <summary>
		/// Gets/Sets a user supplied Maximum value representing the largest possible scale value.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericAxisBase_P_MaximumValue")]
		public double MaximumValue
		{
			get
			{
				return this.Implementation.MaximumValue;
			}
			set
			{
				this.Implementation.MaximumValue = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeMaximumValue()
		{
			// NaN marks no user maximum; Equals is used because == never matches NaN.
			return !this.MaximumValue.Equals(/*InternalDefault*/Double.NaN);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetMaximumValue()
		{
			this.MaximumValue = /*InternalDefault*/Double.NaN;
		}
		#endregion //MaximumValue
		#region MinimumValue
		/// <summary>
		/// Gets/Sets a user supplied Minimum value representing the smallest possible scale value.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericAxisBase_P_MinimumValue")]
		public double MinimumValue
		{
			get
			{
				return this.Implementation.MinimumValue;
			}
			set
			{
				this.Implementation.MinimumValue = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeMinimumValue()
		{
			// As with MaximumValue, NaN marks no user minimum and needs Equals rather than ==.
			return !this.MinimumValue.Equals(/*InternalDefault*/Double.NaN);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetMinimumValue()
		{
			this.MinimumValue = /*InternalDefault*/Double.NaN;
		}
		#endregion //MinimumValue
		#region MinorInterval
		/// <summary>
		/// Gets/Sets the step increment between minor ticks, when labels are not present.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericAxisBase_P_MinorInterval")]
		public double MinorInterval
		{
			get
			{
				return this.Implementation.MinorInterval;
			}
			set
			{
				this.Implementation.MinorInterval = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeMinorInterval()
		{
			// NaN marks an automatic minor interval; Equals is used so the unset value compares
			// equal to itself.
			return !this.MinorInterval.Equals(/*InternalDefault*/Double.NaN);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetMinorInterval()
		{
			this.MinorInterval = /*InternalDefault*/Double.NaN;
		}
		#endregion //MinorInterval
		#region ReferenceValue
		/// <summary>
		/// Gets/Sets a reference value to be used when calculating the scale visible from the minimum and maximum values of all series attached to this axis. 
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_NumericAxisBase_P_ReferenceValue")]
		public Double ReferenceValue
		{
			get
			{
				return this.Implementation.ReferenceValue;
			}
			set
			{
				this.Implementation.ReferenceValue = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeReferenceValue()
		{
			// The default here is 0.0, not NaN, so a reference value of zero is never serialized.
			return !this.ReferenceValue.Equals(/*InternalDefault*/0.0);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetReferenceValue()
		{
			this.ReferenceValue = /*InternalDefault*/0.0;
		}
		#endregion //ReferenceValue
		#endregion // Properties
		#region Base Class Overrides

		/// <summary>
		/// Resets all properties of the component to their default values.
		/// </summary>
		public override void Reset()
		{
			// Each reset only writes a default to the wrapped axis, so their order is not relied
			// on. Settings added later must be listed here too, or Reset will skip them.
			this.ResetAbbreviatedLabelFormat();
			this.ResetAbbreviatedLabelFormatSpecifiers();
			this.ResetAbbreviateLargeNumbers();
			this.ResetAutoRangeBufferMode();
			this.ResetFavorLabellingScaleEnd();
			this.ResetInterval();
			this.ResetIsLogarithmic();
			this.ResetLogarithmBase();
			this.ResetMaximumValue();
			this.ResetMinimumValue();
			this.ResetMinorInterval();
			this.ResetReferenceValue();

			// The base runs last, after every numeric setting is back at its default.
			base.Reset();
		}

		/// <summary>
		/// Inverts a value in axis coordinates to display units.
		/// </summary>
		/// <param name="unscaledValue">A unit value to convert.</param>
		/// <returns>A value in display units.</returns>
		public double UnscaleValue(double unscaledValue)
		{
			// Conversion is delegated entirely to the wrapped axis.
			return this.Implementation.UnscaleValue(unscaledValue);
		}

		#endregion //Base Class Overrides
	}
}
