using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a base class for horizontal <see cref="CategorySeries"/> with two values per item.
	/// </summary>
	/// <seealso cref="Series"/>
	/// <seealso cref="SeriesCollection"/>
	/// <seealso cref="CategorySeries"/>
	/// <seealso cref="SeriesCollection"/>
	/// <seealso cref="HorizontalFinancialIndicator"/>
	/// <seealso cref="HorizontalFinancialIndicatorCollection"/>
	/// <seealso cref="VerticalFinancialIndicator"/>
	/// <seealso cref="VerticalFinancialIndicatorCollection"/>
	public abstract class HorizontalRangeCategorySeries : RangeCategorySeries
	{
		#region Constructor

		internal HorizontalRangeCategorySeries(Controls.Charts.HorizontalRangeCategorySeries impl)
            : base(impl)
		{
		}

		#endregion Constructor

		#region Private Properties

        internal Controls.Charts.HorizontalRangeCategorySeries Implementation
        {
            get
            {
                return (Controls.Charts.HorizontalRangeCategorySeries)_implementation;
            }
        }

		#endregion Private Properties

		#region Public Properties

		#region HighMemberAsLegendLabel

		/// <summary>
		/// Specifies a property whose value should be displayed as part of the high value in the legend.
		/// </summary>
		/// <seealso cref="TradeMarker"/>
		[LocalizedDescription("LD_HorizontalRangeCategorySeries_P_HighMemberAsLegendLabel")]
		[LocalizedCategory("LC_Appearance")]
		public string HighMemberAsLegendLabel
		{
			get
			{
				return this.Implementation.HighMemberAsLegendLabel;
			}
			set
			{
				this.Implementation.HighMemberAsLegendLabel = value;
			}
		}

		/// <summary>
		/// Determines whether to serialize the property value by the VS designer.
		/// </summary>
		/// <returns>True if the value should be serialized; otherwise false.</returns>
		protected bool ShouldSerializeHighMemberAsLegendLabel()
		{
			return this.HighMemberAsLegendLabel != null;
		}

		/// <summary>
		/// Resets the property value to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHighMemberAsLegendLabel()
		{
			this.HighMemberAsLegendLabel = null;
		}

		#endregion HighMemberAsLegendLabel

		#region HighMemberAsLegendUnit

		/// <summary>
		/// Specifies optional legend units that appear in the high member label in the legend.
		/// </summary>
		/// <seealso cref="TradeMarker"/>
		[LocalizedDescription("LD_HorizontalRangeCategorySeries_P_HighMemberAsLegendUnit")]
		[LocalizedCategory("LC_Appearance")]
		public string HighMemberAsLegendUnit
		{
			get
			{
				return this.Implementation.HighMemberAsLegendUnit;
			}
			set
			{
				this.Implementation.HighMemberAsLegendUnit = value;
			}
		}

		/// <summary>
		/// Determines whether to serialize the property value by the VS designer.
		/// </summary>
		/// <returns>True if the value should be serialized; otherwise false.</returns>
		protected bool ShouldSerializeHighMemberAsLegendUnit()
		{
			return this.HighMemberAsLegendUnit != null;
		}

		/// <summary>
		/// Resets the property value to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHighMemberAsLegendUnit()
		{
			this.HighMemberAsLegendUnit = null;
		}

		#endregion HighMemberAsLegendUnit

		#region LowMemberAsLegendLabel

		/// <summary>
		/// Specifies a property whose value should be displayed as part of the low value in the legend.
		/// </summary>
		/// <seealso cref="TradeMarker"/>
		[LocalizedDescription("LD_HorizontalRangeCategorySeries_P_LowMemberAsLegendLabel")]
		[LocalizedCategory("LC_Appearance")]
		public string LowMemberAsLegendLabel
		{
			get
			{
				return this.Implementation.LowMemberAsLegendLabel;
			}
			set
			{
				this.Implementation.LowMemberAsLegendLabel = value;
			}
		}

		/// <summary>
		/// Determines whether to serialize the property value by the VS designer.
		/// </summary>
		/// <returns>True if the value should be serialized; otherwise false.</returns>
		protected bool ShouldSerializeLowMemberAsLegendLabel()
		{
			return this.LowMemberAsLegendLabel != null;
		}

		/// <summary>
		/// Resets the property value to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLowMemberAsLegendLabel()
		{
			this.LowMemberAsLegendLabel = null;
		}

		#endregion LowMemberAsLegendLabel

		#region LowMemberAsLegendUnit

		/// <summary>
		/// Specifies optional legend units that appear in the low member label in the legend.
		/// </summary>
		/// <seealso cref="TradeMarker"/>
		[LocalizedDescription("LD_HorizontalRangeCategorySeries_P_LowMemberAsLegendUnit")]
		[LocalizedCategory("LC_Appearance")]
		public string LowMemberAsLegendUnit
		{
			get
			{
				return this.Implementation.LowMemberAsLegendUnit;
			}
			set
			{
				this.Implementation.LowMemberAsLegendUnit = value;
			}
		}

		/// <summary>
		/// Determines whether to serialize the property value by the VS designer.
		/// </summary>
		/// <returns>True if the value should be serialized; otherwise false.</returns>
		protected bool ShouldSerializeLowMemberAsLegendUnit()
		{
			return this.LowMemberAsLegendUnit != null;
		}

		/// <summary>
		/// Resets the property value to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLowMemberAsLegendUnit()
		{
			this.LowMemberAsLegendUnit = null;
		}

		#endregion LowMemberAsLegendUnit

		#region XAxis

        /// <summary>
        /// The cached wrapper and the remembered id are separate: the id can hold a value read by
        /// the designer before any axis object exists.
        /// </summary>
        private CategoryAxisBase _xAxis;
        Guid _xAxisId = Guid.Empty;

		/// <summary>
		/// Gets/sets the axis returning the x coordinates for the series.
		/// </summary>
		/// <value>Type: <see cref="CategoryAxisBase"/></value>
		/// <remarks>
		/// <para class="body">
		/// The XAxis property provides access to the category axis returning the x coordinates for the series.
		/// </para>
		/// </remarks>
		/// <seealso cref="CategoryAxis.AxisType"/>
		/// <seealso cref="CategoryAxis.StartValue"/>
		/// <seealso cref="CategoryAxis.EndValue"/>
		/// <seealso cref="CategoryAxis.FlipCoordinates"/>
		/// <seealso cref="CategoryAxis.PivotValues"/>
		/// <seealso cref="CategoryAxis.Interval"/>
		/// <seealso cref="CategoryAxis.IntervalType"/>
		/// <seealso cref="CategoryAxis.TickmarkInterval"/>
		/// <seealso cref="CategoryAxis.TickmarkIntervalType"/>
		/// <seealso cref="CategoryAxis.TickmarkStyle"/>
		/// <seealso cref="CategoryAxis.Labels"/>
		/// <seealso cref="CategoryAxis.ActualLabels"/>
		/// <seealso cref="CategoryAxis.LabelFormatString"/>
		/// <seealso cref="CategoryAxis.AxisLabelsFormatMode"/>
		/// <seealso cref="CategoryAxis.CustomBrushes"/>
		/// <seealso cref="CategoryAxis.CustomThicknesses"/>
		/// <seealso cref="CategoryAxis.CustomDashStyles"/>
		/// <seealso cref="CategoryAxis.PanEnd"/>
		/// <seealso cref="CategoryAxis.PanStart" />
		/// <seealso cref="CategoryAxis.WindowRect" />
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_HorizontalRangeCategorySeries_P_XAxis")]
		[LocalizedCategory("LC_Behavior")]
		public CategoryAxisBase XAxis
		{
			get
			{
				// When no wrapper is cached, it is recovered from the implementation's axis
				// through ExternalObject; if that object is not a CategoryAxisBase, null is
				// returned and the lookup repeats on the next read.
				if ( _xAxis == null && Implementation.XAxis != null )
					_xAxis = Implementation.XAxis.ExternalObject as CategoryAxisBase;
				return _xAxis;
			}
			set
			{
				_xAxis = value;
				// Clearing the axis also clears the remembered id, so ShouldSerializeXAxisId then
				// returns false and FixupAxisReferences will not bring the old axis back.
				if (_xAxis == null)
				{
					Implementation.XAxis = null;
                    _xAxisId = Guid.Empty;
				}
				else
				{
					// A non-null axis leaves _xAxisId unchanged, because XAxisId reads the id from
					// the axis itself while one is set.
					Implementation.XAxis = _xAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Determines whether to serialize the property value by the VS designer.
		/// </summary>
		/// <returns>True if the value should be serialized; otherwise false.</returns>
		protected bool ShouldSerializeXAxis()
		{
			return this.XAxis != null;
		}

		/// <summary>
		/// Resets the property value to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}

		#endregion // XAxis

		#region YAxis

        /// <summary>
        /// Same caching and id scheme as the x axis, for the numeric y axis.
        /// </summary>
        private NumericYAxis _yAxis;
        Guid _yAxisId = Guid.Empty;

		/// <summary>
		/// Gets/sets the axis returning the y coordinates for the series.
		/// </summary>
		/// <value>Type: <see cref="NumericYAxis"/></value>
		/// <remarks>
		/// <para class="body">
		/// The YAxis property provides access to the numeric axis returning the y coordinates for the series.
		/// </para>
		/// </remarks>
		/// <seealso cref="NumericAxisBase.AxisType"/>
		/// <seealso cref="NumericAxisBase.MinimumValue"/>
		/// <seealso cref="NumericAxisBase.MaximumValue"/>
		/// <seealso cref="NumericAxisBase.FlipCoordinates"/>
		/// <seealso cref="NumericAxisBase.PivotValues"/>
		/// <seealso cref="NumericAxisBase.Interval"/>
		/// <seealso cref="NumericAxisBase.IntervalType"/>
		/// <seealso cref="NumericAxisBase.TickmarkInterval"/>
		/// <seealso cref="NumericAxisBase.TickmarkIntervalType"/>
		/// <seealso cref="NumericAxisBase.TickmarkStyle"/>
		/// <seealso cref="NumericAxisBase.Labels"/>
		/// <seealso cref="NumericAxisBase.ActualLabels"/>
		/// <seealso cref="NumericAxisBase.LabelFormatString"/>
		/// <seealso cref="NumericAxisBase.AxisLabelsFormatMode"/>
		/// <seealso cref="NumericAxisBase.CustomBrushes"/>
		/// <seealso cref="NumericAxisBase.CustomThicknesses"/>
		/// <seealso cref="NumericAxisBase.CustomDashStyles"/>
		/// <seealso cref="NumericAxisBase.PanEnd"/>
		/// <seealso cref="NumericAxisBase.PanStart" />
		/// <seealso cref="NumericAxisBase.WindowRect" />
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_HorizontalRangeCategorySeries_P_YAxis")]
		[LocalizedCategory("LC_Behavior")]
		public NumericYAxis YAxis
		{
			get
			{
				// Recovers the wrapper from the implementation's y axis when none is cached; a
				// non-NumericYAxis result gives null.
				if ( _yAxis == null && Implementation.YAxis != null )
					_yAxis = Implementation.YAxis.ExternalObject as NumericYAxis;
				return _yAxis;
			}
			set
			{
				_yAxis = value;
				// Clearing the y axis also clears its stored id so a stale id is not serialized or
				// resolved later.
				if (_yAxis == null)
				{
					Implementation.YAxis = null;
                    _yAxisId = Guid.Empty;
				}
				else
				{
					Implementation.YAxis = _yAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Determines whether to serialize the property value by the VS designer.
		/// </summary>
		/// <returns>True if the value should be serialized; otherwise false.</returns>
		protected bool ShouldSerializeYAxis()
		{
			return this.YAxis != null;
		}

		/// <summary>
		/// Resets the property value to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}

		#endregion // YAxis

		#region XAxisId
		/// <summary>
		/// This id, not the axis object, is what the designer serializes (XAxis is Hidden), so a
		/// saved chart can be linked back to its axis after loading.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid XAxisId
		{
			get
			{
                // A live axis takes precedence; the stored id is only used while the axis is not
                // yet resolved, for example right after deserialization.
                if (this.XAxis != null)
                    return this.XAxis.Id;
                return _xAxisId;
			}
			set
			{
				// Setting the id does not look up the axis; the link is made later in
				// FixupAxisReferences.
				_xAxisId = value;
			}
		}

		/// <summary>
		/// Determines whether to serialize the property value by the VS designer.
		/// </summary>
		/// <returns>True if the value should be serialized; otherwise false.</returns>
        internal protected bool ShouldSerializeXAxisId()
		{
			// Guid.Empty marks "no axis", so an unlinked series writes no id.
			return !this.XAxisId.Equals(Guid.Empty);
		}

		#endregion //XAxisId

		#region YAxisId
		/// <summary>
		/// Serialized counterpart of YAxis, with the same rules as XAxisId.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid YAxisId
		{
			get
			{
                if (this.YAxis != null)
                    return this.YAxis.Id;
                return _yAxisId;
			}
			set
			{
                _yAxisId = value;
			}
		}

		/// <summary>
		/// Determines whether to serialize the property value by the VS designer.
		/// </summary>
		/// <returns>True if the value should be serialized; otherwise false.</returns>
        internal protected bool ShouldSerializeYAxisId()
		{
			// Guid.Empty means no y axis is linked, so nothing is written.
			return !this.YAxisId.Equals(Guid.Empty);
		}

		#endregion //YAxisId

		#endregion Public Properties

        #region Overrides

		#region Reset

		/// <summary>
		/// Resets the control to its default state.
		/// </summary>
		public override void Reset()
		{
			// The legend label and unit strings are cleared to null, their unserialized default,
			// before the axes and the base state.
			this.ResetHighMemberAsLegendLabel();
            this.ResetHighMemberAsLegendUnit();
            this.ResetLowMemberAsLegendLabel();
            this.ResetLowMemberAsLegendUnit();
			// Clearing the axes here also empties both stored ids.
			this.ResetInternal();
			base.Reset();
		}

		#region ResetInternal

		private void ResetInternal()
		{
			this.ResetXAxis();
			this.ResetYAxis();
		}

		#endregion ResetInternal

		#endregion Reset

        /// <summary>
        /// Called with the chart's axes after loading, to turn the stored ids back into axis
        /// objects; only ids other than Guid.Empty are resolved.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis axis = null;
            if (this.ShouldSerializeXAxisId())
            {
                // The current axis is passed as well, so AxisFromId has it to hand when resolving
                // the id.
                axis = AxisFromId(axes, this.XAxisId, this.XAxis);
                // If the found axis is not a CategoryAxisBase, the setter gets null, which also
                // clears _xAxisId.
                XAxis = axis as CategoryAxisBase;
            }
            if (this.ShouldSerializeYAxisId())
            {
                // Resolved independently of the x axis; a missing x id does not stop the y lookup.
                axis = AxisFromId(axes, this.YAxisId, this.YAxis);
                // A non-numeric match becomes null and clears the stored y id.
                YAxis = axis as NumericYAxis;
            }
        }

        /// <summary>
        /// propName must be exactly "XAxis" or "YAxis"; any other name is ignored. With setId true,
        /// a null result clears the stored id.
        /// </summary>
        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            if (propName == "XAxis")
            {
                // With setId true, the id written next is that of result even when the cast gives
                // null and the setter has just cleared the id.
                XAxis = (result as CategoryAxisBase);
                if (setId)
                    this.XAxisId = result != null ? result.Id : Guid.Empty;
            }
            else if (propName == "YAxis")
            {
                YAxis = (result as NumericYAxis);
                if (setId)
                    this.YAxisId = result != null ? result.Id : Guid.Empty;
            }
        }

        #endregion Overrides
    }
}
