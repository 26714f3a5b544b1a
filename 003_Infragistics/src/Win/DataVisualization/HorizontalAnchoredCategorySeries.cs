using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Base class for <see cref="UltraDataChart"/> series that can be anchored.
	/// </summary>
	public abstract class HorizontalAnchoredCategorySeries : AnchoredCategorySeries
	{
		#region Members
        /// <summary>
        /// Holds an axis id read from a saved layout until FixupAxisReferences resolves it.
        /// Guid.Empty means no id.
        /// </summary>
        private Guid _xAxisId = Guid.Empty;
        private Guid _yAxisId = Guid.Empty;
        #endregion

        /// <summary>
        /// Typed as CategoryAxisBase, so any category axis type can serve as the x-axis of a
        /// horizontal series.
        /// </summary>
        private CategoryAxisBase _xAxis;
        /// <summary>
        /// Gets or sets the x-axis used.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_HorizontalAnchoredCategorySeries_P_XAxis")]
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CategoryAxisBase XAxis
        {
            get 
            {
                // Adopts an axis assigned on the implementation directly. If ExternalObject is not
                // a CategoryAxisBase, the result is null and the lookup repeats on each read.
                if (_xAxis == null && null != this.Implementation.XAxis)
                {
                    _xAxis = this.Implementation.XAxis.ExternalObject as CategoryAxisBase;
                }
                
                return _xAxis;
            }
            set 
            {
                _xAxis = value;
                if (_xAxis == null)
                {
                    this.Implementation.XAxis = null;
                    // Dropping the pending id keeps a cleared axis from being restored by a later
                    // FixupAxisReferences call.
                    this._xAxisId = Guid.Empty;
                }
                else
                {
                    // _xAxisId is not updated here, because XAxisId prefers the live axis's Id.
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
            // The axis object is hidden from serialization. Its link is saved through XAxisId
            // instead.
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
        

        /// <summary>
        /// Numeric axis for values. The vertical form uses a numeric x-axis instead.
        /// </summary>
        private NumericYAxis _yAxis;
        /// <summary>
        /// Gets or sets the y-axis used.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_HorizontalAnchoredCategorySeries_P_YAxis")]
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NumericYAxis YAxis
        {
            get 
            {
                if (_yAxis == null && null != this.Implementation.YAxis)
                {
                    _yAxis = this.Implementation.YAxis.ExternalObject as NumericYAxis;
                }
                
                return _yAxis;
            }
            set 
            {
                _yAxis = value;
                if (_yAxis == null)
                {
                    this.Implementation.YAxis = null;
                    // Clearing the y-axis also clears the pending id, for the same reason as on
                    // the x-axis.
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
			// Returns the live axis's Id when an axis is attached. Otherwise it returns the id
			// stored by the designer, which stays pending until fixup.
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
				this._xAxisId = value;
			}
		}

        /// <summary>
        /// Returns whether the <see cref="XAxisId"/> property should be serialized.
        /// </summary>
        /// <returns>True if the <see cref="XAxisId"/> property has been set; otherwise false.</returns>
        protected internal bool ShouldSerializeXAxisId()
        {
            // An empty id means nothing to persist or to resolve.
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
        /// Called once the chart's axes are loaded. Only non-empty ids are resolved, so an axis
        /// that was never set stays null.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis a = null;

            // set x-axis
            if (this.ShouldSerializeXAxisId())
            {
                a = Series.AxisFromId( axes, this.XAxisId, this.XAxis );

                // If the resolved axis is not a category axis, the cast gives null. That clears
                // the link and its stored id.
                this.XAxis = a as CategoryAxisBase;
            }

            // set y-axis
            if (this.ShouldSerializeYAxisId())
            {
                a = Series.AxisFromId( axes, this.YAxisId, this.YAxis );

                // If the resolved axis is not a NumericYAxis, the cast gives null, which clears
                // YAxis and its stored id.
                this.YAxis = a as NumericYAxis;
            }
		}

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			// Exact names only. Other property names are ignored.
			if ( propName == "XAxis" )
			{
				this.XAxis = result as CategoryAxisBase;
                if (setId) this.XAxisId = result != null ? result.Id : Guid.Empty;
			}
			else if ( propName == "YAxis" )
			{
                this.YAxis = result as NumericYAxis;
                if (setId) this.YAxisId = result != null ? result.Id : Guid.Empty;
			}
		}

        #region Constructors
        internal HorizontalAnchoredCategorySeries( Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries impl )
			: base( impl )
		{
		}
		#endregion

		#region Properties

		#region Public
		
        internal Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries Implementation
		{
			get
			{

                return (Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries)this._implementation;
			}
		}
		#endregion
		#endregion

		#region Methods
        #region Overrides
        /// <summary>
        /// Resets all properties to their default value.
        /// </summary>
        public override void Reset() 
        {
            // The axes are reset before the base class resets the rest of the series.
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
