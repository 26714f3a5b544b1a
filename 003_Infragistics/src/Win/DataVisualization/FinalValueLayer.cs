using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Layer that when targeting numeric series will draw the final value inside
    /// a marker on the value axis.
    /// </summary>
    /// <remarks>
    /// When this layer is targeted to a series with time based data this layer 
    /// will draw a marker displaying the value of the series interpolated to the scrub line created
    /// by this layer.The axis annotation will offset to fit next to the axis if 
    /// there’s other annotations.You can Override the edges of this annotation 
    /// set by the layer to control the padding around the value.   
    /// </remarks>
    public class FinalValueLayer : AnnotationLayer
    {
        /// <summary>
        /// Holds the wrapper series so the getter returns the same object that was assigned, while
        /// the implementation layer only ever sees the series' own implementation.
        /// </summary>
        private Series _targetSeries = null;

        /// <summary>
        /// Id read back from designer code before the series collection exists;
        /// FixupSeriesReferences later turns it into a series reference.
        /// </summary>
        private System.Guid _targetSeriesId = System.Guid.Empty;

        /// <summary>
        /// The wrapper brushes are cached here because the implementation stores converted brushes,
        /// so the getter hands back the instance the caller set and ShouldSerialize can test it for
        /// null.
        /// </summary>
        private Brush _axisAnnotationBackground = null;

        private Brush _axisAnnotationOutline = null;

        private Brush _axisAnnotationTextColor = null;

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
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_TargetSeries")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        
        public Series TargetSeries
        {
            get
            {
                return this._targetSeries;
            }
            set
            {
                // The wrapper field is assigned first and the implementation is then pointed at
                // the series' implementation, or cleared on null, so the two never disagree about
                // the target.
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
                // A live target series always wins over the stored id, so the id written out
                // follows the series even if the backing field is stale.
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
            // Guid.Empty means no target; the id is written only when a series is set or an id was
            // read in, which keeps an untargeted layer out of the designer file.
            return !object.Equals(this.TargetSeriesId, Guid.Empty);
        }
        /// <summary>
        /// Called once the chart's series exist; resolves the deserialized id back to a series
        /// object. With no id nothing is changed, so an existing TargetSeries is kept.
        /// </summary>
        internal override void FixupSeriesReferences(SeriesCollection seriesCollection)
        {
            if (this.ShouldSerializeTargetSeriesId())
                this.TargetSeries = Series.SeriesFromId(seriesCollection, this.TargetSeriesId);
        }
        /// <summary>
        /// Only "TargetSeries" is recognised; other names are ignored. With setId true, a null
        /// result clears the stored id.
        /// </summary>
        internal override void SetSeriesProperty(string propName, Series result, bool setId = true)
        {
            switch (propName)
            {
                case "TargetSeries":
                    {
                        this.TargetSeries = result;

                        // The id is copied only when asked, so a caller restoring by id can skip
                        // overwriting the stored value.
                        if (setId)
                            this.TargetSeriesId = result != null ? result.Id : Guid.Empty;
                        break;
                    }
            }
        }

        #endregion //TargetSeries

        /// <summary>
        /// Creates a new instance of the FinalValueLayer class.
        /// </summary>
        public FinalValueLayer()
            : this(new Controls.Charts.FinalValueLayer())
        {
        }

        internal FinalValueLayer(Controls.Charts.FinalValueLayer impl)
            : base(impl)
        {
        }

        #endregion //Public Properties

        #region Internal Properties

        #region AxisAnnotationBackground

        /// <summary>
        /// The background of the annotation that will be drawn on the axis that is targeted by the TargetSeries.
        /// </summary>

        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_AxisAnnotationBackground")]
        public Brush AxisAnnotationBackground
        {
            get
            {
                return this._axisAnnotationBackground;
            }
            set
            {
                // Reference comparison, so assigning the same brush again skips the conversion and
                // the implementation update.
                if (this._axisAnnotationBackground != value)
                {
                    this._axisAnnotationBackground = value;
                    // The implementation takes its own brush type, so each new value goes through
                    // Brush.ToBrush; a null value is passed on as well, which is how Reset clears
                    // it.
                    this.Implementation.AxisAnnotationBackground = Brush.ToBrush(value);
                }
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="AxisAnnotationBackground"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeAxisAnnotationBackground()
        {
            return this.AxisAnnotationBackground != null;
        }
        
        /// <summary>
        /// Resets the AxisAnnotationBackground property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxisAnnotationBackground()
        {
            this.AxisAnnotationBackground = null;
        }


        #endregion //AxisAnnotationBackground	
	
        #region AxisAnnotationBackgroundCornerRadius

        /// <summary>
        /// Gets/sets the corner radius of the axis annotation background on the 
        /// axis that is targeted by the TargetSeries.
        /// </summary>

        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_AxisAnnotationBackgroundCornerRadius")]
        public double AxisAnnotationBackgroundCornerRadius
        {
            get
            {
                return this.Implementation.AxisAnnotationBackgroundCornerRadius;
            }
            set
            {
                    this.Implementation.AxisAnnotationBackgroundCornerRadius = value;
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="AxisAnnotationBackgroundCornerRadius"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeAxisAnnotationBackgroundCornerRadius()
        {
            // 3 is the default radius; Equals is used so a value of exactly 3 is left out of the
            // designer file, and Reset restores that same 3.
            return this.AxisAnnotationBackgroundCornerRadius.Equals (3d) == false;
        }
        
        /// <summary>
        /// Resets the AxisAnnotationBackgroundCornerRadius property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxisAnnotationBackgroundCornerRadius()
        {
            this.AxisAnnotationBackgroundCornerRadius = 3;         
        }

        #endregion //AxisAnnotationBackgroundCornerRadius	
	
        #region AxisAnnotationInterpolatedValuePrecision

        /// <summary>
        /// Gets/sets the precision that will be used when rounding the axis annotation interpolated value 
        /// on the axis that is targeted by the TargetSeries.
        /// </summary>
        /// <remarks>
        /// When this value is set to the negative value of the initial value then this will default to 
        /// the precision of the value or label.
        /// </remarks>
        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_AxisAnnotationInterpolatedValuePrecision")]
        public int AxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return this.Implementation.AxisAnnotationInterpolatedValuePrecision;
            }
            set
            {
                    this.Implementation.AxisAnnotationInterpolatedValuePrecision = value;
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="AxisAnnotationInterpolatedValuePrecision"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeAxisAnnotationInterpolatedValuePrecision()
        {
            // 0 is the default precision and is what Reset writes back; any other value, negative
            // ones included, is serialized.
            return this.AxisAnnotationInterpolatedValuePrecision != 0;
        }
        
        /// <summary>
        /// Resets the AxisAnnotationInterpolatedValuePrecision property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxisAnnotationInterpolatedValuePrecision()
        {
            this.AxisAnnotationInterpolatedValuePrecision = 0;         
        }

        #endregion //AxisAnnotationInterpolatedValuePrecision	
	
        #region AxisAnnotationOutline

        /// <summary>
        /// The outline of the annotation that will be drawn on the axis that is targeted by the TargetSeries.
        /// </summary>

        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_AxisAnnotationOutline")]
        public Brush AxisAnnotationOutline
        {
            get
            {
                return this._axisAnnotationOutline;
            }
            set
            {
                if (this._axisAnnotationOutline != value)
                {
                    this._axisAnnotationOutline = value;
                    this.Implementation.AxisAnnotationOutline = Brush.ToBrush(value);
                }
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="AxisAnnotationOutline"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeAxisAnnotationOutline()
        {
            return this.AxisAnnotationOutline != null;
        }
        
        /// <summary>
        /// Resets the AxisAnnotationOutline property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxisAnnotationOutline()
        {
            this.AxisAnnotationOutline = null;
        }


        #endregion //AxisAnnotationOutline	
	
        #region AxisAnnotationPaddingBottom

        /// <summary>
        /// Gets/sets the padding at the bottom of the axis annotation drawn on the 
        /// axis that is targeted by the TargetSeries.
        /// </summary>
        /// <remarks>
        /// <para class="note">
        /// <b>Note: </b></para><para class="body">If not specified (i.e. double.NaN is the value) than 
        /// the default minimum padding based on the content will be used.
        /// </para>
        /// </remarks>
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_AxisAnnotationPaddingBottom")]
        public double AxisAnnotationPaddingBottom
        {
            get
            {
                return this.Implementation.AxisAnnotationPaddingBottom;
            }
            set
            {
                    this.Implementation.AxisAnnotationPaddingBottom = value;
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="AxisAnnotationPaddingBottom"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeAxisAnnotationPaddingBottom()
        {
            // double.NaN means the padding is sized from the content. NaN never compares equal
            // with ==, but double.Equals treats NaN as equal to NaN, so this test is true only for
            // an explicit padding.
            return !this.AxisAnnotationPaddingBottom.Equals (double.NaN);
        }
        
        /// <summary>
        /// Resets the AxisAnnotationPaddingBottom property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxisAnnotationPaddingBottom()
        {
            this.AxisAnnotationPaddingBottom = double.NaN;         
        }

        #endregion //AxisAnnotationPaddingBottom	
	
        #region AxisAnnotationPaddingLeft

        /// <summary>
        /// Gets/sets the padding on the left of the axis annotation drawn on the 
        /// axis that is targeted by the TargetSeries.
        /// </summary>
        /// <remarks>
        /// <para class="note">
        /// <b>Note: </b></para><para class="body">If not specified (i.e. double.NaN is the value) than 
        /// the default minimum padding based on the content will be used.
        /// </para>
        /// </remarks>
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_AxisAnnotationPaddingLeft")]
        public double AxisAnnotationPaddingLeft
        {
            get
            {
                return this.Implementation.AxisAnnotationPaddingLeft;
            }
            set
            {
                    this.Implementation.AxisAnnotationPaddingLeft = value;
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="AxisAnnotationPaddingLeft"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeAxisAnnotationPaddingLeft()
        {
            return !this.AxisAnnotationPaddingLeft.Equals (double.NaN);
        }
        
        /// <summary>
        /// Resets the AxisAnnotationPaddingLeft property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxisAnnotationPaddingLeft()
        {
            this.AxisAnnotationPaddingLeft = double.NaN;         
        }

        #endregion //AxisAnnotationPaddingLeft	
	
        #region AxisAnnotationPaddingRight

        /// <summary>
        /// Gets/sets the padding on the right of the axis annotation drawn on the 
        /// axis that is targeted by the TargetSeries.
        /// </summary>
        /// <remarks>
        /// <para class="note">
        /// <b>Note: </b></para><para class="body">If not specified (i.e. double.NaN is the value) than 
        /// the default minimum padding based on the content will be used.
        /// </para>
        /// </remarks>
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_AxisAnnotationPaddingRight")]
        public double AxisAnnotationPaddingRight
        {
            get
            {
                return this.Implementation.AxisAnnotationPaddingRight;
            }
            set
            {
                    this.Implementation.AxisAnnotationPaddingRight = value;
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="AxisAnnotationPaddingRight"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeAxisAnnotationPaddingRight()
        {
            return !this.AxisAnnotationPaddingRight.Equals (double.NaN);
        }
        
        /// <summary>
        /// Resets the AxisAnnotationPaddingRight property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxisAnnotationPaddingRight()
        {
            this.AxisAnnotationPaddingRight = double.NaN;         
        }

        #endregion //AxisAnnotationPaddingRight	
	
        #region AxisAnnotationPaddingTop

        /// <summary>
        /// Gets/sets the padding on the top of the axis annotation drawn on the 
        /// axis that is targeted by the TargetSeries.
        /// </summary>
        /// <remarks>
        /// <para class="note">
        /// <b>Note: </b></para><para class="body">If not specified (i.e. double.NaN is the value) than 
        /// the default minimum padding based on the content will be used.
        /// </para>
        /// </remarks>
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_AxisAnnotationPaddingTop")]
        public double AxisAnnotationPaddingTop
        {
            get
            {
                return this.Implementation.AxisAnnotationPaddingTop;
            }
            set
            {
                    this.Implementation.AxisAnnotationPaddingTop = value;
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="AxisAnnotationPaddingTop"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeAxisAnnotationPaddingTop()
        {
            return !this.AxisAnnotationPaddingTop.Equals (double.NaN);
        }
        
        /// <summary>
        /// Resets the AxisAnnotationPaddingTop property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxisAnnotationPaddingTop()
        {
            this.AxisAnnotationPaddingTop = double.NaN;         
        }

        #endregion //AxisAnnotationPaddingTop	
	
        #region AxisAnnotationStrokeThickness

        /// <summary>
        /// Gets/sets the stroke thickness of the axis annotation on the 
        /// axis that is targeted by the TargetSeries.
        /// </summary>

        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_AxisAnnotationStrokeThickness")]
        public double AxisAnnotationStrokeThickness
        {
            get
            {
                return this.Implementation.AxisAnnotationStrokeThickness;
            }
            set
            {
                    this.Implementation.AxisAnnotationStrokeThickness = value;
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="AxisAnnotationStrokeThickness"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeAxisAnnotationStrokeThickness()
        {
            // A thickness of 0 is the default and is not serialized; Reset restores 0.
            return this.AxisAnnotationStrokeThickness.Equals(0d) == false;
        }
        
        /// <summary>
        /// Resets the AxisAnnotationStrokeThickness property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxisAnnotationStrokeThickness()
        {
            this.AxisAnnotationStrokeThickness = 0;         
        }

        #endregion //AxisAnnotationStrokeThickness	
	
        #region AxisAnnotationTextColor

        /// <summary>
        /// The text color of the axis annotation drawn on the axis that is targeted by the TargetSeries
        /// </summary>

        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_AxisAnnotationTextColor")]
        public Brush AxisAnnotationTextColor
        {
            get
            {
                return this._axisAnnotationTextColor;
            }
            set
            {
                if (this._axisAnnotationTextColor != value)
                {
                    this._axisAnnotationTextColor = value;
                    this.Implementation.AxisAnnotationTextColor = Brush.ToBrush(value);
                }
            }
        }
        
        /// <summary>
        /// Indicates if the <see cref="AxisAnnotationTextColor"/> property should be serialized in a .designer file.
        /// </summary>

        protected bool ShouldSerializeAxisAnnotationTextColor()
        {
            return this.AxisAnnotationTextColor != null;
        }
        
        /// <summary>
        /// Resets the AxisAnnotationTextColor property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxisAnnotationTextColor()
        {
            this.AxisAnnotationTextColor = null;
        }


        #endregion //AxisAnnotationTextColor	
	
        #region FinalValueSelectionMode

        /// <summary>
        /// Gets/sets a value  <see cref="FinalValueSelectionMode"/>.
        /// </summary>
        /// <remarks>
        /// This property determines what value tho draw in the axis annotation. When set 
        /// to Auto the label is used if present and the value will be used instead if the 
        /// label is not present. 
        /// </remarks>
        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_FinalValueSelectionMode")]
        public FinalValueSelectionMode FinalValueSelectionMode
        {
            get
            {
                // Plain casts between the public enum and the implementation enum; this relies on
                // both enums keeping the same numeric values.
                return (FinalValueSelectionMode)this.Implementation.FinalValueSelectionMode;
            }
            set
            {
                    this.Implementation.FinalValueSelectionMode = (Controls.Charts.FinalValueSelectionMode)value;
            }
        }

        /// <summary>
        /// Indicates if the <see cref="FinalValueSelectionMode"/> property should be serialized in a .designer file.
        /// </summary>
        protected bool ShouldSerializeFinalValueSelectionMode()
        {
            return this.FinalValueSelectionMode != FinalValueSelectionMode.Auto;
        }

        /// <summary>
        /// Resets the FinalValueSelectionMode property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFinalValueSelectionMode()
        {
            this.FinalValueSelectionMode = FinalValueSelectionMode.Auto;
        }


        #endregion //FinalValueSelectionMode	
	
        #region Implementation

        /// <summary>
        /// Hides the base Implementation with a typed view of the same object; the cast holds
        /// because the constructors only take a Controls.Charts.FinalValueLayer.
        /// </summary>
        internal new Controls.Charts.FinalValueLayer Implementation
        {
            get
            {
                return (Controls.Charts.FinalValueLayer)this._implementation;
            }
        }

        #endregion //Implementation	
	
        #region TargetSeriesName

        /// <summary>
        /// Returns/Sets what series this layer targets if using the current Serialization format.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_FinalValueLayer_P_TargetSeriesName")]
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
            // Null is the default name; an empty string still counts as set and is serialized.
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
            // Resets every public property to the defaults its ShouldSerialize method tests
            // against, then clears the target series before the base layer resets its own state.
            this.ResetAxisAnnotationBackground();
            this.ResetAxisAnnotationBackgroundCornerRadius();
            this.ResetAxisAnnotationInterpolatedValuePrecision();
            this.ResetAxisAnnotationOutline();
            this.ResetAxisAnnotationPaddingBottom();
            this.ResetAxisAnnotationPaddingLeft();
            this.ResetAxisAnnotationPaddingRight();
            this.ResetAxisAnnotationPaddingTop();
            this.ResetAxisAnnotationStrokeThickness();
            this.ResetAxisAnnotationTextColor();
            this.ResetFinalValueSelectionMode();
            this.ResetTargetSeriesName();
            this.ResetInternal();
            base.Reset();
        }		
	
        #endregion //Reset	
	
        #endregion //Public Methods

        #region Private/Internal Methods		

        #region Reset

        /// <summary>
        /// The series reference is cleared apart from the generated property resets; clearing it
        /// also clears the implementation's target.
        /// </summary>
        private void ResetInternal()
        {
            this.ResetTargetSeries();

        }

        #endregion //Reset	
	
        #endregion //Private/Internal Methods

        #endregion //Methods
    }
}
