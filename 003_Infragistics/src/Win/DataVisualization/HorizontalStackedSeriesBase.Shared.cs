using System;
using System.ComponentModel;
using System.Drawing.Design;
namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a base class for a horizontal <see cref="StackedSeriesBase"/>.
	/// </summary>
	public abstract class HorizontalStackedSeriesBase : StackedSeriesBase
	{
		#region Member Variables

		/// <summary>
		/// Cached wrappers and remembered ids follow the same scheme as
		/// HorizontalRangeCategorySeries: the ids are what the designer saves, and the axes are
		/// resolved from them after load.
		/// </summary>
		private NumericYAxis _yAxis;
		private CategoryAxisBase _xAxis;
		Guid _xAxisId = Guid.Empty;
		Guid _yAxisId = Guid.Empty;

		#endregion //Member Variables

        #region Constructor

        internal HorizontalStackedSeriesBase(Controls.Charts.HorizontalStackedSeriesBase impl)
            : base(impl)
		{
		}

		#endregion Constructor

        #region Private Properties

        internal Controls.Charts.HorizontalStackedSeriesBase Implementation
        {
            get
            {
                return (Controls.Charts.HorizontalStackedSeriesBase)_implementation;
            }
        }

        #endregion Private Properties

        #region Public Properties

        #region XAxis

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
        [LocalizedDescription("LD_HorizontalStackedSeriesBase_P_XAxis")]
        [LocalizedCategory("LC_Behavior")]
        public CategoryAxisBase XAxis
        {
            get
            {
                // Recovers the wrapper from the implementation's axis; a value that is not a
                // CategoryAxisBase yields null and is looked up again on the next read.
                if (_xAxis == null && Implementation.XAxis != null)
                    _xAxis = Implementation.XAxis.ExternalObject as CategoryAxisBase;
                return _xAxis;
            }
            set
            {
                _xAxis = value;
                // Clearing the axis drops its stored id, so nothing is serialized and
                // FixupAxisReferences will not relink it.
                if(_xAxis == null)
                {
                    Implementation.XAxis = null;
                    _xAxisId = Guid.Empty;
                }
                else
                {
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
        [LocalizedDescription("LD_HorizontalStackedSeriesBase_P_YAxis")]
        [LocalizedCategory("LC_Behavior")]
        public NumericYAxis YAxis
        {
            get
            {
                // Same recovery for the y axis, keeping only a NumericYAxis.
                if (_yAxis == null && Implementation.YAxis != null)
                    _yAxis = Implementation.YAxis.ExternalObject as NumericYAxis;
                return _yAxis;
            }
            set
            {
                _yAxis = value;
                // A null y axis also clears _yAxisId.
                if(_yAxis == null)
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
        /// Hidden from the property grid but serialized; XAxis itself is not, so this id carries
        /// the link across a save and load.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid XAxisId
        {
            get
            {
                // While an axis is set its own Id is reported; the stored value matters only
                // before the axis is resolved.
                if (this.XAxis != null)
                    return this.XAxis.Id;
                return _xAxisId;
            }
            set
            {
                _xAxisId = value;
            }
        }

		/// <summary>
		/// Determines whether to serialize the property value by the VS designer.
		/// </summary>
		/// <returns>True if the value should be serialized; otherwise false.</returns>
        internal protected bool ShouldSerializeXAxisId()
        {
            // Guid.Empty stands for "no axis".
            return !this.XAxisId.Equals(Guid.Empty);
        }
        #endregion //XAxisId

        #region YAxisId
        /// <summary>
        /// Serialized link to the y axis, mirroring XAxisId.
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
            // Clears both axes and their ids before resetting the stacked series base.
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
        /// Relinks axes from the ids saved by the designer; an axis of the wrong type becomes null,
        /// which also clears that id.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis axis = null;
            if (this.ShouldSerializeXAxisId())
            {
                axis = AxisFromId(axes, this.XAxisId, this.XAxis);
                XAxis = axis as CategoryAxisBase;
            }
            if (this.ShouldSerializeYAxisId())
            {
                axis = AxisFromId(axes, this.YAxisId, this.YAxis);
                YAxis = axis as NumericYAxis;
            }
        }

        /// <summary>
        /// Only "XAxis" and "YAxis" are handled; with setId true, a null result clears the stored
        /// id.
        /// </summary>
        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            if (propName == "XAxis")
            {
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
