using System;
using System.ComponentModel;
using Windows = System.Windows;
using Controls = Infragistics.Controls;
using Infragistics.Controls.Charts;
using System.ComponentModel.Design;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	#region ScatterBase Class
	/// <summary>
	/// <para class="body">Provides 2D scatter chart drawing where X and Y axes are variable value axes.</para>
	/// </summary>
	public abstract class ScatterBase : MarkerSeries
	{
		#region Private Members

		private System.Guid _xAxisId = System.Guid.Empty;
		private NumericXAxis _xAxis;
		private System.Guid _yAxisId = System.Guid.Empty;
		private NumericYAxis _yAxis;
		private Brush _trendLineBrush;
		private AssigningScatterMarkerStyleEventHandler _assigningScatterMarkerStyle;
		private AssigningScatterStyleEventHandler _assigningScatterStyle;

		#endregion //Private Members

		#region Constructor
		internal ScatterBase(Controls.Charts.ScatterBase impl)
			: base(impl)
		{
		}
		#endregion //Constructor	

		#region Public Members

        #region ActualItemSearchMode


        /// <summary>
		/// Gets the actual search mode determining how the ScatterSeries retrieves items.
		/// </summary>
        public ScatterItemSearchMode ActualItemSearchMode
        {
            get
            {
                // The public and inner enums are cast by value, so their members must stay in
                // matching numeric order.
                return (ScatterItemSearchMode)this.Implementation.ActualItemSearchMode;
            }
        }
        #endregion //ActualItemSearchMode

        #region ActualTrendLineBrush

        /// <summary>
		/// Gets the resolved TrendLineBrush.
		/// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Brush ActualTrendLineBrush
        {
            get
            {
				// Converted on every read, so each call can return a new wrapper brush.
				return Brush.FromBrush(this.Implementation.ActualTrendLineBrush);
            }
        }
        #endregion //ActualTrendLineBrush

        #region Implementation

		/// <summary>
		/// Returns the impmentation object.
		/// </summary>
        internal new Controls.Charts.ScatterBase Implementation
        {
            get
            {
                return (Controls.Charts.ScatterBase)this._implementation;
            }
        }
        #endregion //Implementation

        #region IsCustomScatterMarkerStyleAllowed


		/// <summary>
		/// Gets or sets if the custom marker style is allowed.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_IsCustomScatterMarkerStyleAllowed")]
		[LocalizedCategory("LC_Misc")]
		public bool IsCustomScatterMarkerStyleAllowed
        {
			get
			{
				return this.Implementation.IsCustomScatterMarkerStyleAllowed;
			}

			set
			{
				this.Implementation.IsCustomScatterMarkerStyleAllowed = value;
			}
        }

		/// <summary>
		/// Determines if the IsCustomScatterMarkerStyleAllowed property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeIsCustomScatterMarkerStyleAllowed()
        {
			// False is the default, so the flag is persisted only when it is true.
			return this.IsCustomScatterMarkerStyleAllowed;
        }

		/// <summary>
		/// Reset the IsCustomScatterMarkerStyleAllowed property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsCustomScatterMarkerStyleAllowed()
        {
			this.IsCustomScatterMarkerStyleAllowed = false;
        }
        #endregion // IsCustomScatterMarkerStyleAllowed

        #region IsCustomScatterStyleAllowed


		/// <summary>
		/// Gets or sets if the custom scatter style is allowed.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_IsCustomScatterStyleAllowed")]
		[LocalizedCategory("LC_Misc")]
        public bool IsCustomScatterStyleAllowed
        {
            get
            {
                return this.Implementation.IsCustomScatterStyleAllowed;
            }
            set
            {

                this.Implementation.IsCustomScatterStyleAllowed = value;
            }
        }

		/// <summary>
		/// Determines if the IsCustomScatterStyleAllowed property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeIsCustomScatterStyleAllowed()
        {
			// Persisted only when true, since false is the reset value.
			return this.IsCustomScatterStyleAllowed;
        }

		/// <summary>
		/// Reset the IsCustomScatterStyleAllowed property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsCustomScatterStyleAllowed()
        {
			this.IsCustomScatterStyleAllowed = false;
        }
        #endregion // IsCustomScatterStyleAllowed

        #region ItemSearchMode


		/// <summary>
		/// Gets or sets the search mode of the ScatterSeries to determine how it gets items.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_ItemSearchMode")]
		[LocalizedCategory("LC_Behavior")]
        public ScatterItemSearchMode ItemSearchMode
        {
            get
            {
                return (ScatterItemSearchMode)this.Implementation.ItemSearchMode;
            }
            set
            {

                // Cast by numeric value into the inner enum; both enums must keep the same member
                // values.
                this.Implementation.ItemSearchMode = (Controls.Charts.ScatterItemSearchMode)value;
            }
        }

		/// <summary>
		/// Determines if the ItemSearchMode property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeItemSearchMode()
        {
			// Auto is the default, so only a non-Auto mode is persisted.
			return ScatterItemSearchMode.Auto != this.ItemSearchMode;
        }

		/// <summary>
		/// Reset the ItemSearchMode property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetItemSearchMode()
        {
			this.ItemSearchMode = ScatterItemSearchMode.Auto;
        }
        #endregion // ItemSearchMode

        #region ItemSearchThreshold


		/// <summary>
		/// Gets or sets the threshold after which the series will use a best fit algorithm.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_ItemSearchThreshold")]
		[LocalizedCategory("LC_Behavior")]
        public int ItemSearchThreshold
        {
            get
            {
                return this.Implementation.ItemSearchThreshold;
            }
            set
            {

                this.Implementation.ItemSearchThreshold = value;
            }
        }

		/// <summary>
		/// Determines if the ItemSearchThreshold property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeItemSearchThreshold()
        {
			// 10000 is the default threshold; ResetItemSearchThreshold writes the same number, and
			// the two must stay in step.
			return ItemSearchThreshold != 10000;
        }

		/// <summary>
		/// Reset the ItemSearchThreshold property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetItemSearchThreshold()
        {
			this.ItemSearchThreshold = 10000;
        }
        #endregion // ItemSearchThreshold

        #region MaximumMarkers


		/// <summary>
		/// Gets or sets the maximum number of markers that appear on a ScatterChart.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_MaximumMarkers")]
		[LocalizedCategory("LC_Behavior")]
        public int MaximumMarkers
        {
            get
            {
                return this.Implementation.MaximumMarkers;
            }
            set
            {

                this.Implementation.MaximumMarkers = value;
            }
        }

		/// <summary>
		/// Determines if the MaximumMarkers property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeMaximumMarkers()
        {
			// 400 is the default marker limit, matching ResetMaximumMarkers.
			return MaximumMarkers != 400;
        }

		/// <summary>
		/// Reset the MaximumMarkers property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMaximumMarkers()
        {
			this.MaximumMarkers = 400;
        }
        #endregion // MaximumMarkers

        #region TrendLineBrush

        /// <summary>
        /// Gets or sets the color of the series TrendLine.
        /// </summary>
		[LocalizedDescription("LD_ScatterBase_P_TrendLineBrush")]
		[LocalizedCategory("LC_Appearance")]
        public Brush TrendLineBrush
        {
            get
            {
                // Returns the brush as assigned, not the resolved one; ActualTrendLineBrush
                // reports what is actually drawn.
                return this._trendLineBrush;
            }
            set
            {
                // The wrapper brush is kept here and only a converted brush goes to the inner
                // series; the check skips a new conversion when the same reference is assigned
                // again.
                if (this._trendLineBrush != value)
                {
                    this._trendLineBrush = value;
					this.Implementation.TrendLineBrush = Brush.ToBrush(value);
                }
            }
        }

		/// <summary>
		/// Determines if the TrendLineBrush property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeTrendLineBrush()
        {
            // Null means the default brush is used, so only an assigned brush is persisted.
            return (this.TrendLineBrush!=null);
        }

		/// <summary>
		/// Reset the TrendLineBrush property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineBrush()
        {
			this.TrendLineBrush = null;
        }
        #endregion //TrendLineBrush

        #region TrendLineDashArray
		/// <summary>
		/// Gets or sets a DoubleCollection value that specifies a set of values where the first value 
		/// specifies the number of pixels of the train line and the second value equals to the 
		/// amount of space that separates the trend line’s train.
		/// </summary>
		/// <remarks>
		/// <para class="body"> The <see cref="TrendLineDashArray"/> property contains a series of lengths that specify the lengths of the drawing
		/// segments. Each lengths in the collection use the following repeating pattern:</para>
		/// <para class="body">An "On" value - draws a dash - a value of 1.0 will draw a dash the width of the line.</para>
		/// <para class="body">An "Off" value - draws a gap.</para>
		/// <para class="body">The first length value is the first "On" value. The second length value is the first "Off"
		/// value. The third length is the second "On" value, and so on. With this logic, the sample array { 1.0, 1.0, 2.0, 2.0 }
		/// would draw the first dash and gap the same length as the line thickness, and the second dash and gap twice the
		/// line thickness.</para>
		/// <para class="body">The values in the <see cref="TrendLineDashArray"/> must be non-negative (not less then zero).</para>
		/// </remarks>
        [LocalizedDescription("LD_ScatterBase_P_TrendLineDashArray")]
		public Infragistics.Portable.Graphics.Media.DoubleCollection TrendLineDashArray
		{
			get
			{
				return (Infragistics.Portable.Graphics.Media.DoubleCollection)this.Implementation.TrendLineDashArray;
			}
			set
			{
				this.Implementation.TrendLineDashArray = value;
			}
		}
        
		/// <summary>
		/// Determines if the TrendLineDashArray property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeTrendLineDashArray()
		{
			return (this.TrendLineDashArray != null);
		}

		/// <summary>
		/// Reset the TrendLineDashArray property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineDashArray()
		{
			this.TrendLineDashArray = null;
		}
        #endregion //TrendLineDashArray
        
        #region TrendLinePeriod


		/// <summary>
		/// Gets or sets the number of poinsts in the period used for calculating the moving average that determines the trend line.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_TrendLinePeriod")]
		[LocalizedCategory("LC_Behavior")]
        public int TrendLinePeriod
        {
            get
            {
                return this.Implementation.TrendLinePeriod;
            }
            set
            {

                this.Implementation.TrendLinePeriod = value;
            }
        }

		/// <summary>
		/// Determines if the TrendLinePeriod property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeTrendLinePeriod()
        {
			// A period of 7 is the default and matches ResetTrendLinePeriod.
			return TrendLinePeriod != 7;
        }

		/// <summary>
		/// Reset the TrendLinePeriod property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLinePeriod()
        {
			this.TrendLinePeriod = 7;
        }
        #endregion // TrendLinePeriod

        #region TrendLineThickness


		/// <summary>
		/// Gets or sets the thickness of the average line that is drawn within the chart.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_TrendLineThickness")]
		[LocalizedCategory("LC_Appearance")]
        public double TrendLineThickness
        {
            get
            {
                return this.Implementation.TrendLineThickness;
            }
            set
            {

                this.Implementation.TrendLineThickness = value;
            }
        }

		/// <summary>
		/// Determines if the TrendLineThickness property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
        protected bool ShouldSerializeTrendLineThickness()
        {
			// 1.5 is the default thickness; exact equality works because the reset writes the same
			// literal.
			return TrendLineThickness != 1.5;
        }

		/// <summary>
		/// Reset the TrendLineThickness property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineThickness()
        {
			this.TrendLineThickness = 1.5;
        }
        #endregion // TrendLineThickness

        #region TrendLineType


		/// <summary>
		/// Gets or sets the type of line used for the trend line.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_TrendLineType")]
		[LocalizedCategory("LC_Appearance")]
        public TrendLineType TrendLineType
        {
            get
            {
                return this.Implementation.TrendLineType;
            }
            set
            {

                this.Implementation.TrendLineType = value;
            }
        }

		/// <summary>
		/// Determines if the TrendLineType property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeTrendLineType()
        {
            return this.TrendLineType != TrendLineType.None;
        }

		/// <summary>
		/// Reset the TrendLineType property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineType()
        {
			this.TrendLineType = TrendLineType.None;
        }
        #endregion // TrendLineType

        #region TrendLineZIndex


		/// <summary>
		/// Gets or sets the z-order of the trend line within the chart.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_TrendLineZIndex")]
		[LocalizedCategory("LC_Behavior")]
        public int TrendLineZIndex
        {
            get
            {
                return this.Implementation.TrendLineZIndex;
            }
            set
            {

                this.Implementation.TrendLineZIndex = value;
            }
        }

		/// <summary>
		/// Determines if the TrendLineZIndex property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeTrendLineZIndex()
        {
			// 1001 is the default z-index and matches ResetTrendLineZIndex.
			return TrendLineZIndex != 1001;
        }

		/// <summary>
		/// Reset the TrendLineZIndex property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineZIndex()
        {
			this.TrendLineZIndex = 1001;
        }
        #endregion // TrendLineZIndex

        #region XAxis

		/// <summary>
		/// Gets or sets the X axis to plot against
		/// </summary>
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_ScatterBase_P_XAxis")]
		[LocalizedCategory("LC_Behavior")]
		public NumericXAxis XAxis
		{
			get
			{
				// The wrapper axis is found lazily from the inner series, so an axis set directly
				// on the inner object still shows up here; if its external object is not a
				// NumericXAxis the field stays null and the lookup repeats on the next read.
				if (this._xAxis == null && this.Implementation.XAxis != null)
				{
					this._xAxis = this.Implementation.XAxis.ExternalObject as NumericXAxis;
				}

				return this._xAxis;
			}
			set
			{
				// The cached wrapper is replaced first so the getter returns the new value even
				// before the inner series is updated.
				this._xAxis = value;
				if (this._xAxis == null)
				{
					this.Implementation.XAxis = null;
					// Clearing the axis also clears the saved id, otherwise FixupAxisReferences
					// would later restore the axis that was just removed.
					this._xAxisId = System.Guid.Empty;
				}
				else
					this.Implementation.XAxis = this._xAxis.Implementation;
			}
		}

		/// <summary>
		/// Determines if the XAxis property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeXAxis()
		{
			return this.XAxis != null;
		}

		/// <summary>
		/// Reset the XAxis property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}
        #endregion // XAxis

        #region XAxisId

        /// <summary>
        /// Gets or sets the X axis id.
        /// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public System.Guid XAxisId
        {
            get
            {
                // A live axis wins over the stored id; the stored id only matters before
                // references are fixed up, for example after loading from designer code.
                if (this.XAxis != null)
                    return this.XAxis.Id;
                else
                    return this._xAxisId;
            }
            set
            {
                // Only the stored id changes; the live axis is left as is, so while an axis is
                // set, the getter keeps returning that axis's id rather than this value.
                this._xAxisId = value;
            }
        }

		/// <summary>
		/// Determines if the XAxisId property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected internal bool ShouldSerializeXAxisId()
        {
            // An empty Guid means no axis link, so nothing is written and FixupAxisReferences
            // skips this axis.
            return !Object.Equals(this.XAxisId, System.Guid.Empty);
        }
        #endregion //XAxisId

        #region XMemberAsLegendLabel


		/// <summary>
		/// Gets or sets the value displayed as a <see cref="SeriesLegendItem.Label"/> when CreateLegendItem is called.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_XMemberAsLegendLabel")]
		[LocalizedCategory("LC_Appearance")]
        public string XMemberAsLegendLabel
        {
            get
            {
                return this.Implementation.XMemberAsLegendLabel;
            }
            set
            {
                this.Implementation.XMemberAsLegendLabel = value;
            }
        }

		/// <summary>
		/// Determines if the XMemberAsLegendLabel property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeXMemberAsLegendLabel()
		{
			return this.XMemberAsLegendLabel != null;
		}

		/// <summary>
		/// Reset the XMemberAsLegendLabel property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXMemberAsLegendLabel()
		{
			this.XMemberAsLegendLabel = null;
		}
        #endregion // XMemberAsLegendLabel

        #region XMemberAsLegendUnit


		/// <summary>
		/// Gets or sets the value displayed as a <see cref="SeriesLegendItem.Unit"/> when CreateLegendItem is called..
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_XMemberAsLegendUnit")]
		[LocalizedCategory("LC_Appearance")]
        public string XMemberAsLegendUnit
        {
            get
            {
                return this.Implementation.XMemberAsLegendUnit;
            }
            set
            {
                this.Implementation.XMemberAsLegendUnit = value;
            }
        }

		/// <summary>
		/// Determines if the XMemberAsLegendUnit property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeXMemberAsLegendUnit()
		{
			return this.XMemberAsLegendUnit != null;
		}

		/// <summary>
		/// Reset the XMemberAsLegendUnit property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXMemberAsLegendUnit()
		{
			this.XMemberAsLegendUnit = null;
		}
        #endregion // XMemberAsLegendUnit

        #region XMemberPath


		/// <summary>
		/// Gets or sets the property path to the X value inside the bound item.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_XMemberPath")]
		[LocalizedCategory("LC_Data")]
        public string XMemberPath
        {
            get
            {
                return this.Implementation.XMemberPath;
            }
            set
            {
                this.Implementation.XMemberPath = value;
            }
        }

		/// <summary>
		/// Determines if the XMemberPath property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeXMemberPath()
		{
			return this.XMemberPath != null;
		}

		/// <summary>
		/// Reset the XMemberPath property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXMemberPath()
		{
			this.XMemberPath = null;
		}
        #endregion // XMemberPath

        #region YAxis

		/// <summary>
		/// Gets or sets the Y axis to plot against
		/// </summary>
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_ScatterBase_P_YAxis")]
		[LocalizedCategory("LC_Behavior")]
		public NumericYAxis YAxis
		{
			get
			{
				// Lazy lookup as for XAxis; a non-numeric inner axis leaves the cache null and is
				// looked up again on each read.
				if (this._yAxis == null && this.Implementation.YAxis != null)
				{
					this._yAxis = this.Implementation.YAxis.ExternalObject as NumericYAxis;
				}

				return this._yAxis;
			}
			set
			{
				this._yAxis = value;
				if (this._yAxis == null)
				{
					this.Implementation.YAxis = null;
					// Clearing the axis clears the saved id so a later fixup does not bring the
					// old axis back.
					this._yAxisId = System.Guid.Empty;
				}
				else
					this.Implementation.YAxis = this._yAxis.Implementation;
			}
		}

		/// <summary>
		/// Determines if the YAxis property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeYAxis()
		{
			return this.YAxis != null;
		}

		/// <summary>
		/// Reset the YAxis property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}
        #endregion // YAxis

        #region YAxisId

        /// <summary>
        /// Gets or sets the Y axis id.
        /// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public System.Guid YAxisId
        {
            get
            {
                // The live axis id takes precedence over the stored one.
                if (this.YAxis != null)
                    return this.YAxis.Id;
                else
                    return this._yAxisId;
            }
            set
            {
                this._yAxisId = value;
            }
        }

		/// <summary>
		/// Determines if the YAxisId property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected internal bool ShouldSerializeYAxisId()
        {
            // An empty Guid counts as no saved axis link and is not persisted.
            return !Object.Equals(this.YAxisId, System.Guid.Empty);
        }
        #endregion //YAxisId

        #region YMemberAsLegendLabel


		/// <summary>
		/// Gets or sets the value displayed as a <see cref="SeriesLegendItem.Label"/> when CreateLegendItem is called.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_YMemberAsLegendLabel")]
		[LocalizedCategory("LC_Appearance")]
        public string YMemberAsLegendLabel
        {
            get
            {
                return this.Implementation.YMemberAsLegendLabel;
            }
            set
            {
                this.Implementation.YMemberAsLegendLabel = value;
            }
        }

		/// <summary>
		/// Determines if the YMemberAsLegendLabel property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeYMemberAsLegendLabel()
		{
			return this.YMemberAsLegendLabel != null;
		}

		/// <summary>
		/// Reset the YMemberAsLegendLabel property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYMemberAsLegendLabel()
		{
			this.YMemberAsLegendLabel = null;
		}
        #endregion // YMemberAsLegendLabel

        #region YMemberAsLegendUnit


		/// <summary>
		/// Gets or sets the value displayed as a <see cref="SeriesLegendItem.Unit"/> when CreateLegendItem is called..
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_YMemberAsLegendUnit")]
		[LocalizedCategory("LC_Appearance")]
        public string YMemberAsLegendUnit
        {
            get
            {
                return this.Implementation.YMemberAsLegendUnit;
            }
            set
            {
                this.Implementation.YMemberAsLegendUnit = value;
            }
        }

		/// <summary>
		/// Determines if the YMemberAsLegendUnit property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeYMemberAsLegendUnit()
		{
			return this.YMemberAsLegendUnit != null;
		}

		/// <summary>
		/// Reset the YMemberAsLegendUnit property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYMemberAsLegendUnit()
		{
			this.YMemberAsLegendUnit = null;
		}
        #endregion // YMemberAsLegendUnit

        #region YMemberPath


		/// <summary>
		/// Gets or sets the property path to the Y value inside the bound item.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_P_YMemberPath")]
		[LocalizedCategory("LC_Data")]
        public string YMemberPath
        {
            get
            {
                return this.Implementation.YMemberPath;
            }
            set
            {
                this.Implementation.YMemberPath = value;
            }
        }

		/// <summary>
		/// Determines if the YMemberPath property should be persisted.
		/// </summary>
		/// <returns>True if it should be persisted</returns>
		protected bool ShouldSerializeYMemberPath()
		{
			return this.YMemberPath != null;
		}

		/// <summary>
		/// Reset the YMemberPath property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYMemberPath()
		{
			this.YMemberPath = null;
		}
        #endregion // YMemberPath

        #region GetScatterItems


		/// <summary>
		/// Returns the scatter items based on the provided start and end indices.
		/// </summary>
		/// <param name="startIndex">The start index.</param>
		/// <param name="endIndex">The end index.</param>
		[Unowned]
        public object[] GetScatterItems( int startIndex, int endIndex )
        {
            // Passed straight through; range checks on the indices are left to the inner series.
            return this.Implementation.GetScatterItems( startIndex, endIndex );
        }

        #endregion // GetScatterItems

		#endregion // Public Members

		#region Private Members

		/// <summary>
		/// Resets all properties to their default values
		/// </summary>
		public override void Reset()
		{
			this.ResetIsCustomScatterMarkerStyleAllowed();
			this.ResetIsCustomScatterStyleAllowed();
			this.ResetItemSearchMode();
			this.ResetItemSearchThreshold();
			this.ResetMaximumMarkers();
			this.ResetTrendLineBrush();
			this.ResetTrendLineDashArray();
			this.ResetTrendLinePeriod();
			this.ResetTrendLineThickness();
			this.ResetTrendLineType();
			this.ResetTrendLineZIndex();
			this.ResetXMemberAsLegendLabel();
			this.ResetXMemberAsLegendUnit();
			this.ResetXMemberPath();
			this.ResetYMemberAsLegendLabel();
			this.ResetYMemberAsLegendUnit();
			this.ResetYMemberPath();

			// Axes are cleared after the plain properties and before the base reset; clearing them
			// also empties both saved ids.
			this.ResetInternal();

			// call the base
			base.Reset();
		}

		private void ResetInternal()
		{
			this.ResetXAxis();
			this.ResetYAxis();
		}

		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis testAxis = null;
			// Only axes with a saved id are resolved; when no id is stored, the current axis is
			// left untouched.
			if (this.ShouldSerializeXAxisId())
			{
				testAxis = AxisFromId(axes, this.XAxisId, this.XAxis);
				// An axis of the wrong kind turns into null here, which also clears the saved X id
				// through the setter.
				this.XAxis = testAxis as NumericXAxis;
			}

			if (this.ShouldSerializeYAxisId())
			{
				testAxis = AxisFromId(axes, this.YAxisId, this.YAxis);
				// A non-numeric Y axis becomes null and wipes the saved Y id via the setter.
				this.YAxis = testAxis as NumericYAxis;
			}
		}

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			switch (propName)
			{
				case "XAxis":
				// A result of another axis type sets null and clears the id, but when setId is
				// true the id is then written back from result, or left empty for a null result.
				this.XAxis = result as NumericXAxis;
				if (setId)
					this.XAxisId = result != null ? result.Id : System.Guid.Empty;
				break;
				case "YAxis":
				// Same as for X: a non-Y-numeric result clears the axis while result.Id is still
				// read when setId is true.
				this.YAxis = result as NumericYAxis;
				if (setId)
					this.YAxisId = result != null ? result.Id : System.Guid.Empty;
				break;
			}
		}
		#endregion // Private Members

		#region AssigningScatterMarkerStyle
		/// <summary>
		/// Raised to allow for customization of a scatter markers style.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_E_AssigningScatterMarkerStyle")]
		public event AssigningScatterMarkerStyleEventHandler AssigningScatterMarkerStyle
		{
			add
			{
				// Snapshot the list before adding so the inner event is subscribed only on the
				// first handler; a second subscriber must not attach the forwarder again, or each
				// inner raise would invoke every outer handler twice.
				var handler = this._assigningScatterMarkerStyle;
				this._assigningScatterMarkerStyle += value;
				if(this._assigningScatterMarkerStyle != null && handler is null)
				{
					this.Implementation.AssigningScatterMarkerStyle += this.OnAssigningScatterMarkerStyle;
				}
			}
			remove
			{
				// Snapshot the list before removing so the forwarder is detached only when the
				// last handler goes; removing a handler that was never added leaves the list
				// unchanged and does not unhook it.
				var handler = this._assigningScatterMarkerStyle;
				this._assigningScatterMarkerStyle -= value;
				if(this._assigningScatterMarkerStyle is null && handler != null)
				{
					this.Implementation.AssigningScatterMarkerStyle -= this.OnAssigningScatterMarkerStyle;
				}
			}
		}

		private void OnAssigningScatterMarkerStyle(object sender, Infragistics.Controls.Charts.AssigningScatterMarkerStyleEventArgs args)
		{
			// The inner event args are mapped to their wrapper type before being raised, so public
			// handlers only ever see this library's argument type; the cast throws if the mapped
			// object is of another type.
			this.OnAssigningScatterMarkerStyle((Infragistics.Win.DataVisualization.AssigningScatterMarkerStyleEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		/// Called when the <see cref="AssigningScatterMarkerStyle"/> event fires.
		/// </summary>
		/// <param name="e">EventArgs for the event.</param>
		protected virtual void OnAssigningScatterMarkerStyle(AssigningScatterMarkerStyleEventArgs e)
		{
			// The delegate is copied to a local so a handler removed on another thread between the
			// null check and the call cannot cause a null invoke.
			var handler = this._assigningScatterMarkerStyle;
			handler?.Invoke(this, e);
		}
		#endregion // AssigningScatterMarkerStyle

		#region AssigningScatterStyle
		/// <summary>
		/// Raised to allow for customization of ScatterSeries point-to-point styles.
		/// </summary>
		[LocalizedDescription("LD_ScatterBase_E_AssigningScatterStyle")]
		public event AssigningScatterStyleEventHandler AssigningScatterStyle
		{
			add
			{
				// Same first-subscriber rule as the marker style event: the forwarder is attached
				// to the inner series only when the list goes from empty to non-empty.
				var handler = this._assigningScatterStyle;
				this._assigningScatterStyle += value;
				if(this._assigningScatterStyle != null && handler is null)
				{
					this.Implementation.AssigningScatterStyle += this.OnAssigningScatterStyle;
				}
			}
			remove
			{
				// The forwarder is detached only when the list goes from non-empty to empty, so
				// the inner series never raises into a wrapper with no handlers.
				var handler = this._assigningScatterStyle;
				this._assigningScatterStyle -= value;
				if(this._assigningScatterStyle is null && handler != null)
				{
					this.Implementation.AssigningScatterStyle -= this.OnAssigningScatterStyle;
				}
			}
		}

		private void OnAssigningScatterStyle(object sender, Infragistics.Controls.Charts.AssigningScatterStyleEventArgs args)
		{
			// The inner args are mapped to the wrapper args type before raising; handlers receive
			// this series as the sender, not the inner one.
			this.OnAssigningScatterStyle((Infragistics.Win.DataVisualization.AssigningScatterStyleEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		/// Called when the <see cref="AssigningScatterStyle"/> event fires.
		/// </summary>
		/// <param name="e">EventArgs for the event.</param>
		protected virtual void OnAssigningScatterStyle(AssigningScatterStyleEventArgs e)
		{
			var handler = this._assigningScatterStyle;
			handler?.Invoke(this, e);
		}
		#endregion // AssigningScatterStyle
	}
	#endregion //ScatterBase Class
}
