using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Base class for <see cref="UltraDataChart"/> series that can be anchored.
	/// </summary>
	public abstract class VerticalAnchoredCategorySeries : AnchoredCategorySeries
	{
		#region Members
        /// <summary>
        /// Holds an axis id read from a saved layout until FixupAxisReferences can resolve it to an
        /// axis. Guid.Empty means no id.
        /// </summary>
        private Guid _xAxisId = Guid.Empty;
        private Guid _yAxisId = Guid.Empty;
        #endregion
        /// <summary>
        /// Wrapper for the implementation's x-axis. It is filled in lazily from the implementation
        /// when the axis was assigned there directly.
        /// </summary>
        private NumericXAxis _xAxis;
        /// <summary>
        /// Gets or sets the x-axis used.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_VerticalAnchoredCategorySeries_P_XAxis")]
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NumericXAxis XAxis
        {
            get 
            {
                // Picks up an axis set on the implementation without this wrapper. If
                // ExternalObject is not a NumericXAxis, the result stays null, and the lookup runs
                // again on each read.
                if (_xAxis == null && null != this.Implementation.XAxis)
                {
                    _xAxis = this.Implementation.XAxis.ExternalObject as NumericXAxis;
                }
                
                return _xAxis;
            }
            set 
            {
                // The field and the implementation are updated together, so the getter and the
                // implementation stay in step.
                _xAxis = value;
                if (_xAxis == null)
                {
                    this.Implementation.XAxis = null;
                    // Clearing the axis also drops any pending id. Otherwise XAxisId would keep
                    // reporting the old id, and a later fixup could reattach the axis.
                    this._xAxisId = Guid.Empty;
                }
                else
                {
                    // A non-null axis leaves _xAxisId untouched, because XAxisId reads the live
                    // axis's Id first.
                    this.Implementation.XAxis = _xAxis.Implementation; 
                }
            }
        }

        /// <summary>
        /// Returns whether the <see cref="XAxis"/> property should be serialized.
        /// </summary>
        /// <returns>True if the <see cref="XAxis"/> property has been set; otherwise false.</returns>
        protected bool ShouldSerializeXAxis()
        {
            // The axis object itself is never written (Hidden). This only tells the designer
            // whether a value exists; the link is persisted through XAxisId.
            return this.XAxis != null;
        }

        /// <summary>
        /// Resets the <see cref="XAxis"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetXAxis()
        {
            this.XAxis = null;
        }
        

        private CategoryYAxis _yAxis;
        /// <summary>
        /// Gets or sets the y-axis used.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_VerticalAnchoredCategorySeries_P_YAxis")]
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CategoryYAxis YAxis
        {
            get 
            {
                if (_yAxis == null && null != this.Implementation.YAxis)
                {
                    _yAxis = this.Implementation.YAxis.ExternalObject as CategoryYAxis;
                }
                
                return _yAxis;
            }
            set 
            {
                _yAxis = value;
                if (_yAxis == null)
                {
                    this.Implementation.YAxis = null;
                    this._yAxisId = Guid.Empty;
                }
                else
                {
                    this.Implementation.YAxis = _yAxis.Implementation; 
                }
            }
        }

        /// <summary>
        /// Returns whether the <see cref="YAxis"/> property should be serialized.
        /// </summary>
        /// <returns>True if the <see cref="YAxis"/> property has been set; otherwise false.</returns>
        protected bool ShouldSerializeYAxis()
        {
            return this.YAxis != null;
        }

        /// <summary>
        /// Resets the <see cref="YAxis"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetYAxis()
        {
            this.YAxis = null;
        }
        
        /// <summary>
        /// Gets or sets the Id of the XAxis.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Guid XAxisId
		{
			// A live axis takes precedence over the stored id. The stored id is returned only
			// while no axis is attached, for example between loading and fixup.
			get
			{
                if ( this.XAxis != null )
                {
                    return this.XAxis.Id;
                }
                else
                {
                    return this._xAxisId;
                }
			}
			set
			{
				// Storing an id does not attach an axis. FixupAxisReferences must run later to
				// resolve it.
				this._xAxisId = value;
			}
		}

        /// <summary>
        /// Returns whether the <see cref="XAxisId"/> property should be serialized.
        /// </summary>
        /// <returns>True if the <see cref="XAxisId"/> property has been set; otherwise false.</returns>
        protected internal bool ShouldSerializeXAxisId()
        {
            // Guid.Empty counts as unset, so a series with no axis and no pending id writes no
            // XAxisId.
            return !( Guid.Equals( this.XAxisId, Guid.Empty ) );
        }

        /// <summary>
        /// Gets or sets the Id of the YAxis.
        /// </summary>
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public Guid YAxisId
        {
            get
            {
                if ( this.YAxis != null )
                {
                    return this.YAxis.Id;
                }
                else
                {
                    return this._yAxisId;
                }
            }
            set
            {
                this._yAxisId = value;
            }
        }


        /// <summary>
        /// Returns whether the <see cref="YAxisId"/> property should be serialized.
        /// </summary>
        /// <returns>True if the <see cref="YAxisId"/> property has been set; otherwise false.</returns>
        protected internal bool ShouldSerializeYAxisId()
        {
            return !( Guid.Equals( this.YAxisId, Guid.Empty ) );
        }

        /// <summary>
        /// Runs after load, once the chart's axes exist, and turns the stored ids back into axis
        /// objects. Each axis is resolved only when its id is non-empty, so an unset axis is left
        /// as it is.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis a = null;

            // set x-axis
            if (this.ShouldSerializeXAxisId())
            {
                // Passes the current axis as well as the id, so the lookup has the existing link
                // available when it resolves the id.
                a = Series.AxisFromId( axes, this.XAxisId, this.XAxis );

                // If the resolved axis is not a NumericXAxis, the cast gives null. Assigning null
                // clears both the axis and its stored id.
                this.XAxis = a as NumericXAxis;
            }

            // set y-axis
            if (this.ShouldSerializeYAxisId())
            {
                a = Series.AxisFromId( axes, this.YAxisId, this.YAxis );

                this.YAxis = a as CategoryYAxis;
            }
		}

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			// propName is matched by exact, case-sensitive string. Any other name does nothing.
			if ( propName == "XAxis" )
			{
				this.XAxis = result as NumericXAxis;
                // setId false skips the assignment below. XAxisId reads the live axis's Id anyway
                // while one is attached.
                if (setId) this.XAxisId = result != null ? result.Id : Guid.Empty;
			}
			else if ( propName == "YAxis" )
			{
                this.YAxis = result as CategoryYAxis;
                if (setId) this.YAxisId = result != null ? result.Id : Guid.Empty;
			}
		}

        #region Constructors
        internal VerticalAnchoredCategorySeries( Infragistics.Controls.Charts.VerticalAnchoredCategorySeries impl )
			: base( impl )
		{
		}
		#endregion

		#region Properties

		#region Public
        internal Infragistics.Controls.Charts.VerticalAnchoredCategorySeries Implementation
		{
			get
			{

				return (Infragistics.Controls.Charts.VerticalAnchoredCategorySeries)this._implementation;
			}
		}
		#endregion
		#endregion

		#region Methods

		#region Public
        /// <summary>
        /// Returns a boolean indicating if the specified axis can be used as the <see cref="XAxis"/> for this series. 
        /// </summary>
        /// <param name="axis">The axis to test against this series'<see cref="XAxis"/> property.</param>
        /// <returns>A bool indicating if the parameterized axis can be used in the <see cref="XAxis"/> property.</returns>
        public bool CanUseAsXAxis( Object axis )
		{
			// The implementation decides whether the axis type fits. The wrapper adds no rules of
			// its own.
			return ( (Infragistics.Controls.Charts.VerticalAnchoredCategorySeries)this._implementation ).CanUseAsXAxis( axis );
		}

		

		/// <summary>
		/// Returns a boolean indicating if the specified axis can be used as the <see cref="YAxis"/> for this series. 
		/// </summary>
		/// <param name="axis">The axis to test against this series <see cref="YAxis"/> property.</param>
		/// <returns>A bool indicating if the parameterized axis can be used in the <see cref="YAxis"/> property.</returns>
		public bool CanUseAsYAxis( Object axis )
		{
			return ( (Infragistics.Controls.Charts.VerticalAnchoredCategorySeries)this._implementation ).CanUseAsYAxis( axis );
		}
		#endregion
        #region Overrides
        /// <summary>
        /// Resets all properties to their default value.
        /// </summary>
        public override void Reset() 
        {
            // Axes are cleared before base.Reset, so the base reset already sees a series with no
            // axes.
            this.ResetInternal();
            base.Reset();
        }

        /// <summary>
        /// Resets internal properties.
        /// </summary>
        private void ResetInternal() 
        {
            this.ResetXAxis();
            this.ResetYAxis();
        }

        #endregion
        #endregion
    }
}
