using System;
using System.ComponentModel;
using Infragistics.Collections;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Base class for the Stacked and the CappedVerticalColumnSeries.
    /// </summary>
    public abstract class VerticalStackedSeriesBase : StackedSeriesBase
    {
        /// <summary>
        /// For internal use only. The whole point of the following two lines is to store the ids from the attribute
        /// loading, as the axes aren't available while the attributes are being loaded, so we store the ids for
        /// when the axes are available later. This probably isn't the best way to solve this issue, but it was a
        /// quick solve.
        /// </summary>
        private Guid _xAxisId = Guid.Empty;
        private Guid _yAxisId = Guid.Empty;

        #region Constructor
        /// <summary>
        /// The axis wrappers are not set here; the XAxis and YAxis getters resolve them lazily from
        /// the implementation's axes.
        /// </summary>
        internal VerticalStackedSeriesBase(Infragistics.Controls.Charts.VerticalStackedSeriesBase impl) : base(impl)
        {
        }
        #endregion //Constructor
        
        #region Properties
        #region Public Properties

        #region XAxis

        CategoryYAxis _yAxis;
        /// <summary>
        /// Gets/sets a reference to a NumericXAxis class that specifies the XAxis for an object.
        /// </summary>
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedDescription("LD_VerticalStackedSeriesBase_P_XAxis")]
		[LocalizedCategory("LC_Behavior")]
        public NumericXAxis XAxis
        {
            get
            {
                // Resolves the wrapper from the implementation's axis once and caches it; a later
                // change made directly on the implementation is not seen while the cache is
                // non-null.
                if (_xAxis == null && Implementation.XAxis != null)
                {
                    _xAxis = Implementation.XAxis.ExternalObject as NumericXAxis;
                }

                return _xAxis;
            }
            set
            {
                // Setting null also clears the stored id, so a reset axis is not restored by
                // FixupAxisReferences from a stale id.
                _xAxis = value;

                if (_xAxis == null)
                {
                    Implementation.XAxis = null;
                    _xAxisId = Guid.Empty;
                }
                else
                {
                    // When the wrapper is non-null, the stored id is left as is; XAxisId then
                    // reports the axis Id rather than this field.
                    Implementation.XAxis = _xAxis.Implementation;
                }
            }
        }

        /// <summary>
        /// Returns false if the <see cref="XAxis"/> property has not been modified. Used by the designer.
        /// </summary>
        protected bool ShouldSerializeXAxis()
        {
            return this.XAxis != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetXAxis()
        {
            this.XAxis = null;
        }
        #endregion //XAxis

        #region YAxis

        NumericXAxis _xAxis;
        /// <summary>
        /// Gets/sets a reference to a CategoryYAxis class that specifies the YAxis for an object.
        /// </summary>
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedDescription("LD_VerticalStackedSeriesBase_P_YAxis")]
		[LocalizedCategory("LC_Behavior")]
        public CategoryYAxis YAxis
        {
            get
            {
                // Same lazy lookup as XAxis; the cast yields null if the implementation's axis
                // belongs to a different wrapper type.
                if (_yAxis == null && Implementation.YAxis != null)
                {
                    _yAxis = Implementation.YAxis.ExternalObject as CategoryYAxis;
                }

                return _yAxis;
            }
            set
            {
                _yAxis = value;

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
        /// Returns false if the <see cref="YAxis"/> property has not been modified. Used by the designer.
        /// </summary>
        protected bool ShouldSerializeYAxis()
        {
            return this.YAxis != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetYAxis()
        {
            this.YAxis = null;
        }
        #endregion //YAxis


        #region XAxisId
        [Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid XAxisId
        {
            get
            {
                // An assigned axis takes precedence over the id stored from loading; the field is
                // only a fallback while the axis is unresolved.
                if (this.XAxis != null)
					return this.XAxis.Id;
                return this._xAxisId;                

            }
			set
			{
				_xAxisId = value;
			}
		}
        #endregion XAxisId

        #region YAxisId
        [Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid YAxisId
        {
            get
            {
                if (this.YAxis != null)
					return this.YAxis.Id;
                return this._yAxisId;
            }
			set { _yAxisId = value; }
		}
		#endregion YAxisId
		#endregion //Public Properties 
	    
	    #region Protected properties
		
		#region ShouldSerializeXAxisId
		internal protected bool ShouldSerializeXAxisId()
		{
			
			// Guid.Empty means "no axis", so nothing is serialized and FixupAxisReferences skips
			// this axis.
			if (this.XAxisId.Equals(Guid.Empty))
			return false;
			return true;
		}
		#endregion ShouldSerializeXAxisId

		#region ShouldSerializeYAxisId
		internal protected bool ShouldSerializeYAxisId()
		{
			
			if (this.YAxisId.Equals(Guid.Empty))
			return false;
			return true;
		}
		#endregion ShouldSerializeYAxisId
		#endregion //Protected properties 
        #endregion //Properties

        #region Methods

        #region public methods

        /// <summary>
        /// Resets all the props. to their initial state.
        /// </summary>
        public override void Reset()
        {
            // Clears both axes, and with them both stored ids, before the base reset runs.
            ResetInternal();
            base.Reset();
        }

        #endregion

        #region protected methods

        #region private methods
        /// <summary>
        /// Runs once axes exist, turning ids kept from loading into axis references. An id whose
        /// axis is not of the expected type makes the cast yield null, which clears the axis and
        /// its id.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis a = null;
            if (this.ShouldSerializeXAxisId())
            {
                a = AxisFromId(axes, XAxisId, XAxis);
                XAxis = a as NumericXAxis;
            }

            if ( this.ShouldSerializeYAxisId())
            {
                a = AxisFromId(axes, YAxisId, YAxis);
                YAxis = a as CategoryYAxis;
            }
        }
        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            if (propName == "XAxis")
            {
                XAxis = result as NumericXAxis;
                if (setId)
                {
                    // A null result with setId true leaves the id cleared along with the axis.
                    XAxisId = result != null ? result.Id : Guid.Empty;
                }
            }
            else if (propName == "YAxis")
            {
                YAxis = result as CategoryYAxis;
                if (setId)
                {
                    YAxisId = result != null ? result.Id : Guid.Empty;
                }
            }
        }
        #endregion //private methods

        #endregion //protected methods

        #region internal methods
        internal new Infragistics.Controls.Charts.VerticalStackedSeriesBase Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.VerticalStackedSeriesBase)_implementation; 
			}
		}		

		private void ResetInternal()
		{
            this.ResetXAxis();
            this.ResetYAxis();
		}
		#endregion //Internal methods	

        #endregion //Methods

    }
}
