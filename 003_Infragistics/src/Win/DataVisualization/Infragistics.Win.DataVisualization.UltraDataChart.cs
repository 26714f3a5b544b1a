using Infragistics.Controls.Charts;
namespace Infragistics.Win.DataVisualization
{

    /// <summary>
    /// Represents a Detrended Price Oscillator indicator.
    /// </summary>
    public class DetrendedPriceOscillatorIndicator : StrategyBasedIndicator
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="DetrendedPriceOscillatorIndicator"/> class.
        /// </summary>
        public DetrendedPriceOscillatorIndicator()
            : this(new Infragistics.Controls.Charts.DetrendedPriceOscillatorIndicator())
        {
        }


        /// <summary>
        /// Wraps an existing engine object. The public constructor uses this path with a new engine
        /// instance.
        /// </summary>
        internal DetrendedPriceOscillatorIndicator(Infragistics.Controls.Charts.DetrendedPriceOscillatorIndicator impl)
            : base(impl)
        {
        }

        #region Implementation
        internal new Infragistics.Controls.Charts.DetrendedPriceOscillatorIndicator Implementation
        {
            get
            {
                // A direct cast of the shared base field. It succeeds because both constructors
                // pass an engine DetrendedPriceOscillatorIndicator to the base class.
                return (Infragistics.Controls.Charts.DetrendedPriceOscillatorIndicator)_implementation;
            }
        }
        #endregion Implementation

        #region Properties
        #region Public Properties

        #region Period

        /// <summary>
        /// Gets or sets the period to use in the calculation.
        /// This is exposed as the  <see cref="DetrendedPriceOscillatorIndicator.Period"/> property.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_DetrendedPriceOscillatorIndicator_P_Period")]
        public  int Period
        {
            get
            {
                return this.Implementation.Period;
            }
            set
            {
                // Forwarded as-is; no range check is done here, so 0 or negative periods reach the
                // engine.
                this.Implementation.Period = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for Period should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializePeriod()
        {
            // Written as a negated equality, but equivalent to Period != 20. The default must
            // match ResetPeriod.
            return	!(this.Period == 20);
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetPeriod()
        {
            // 20 is the default period for this indicator. It must match the test in
            // ShouldSerializePeriod.
            this.Period = 20;
        }

        #endregion //Period
        #endregion //Public Properties
        #endregion Properties

        #region Methods
        #region Public Methods

        /// <summary>
        /// Reinitializes all property values in this object to their respective default values.
        /// </summary>
        public override  void Reset()
        {
            // The local period is reset before base.Reset, so the inherited indicator settings
            // reset afterwards.
            this.ResetPeriod();
            base.Reset();
        }

        #endregion Public Methods
        #endregion Methods

    }

    /// <summary>
    /// Use this argument to access information about an item when mouse action happens on it.
    /// </summary>
    public class DomainChartSeriesPointerEventArgs : Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        /// <summary>
        /// Readonly, so one wrapper stays tied to a single engine object for its whole life.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.DomainChartSeriesPointerEventArgs _implementation;
        internal DomainChartSeriesPointerEventArgs(Infragistics.Controls.Charts.DomainChartSeriesPointerEventArgs impl)
        {
            // Store the engine object first, so the back-reference set next points at a fully
            // initialized wrapper.
            this._implementation = impl;
            // Registers this wrapper on the engine object so WidgetUtilities.ToExternalObject can
            // map the engine object back to it. A second wrapper around the same engine object
            // would replace this link.
            this._implementation.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.DomainChartSeriesPointerEventArgs Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        /// <summary>
        /// Returns the item hit by the mouse.
        /// </summary>
        public object Item
        {
            get
            {
                // The hit item comes straight from the engine; it is not converted.
                return this.Implementation.Item;
            }
        }

        /// <summary>
        /// Explicit interface member exposing the engine object for the runtime's wrapper mapping.
        /// It is hidden from the public surface.
        /// </summary>
        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get {
                return this.Implementation;
            }
        }

        /// <summary>
        /// Returns the series hit by the mouse.
        /// </summary>
        public Series Series
        {
            get
            {
                // Maps the engine series to its wrapper through the back-reference. The direct
                // cast throws InvalidCastException if the mapped object is not a Series, and
                // yields null only if the mapping returns null.
                return ((Series)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(this.Implementation.Series));
            }
        }

        #region Public Methods

        /// <summary>
        /// Reinitializes all property values in this object to their respective default values.
        /// </summary>
        public virtual void Reset()
        {
        }

        #endregion Public Methods
    }

    /// <summary>
    /// Represents a Ease of Movement indicator.
    /// </summary>
    public class EaseOfMovementIndicator : StrategyBasedIndicator
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="EaseOfMovementIndicator"/> class.
        /// </summary>
        public EaseOfMovementIndicator()
            : this(new Infragistics.Controls.Charts.EaseOfMovementIndicator())
        {
        }


        /// <summary>
        /// Wraps an existing engine indicator. The public constructor creates a new one.
        /// </summary>
        internal EaseOfMovementIndicator(Infragistics.Controls.Charts.EaseOfMovementIndicator impl)
            : base(impl)
        {
        }

        #region Implementation
        internal new Infragistics.Controls.Charts.EaseOfMovementIndicator Implementation
        {
            get
            {
                // The cast holds because only an EaseOfMovementIndicator engine object is ever
                // passed to the base constructor.
                return (Infragistics.Controls.Charts.EaseOfMovementIndicator)_implementation;
            }
        }
        #endregion Implementation


        #region Methods
        #region Public Methods

        /// <summary>
        /// Reinitializes all property values in this object to their respective default values.
        /// </summary>
        public override  void Reset()
        {
            // No local properties exist, so Reset only delegates to the base class.
            base.Reset();
        }

        #endregion Public Methods
        #endregion Methods

    }

    /// <summary>
    /// Represents a Fast Stochastic Oscillator Indicator.
    /// </summary>
    public class FastStochasticOscillatorIndicator : StrategyBasedIndicator
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="FastStochasticOscillatorIndicator"/> class.
        /// </summary>
        public FastStochasticOscillatorIndicator()
            : this(new Infragistics.Controls.Charts.FastStochasticOscillatorIndicator())
        {
        }


        /// <summary>
        /// Wraps an existing engine indicator. The public constructor creates a new one.
        /// </summary>
        internal FastStochasticOscillatorIndicator(Infragistics.Controls.Charts.FastStochasticOscillatorIndicator impl)
            : base(impl)
        {
        }

        #region Implementation
        internal new Infragistics.Controls.Charts.FastStochasticOscillatorIndicator Implementation
        {
            get
            {
                // The cast relies on the constructors supplying a
                // FastStochasticOscillatorIndicator engine object.
                return (Infragistics.Controls.Charts.FastStochasticOscillatorIndicator)_implementation;
            }
        }
        #endregion Implementation

        #region Properties
        #region Public Properties

        #region Period

        /// <summary>
        /// Gets or sets the period to use in the calculation.
        /// This is exposed as the  <see cref="FastStochasticOscillatorIndicator.Period"/> property.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_FastStochasticOscillatorIndicator_P_Period")]
        public  int Period
        {
            get
            {
                return this.Implementation.Period;
            }
            set
            {
                // Forwarded unchanged; range checks, if any, are left to the engine.
                this.Implementation.Period = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for Period should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializePeriod()
        {
            // Equivalent to Period != 14. Keep it in step with ResetPeriod.
            return	!(this.Period == 14);
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetPeriod()
        {
            // 14 is this indicator's default period and must match ShouldSerializePeriod.
            this.Period = 14;
        }

        #endregion //Period
        #endregion //Public Properties
        #endregion Properties

        #region Methods
        #region Public Methods

        /// <summary>
        /// Reinitializes all property values in this object to their respective default values.
        /// </summary>
        public override  void Reset()
        {
            // The local period is reset first, then the inherited properties.
            this.ResetPeriod();
            base.Reset();
        }

        #endregion Public Methods
        #endregion Methods

    }

    /// <summary>
    /// Represents a handler for a custom event indicating a column defining a range has finished loading. You can use this event to modify
    /// data that is passed to rendering in our widgets in a uniform manner.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class FinancialEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.FinancialEventArgs _implementation;
        /// <summary>
        /// Builds a new engine event object from the arguments, then wraps it through the internal
        /// constructor so the back-reference is set as well.
        /// </summary>
        public FinancialEventArgs(int position, int count, Infragistics.Portable.Charts.FinancialCalculationDataSource dataSource, Infragistics.Portable.Charts.FinancialCalculationSupportingCalculations supportingCalculations)
            : this(new Infragistics.Controls.Charts.FinancialEventArgs(position, count, dataSource, supportingCalculations))
        {
        }


        internal FinancialEventArgs(Infragistics.Controls.Charts.FinancialEventArgs impl)
        {
            // Store the engine object before linking it back to this wrapper.
            this._implementation = impl;
            // The same back-link as on the pointer event args. It lets the runtime find this
            // wrapper from the engine object.
            this._implementation.ExternalObject = this;
        }

        #region Properties
        #region Public Properties

        #region BasedOn

        /// <summary>
        /// The list object is passed through without copying, so the caller and the engine share
        /// the same list.
        /// </summary>
        public System.Collections.Generic.IList<string> BasedOn
        {
            get {
                return this.Implementation.BasedOn;
            }
            set {
                this.Implementation.BasedOn = value;
            }
        }
        #endregion //BasedOn


        #region Count

        /// <summary>
        /// Gets the number of points for the associated series.
        /// This is exposed as the  <see cref="FinancialEventArgs.Count"/> property.
        /// </summary>
        public  int Count
        {
            get {
                // Read-only here; it reflects whatever count the engine event was created with.
                return this.Implementation.Count;
            }
        }
        #endregion //Count


        #region DataSource

        /// <summary>
        /// Gets the data source for this event.
        /// This is exposed as the  <see cref="FinancialEventArgs.DataSource"/> property.
        /// </summary>
        public  Infragistics.Portable.Charts.FinancialCalculationDataSource DataSource
        {
            get {
                return this.Implementation.DataSource;
            }
        }
        #endregion //DataSource

        #endregion //Public Properties

        #region Internal Properties

        internal Infragistics.Controls.Charts.FinancialEventArgs Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get {
                return this.Implementation;
            }
        }
        #endregion //Internal Properties


        #region Position

        /// <summary>
        /// The current position in the data source to process. 
        /// This is exposed as the  <see cref="FinancialEventArgs.Position"/> property.
        /// </summary>
        public  int Position
        {
            get {
                // Read-only; it is the position given when the engine event was created.
                return this.Implementation.Position;
            }
        }
        #endregion //Position


        #region SupportingCalculations

        /// <summary>
        /// Gets the supporting calculations for this event.
        /// </summary>
        public  Infragistics.Portable.Charts.FinancialCalculationSupportingCalculations SupportingCalculations
        {
            get {
                return this.Implementation.SupportingCalculations;
            }
        }
        #endregion //SupportingCalculations

        #endregion //Properties
    }

    /// <summary>
    /// Represents the base type for all financial indicator types: <see cref="DetrendedPriceOscillatorIndicator"/>,
    /// <see cref="EaseOfMovementIndicator"/>, <see cref="FastStochasticOscillatorIndicator"/>,
    /// <see cref="ForceIndexIndicator"/>, <see cref="MedianPriceIndicator"/>, <see cref="PriceChannelIndicator"/>,
    /// <see cref="RelativeStrengthIndexIndicator"/>, <see cref="SlowStochasticOscillatorIndicator"/>,
    /// <see cref="StandardDeviationIndicator"/> and <see cref="TypicalPriceIndicator"/>.
    /// </summary>
    public  abstract   class FinancialIndicator : FinancialSeries
    {
            /// <summary>
            /// Cached TrendLineBrush for indicators. The getter returns this field, not the
            /// engine's value.
            /// </summary>
            private Brush _trendLineBrush;


        /// <summary>
        /// Internal constructor; each concrete indicator passes its matching engine type.
        /// </summary>
        internal FinancialIndicator(Infragistics.Controls.Charts.FinancialIndicator impl)
            : base(impl)
        {
        }

        #region Properties
        #region Public Properties

        #region ActualTrendLineBrush

        /// <summary>
        /// Returns the calculated trend line brush.
        /// </summary>
        [System.ComponentModel.Browsable(	false)]
        [System.ComponentModel.DesignerSerializationVisibility(	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public  Brush ActualTrendLineBrush
        {
            get
            {
                // Each call converts the engine brush through Brush.FromBrush, so two reads are
                // not guaranteed to return the same object.
                return Infragistics.Win.DataVisualization.Brush.FromBrush(this.Implementation.ActualTrendLineBrush);
            }
        }
        #endregion //ActualTrendLineBrush


        #region DefaultDisplayType

        /// <summary>
        /// Returns the default display type of the indicator, as advertised by the Build method on <see cref="IndicatorStrategy"/>.
        /// This is exposed as the  <see cref="FinancialIndicator.DefaultDisplayType"/> property.
        /// </summary>
        [System.ComponentModel.Browsable(	false)]
        [System.ComponentModel.DesignerSerializationVisibility(	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public  IndicatorDisplayType DefaultDisplayType
        {
            get
            {
                // Read-only and numerically cast from the engine. It reports what the engine
                // advertises, independent of the DisplayType the user sets.
                return (IndicatorDisplayType)this.Implementation.DefaultDisplayType;
            }
        }
        #endregion //DefaultDisplayType


        #region DisplayType

        /// <summary>
        /// Gets or sets how the indicator will be rendered.
        /// This is exposed as the  <see cref="FinancialIndicator.DisplayType"/> property.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialIndicator_P_DisplayType")]
        public  IndicatorDisplayType DisplayType
        {
            get {
                // Reverse numeric cast from the engine enum. It relies on the same value alignment
                // as the setter.
                return (IndicatorDisplayType)this.Implementation.DisplayType;
            }
            set {
                // The wrapper enum is cast to the engine enum by numeric value. Both
                // IndicatorDisplayType enums must keep identical underlying values, or a setting
                // maps to the wrong display type.
                this.Implementation.DisplayType = (Infragistics.Controls.Charts.IndicatorDisplayType)value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for DisplayType should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeDisplayType()
        {
            // Line is the designer default. This check and ResetDisplayType must name the same
            // value, or a reset property would still be serialized.
            return	(IndicatorDisplayType)this.DisplayType != IndicatorDisplayType.Line;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetDisplayType()
        {
            // Must match the default tested in ShouldSerializeDisplayType.
            this.DisplayType = IndicatorDisplayType.Line;
        }
        #endregion //DisplayType


        #region IgnoreFirst

        /// <summary>
        /// Gets or sets the number of items to ignore from the start of the logical dataset.
        /// This is exposed as the  <see cref="FinancialIndicator.IgnoreFirst"/> property.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_FinancialIndicator_P_IgnoreFirst")]
        public  int IgnoreFirst
        {
            get {
                return this.Implementation.IgnoreFirst;
            }
            set {
                // Forwarded without range checks.
                this.Implementation.IgnoreFirst = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for IgnoreFirst should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeIgnoreFirst()
        {
            // Zero means no leading items are skipped. No range check happens here, so negative
            // values reach the engine unchanged.
            return	this.IgnoreFirst != 0;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetIgnoreFirst()
        {
            // Must match the 0 tested in ShouldSerializeIgnoreFirst.
            this.IgnoreFirst = 0;
        }
        #endregion //IgnoreFirst

        #region Internal Properties

        internal new Infragistics.Controls.Charts.FinancialIndicator Implementation
        {
            get
            {
                // The cast is valid because the constructor accepts only an engine
                // FinancialIndicator.
                return (Infragistics.Controls.Charts.FinancialIndicator)_implementation;
            }
        }
        #endregion //Internal Properties


        #region TrendLineBrush

        /// <summary>
        /// Gets or sets the fill for the line used to highlight a maximum and minium value in the dataset.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialIndicator_P_TrendLineBrush")]
        public  Brush TrendLineBrush
        {
            get
            {
                // Returns what was assigned here, not what the engine currently holds.
                return _trendLineBrush;
            }
            set
            {
                // Forwards only when the reference changes. This avoids converting and pushing an
                // unchanged brush.
                if (_trendLineBrush != value) {
                    // Update the cache first so ShouldSerializeTrendLineBrush sees the new value.
                    _trendLineBrush = value;
                    // The engine stores the ToBrush conversion, never the wrapper Brush itself.
                    this.Implementation.TrendLineBrush = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLineBrush should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLineBrush()
        {
            // Serialized only when a brush was assigned; null is the default.
            return	this.TrendLineBrush != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLineBrush()
        {
            // Uses the setter so the engine value is cleared as well, when the cache is not
            // already null.
            this.TrendLineBrush = null;
        }
        #endregion //TrendLineBrush


        #region TrendLineDashArray

        /// <summary>
        /// Gets or sets the stroke dash array used to highlight a maximum and minimum value in the dataset.
        /// </summary>
        /// <seealso cref="FinancialIndicator.TrendLineBrush"/>
        /// <seealso cref="FinancialIndicator.TrendLinePeriod"/>
        /// <seealso cref="FinancialIndicator.TrendLineThickness"/>
        /// <seealso cref="FinancialIndicator.TrendLineType"/>
        /// <seealso cref="FinancialIndicator.TrendLineZIndex"/>
        [LocalizedDescription("LD_FinancialIndicator_P_TrendLineDashArray")]
        public  Infragistics.Portable.Graphics.Media.DoubleCollection TrendLineDashArray
        {
            get {
                // Not cached: the engine's collection object is returned itself, so changing its
                // contents changes the engine's dash array.
                return this.Implementation.TrendLineDashArray;
            }
            set {
                this.Implementation.TrendLineDashArray = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLineDashArray should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLineDashArray()
        {
            // Null is the default. An empty collection is not null and is still serialized.
            return	this.TrendLineDashArray != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLineDashArray()
        {
            // Passes null to the engine directly, since this property is not cached in the
            // wrapper.
            this.TrendLineDashArray = null;
        }
        #endregion //TrendLineDashArray


        #region TrendLinePeriod

        /// <summary>
        /// Gets or sets the period to use in the trend line calculation.
        /// This is exposed as the  <see cref="FinancialIndicator.TrendLinePeriod"/> property.
        /// </summary>
        /// <seealso cref="FinancialIndicator.TrendLineBrush"/>
        /// <seealso cref="FinancialIndicator.TrendLineDashArray"/>
        /// <seealso cref="FinancialIndicator.TrendLineThickness"/>
        /// <seealso cref="FinancialIndicator.TrendLineType"/>
        /// <seealso cref="FinancialIndicator.TrendLineZIndex"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_FinancialIndicator_P_TrendLinePeriod")]
        public  int TrendLinePeriod
        {
            get {
                return this.Implementation.TrendLinePeriod;
            }
            set {
                // Forwarded directly; no validation here.
                this.Implementation.TrendLinePeriod = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLinePeriod should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLinePeriod()
        {
            // The default period is 7. Any other value, including 0 or a negative number, is
            // serialized as-is; no range is enforced here.
            return	this.TrendLinePeriod != 7;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLinePeriod()
        {
            // Must match the 7 tested in ShouldSerializeTrendLinePeriod.
            this.TrendLinePeriod = 7;
        }
        #endregion //TrendLinePeriod


        #region TrendLineThickness

        /// <summary>
        /// Gets or sets the stroke thickness for the line used to highlight a maximum and minimum value in the dataset.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialIndicator_P_TrendLineThickness")]
        public  double TrendLineThickness
        {
            get
            {
                return this.Implementation.TrendLineThickness;
            }
            set
            {
                // Not cached; the engine value is the single source for the getter.
                this.Implementation.TrendLineThickness = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLineThickness should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLineThickness()
        {
            // Uses double.Equals for an exact match. A value that only rounds to 1.5, such as
            // 1.5000001, still counts as non-default and is serialized.
            return	!this.TrendLineThickness.Equals(1.5);
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLineThickness()
        {
            // Must equal the literal in ShouldSerializeTrendLineThickness exactly, since that test
            // uses exact comparison.
            this.TrendLineThickness = 1.5;
        }
        #endregion //TrendLineThickness


        #region TrendLineType

        /// <summary>
        /// Gets or sets the trend line type.
        /// This is exposed as the  <see cref="FinancialIndicator.TrendLineType"/> property.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialIndicator_P_TrendLineType")]
        public  TrendLineType TrendLineType
        {
            get {
                // TrendLineType is passed to and from the engine without a cast, so both sides
                // share this enum type.
                return this.Implementation.TrendLineType;
            }
            set {
                this.Implementation.TrendLineType = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLineType should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLineType()
        {
            // None is the default, so any chosen trend line type is serialized.
            return	this.TrendLineType != TrendLineType.None;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLineType()
        {
            // Restores the value ShouldSerializeTrendLineType treats as default.
            this.TrendLineType = TrendLineType.None;
        }
        #endregion //TrendLineType


        #region TrendLineZIndex

        /// <summary>
        /// Gets or sets the z-index to use in the trend line calculation.
        /// This is exposed as the  <see cref="FinancialIndicator.TrendLineZIndex"/> property.
        /// </summary>
        /// <seealso cref="FinancialIndicator.TrendLineBrush"/>
        /// <seealso cref="FinancialIndicator.TrendLineDashArray"/>
        /// <seealso cref="FinancialIndicator.TrendLinePeriod"/>
        /// <seealso cref="FinancialIndicator.TrendLineThickness"/>
        /// <seealso cref="FinancialIndicator.TrendLineType"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_FinancialIndicator_P_TrendLineZIndex")]
        public  int TrendLineZIndex
        {
            get {
                return this.Implementation.TrendLineZIndex;
            }
            set {
                // Forwarded directly to the engine.
                this.Implementation.TrendLineZIndex = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLineZIndex should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLineZIndex()
        {
            // 1001 is the designer default z-index. This literal and ResetTrendLineZIndex must
            // agree.
            return	this.TrendLineZIndex != 1001;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLineZIndex()
        {
            // Must match the literal tested in ShouldSerializeTrendLineZIndex.
            this.TrendLineZIndex = 1001;
        }
        #endregion //TrendLineZIndex

        #endregion //Public Properties
        #endregion Properties

        #region Methods
        #region Public Methods

        /// <summary>
        /// Reinitializes all property values in this object to their respective default values.
        /// </summary>
        public override  void Reset()
        {
            // Derived defaults are restored before base.Reset, so this class's properties are set
            // before the base class runs its own resets.
            this.ResetDisplayType();
            this.ResetIgnoreFirst();
            this.ResetTrendLineBrush();
            this.ResetTrendLineDashArray();
            this.ResetTrendLinePeriod();
            this.ResetTrendLineThickness();
            this.ResetTrendLineType();
            this.ResetTrendLineZIndex();
            // base.Reset runs last, so any base reset touching shared engine state runs after
            // these properties.
            base.Reset();
        }

        #endregion Public Methods
        #endregion Methods

    }

    /// <summary>
    /// Defines a legend with support for indicators.
    /// </summary>
    public class FinancialLegend : LegendBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialLegend"/> class.
        /// </summary>
        public FinancialLegend()
            : this(new Infragistics.Controls.Charts.FinancialLegend())
        {
        }


        /// <summary>
        /// Wraps an existing engine legend. The public constructor uses this path with a new one.
        /// </summary>
        internal FinancialLegend(Infragistics.Controls.Charts.FinancialLegend impl)
            : base(impl)
        {
        }

        #region Implementation
        internal new Infragistics.Controls.Charts.FinancialLegend Implementation
        {
            get
            {
                // The constructors guarantee that the stored engine object is a FinancialLegend.
                return (Infragistics.Controls.Charts.FinancialLegend)_implementation;
            }
        }
        #endregion Implementation


        #region Methods
        #region Public Methods

        /// <summary>
        /// Reinitializes all property values in this object to their respective default values.
        /// </summary>
        public override  void Reset()
        {
            // No settings are declared on this legend wrapper, so only the base defaults are
            // reset.
            base.Reset();
        }

        #endregion Public Methods
        #endregion Methods

    }

    /// <summary>
    /// Represents the base type for indicators that are overlays, such as Moving Average or Bollinger Bands. If you are looking for a base
    /// for indicators, please look at <see cref="FinancialIndicator"/>.
    /// </summary>
    public  abstract   class FinancialOverlay : FinancialSeries
    {


        /// <summary>
        /// Internal constructor; concrete overlays supply their own engine object.
        /// </summary>
        internal FinancialOverlay(Infragistics.Controls.Charts.FinancialOverlay impl)
            : base(impl)
        {
        }

        #region Properties
        #region Public Properties

        #region IgnoreFirst

        /// <summary>
        /// Gets or sets the number of items to ignore from the start of the logical dataset.
        /// This is exposed as the  <see cref="FinancialOverlay.IgnoreFirst"/> property.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_FinancialOverlay_P_IgnoreFirst")]
        public  int IgnoreFirst
        {
            get {
                return this.Implementation.IgnoreFirst;
            }
            set {
                // Forwarded without range checks.
                this.Implementation.IgnoreFirst = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for IgnoreFirst should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeIgnoreFirst()
        {
            // The default of 0 is shared with FinancialIndicator.IgnoreFirst, but the two are
            // declared separately, so each must be kept in step on its own.
            return	this.IgnoreFirst != 0;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetIgnoreFirst()
        {
            // Must match ShouldSerializeIgnoreFirst.
            this.IgnoreFirst = 0;
        }
        #endregion //IgnoreFirst

        #region Internal Properties

        internal new Infragistics.Controls.Charts.FinancialOverlay Implementation
        {
            get
            {
                // Valid because the constructor takes an engine FinancialOverlay.
                return (Infragistics.Controls.Charts.FinancialOverlay)_implementation;
            }
        }
        #endregion //Internal Properties

        #endregion //Public Properties
        #endregion Properties

        #region Methods
        #region Public Methods

        /// <summary>
        /// Reinitializes all property values in this object to their respective default values.
        /// </summary>
        public override  void Reset()
        {
            // Resets this class's only property, then delegates to the base class.
            this.ResetIgnoreFirst();
            // Base reset comes after the local one, matching the order used by the other wrappers.
            base.Reset();
        }

        #endregion Public Methods
        #endregion Methods

    }

    /// <summary>
    /// Represents a financial chart. This series can be displayed as candlestick, OHLC or line chart.
    /// </summary>
    public class FinancialPriceSeries : FinancialSeries
    {
            /// <summary>
            /// Brushes are cached here and not read back from the engine, so the getter returns
            /// exactly the object the caller assigned. The engine holds only a converted copy.
            /// </summary>
            private Brush _negativeOutline;
            /// <summary>
            /// Cache for TrendLineBrush; see the note on the outline field above.
            /// </summary>
            private Brush _trendLineBrush;


        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialPriceSeries"/> class.
        /// </summary>
        public FinancialPriceSeries()
            : this(new Infragistics.Controls.Charts.FinancialPriceSeries())
        {
        }


        /// <summary>
        /// Wraps an existing engine price series. The public constructor creates a new one.
        /// </summary>
        internal FinancialPriceSeries(Infragistics.Controls.Charts.FinancialPriceSeries impl)
            : base(impl)
        {
        }

        #region Properties
        #region Public Properties

        #region ActualTrendLineBrush

        /// <summary>
        /// Returns the calculated trend line brush.
        /// </summary>
        [System.ComponentModel.Browsable(	false)]
        [System.ComponentModel.DesignerSerializationVisibility(	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public  Brush ActualTrendLineBrush
        {
            get
            {
                // This reads the engine's computed brush on every call, so it can differ from
                // TrendLineBrush. That happens, for example, when TrendLineBrush is null and the
                // engine supplies its own.
                return Infragistics.Win.DataVisualization.Brush.FromBrush(this.Implementation.ActualTrendLineBrush);
            }
        }
        #endregion //ActualTrendLineBrush


        #region CloseMemberAsLegendLabel

        /// <summary>
        /// Gets or sets the value to use as the legend label for the price 'close' values.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_CloseMemberAsLegendLabel")]
        public  string CloseMemberAsLegendLabel
        {
            get {
                return this.Implementation.CloseMemberAsLegendLabel;
            }
            set {
                // Passed to the engine as-is. Null is the default and is never serialized.
                this.Implementation.CloseMemberAsLegendLabel = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for CloseMemberAsLegendLabel should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeCloseMemberAsLegendLabel()
        {
            // Only null counts as unset. An empty string is serialized.
            return this.CloseMemberAsLegendLabel != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetCloseMemberAsLegendLabel()
        {
            // Restores null, the value ShouldSerializeCloseMemberAsLegendLabel treats as default.
            this.CloseMemberAsLegendLabel = null;
        }
        #endregion //CloseMemberAsLegendLabel


        #region CloseMemberAsLegendUnit

        /// <summary>
        /// Gets or sets the value to use as the legend units for the price 'close' values.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_CloseMemberAsLegendUnit")]
        public  string CloseMemberAsLegendUnit
        {
            get {
                return this.Implementation.CloseMemberAsLegendUnit;
            }
            set {
                this.Implementation.CloseMemberAsLegendUnit = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for CloseMemberAsLegendUnit should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeCloseMemberAsLegendUnit()
        {
            // Only null is treated as default; an empty unit string is written out.
            return this.CloseMemberAsLegendUnit != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetCloseMemberAsLegendUnit()
        {
            this.CloseMemberAsLegendUnit = null;
        }
        #endregion //CloseMemberAsLegendUnit


        #region DisplayType

        /// <summary>
        /// Gets or sets how the plot series will be drawn into the data area.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_DisplayType")]
        public  PriceDisplayType DisplayType
        {
            get {
                // Reverse cast. An engine value with no wrapper member would come back as an
                // unnamed enum value.
                return (PriceDisplayType)this.Implementation.DisplayType;
            }
            set {
                // Cast by numeric value into the engine's PriceDisplayType. The two enums must
                // stay value-aligned.
                this.Implementation.DisplayType = (Infragistics.Controls.Charts.PriceDisplayType)value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for DisplayType should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeDisplayType()
        {
            // Candlestick is the default. It must agree with ResetDisplayType, or the designer
            // would keep writing the reset value.
            return	(PriceDisplayType)this.DisplayType != PriceDisplayType.Candlestick;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetDisplayType()
        {
            // Must match the value ShouldSerializeDisplayType treats as default.
            this.DisplayType = PriceDisplayType.Candlestick;
        }
        #endregion //DisplayType


        #region HighMemberAsLegendLabel

        /// <summary>
        /// Gets or sets the value to use as the legend label for the price 'high' values.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_HighMemberAsLegendLabel")]
        public  string HighMemberAsLegendLabel
        {
            get {
                return this.Implementation.HighMemberAsLegendLabel;
            }
            set {
                this.Implementation.HighMemberAsLegendLabel = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for HighMemberAsLegendLabel should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeHighMemberAsLegendLabel()
        {
            // Only null is treated as default; an empty string is serialized.
            return this.HighMemberAsLegendLabel != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetHighMemberAsLegendLabel()
        {
            this.HighMemberAsLegendLabel = null;
        }
        #endregion //HighMemberAsLegendLabel


        #region HighMemberAsLegendUnit

        /// <summary>
        /// Gets or sets the value to use as the legend units for the price 'high' values.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_HighMemberAsLegendUnit")]
        public  string HighMemberAsLegendUnit
        {
            get {
                return this.Implementation.HighMemberAsLegendUnit;
            }
            set {
                this.Implementation.HighMemberAsLegendUnit = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for HighMemberAsLegendUnit should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeHighMemberAsLegendUnit()
        {
            // Only null is treated as default.
            return this.HighMemberAsLegendUnit != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetHighMemberAsLegendUnit()
        {
            this.HighMemberAsLegendUnit = null;
        }
        #endregion //HighMemberAsLegendUnit

        #region Internal Properties

        internal new Infragistics.Controls.Charts.FinancialPriceSeries Implementation
        {
            get
            {
                // The constructors store an engine FinancialPriceSeries, so this cast holds.
                return (Infragistics.Controls.Charts.FinancialPriceSeries)_implementation;
            }
        }
        #endregion //Internal Properties


        #region LowMemberAsLegendLabel

        /// <summary>
        /// Gets or sets the value to use as the legend label for the price 'low' values.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_LowMemberAsLegendLabel")]
        public  string LowMemberAsLegendLabel
        {
            get {
                return this.Implementation.LowMemberAsLegendLabel;
            }
            set {
                this.Implementation.LowMemberAsLegendLabel = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for LowMemberAsLegendLabel should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeLowMemberAsLegendLabel()
        {
            // Only null is treated as default.
            return this.LowMemberAsLegendLabel != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetLowMemberAsLegendLabel()
        {
            this.LowMemberAsLegendLabel = null;
        }
        #endregion //LowMemberAsLegendLabel


        #region LowMemberAsLegendUnit

        /// <summary>
        /// Gets or sets the value to use as the legend units for the price 'low' values.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_LowMemberAsLegendUnit")]
        public  string LowMemberAsLegendUnit
        {
            get {
                return this.Implementation.LowMemberAsLegendUnit;
            }
            set {
                this.Implementation.LowMemberAsLegendUnit = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for LowMemberAsLegendUnit should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeLowMemberAsLegendUnit()
        {
            // Only null is treated as default.
            return this.LowMemberAsLegendUnit != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetLowMemberAsLegendUnit()
        {
            this.LowMemberAsLegendUnit = null;
        }
        #endregion //LowMemberAsLegendUnit


        #region NegativeOutline

        /// <summary>
        /// Gets or sets the fill for an item outline when the data for that item indicates a negative change in value.
        /// This is exposed as the  <see cref="FinancialPriceSeries.NegativeOutline"/> property.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_NegativeOutline")]
        public  Brush NegativeOutline
        {
            get
            {
                // Returns the cached wrapper brush, not a conversion of the engine value. A brush
                // set directly on the engine therefore does not show here.
                return _negativeOutline;
            }
            set
            {
                // A reference comparison. Assigning the same Brush object again does not convert
                // or forward it. A different object with equal content is still forwarded.
                if (_negativeOutline != value) {
                    // Store before forwarding, so the getter and ShouldSerializeNegativeOutline
                    // reflect the new value even while the engine is being updated.
                    _negativeOutline = value;
                    // The engine receives the result of Brush.ToBrush, not the wrapper object.
                    // Assigning null passes null through ToBrush as well.
                    this.Implementation.NegativeOutline = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for NegativeOutline should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeNegativeOutline()
        {
            // Null is the designer default, so only an explicitly assigned outline is written out.
            return	this.NegativeOutline != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetNegativeOutline()
        {
            // Goes through the setter, so the engine is also updated unless the cache already
            // holds null.
            this.NegativeOutline = null;
        }
        #endregion //NegativeOutline


        #region OpenMemberAsLegendLabel

        /// <summary>
        /// Gets or sets the value to use as the legend label for the price 'open' values.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_OpenMemberAsLegendLabel")]
        public  string OpenMemberAsLegendLabel
        {
            get {
                return this.Implementation.OpenMemberAsLegendLabel;
            }
            set {
                this.Implementation.OpenMemberAsLegendLabel = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for OpenMemberAsLegendLabel should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeOpenMemberAsLegendLabel()
        {
            // Only null is treated as default.
            return this.OpenMemberAsLegendLabel != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetOpenMemberAsLegendLabel()
        {
            this.OpenMemberAsLegendLabel = null;
        }
        #endregion //OpenMemberAsLegendLabel


        #region OpenMemberAsLegendUnit

        /// <summary>
        /// Gets or sets the value to use as the legend units for the price 'open' values.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_OpenMemberAsLegendUnit")]
        public  string OpenMemberAsLegendUnit
        {
            get {
                return this.Implementation.OpenMemberAsLegendUnit;
            }
            set {
                this.Implementation.OpenMemberAsLegendUnit = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for OpenMemberAsLegendUnit should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeOpenMemberAsLegendUnit()
        {
            // Only null is treated as default.
            return this.OpenMemberAsLegendUnit != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetOpenMemberAsLegendUnit()
        {
            this.OpenMemberAsLegendUnit = null;
        }
        #endregion //OpenMemberAsLegendUnit


        #region TrendLineBrush

        /// <summary>
        /// Gets or sets the fill for the line used to highlight a maximum and minium value in the dataset.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_TrendLineBrush")]
        public  Brush TrendLineBrush
        {
            get
            {
                // Returns the cached wrapper brush. ActualTrendLineBrush reads the engine's
                // computed brush instead.
                return _trendLineBrush;
            }
            set
            {
                // Same reference check as NegativeOutline. Reassigning the same instance is a
                // no-op.
                if (_trendLineBrush != value) {
                    _trendLineBrush = value;
                    // The converted brush goes to the engine, while the wrapper instance stays in
                    // the cache for the getter.
                    this.Implementation.TrendLineBrush = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLineBrush should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLineBrush()
        {
            // Null means "not set"; any assigned brush is serialized.
            return	this.TrendLineBrush != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLineBrush()
        {
            // Routed through the setter so the engine is cleared too.
            this.TrendLineBrush = null;
        }
        #endregion //TrendLineBrush


        #region TrendLineDashArray

        /// <summary>
        /// Gets or sets the stroke dash array used to highlight a maximum and minimum value in the dataset.
        /// </summary>
        /// <seealso cref="FinancialIndicator.TrendLineBrush"/>
        /// <seealso cref="FinancialIndicator.TrendLinePeriod"/>
        /// <seealso cref="FinancialIndicator.TrendLineThickness"/>
        /// <seealso cref="FinancialIndicator.TrendLineType"/>
        /// <seealso cref="FinancialIndicator.TrendLineZIndex"/>
        [LocalizedDescription("LD_FinancialPriceSeries_P_TrendLineDashArray")]
        public  Infragistics.Portable.Graphics.Media.DoubleCollection TrendLineDashArray
        {
            get {
                // The engine's collection is returned directly; edits to it affect the engine.
                return this.Implementation.TrendLineDashArray;
            }
            set {
                this.Implementation.TrendLineDashArray = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLineDashArray should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLineDashArray()
        {
            // Only null counts as default; an empty collection is serialized.
            return	this.TrendLineDashArray != null;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLineDashArray()
        {
            // Clears the engine's dash array directly.
            this.TrendLineDashArray = null;
        }
        #endregion //TrendLineDashArray


        #region TrendLinePeriod

        /// <summary>
        /// Gets or sets the period to use in the trend line calculation.
        /// This is exposed as the  <see cref="FinancialIndicator.TrendLinePeriod"/> property.
        /// </summary>
        /// <seealso cref="FinancialIndicator.TrendLineBrush"/>
        /// <seealso cref="FinancialIndicator.TrendLineDashArray"/>
        /// <seealso cref="FinancialIndicator.TrendLineThickness"/>
        /// <seealso cref="FinancialIndicator.TrendLineType"/>
        /// <seealso cref="FinancialIndicator.TrendLineZIndex"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_TrendLinePeriod")]
        public  int TrendLinePeriod
        {
            get {
                return this.Implementation.TrendLinePeriod;
            }
            set {
                // Forwarded directly; no validation here.
                this.Implementation.TrendLinePeriod = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLinePeriod should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLinePeriod()
        {
            // Same default of 7 as on FinancialIndicator.
            return	this.TrendLinePeriod != 7;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLinePeriod()
        {
            // Keep this equal to the value checked in ShouldSerializeTrendLinePeriod.
            this.TrendLinePeriod = 7;
        }
        #endregion //TrendLinePeriod


        #region TrendLineThickness

        /// <summary>
        /// Gets or sets the stroke thickness for the line used to highlight a maximum and minimum value in the dataset.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_TrendLineThickness")]
        public  double TrendLineThickness
        {
            get
            {
                return this.Implementation.TrendLineThickness;
            }
            set
            {
                // Not cached; the getter reads the engine value back.
                this.Implementation.TrendLineThickness = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLineThickness should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLineThickness()
        {
            // Same exact comparison as on FinancialIndicator. Only the literal 1.5 is treated as
            // default.
            return	!this.TrendLineThickness.Equals(1.5);
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLineThickness()
        {
            // Keep this in step with the literal tested above.
            this.TrendLineThickness = 1.5;
        }
        #endregion //TrendLineThickness


        #region TrendLineType

        /// <summary>
        /// Gets or sets the trend line type.
        /// This is exposed as the  <see cref="FinancialIndicator.TrendLineType"/> property.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_TrendLineType")]
        public  TrendLineType TrendLineType
        {
            get {
                return this.Implementation.TrendLineType;
            }
            set {
                this.Implementation.TrendLineType = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLineType should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLineType()
        {
            // None is the default here as on indicators.
            return	this.TrendLineType != TrendLineType.None;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLineType()
        {
            // Must match the default tested in ShouldSerializeTrendLineType.
            this.TrendLineType = TrendLineType.None;
        }
        #endregion //TrendLineType


        #region TrendLineZIndex

        /// <summary>
        /// Gets or sets the z-index to use in the trend line calculation.
        /// This is exposed as the  <see cref="FinancialIndicator.TrendLineZIndex"/> property.
        /// </summary>
        /// <seealso cref="FinancialIndicator.TrendLineBrush"/>
        /// <seealso cref="FinancialIndicator.TrendLineDashArray"/>
        /// <seealso cref="FinancialIndicator.TrendLinePeriod"/>
        /// <seealso cref="FinancialIndicator.TrendLineThickness"/>
        /// <seealso cref="FinancialIndicator.TrendLineType"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_FinancialPriceSeries_P_TrendLineZIndex")]
        public  int TrendLineZIndex
        {
            get {
                return this.Implementation.TrendLineZIndex;
            }
            set {
                // Forwarded directly to the engine.
                this.Implementation.TrendLineZIndex = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for TrendLineZIndex should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializeTrendLineZIndex()
        {
            // Same 1001 default as on FinancialIndicator.
            return	this.TrendLineZIndex != 1001;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetTrendLineZIndex()
        {
            // Keep this equal to the literal in ShouldSerializeTrendLineZIndex.
            this.TrendLineZIndex = 1001;
        }
        #endregion //TrendLineZIndex

        #endregion //Public Properties
        #endregion Properties

        #region Methods
        #region Public Methods

        /// <summary>
        /// Reinitializes all property values in this object to their respective default values.
        /// </summary>
        public override  void Reset()
        {
            // Each legend label and unit, the display type, the outline and the trend-line
            // settings are reset here. A new resettable property must also be added to this list,
            // or Reset will leave it untouched.
            this.ResetCloseMemberAsLegendLabel();
            this.ResetCloseMemberAsLegendUnit();
            this.ResetDisplayType();
            this.ResetHighMemberAsLegendLabel();
            this.ResetHighMemberAsLegendUnit();
            this.ResetLowMemberAsLegendLabel();
            this.ResetLowMemberAsLegendUnit();
            this.ResetNegativeOutline();
            this.ResetOpenMemberAsLegendLabel();
            this.ResetOpenMemberAsLegendUnit();
            this.ResetTrendLineBrush();
            this.ResetTrendLineDashArray();
            this.ResetTrendLinePeriod();
            this.ResetTrendLineThickness();
            this.ResetTrendLineType();
            this.ResetTrendLineZIndex();
            // Called last, so FinancialSeries defaults are restored after this class's own values.
            base.Reset();
        }

        #endregion Public Methods
        #endregion Methods

    }

    /// <summary>
    /// Represents a Force Index indicator.
    /// </summary>
    public class ForceIndexIndicator : StrategyBasedIndicator
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ForceIndexIndicator"/> class.
        /// </summary>
        public ForceIndexIndicator()
            : this(new Infragistics.Controls.Charts.ForceIndexIndicator())
        {
        }


        /// <summary>
        /// Wraps an existing engine indicator. The public constructor creates a new one.
        /// </summary>
        internal ForceIndexIndicator(Infragistics.Controls.Charts.ForceIndexIndicator impl)
            : base(impl)
        {
        }

        #region Implementation
        internal new Infragistics.Controls.Charts.ForceIndexIndicator Implementation
        {
            get
            {
                // The constructors store an engine ForceIndexIndicator, so this cast holds.
                return (Infragistics.Controls.Charts.ForceIndexIndicator)_implementation;
            }
        }
        #endregion Implementation

        #region Properties
        #region Public Properties

        #region Period

        /// <summary>
        /// Gets or sets the period to use in the calculation.
        /// This is exposed as the  <see cref="ForceIndexIndicator.Period"/> property.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_ForceIndexIndicator_P_Period")]
        public  int Period
        {
            get
            {
                return this.Implementation.Period;
            }
            set
            {
                // Forwarded unchanged; a period of 0 is also the designer default.
                this.Implementation.Period = value;
            }
        }

        /// <summary>
        /// Returns true if the property serialization method for Period should serialize its value.
        /// </summary>
        /// <remarks>
        /// Note that this particular implementation of this method takes the default properties for a chart
        /// into account. This means that it may return false even if the property doesn't return its default value.
        /// </remarks>
        protected  bool ShouldSerializePeriod()
        {
            // The default period here is 0, unlike the other indicators. A value of 0 is not
            // serialized.
            return	this.Period != 0;
        }

        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public  void ResetPeriod()
        {
            // Must match the 0 tested in ShouldSerializePeriod.
            this.Period = 0;
        }

        #endregion //Period
        #endregion //Public Properties
        #endregion Properties

        #region Methods
        #region Public Methods

        /// <summary>
        /// Reinitializes all property values in this object to their respective default values.
        /// </summary>
        public override  void Reset()
        {
            // The local period is reset before the base-class defaults.
            this.ResetPeriod();
            base.Reset();
        }

        #endregion Public Methods
        #endregion Methods

    }

    /// <summary>
    /// Represents a container for information about a <see cref="PieChart.FormatLabel"/> event.
    /// This object provides a way to customize the text of a <see cref="PieChart"/> label, which normally is composed of two rows: slice name and slice value.
    /// You can also customzie the value of the chart before it's used in the calculation.
    /// </summary>
    public class FormatLabelEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.PieChartFormatLabelEventArgs _implementation;
        /// <summary>
        /// A public constructor that creates a fresh engine event object. Label and Item then hold
        /// the engine's initial values.
        /// </summary>
        public FormatLabelEventArgs()
            : this(new Infragistics.Controls.Charts.PieChartFormatLabelEventArgs())
        {
        }


        internal FormatLabelEventArgs(Infragistics.Controls.Charts.PieChartFormatLabelEventArgs impl)
        {
            // Store the engine object before registering this wrapper on it.
            this._implementation = impl;
            // Links the engine object back to this wrapper for the runtime's wrapper mapping.
            this._implementation.ExternalObject = this;
        }

        #region Properties
        #region Public Properties

        #region IsOthersSlice

        /// <summary>
        /// Read-only and taken directly from the engine event data.
        /// </summary>
        public  bool IsOthersSlice
        {
            get {
                return this.Implementation.IsOthersSlice;
            }
        }
        #endregion //IsOthersSlice


        #region Item

        /// <summary>
        /// Gets the item that the slice represents.
        /// </summary>
        public  object Item
        {
            get {
                // Item maps to the engine's ContextItem, not to a member named Item.
                return this.Implementation.ContextItem;
            }
        }
        #endregion //Item

        #region Internal Properties

        internal Infragistics.Controls.Charts.PieChartFormatLabelEventArgs Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get {
                return this.Implementation;
            }
        }
        #endregion //Internal Properties


        #region Label

        /// <summary>
        /// Gets or sets the text for the exploded slice label.
        /// This is exposed as the  <see cref="FormatLabelEventArgs.Label"/> property.
        /// </summary>
        public  string Label
        {
            get {
                return this.Implementation.Label;
            }
            set {
                // Written straight to the engine, so a handler's change is what the engine sees
                // afterwards.
                this.Implementation.Label = value;
            }
        }
        #endregion //Label


        #region PercentValue

        /// <summary>
        /// Gets the percentage of the total that this slice represents.
        /// </summary>
        public  double PercentValue
        {
            get {
                // Read-only. It is whatever percentage the engine computed for the slice.
                return this.Implementation.PercentValue;
            }
        }
        #endregion //PercentValue

        #endregion //Public Properties
        #endregion Properties
    }

    /// <summary>
    /// Represents a fragement of a <see cref="GanttChart"/>'s display.  Fragments are used to group objects within the
    /// data display into useful regions.  There are two types of fragments. First are <i>headers</i> that
    /// usually contain descriptive info (like an entry label or titlebar), and secondly are <i>banners</i> that
    /// display related task items (such as a progress banner).
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public  abstract   class FragmentBase : HorizontalAnchoredCategorySeries
    {


        /// <summary>
        /// Abstract, with only an internal constructor, so only types in this assembly can derive
        /// from it.
        /// </summary>
        internal FragmentBase(Infragistics.Controls.Charts.FragmentBase impl)
            : base(impl)
        {
        }

        #region Implementation
        internal new Infragistics.Controls.Charts.FragmentBase Implementation
        {
            get
            {
                // The constructor only accepts an engine FragmentBase, so the cast holds.
                return (Infragistics.Controls.Charts.FragmentBase)_implementation;
            }
        }
        #endregion Implementation


        #region Methods
        #region Public Methods

        /// <summary>
        /// Reinitializes all property values in this object to their respective default values.
        /// </summary>
        public override  void Reset()
        {
            // Nothing local to reset; the override only delegates.
            base.Reset();
        }

        #endregion Public Methods
        #endregion Methods

    }
}
