using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// This layer shows the values of the closest series to the cursor.
    /// </summary>
    public class ItemToolTipLayer : AnnotationLayer
    {
        /// <summary>
        /// Holds the wrapper series so the getter returns the object that was assigned; the
        /// implementation layer only receives the series' own implementation.
        /// </summary>
        private Series _targetSeries = null;

        /// <summary>
        /// Id read back from designer code before the series exist; FixupSeriesReferences later
        /// resolves it into TargetSeries.
        /// </summary>
        private System.Guid _targetSeriesId = System.Guid.Empty;

        #region Properties

        #region Public Properties

        #region TargetSeries

        /// <summary> 
        /// <p class="body"> Gets or sets a Series object which specifies the target series in which the annotations will draw.</p>
        /// </summary> 
        /// <remarks>
        /// <para class="body"> If this value is not set, the annotations will target the first populated series in the Chart's SeriesCollection.</para>
        /// </remarks>
        /// <seealso cref="Infragistics.Win.DataVisualization.Series"/> 
        [Editor("Infragistics.Win.DataVisualization.Design.SeriesEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedDescriptionAttribute("LD_ItemToolTipLayer_P_TargetSeries")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        
        public Series TargetSeries
        {
            get
            {
                return this._targetSeries;
            }
            set
            {
                // The wrapper field is assigned first and the implementation is then given the
                // matching series implementation, or null, so both sides agree.
                this._targetSeries = value;
				if (this._targetSeries == null)
					this.Implementation.TargetSeries = null;
				else
					this.Implementation.TargetSeries = this._targetSeries.Implementation;
            }
        }

        /// <summary>
        /// Indicates if the <see cref="TargetSeries"/> property should be serialized in a .designer file.
        /// </summary>
        protected bool ShouldSerializeTargetSeries()
        {
            return this.TargetSeries != null;
        }

        /// <summary>
        /// Resets the TargetSeries property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTargetSeries()
        {
            this.TargetSeries = null;
            this._targetSeriesId = Guid.Empty;
        }

        /// <summary>
        /// Gets or sets an internal unique id which is used for correctly serializing the TargetSeries property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Guid TargetSeriesId
        {
            get
            {
                // A live target series takes priority over the stored id, so the serialized id
                // always matches the current series.
                if (this.TargetSeries != null)
                    return this.TargetSeries.Id;

                return this._targetSeriesId;
            }
            set
            {
                this._targetSeriesId = value;
            }
        }

        /// <summary>
        /// Indicates if the <see cref="TargetSeriesId"/> property should be serialized in a .designer file.
        /// </summary>
        protected internal bool ShouldSerializeTargetSeriesId()
        {
            return !object.Equals(this.TargetSeriesId, Guid.Empty);
        }
        /// <summary>
        /// Runs once the series collection is available; does nothing when no id is known, so the
        /// current TargetSeries stays in place.
        /// </summary>
        internal override void FixupSeriesReferences(SeriesCollection seriesCollection)
        {
            if (this.ShouldSerializeTargetSeriesId())
                this.TargetSeries = Series.SeriesFromId(seriesCollection, this.TargetSeriesId);
        }
        /// <summary>
        /// Only "TargetSeries" is handled. When setId is true, a null result clears the stored Id.
        /// </summary>
        internal override void SetSeriesProperty(string propName, Series result, bool setId = true)
        {
            switch (propName)
            {
                case "TargetSeries":
                    {
                        this.TargetSeries = result;

                        if (setId)
                            this.TargetSeriesId = result != null ? result.Id : Guid.Empty;
                        break;
                    }
            }
        }

        #endregion //TargetSeries

        /// <summary>
        /// Creates a new instance of the ItemToolTipLayer class.
        /// </summary>
        public ItemToolTipLayer()
            : this(new Controls.Charts.ItemToolTipLayer())
        {
        }

        internal ItemToolTipLayer(Controls.Charts.ItemToolTipLayer impl)
            : base(impl)
        {
        }

        #endregion //Public Properties

        #region Internal Properties

        #region Implementation

        internal new Controls.Charts.ItemToolTipLayer Implementation
        {
            get
            {
                return (Controls.Charts.ItemToolTipLayer)this._implementation;
            }
        }

        #endregion //Implementation	
	
        #region SkipUnknownValues

        /// <summary>
        /// Property determines if the layer skips over unknown values.
        /// </summary>
        /// <remarks>
        /// When this is true the layer skips over unknown values and tries to draw
        /// values from the series underneath. When this is false this layer will
        /// draw an unknown value if hovering directly over an unknown value in a series
        /// but not over other series.
        /// </remarks>
        /// <seealso cref="UseInterpolation"/>

        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_ItemToolTipLayer_P_SkipUnknownValues")]
        public bool SkipUnknownValues
        {
            get
            {
                return this.Implementation.SkipUnknownValues;
            }
            set
            {
                    this.Implementation.SkipUnknownValues = value;
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="SkipUnknownValues"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeSkipUnknownValues()
        {
            // The default is true, so only false is written to the designer file; this must stay
            // in step with ResetSkipUnknownValues.
            return false == this.SkipUnknownValues;
        }
        
        /// <summary>
        /// Resets the SkipUnknownValues property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSkipUnknownValues()
        {
            this.SkipUnknownValues = true;
        }


        #endregion //SkipUnknownValues	
	
        #region TargetSeriesName

        /// <summary>
        /// Returns/Sets what series this layer targets if using the current Serialization format.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_ItemToolTipLayer_P_TargetSeriesName")]
        public string TargetSeriesName
        {
            get
            {
                return this.Implementation.TargetSeriesName;
            }
            set
            {
                    this.Implementation.TargetSeriesName = value;
            }
        }

        /// <summary>
        /// Indicates if the <see cref="TargetSeriesName"/> property should be serialized in a .designer file.
        /// </summary>
        protected bool ShouldSerializeTargetSeriesName()
        {
            return this.TargetSeriesName != null;
        }

        /// <summary>
        /// Resets the TargetSeriesName property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTargetSeriesName()
        {
            this.TargetSeriesName = null;
        }


        #endregion //TargetSeriesName	
	
        #region UseInterpolation

        /// <summary>
        /// Determines if the second values should be interpolated or by default use the closest values.
        /// This is also true when in the mode nearest X on a series layer.
        /// </summary>
        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_ItemToolTipLayer_P_UseInterpolation")]
        public bool UseInterpolation
        {
            get
            {
                return this.Implementation.UseInterpolation;
            }
            set
            {
                    this.Implementation.UseInterpolation = value;
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="UseInterpolation"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeUseInterpolation()
        {
            // The default is false, so only true is serialized, matching ResetUseInterpolation.
            return this.UseInterpolation;
        }
        
        /// <summary>
        /// Resets the UseInterpolation property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseInterpolation()
        {
            this.UseInterpolation = false;
        }


        #endregion //UseInterpolation	
	
        #endregion //Internal Properties

        #endregion //Properties		

        #region Methods

        #region Public Methods

        #region Reset

        /// <summary>		
        /// Resets all properties of the layer to their default values.
        /// </summary>
        public override void Reset()
        {
            // Public properties go back to their serialization defaults, the target series is then
            // cleared, and the base layer resets last.
            this.ResetSkipUnknownValues();
            this.ResetTargetSeriesName();
            this.ResetUseInterpolation();
            this.ResetInternal();
            base.Reset();
        }		
	
        #endregion //Reset	
	
        #endregion //Public Methods

        #region Private/Internal Methods		

        #region Reset

        private void ResetInternal()
        {
            this.ResetTargetSeries();

        }

        #endregion //Reset	
	
        #endregion //Private/Internal Methods

        #endregion //Methods
    }
}
