using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.DataVisualization.Design;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using Implementation = Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an axis for the <see cref="UltraDataChart"/>.
	/// </summary>
	[TypeConverter(typeof(AxisConverter))]
    [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
    public abstract class Axis : IWidgetExternalObject
	{
		#region Private Members

        private AxisFormatLabelHandler _formatLabel;
        /// <summary>
        /// The engine-side axis this wrapper forwards to. It is set once in the constructor, and
        /// every property without its own field reads and writes straight through to it.
        /// </summary>
        internal readonly Implementation.Axis _implementation;
        /// <summary>
        /// The five Brush fields cache the wrapper brushes handed in by callers. Their getters
        /// return these cached objects, not a conversion of the engine value. The Actual*
        /// properties are the ones that read back from the engine.
        /// </summary>
        private Brush _majorStroke;
        private Brush _minorStroke;
        private Brush _strip;
        private Brush _stroke;
        private Brush _tickStroke;

        #endregion //Private Members

        #region Constructor

        /// <summary>
        /// Builds the wrapper around an existing engine axis. The engine axis then points back here
        /// through ExternalObject, so ToExternalObject calls elsewhere resolve to this instance.
        /// </summary>
        internal Axis(Implementation.Axis impl)
        {
            _implementation = impl;
            // This back-link must be set before anything asks the engine for its external object.
            // Otherwise CrossingAxis, SeriesViewer and the event argument conversions cannot find
            // this wrapper.
            _implementation.ExternalObject = this;

            // Subscribes to engine property updates, so a change of SeriesViewer can trigger the
            // design-time reference fixup.
            this.OnCreateImplementation();
        }

        #endregion //Constructor

        #region Base Class Overrides

        #region Public
        
        #region Id
        /// <summary>
        /// Guid.Empty here means no id has been assigned yet. The getter replaces it on first read.
        /// </summary>
        private Guid id = Guid.Empty;
        /// <summary>
		/// Gets/sets a user reference id value for this instance.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Guid Id
        {
            // The id is created lazily and then kept. Repeated reads return the same Guid until
            // the setter replaces it.
            get
            {
                // Assigning Guid.Empty through the setter does not keep the id empty. The next
                // read generates a fresh Guid.
                if (id == Guid.Empty)
                    id = Guid.NewGuid();

                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Always true, because the getter never returns Guid.Empty. The designer therefore always
        /// writes the id out.
        /// </summary>
        protected bool ShouldSerializeId()
        {
            return true;
        }
        #endregion //Id

        #endregion //Public

        #endregion //Base Class Overrides

        #region Public Properties

        #region ActualMajorStroke

        /// <summary>
        /// Gets the effective stroke used when rendering the major lines of this axis.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Brush ActualMajorStroke
        {
            // Converts the engine's effective brush on every read, so each read may return a new
            // wrapper object.
            get { return Brush.FromBrush(_implementation.ActualMajorStroke); }
        }

        #endregion //ActualMajorStroke

        #region ActualMinorStroke

        /// <summary>
        /// Gets the effective stroke used when rendering the minor lines of this axis.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Brush ActualMinorStroke
        {
            get { return Brush.FromBrush(_implementation.ActualMinorStroke); }
        }

        #endregion //ActualMinorStroke

        #region ActualStroke

        /// <summary>
        /// Gets the effective stroke used when rendering the axis.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Brush ActualStroke
        {
            get { return Brush.FromBrush(_implementation.ActualStroke); }
        }

        #endregion //ActualStroke

        #region Annotations

        /// <summary>
        /// Returns a collection of <see cref="AxisAnnotation"/> objects associated with the object. 
        /// These are used to supply additional information pertaining to a specific data value that
        /// may be of interest to the user.
        /// </summary>
        /// <seealso cref="AxisAnnotation"/>
        /// <seealso cref="AxisAnnotationCollection"/>
        [JsonAPITreatAsCollection]
        [LocalizedDescription("LD_Axis_P_Annotations")]
        public AxisAnnotationCollection Annotations
        {
            // The collection object belongs to the engine axis. This property only returns its
            // external wrapper.
            get { return (AxisAnnotationCollection)_implementation.Annotations.ToExternalObject(); }
        } 

        #endregion //Annotations

        #region CrossingAxis

        /// <summary>
        /// Specifies the axis that crosses this axis.
        /// </summary>
        /// <remarks>
        /// <p>This property is used in conjunction with <see cref="CrossingValue"/>. 
        /// You can set either <see cref="CrossingValue"/> or 
        /// <see cref="CrossingAxis"/> but not both for a given axis.</p>
        /// </remarks>
        /// <seealso cref="Axis.CrossingValue"/>
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_CrossingAxis")]
        public Axis CrossingAxis
        {
            // The engine value is converted back to the wrapper Axis it was linked to when that
            // wrapper was built.
            get { return (Axis)_implementation.CrossingAxis.ToExternalObject(); }
            // A null value is passed through FromExternalObject as well. ResetCrossingAxis depends
            // on null clearing the crossing axis.
            set { _implementation.CrossingAxis = (Implementation.Axis)value.FromExternalObject(); }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeCrossingAxis()
		{
			// Serialized only when a crossing axis is set. Null is the default that
			// ResetCrossingAxis restores.
			return this.CrossingAxis != null;
		}
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetCrossingAxis()
		{
			this.CrossingAxis = null;
		}

        #endregion //CrossingAxis

        #region CrossingValue

        /// <summary>
        /// Specifies the value in data coordinates where this axis crosses the given axis.
        /// </summary>
        /// <remarks>
        /// <p>For example if you have two axes X and Y and you want to specify that X crosses Y
        /// at X=50 make X's CrossingValue = 50.</p>
        /// <p class="body">You can set either <see cref="CrossingValue"/> or <see cref="CrossingAxis"/> 
        /// but not both for a given axis.</p>
        /// <p class="code">Visual Basic Code Example:</p> 
        /// <code>
        /// ' creating a new axis
        /// Dim x1 = New NumericXAxis
        /// x1.Name = "X"
        /// 
        /// ' specifying the axis crossing at x-axis value 10.0
        /// x1.CrossingValue = 10.0
        /// </code>
        /// <p class="code">C#.NET Code Example:</p>
        /// <code>
        /// // creating a new axis
        /// NumericXAxis x1= new NumericXAxis();
        /// x1.Name = "X";	
        /// 
        /// // specifying the axis to cross at x-axis value 10.0			
        /// x1.CrossingValue = 10.0;
        /// </code>
        /// </remarks>
        /// <seealso cref="Axis.CrossingAxis"/>
        [TypeConverter(typeof(ObjectConverter))]
        [JsonAPIPrimitiveValue]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_CrossingValue")]
        public object CrossingValue
        {
            // Typed as object, so numeric, date or other values reach the engine unchanged.
            get { return _implementation.CrossingValue; }
            set { _implementation.CrossingValue = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeCrossingValue()
		{
            // Null means no crossing value and is not serialized.
            return this.CrossingValue != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetCrossingValue()
		{
			this.CrossingValue = null;
		}

        #endregion //CrossingValue

        #region EnhancedIntervalMinimumCharacters

        /// <summary>
        /// Gets or sets the minimum number of spaces between consecutive labels in the enhanced interval calculation.
        /// </summary>
        /// <remarks>
        /// Setting this property to -1 indicates that the current label formatting will be used.
        /// </remarks>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_EnhancedIntervalMinimumCharacters")]
        public int EnhancedIntervalMinimumCharacters
        {
            // -1 is the default and means the current label formatting decides the spacing.
            get { return _implementation.EnhancedIntervalMinimumCharacters; }
            set { _implementation.EnhancedIntervalMinimumCharacters = value; }
        }
        /// <summary>
        /// Determines if the property value should be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeEnhancedIntervalMinimumCharacters()
        {
            // Must stay in step with the -1 used by ResetEnhancedIntervalMinimumCharacters.
            // Otherwise the designer would write out the default value.
            return this.EnhancedIntervalMinimumCharacters != -1;
        }
        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetEnhancedIntervalMinimumCharacters()
        {
            this.EnhancedIntervalMinimumCharacters = -1;
        }

        #endregion //EnhancedIntervalMinimumCharacters

        #region EnhancedIntervalPreferMoreCategoryLabels

        /// <summary>
        /// Gets or sets whether the enhanced interval calculation should prefer fitting more category labels over having wider spacing between category labels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_EnhancedIntervalPreferMoreCategoryLabels")]
        public bool EnhancedIntervalPreferMoreCategoryLabels
        {
            get { return _implementation.EnhancedIntervalPreferMoreCategoryLabels; }
            set { _implementation.EnhancedIntervalPreferMoreCategoryLabels = value; }
        }
        /// <summary>
        /// Determines if the property value should be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeEnhancedIntervalPreferMoreCategoryLabels()
        {
            // False is the default, so only true is serialized.
            return this.EnhancedIntervalPreferMoreCategoryLabels;
        }
        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetEnhancedIntervalPreferMoreCategoryLabels()
        {
            this.EnhancedIntervalPreferMoreCategoryLabels = false;
        }

        #endregion //EnhancedIntervalPreferMoreCategoryLabels        

        #region ExpectFunctions

        /// <summary>
        /// Gets or sets whether or not this axis will be asked to convert data points to axis values.
        /// </summary>
        /// <remarks>
        /// <para class="body">If this property is false, that generally means that the data item can be interpreted on its own so conversion is not necessary. If this property is true, the axis will expect functions that convert item value to axis value.</para>
        /// </remarks>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_ExpectFunctions")]
        public bool ExpectFunctions
        {
            get { return _implementation.ExpectFunctions; }
            set { _implementation.ExpectFunctions = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeExpectFunctions()
		{
            // Only true is serialized; false is the default restored by the reset method.
            return this.ExpectFunctions;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetExpectFunctions()
		{
			this.ExpectFunctions = false;
		}

        #endregion //ExpectFunctions

        #region IsDisabled

        /// <summary>
        /// Gets or sets whether this axis is disabled.
        /// </summary>
        /// <remarks>
        /// <para class="body">If this property is true, the axis will not be rendered.</para>
        /// </remarks>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_IsDisabled")]
        public bool IsDisabled
        {
            get { return _implementation.IsDisabled; }
            set { _implementation.IsDisabled = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeIsDisabled()
		{
            // Only true is serialized; false is the default.
            return this.IsDisabled;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsDisabled()
		{
			this.IsDisabled = false;
		}

        #endregion //IsDisabled

        #region IsInverted

        /// <summary>
        /// Gets or sets whether this axis should be rendered inverted.
        /// </summary>
        /// <remarks>
        /// <para class="body">For the CategoryAxis, the center of the plot area is fixed, the axis range is changed. For the Numeric and Datetime type axis, the center of the plot area is re-calculated. For the Radial axis, plot direction is reversed. For a Category angular axis, it is reversed. In case of a crossing non-radial axis, the labels' position is fixed, but data lines are painted on the opposite axes sides.</para>
        /// <para class="note"><b>Note: </b>isInverted property does not apply to Radial axis - no matter if it is set to true or false, the axis will start counter-clockwise from the East position.</para>
        /// </remarks>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_IsInverted")]
        public bool IsInverted
        {
            get { return _implementation.IsInverted; }
            set { _implementation.IsInverted = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeIsInverted()
		{
			// Only true is serialized; false is the default.
			return this.IsInverted;
		}
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsInverted()
		{
			this.IsInverted = false;
		}

        #endregion //IsInverted

        #region Label

        /// <summary>
        /// Gets or sets the Label for the associated item.
        /// </summary>
		[TypeConverter(typeof(ObjectConverter))]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_Label")]
		public object Label
		{
			get { return _implementation.Label; }
			set { _implementation.Label = value; }
		}
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabel()
		{
			// Null is the default and is not serialized.
			return this.Label != null;
		}
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabel()
		{
			this.Label = null;
		}

        #endregion //Label

        #region LabelFormat

        /// <summary>
        /// Gets or sets the format used for the tick marks on this axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_LabelFormat")]
        public string LabelFormat
        {
            get { return _implementation.LabelFormat; }
            set { _implementation.LabelFormat = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelFormat()
		{
            // Null is the default. An empty string counts as a set value and is serialized.
            return this.LabelFormat != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelFormat()
		{
			this.LabelFormat = null;
		}

        #endregion //LabelFormat

        #region LabelFormatSpecifiers

        /// <summary>
        /// Gets or sets specifiers that will be treated specially when formatting a label.
        /// </summary>
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_LabelFormatSpecifiers")]
        public object[] LabelFormatSpecifiers
        {
            // The array reference is passed through as is, with no copy taken here.
            get { return _implementation.LabelFormatSpecifiers; }
            set { _implementation.LabelFormatSpecifiers = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelFormatSpecifiers()
		{
            // Null is the default. An empty array is still serialized.
            return this.LabelFormatSpecifiers != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelFormatSpecifiers()
		{
			this.LabelFormatSpecifiers = null;
		}

        #endregion //LabelFormatSpecifiers

        #region MajorStroke

        /// <summary>
        /// Gets or sets the stroke (color or fill) to be used when rendering the major lines of this axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_MajorStroke")]
        public Brush MajorStroke
        {
            // Returns the brush the caller last assigned, or null. Use ActualMajorStroke for the
            // brush actually drawn.
            get { return this._majorStroke; }
            set
            {
                // This is a reference comparison. Reassigning the same Brush object does not push
                // it to the engine again, so changes made inside that object are not resent
                // through this setter.
                if (this._majorStroke != value)
                {
                    this._majorStroke = value;
                    // The cache and the engine are updated together, so the getter and the engine
                    // stay in step. Null is converted and passed on too, which is how a reset
                    // clears the engine stroke.
                    this._implementation.MajorStroke = Brush.ToBrush(value);
                }
            }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeMajorStroke()
		{
            // Serialization is decided by the cached wrapper brush, not by the engine's effective
            // brush.
            return this.MajorStroke != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMajorStroke()
		{
			this.MajorStroke = null;
		}

        #endregion //MajorStroke

        #region MajorStrokeDashArray

        /// <summary>
        /// Gets or sets the DoubleCollection associated with the MajorStroke
        /// for this axis.
        /// </summary>
        [LocalizedDescription("LD_Axis_P_MajorStrokeDashArray")]
        public DoubleCollection MajorStrokeDashArray
        {
            // The collection reference is shared with the engine, so changing its items changes
            // the engine's dash pattern directly.
            get { return _implementation.MajorStrokeDashArray; }
            set { _implementation.MajorStrokeDashArray = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeMajorStrokeDashArray()
		{
            return this.MajorStrokeDashArray != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMajorStrokeDashArray()
		{
			this.MajorStrokeDashArray = null;
		}

        #endregion //MajorStrokeDashArray

        #region MajorStrokeThickness

        /// <summary>
        /// Gets or sets the MajorStrokeThickness associated with the MajorStroke
        /// for this axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_MajorStrokeThickness")]
        public double MajorStrokeThickness
        {
            get { return _implementation.MajorStrokeThickness; }
            set { _implementation.MajorStrokeThickness = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeMajorStrokeThickness()
		{
            // 1 is the default thickness. Equals on double compares exactly, so 1.0000001 is
            // serialized.
            return !this.MajorStrokeThickness.Equals(1);
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMajorStrokeThickness()
		{
			// Must match the 1 tested in ShouldSerializeMajorStrokeThickness.
			this.MajorStrokeThickness = 1;
		}

        #endregion //MajorStrokeThickness

        #region MinorStroke

        /// <summary>
        /// Gets or sets the stroke (color or fill) to be used when rendering the minor lines of this axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_MinorStroke")]
        public Brush MinorStroke
        {
            // Returns the cached brush, or null; see ActualMinorStroke for the effective brush.
            get { return this._minorStroke; }
            set
            {
                // This is a reference comparison; the same Brush object assigned again is not
                // resent to the engine.
                if (this._minorStroke != value)
                {
                    this._minorStroke = value;
                    // Null is passed through as well, which clears the engine's minor stroke on
                    // reset.
                    this._implementation.MinorStroke = Brush.ToBrush(value);
                }
            }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeMinorStroke()
		{
            return this.MinorStroke != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinorStroke()
		{
			this.MinorStroke = null;
		}

        #endregion //MinorStroke

        #region MinorStrokeDashArray

        /// <summary>
        /// Gets or sets the DoubleCollection associated with the MinorStroke
        /// for this axis.
        /// </summary>
        [LocalizedDescription("LD_Axis_P_MinorStrokeDashArray")]
        public DoubleCollection MinorStrokeDashArray
        {
            get { return _implementation.MinorStrokeDashArray; }
            set { _implementation.MinorStrokeDashArray = value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeMinorStrokeDashArray()
		{
            return this.MinorStrokeDashArray != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinorStrokeDashArray()
		{
			this.MinorStrokeDashArray = null;
		}


        #endregion //MinorStrokeDashArray

        #region MinorStrokeThickness

        /// <summary>
        /// Gets or sets the MinorStrokeThickness associated with the MinorStroke
        /// for this axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_MinorStrokeThickness")]
        public double MinorStrokeThickness
        {
            get { return _implementation.MinorStrokeThickness; }
            set { _implementation.MinorStrokeThickness = value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeMinorStrokeThickness()
		{
            // 1 is the default minor thickness.
            return !this.MinorStrokeThickness.Equals(1);
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinorStrokeThickness()
		{
			this.MinorStrokeThickness = 1;
		}


        #endregion //MinorStrokeThickness

        #region ShouldAvoidAnnotationCollisions

        /// <summary>
        /// Gets or sets whether to avoid collisions between axis annotations and
        /// axis elements such as labels or tick marks.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_ShouldAvoidAnnotationCollisions")]
        public bool ShouldAvoidAnnotationCollisions
        {
            get { return _implementation.ShouldAvoidAnnotationCollisions; }
            set { _implementation.ShouldAvoidAnnotationCollisions = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeShouldAvoidAnnotationCollisions()
		{
            return this.ShouldAvoidAnnotationCollisions;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShouldAvoidAnnotationCollisions()
		{
			this.ShouldAvoidAnnotationCollisions = false;
		}

        #endregion //ShouldAvoidAnnotationCollisions

        #region ShouldKeepAnnotationsInView

        /// <summary>
        /// Gets or sets whether axis annotations that would be outside the viewable region
        /// should be moved in along the axis so they are visible.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_ShouldKeepAnnotationsInView")]
        public bool ShouldKeepAnnotationsInView
        {
            get { return _implementation.ShouldKeepAnnotationsInView; }
            // The cast is a no-op because value is already bool.
            set { _implementation.ShouldKeepAnnotationsInView = (bool)value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeShouldKeepAnnotationsInView()
		{
            // Only true is serialized; false is the default.
            return this.ShouldKeepAnnotationsInView;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShouldKeepAnnotationsInView()
		{
			this.ShouldKeepAnnotationsInView = false;
		}

        #endregion //ShouldKeepAnnotationsInView

        #region Strip

        /// <summary>
        /// Gets or sets the stroke (color or fill) to be used when rendering the axis strip.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_Strip")]
        public Brush Strip
        {
            // Returns the cached brush, not a conversion of the engine value.
            get { return this._strip; }
            set
            {
                // This is a reference comparison, as with the other cached brushes.
                if (this._strip != value)
                {
                    this._strip = value;
                    // Null is passed through, which clears the engine strip on reset.
                    this._implementation.Strip = Brush.ToBrush(value);
                }
            }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeStrip()
		{
            return this.Strip != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStrip()
		{
			this.Strip = null;
		}

        #endregion //Strip

        #region Stroke

        /// <summary>
        /// Gets or sets the stroke (color or fill) to be used when rendering the axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_Stroke")]
        public Brush Stroke
        {
            // Returns the cached brush; ActualStroke reports what the engine draws.
            get { return this._stroke; }
            set
            {
                // This is a reference comparison; only a different Brush object reaches the
                // engine.
                if (this._stroke != value)
                {
                    this._stroke = value;
                    // Null is passed through, which clears the engine stroke on reset.
                    this._implementation.Stroke = Brush.ToBrush(value);
                }
            }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeStroke()
		{
            return this.Stroke != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStroke()
		{
			this.Stroke = null;
		}

        #endregion //Stroke

        #region StrokeDashArray

        /// <summary>
        /// Gets or sets the DoubleCollection associated with the Stroke
        /// for this axis.
        /// </summary>
        [LocalizedDescription("LD_Axis_P_StrokeDashArray")]
        public DoubleCollection StrokeDashArray
        {
            // The collection is shared with the engine, and no copy is made.
            get { return _implementation.StrokeDashArray; }
            set { _implementation.StrokeDashArray = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeStrokeDashArray()
		{
            return this.StrokeDashArray != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStrokeDashArray()
		{
			this.StrokeDashArray = null;
		}


        #endregion //StrokeDashArray

        #region StrokeThickness

        /// <summary>
        /// Gets or sets the StrokeThickness associated with the Stroke
        /// for this axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_StrokeThickness")]
        public double StrokeThickness
        {
            get { return _implementation.StrokeThickness; }
            set { _implementation.StrokeThickness = value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeStrokeThickness()
		{
            // 1 is the default axis line thickness.
            return !this.StrokeThickness.Equals(1);
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStrokeThickness()
		{
			this.StrokeThickness = 1;
		}


        #endregion //StrokeThickness        

        #region TickLength

        /// <summary>
        /// Gets or sets the length of the ticks that mark the locations where the axis breaks.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_TickLength")]
        public double TickLength
        {
            // NaN is the default value here.
            get { return _implementation.TickLength; }
            set { _implementation.TickLength = value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTickLength()
		{
            // double.NaN.Equals(double.NaN) is true in .NET, unlike ==, so a NaN length is
            // correctly treated as the default and not serialized.
            return !this.TickLength.Equals(double.NaN);
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTickLength()
		{
			// NaN is the default restored on reset, matching ShouldSerializeTickLength.
			this.TickLength = double.NaN;
		}

        #endregion //TickLength

        #region TickStroke

        /// <summary>
        /// Gets or sets the stroke (color or fill) to be used when rendering the ticks associated with this axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_TickStroke")]
        public Brush TickStroke
        {
            // Returns the cached brush, not the engine value.
            get { return this._tickStroke; }
            set
            {
                // This is a reference comparison; the same object assigned again is not resent.
                if (this._tickStroke != value)
                {
                    this._tickStroke = value;
                    // Null is passed through, which clears the engine tick stroke.
                    this._implementation.TickStroke = Brush.ToBrush(value);
                }
            }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTickStroke()
		{
            return this.TickStroke != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTickStroke()
		{
			this.TickStroke = null;
		}

        #endregion //TickStroke

        #region TickStrokeThickness

        /// <summary>
        /// Gets or sets the TickStrokeThickness associated with the TickStroke
        /// for this axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_TickStrokeThickness")]
        public double TickStrokeThickness
        {
            get { return _implementation.TickStrokeThickness; }
            set { _implementation.TickStrokeThickness = value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTickStrokeThickness()
		{
            // The tick thickness default is 2, unlike the other thicknesses, which default to 1.
            return !this.TickStrokeThickness.Equals(2);
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTickStrokeThickness()
		{
			// Must match the 2 in ShouldSerializeTickStrokeThickness.
			this.TickStrokeThickness = 2;
		}

        #endregion //TickStrokeThickness

        #region Title

        /// <summary>
        /// Gets or sets the title associated with this axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_Title")]
        public String Title
        {
            get { return _implementation.Title; }
            set { _implementation.Title = value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTitle()
		{
            // Null is the default. An empty title string is still serialized.
            return this.Title != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitle()
		{
			this.Title = null;
		}

        #endregion //Title

        #region UseEnhancedIntervalManagement

        /// <summary>
        /// Gets or sets whether the axis should use interval calculations that are designed for better balance between 
        /// performance, auto layout simplicity, and interval quality.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_UseEnhancedIntervalManagement")]
        public bool UseEnhancedIntervalManagement
        {
            get { return _implementation.UseEnhancedIntervalManagement; }
            set { _implementation.UseEnhancedIntervalManagement = value; }
        }
        /// <summary>
        /// Determines if the property value should be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeUseEnhancedIntervalManagement()
        {
            return this.UseEnhancedIntervalManagement;
        }
        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseEnhancedIntervalManagement()
        {
            this.UseEnhancedIntervalManagement = false;
        }

        #endregion //UseEnhancedIntervalManagement          

        #region UsePerLabelHeightMeasurement

        /// <summary>
        /// Gets or sets whether the label height used to determine whether labels overlap may vary per axis label, for each visible label in the axis.
        /// </summary>
        /// <remarks>
        /// <para class="body">If False, a constant height is used to determine whether labels overlap, based on how the axis would like to format its labels.</para>
        /// <para class="body">If True, then for each visible axis label, the axis will inform its related series of the desired visibile label. The series is then asked to provide a size for 
        /// the stack of axis labels. This size will be used to determine visible labels based on whether they would overlap, which may vary per-series, depending on what the series is able
        /// to report back as a stacked label size.</para>
        /// </remarks>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_UsePerLabelHeightMeasurement")]
        public bool UsePerLabelHeightMeasurement
        {
            get { return _implementation.UsePerLabelHeightMeasurement; }
            set { _implementation.UsePerLabelHeightMeasurement = value; }
        }
        /// <summary>
        /// Determines if the property value should be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeUsePerLabelHeightMeasurement()
        {
            // True is the default, so only false is serialized.
            return !this.UsePerLabelHeightMeasurement;
        }
        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUsePerLabelHeightMeasurement()
        {
            // Must match the inverted test in ShouldSerializeUsePerLabelHeightMeasurement.
            this.UsePerLabelHeightMeasurement = true;
        }
        #endregion //UsePerLabelHeightMeasurement

        /// <include file='.\Axis.doc.xml' path='Axis/IsAngular/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAngular
        {
            get { return _implementation.IsAngular; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/IsCategory/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsCategory
        {
            get { return _implementation.IsCategory; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/IsCategoryDateTime/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsCategoryDateTime
        {
            get { return _implementation.IsCategoryDateTime; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/IsContinuous/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsContinuous
        {
            get { return _implementation.IsContinuous; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/IsDateTime/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDateTime
        {
            get { return _implementation.IsDateTime; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/IsNumeric/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsNumeric
        {
            get { return _implementation.IsNumeric; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/IsOrdinal/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOrdinal
        {
            get { return _implementation.IsOrdinal; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/IsPiecewise/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsPiecewise
        {
            get { return _implementation.IsPiecewise; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/IsRadial/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsRadial
        {
            get { return _implementation.IsRadial; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/IsSorting/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSorting
        {
            get { return _implementation.IsSorting; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/IsVertical/*' />
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVertical
        {
            get { return _implementation.IsVertical; }
        }

        /// <include file='.\Axis.doc.xml' path='Axis/Name/*' />
        [LocalizedDescription("LD_Axis_P_Name")]
        [LocalizedCategory("LC_Behavior")]
        public String Name
        {
            // Name is kept on the engine element itself, reached through the FrameworkElement
            // cast.
            get { return ((Infragistics.Portable.Components.UI.FrameworkElement)this.Implementation).Name; }
            set { ((Infragistics.Portable.Components.UI.FrameworkElement)this.Implementation).Name = value; }
        }
        /// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeName()
		{
            // Null and empty both count as unset, so an empty name is not serialized.
            return !string.IsNullOrEmpty(this.Name);
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetName()
		{
			this.Name = null;
		}

        /// <include file='.\Axis.doc.xml' path='Axis/SeriesViewer/*' />
        [LocalizedDescription("LD_Axis_P_SeriesViewer")]
        [LocalizedCategory("LC_Behavior")]
        public SeriesViewer SeriesViewer
        {
            // Returns null while the engine axis is not attached to a viewer. If the viewer's
            // external object is not a SeriesViewer, the as-cast also yields null.
            get
            {
                if (_implementation.SeriesViewer == null)
                {
                    return null;
                }
                else
                {
                    return _implementation.SeriesViewer.ExternalObject as SeriesViewer;
                }
            }
        }		

        #region TickStrokeDashArray

        /// <summary>
        /// Gets or sets the DoubleCollection associated with the TickStroke
        /// for this axis.
        /// </summary>
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("LD_Axis_P_TickStrokeDashArray")]
        public DoubleCollection TickStrokeDashArray
        {
            get { return _implementation.TickStrokeDashArray; }
            set { _implementation.TickStrokeDashArray = value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTickStrokeDashArray()
		{
			// Null and an empty collection both count as the default, so neither is serialized.
			return this.TickStrokeDashArray != null && this.TickStrokeDashArray.Count > 0;
		}
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTickStrokeDashArray()
		{
            // Reset empties the existing collection in place and does not replace it with null.
            // Anyone holding the same collection sees it emptied.
            if (this.TickStrokeDashArray != null)
                this.TickStrokeDashArray.Clear();
		}


        #endregion //TickStrokeDashArray

        #region TitlePosition

        /// <summary>
        /// Gets or sets the position of the axis title.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_TitlePosition")]
        public AxisTitlePosition TitlePosition
        {
            // Title settings are created on demand before every read and write, so reading never
            // fails on a missing settings object.
            get { AssertTitleSettings(); return (AxisTitlePosition)_implementation.TitleSettings.Position; }
            set { AssertTitleSettings(); _implementation.TitleSettings.Position = (Implementation.AxisTitlePosition)value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTitlePosition()
		{
            // 0 is compared against the enum. Serialization therefore assumes
            // AxisTitlePosition.Auto, used by the reset method, is the zero value.
            return this.TitlePosition != 0;
		}
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitlePosition()
		{
			this.TitlePosition = AxisTitlePosition.Auto;
		}

        #endregion //TitlePosition

        #region TitleMargin

        /// <summary>
        /// Gets or sets padding information associated with the axis title.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_TitleMargin")]
        public System.Windows.Forms.Padding TitleMargin
        {
            // Margins map to four separate engine doubles. See GetMargin for how they are rounded.
            get { return GetMargin(MarginType.Title); }
            set { SetMargin(MarginType.Title, value); }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTitleMargin()
		{
            // An all-zero Padding is treated as the default. Because GetMargin turns NaN sides
            // into 0, unset engine margins also count as the default.
            return this.TitleMargin != System.Windows.Forms.Padding.Empty;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleMargin()
		{
			this.TitleMargin = System.Windows.Forms.Padding.Empty;
		}

        #endregion //TitleMargin

        #region TitleAngle

        /// <summary>
        /// Gets or sets the rotation angle of the TitleText.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_TitleAngle")]
        public double TitleAngle
        {
            // For a vertical axis, AssertTitleSettings seeds the angle with -90 when it creates
            // the settings object.
            get { AssertTitleSettings(); return _implementation.TitleSettings.Angle; }
            set { AssertTitleSettings(); _implementation.TitleSettings.Angle = (double)value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTitleAngle()
		{
            // The default angle depends on orientation: -90 for a vertical axis and 0 otherwise.
            // For example, a vertical axis at -90 is not serialized, while a horizontal one at -90
            // is.
            return this.TitleAngle != (this.IsVertical ? -90 : 0);
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleAngle()
		{
			// Uses the same orientation rule as ShouldSerializeTitleAngle, so a reset value is
			// never serialized.
			this.TitleAngle = this.IsVertical ? -90 : 0;
		}

        #endregion //TitleAngle              

        #region TitleFontSize

        /// <summary>
        /// Gets or sets the font size of the TitleText.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_TitleFontSize")]
        public double TitleFontSize
        {
            // The font size is stored inside the engine TextStyle, not as its own field.
            get { AssertTitleSettings(); return Infragistics.APIConverters.GetFontSize(_implementation.TitleSettings.TextStyle, null); }
            // SetFontSize returns a style that is assigned back. The other font parts kept in that
            // style are carried along by the converter.
            set 
            { AssertTitleSettings(); _implementation.TitleSettings.TextStyle = Infragistics.APIConverters.SetFontSize(_implementation.TitleSettings.TextStyle, value, null, null); }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTitleFontSize()
		{
            // 12 is the default title font size.
            return (this.TitleFontSize != 12);
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleFontSize()
		{
			this.TitleFontSize = 12;
		}

        #endregion //TitleFontSize

        #region TitleFontFamily

        /// <summary>
        /// Gets or sets the font family of the TitleText.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedDescription("LD_Axis_P_TitleFontFamily")]
        public String TitleFontFamily
        {
            get 
            { AssertTitleSettings(); return Infragistics.APIConverters.GetFontFamily(_implementation.TitleSettings.TextStyle, null); }
            set 
            { AssertTitleSettings(); _implementation.TitleSettings.TextStyle = Infragistics.APIConverters.SetFontFamily(_implementation.TitleSettings.TextStyle, value, null, null); }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTitleFontFamily()
		{
            // "Verdana" is the default family. A null family counts as set and is serialized.
            return !(this.TitleFontFamily == (string)"Verdana");
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleFontFamily()
		{
			this.TitleFontFamily = "Verdana";
		}

        #endregion //TitleFontFamily

        #region TitleTextColor

        /// <summary>
        /// Gets or sets the color or fill for the TitleText.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [TypeConverter(typeof(BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_Axis_P_TitleTextColor")]
        public Brush TitleTextColor
        {
            // Converts the engine brush on each read, so a new wrapper may be returned each time.
            get { AssertTitleSettings(); return Brush.FromBrush(_implementation.TitleSettings.TextColor); }
            set 
            { AssertTitleSettings(); _implementation.TitleSettings.TextColor = Brush.ToBrush(value); }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTitleTextColor()
		{
            // Null is the default and is not serialized.
            return this.TitleTextColor != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextColor()
		{
			this.TitleTextColor = null;
		}

        #endregion //TitleTextColor        

        #region TitleHorizontalAlignment

        /// <summary>
        /// Gets or sets how to align contents of the Title horizontally within the surrounding respect of the title.
        /// </summary>
        [LocalizedCategory("LC_Appearance")] 
        [LocalizedDescription("LD_Axis_P_TitleHorizontalAlignment")]
        public Infragistics.Portable.Components.UI.HorizontalAlignment TitleHorizontalAlignment
        {
            get { AssertTitleSettings(); return _implementation.TitleSettings.HorizontalAlignment; }
            set
            { AssertTitleSettings(); _implementation.TitleSettings.HorizontalAlignment = (Infragistics.Portable.Components.UI.HorizontalAlignment)value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTitleHorizontalAlignment()
		{
            // Left is the default alignment here.
            return this.TitleHorizontalAlignment != Infragistics.Portable.Components.UI.HorizontalAlignment.Left;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleHorizontalAlignment()
		{
			this.TitleHorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Left;
		}

        #endregion //TitleHorizontalAlignment

        #region TitleVerticalAlignment

        /// <summary>
        /// Gets or sets how to align contents of the Title veritically within the surrounding respect of the title.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_TitleVerticalAlignment")]
        public Infragistics.Portable.Components.UI.VerticalAlignment TitleVerticalAlignment
        {
            get { AssertTitleSettings(); return _implementation.TitleSettings.VerticalAlignment; }
            set
            { AssertTitleSettings(); _implementation.TitleSettings.VerticalAlignment = (Infragistics.Portable.Components.UI.VerticalAlignment)value; }

        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTitleVerticalAlignment()
		{
            // Center is the default alignment here.
            return this.TitleVerticalAlignment != Infragistics.Portable.Components.UI.VerticalAlignment.Center;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleVerticalAlignment()
		{
			this.TitleVerticalAlignment = Infragistics.Portable.Components.UI.VerticalAlignment.Center;
		}

        #endregion //TitleVerticalAlignment

        #region TitleTextStyle

        /// <summary>
        /// Gets or sets the style of the TitleText.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_TitleTextStyle")]
        public System.Drawing.FontStyle TitleTextStyle
        {
            get { AssertTitleSettings(); return Infragistics.APIConverters.GetFontStyle(_implementation.TitleSettings.TextStyle, null); }
            // The font style is stored in the same engine TextStyle as the size and family.
            set { AssertTitleSettings(); _implementation.TitleSettings.TextStyle = Infragistics.APIConverters.SetFontStyle(_implementation.TitleSettings.TextStyle, value, null, null); }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeTitleTextStyle()
		{
            // Regular is the default style.
            return this.TitleTextStyle != System.Drawing.FontStyle.Regular;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextStyle()
		{
			this.TitleTextStyle = System.Drawing.FontStyle.Regular;
		}

        #endregion //TitleTextStyle

        #region LabelMargin

        /// <summary>
        /// Gets or sets padding information indicating the amount of space between labels on this axis in addition
        /// to the size of the labels themselves. The system adds this space between adjacent axis labels,
        /// and ensures that none of the labels overlap.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_LabelMargi")]
        public System.Windows.Forms.Padding LabelMargin
        {
            // The same Padding mapping as TitleMargin, but for the label settings object.
            get { return GetMargin(MarginType.Label); }
            set { SetMargin(MarginType.Label, value); }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelMargin()
		{
            return this.LabelMargin != System.Windows.Forms.Padding.Empty;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelMargin()
		{
			this.LabelMargin = System.Windows.Forms.Padding.Empty;
		}

        #endregion //LabelMargin

        #region LabelAngle

        /// <summary>
        /// Gets or sets the rotation angle, in degrees, of the axis labels for this axis.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_LabelAngle")]
        public double LabelAngle
        {
            // Label settings are created on demand before each read and write.
            get { AssertLabelSettings(); return _implementation.LabelSettings.Angle; }
            set { AssertLabelSettings(); _implementation.LabelSettings.Angle = (double)value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelAngle()
		{
            // 0 degrees is the default label angle.
            return this.LabelAngle != 0;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelAngle()
		{
			this.LabelAngle = 0;
		}

        #endregion //LabelAngle

        #region LabelFontSize

        /// <summary>
        /// Gets or sets the font size for the labels on this axis.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_LabelFontSize")]
        public double LabelFontSize
        {
            get { AssertLabelSettings(); return Infragistics.APIConverters.GetFontSize(_implementation.LabelSettings.TextStyle, null); }
            set { AssertLabelSettings(); _implementation.LabelSettings.TextStyle = Infragistics.APIConverters.SetFontSize(_implementation.LabelSettings.TextStyle, value, null, null); }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelFontSize()
		{
            // 12 is the default label font size.
            return this.LabelFontSize != 12;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelFontSize()
		{
			this.LabelFontSize = 12;
		}

        #endregion //LabelFontSize

        #region LabelFontFamily

        /// <summary>
        /// Gets or sets the font family for the labels on this axis.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedDescription("LD_Axis_P_LabelFontFamily")]
        public String LabelFontFamily
        {
            get { AssertLabelSettings(); return Infragistics.APIConverters.GetFontFamily(_implementation.LabelSettings.TextStyle, null); }
            set { AssertLabelSettings(); _implementation.LabelSettings.TextStyle = Infragistics.APIConverters.SetFontFamily(_implementation.LabelSettings.TextStyle, value, null, null); }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelFontFamily()
		{
            // "Verdana" is the default; any other value, including null, is serialized.
            return !(this.LabelFontFamily == (string)"Verdana");
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelFontFamily()
		{
			this.LabelFontFamily = "Verdana";
		}

        #endregion //LabelFontFamily

        #region LabelsVisible

        /// <summary>
        /// Gets or sets whether the axis labels for this axis will be rendered.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_LabelsVisible")]
        public bool LabelsVisible
        {
            // Only Visible counts as true. Any other engine Visibility value reads as false.
            get { AssertLabelSettings(); return _implementation.LabelSettings.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible; }
            // False maps to Collapsed rather than Hidden, so hidden labels take no layout space.
            set { AssertLabelSettings(); _implementation.LabelSettings.Visibility = (bool)value ? Infragistics.Portable.Components.UI.Visibility.Visible : Infragistics.Portable.Components.UI.Visibility.Collapsed; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelsVisible()
		{
            // True is the default, so only false is serialized.
            return !this.LabelsVisible;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelsVisible()
		{
			this.LabelsVisible = true;
		}

        #endregion //LabelsVisible

        #region LabelLocation

        /// <summary>
        /// Gets or sets where the axis labels should be located.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_LabelLocation")]
        public AxisLabelsLocation LabelLocation
        {
            get { AssertLabelSettings(); return (AxisLabelsLocation)_implementation.LabelSettings.Location; }
            set { AssertLabelSettings(); _implementation.LabelSettings.Location = (Implementation.AxisLabelsLocation)value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelLocation()
		{
            // OutsideBottom is the default location.
            return this.LabelLocation != AxisLabelsLocation.OutsideBottom;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelLocation()
		{
			this.LabelLocation = AxisLabelsLocation.OutsideBottom;
		}

        #endregion //LabelLocation

        #region LabelExtent

        /// <summary>
        /// Gets or sets the maximum extent of the axis labels in pixels when measured perpendicular to the axis.
        /// </summary>
        [DefaultValue(double.NaN)]
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_LabelExtent")]
        public double LabelExtent
        {
            // NaN is the default, as declared by the DefaultValue attribute.
            get { AssertLabelSettings(); return _implementation.LabelSettings.Extent; }
            set { AssertLabelSettings(); _implementation.LabelSettings.Extent = (double)value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelExtent()
		{
            // IsNaN is used because NaN never equals itself under !=.
            return !double.IsNaN(this.LabelExtent);
		}
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelExtent()
		{
			this.LabelExtent = double.NaN;
		}

        #endregion //LabelExtent

        #region ShowFirstLabel

        /// <summary>
        /// Gets or sets whether the first label should be shown.
        /// This is the value associated with the minimum value of the axis range.
        /// Note that setting this property to false may not have an effect if the first label is close to the visual bounds of the axis as a result of other displaying
        /// other labels across the axis.
        /// </summary>
        [DefaultValue(true)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_Axis_P_ShowFirstLabel")]
        public bool ShowFirstLabel
        {
            // True is the default, matching the DefaultValue attribute.
            get { AssertLabelSettings(); return _implementation.LabelSettings.ShowFirstLabel; }
            set { AssertLabelSettings(); _implementation.LabelSettings.ShowFirstLabel = (bool)value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeShowFirstLabel()
		{
            // Only false is serialized.
            return !this.ShowFirstLabel;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShowFirstLabel()
		{
			this.ShowFirstLabel = true;
		}

        #endregion //ShowFirstLabel

        #region LabelTextColor

        /// <summary>
        /// Gets or sets the color or fill for the labels on this axis.
        /// </summary>
        [TypeConverter(typeof(BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_LabelTextColor")]
        public Brush LabelTextColor
        {
            get { AssertLabelSettings(); return Brush.FromBrush(_implementation.LabelSettings.TextColor); }
            set { AssertLabelSettings(); _implementation.LabelSettings.TextColor = Brush.ToBrush(value); }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelTextColor()
		{
            // Null is the default and is not serialized.
            return this.LabelTextColor != null;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelTextColor()
		{
			this.LabelTextColor = null;
		}

        #endregion //LabelTextColor                                

        #region LabelTextStyle

        /// <summary>
        /// Gets or sets the font style for the labels on this axis.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_LabelTextStyle")]
        public System.Drawing.FontStyle LabelTextStyle
        {
            get { AssertLabelSettings(); return Infragistics.APIConverters.GetFontStyle(_implementation.LabelSettings.TextStyle, null); }
            set { AssertLabelSettings(); _implementation.LabelSettings.TextStyle = Infragistics.APIConverters.SetFontStyle(_implementation.LabelSettings.TextStyle, value, null, null); }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelTextStyle()
		{
            // Regular is the default style.
            return this.LabelTextStyle != System.Drawing.FontStyle.Regular;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelTextStyle()
		{
			this.LabelTextStyle = System.Drawing.FontStyle.Regular;
		}

        #endregion //LabelTextStyle

        #region LabelHorizontalAlignment

        /// <summary>
        /// Gets or sets how to align contents of the Label horizontally within the surrounding respect of the Label.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_LabelHorizontalAlignment")]
        public Infragistics.Portable.Components.UI.HorizontalAlignment LabelHorizontalAlignment
        {
            get { AssertLabelSettings(); return _implementation.LabelSettings.HorizontalAlignment; }
            set
            { AssertLabelSettings(); _implementation.LabelSettings.HorizontalAlignment = (Infragistics.Portable.Components.UI.HorizontalAlignment)value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelHorizontalAlignment()
		{
            // Left is the default alignment here.
            return this.LabelHorizontalAlignment != Infragistics.Portable.Components.UI.HorizontalAlignment.Left;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelHorizontalAlignment()
		{
			this.LabelHorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Left;
		}

        #endregion //LabelHorizontalAlignment

        #region LabelVerticalAlignment

        /// <summary>
        /// Gets or sets how to align contents of the Label veritically within the surrounding respect of the Label.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_Axis_P_LabelVerticalAlignment")]
        public Infragistics.Portable.Components.UI.VerticalAlignment LabelVerticalAlignment
        {
            get { AssertLabelSettings(); return _implementation.LabelSettings.VerticalAlignment; }
            set
            { AssertLabelSettings(); _implementation.LabelSettings.VerticalAlignment = (Infragistics.Portable.Components.UI.VerticalAlignment)value; }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelVerticalAlignment()
		{
            // Center is the default alignment here.
            return this.LabelVerticalAlignment != Infragistics.Portable.Components.UI.VerticalAlignment.Center;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelVerticalAlignment()
		{
			this.LabelVerticalAlignment = Infragistics.Portable.Components.UI.VerticalAlignment.Center;
		}

        #endregion //LabelVerticalAlignment

        /// <include file='.\Axis.doc.xml' path='Axis/Visibility/*' />
        [LocalizedDescription("LD_Axis_P_Visibility")]
        [LocalizedCategory("LC_Behavior")]
        public Infragistics.Portable.Components.UI.Visibility Visibility
        {
            // Visibility lives on the engine element, reached through the FrameworkElement cast.
            get { return ((Infragistics.Portable.Components.UI.FrameworkElement)this.Implementation).Visibility; }
            set 
            { 
                // Rejects integer values cast to the enum that name no member, before they reach
                // the engine.
                if (!Enum.IsDefined(typeof(Infragistics.Portable.Components.UI.Visibility), value)) { throw new InvalidEnumArgumentException("value", (int)value, typeof(Infragistics.Portable.Components.UI.Visibility)); }
                ((Infragistics.Portable.Components.UI.FrameworkElement)this.Implementation).Visibility = value;
            }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeVisibility()
		{
            // Visible is the default, so only other values are serialized.
            return this.Visibility != Infragistics.Portable.Components.UI.Visibility.Visible;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVisibility()
		{
			this.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}


        #region Opacity

        /// <summary>
        /// Obtains or sets the value indicating the degree to which the axis is opaque.
        /// </summary>
        [LocalizedDescription("LD_Axis_P_Opacity")]
        [LocalizedCategory("LC_Behavior")]
        public double Opacity
        {
            // Opacity lives on the engine element.
            get { return ((Infragistics.Portable.Components.UI.FrameworkElement)this.Implementation).Opacity; }

            set
            {
                // The bounds are inclusive, so 0 and 1 are accepted. NaN fails both comparisons
                // and is therefore passed through.
                if (value < 0 || value > 1)
                {
                    throw new ArgumentException("value must be between 0.0 and 1.0", "value");
                }
                ((Infragistics.Portable.Components.UI.FrameworkElement)this.Implementation).Opacity = (double)value;
            }
        }
		/// <summary>
		/// Determines if the property value should be serialized.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeOpacity()
		{
            // 1, fully opaque, is the default.
            return this.Opacity != 1;
        }
		/// <summary>
        /// Resets the property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOpacity()
		{
			this.Opacity = 1;
		}


        #endregion //Opacity        

        /// <summary>
        /// Exposes the engine axis through the external-object interface.
        /// </summary>
        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }

        #endregion //Public Properties

        #region Properties - Internal

        internal Implementation.Axis Implementation
        {
            get { return _implementation; }
        }

        #endregion //Properties - Internal

        #region Methods - Private

        /// <summary>
        /// Only in design mode does this pass the axes collection to every series of the attached
        /// viewer. At run time it does nothing.
        /// </summary>
        private void FixupAxisReferences(AxesCollection axes)
		{
			if (this.SeriesViewer != null && this.SeriesViewer.IsDesignMode)
			{
				foreach (Series s in this.SeriesViewer.Series)
					s.FixupAxisReferences(axes);				
			}
		}

        /// <summary>
        /// Makes sure the engine has a label settings object before any label property touches it.
        /// A null check alone would throw on the first access.
        /// </summary>
        private void AssertLabelSettings()
        {
            if (this.Implementation.LabelSettings == null)
                this.Implementation.LabelSettings = new Implementation.AxisLabelSettings();
        }

        /// <summary>
        /// Creates title settings on first use. A vertical axis starts at -90 degrees so its title
        /// runs along the axis; this matches the TitleAngle default.
        /// </summary>
        private void AssertTitleSettings()
        {
            if (this.Implementation.TitleSettings == null)
            {
                this.Implementation.TitleSettings = new Implementation.TitleSettings();

                if (IsVertical)
                {
                    this.Implementation.TitleSettings.Angle = -90.0;
                }
            }
        }

        #endregion //Methods - Private

        #region Methods - Public

        /// <include file='.\Axis.doc.xml' path='Axis/GetScaledValueList/*' />
		public virtual void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
		{
			// The cast to the engine type is a direct cast, unlike GetScaledValue, which goes
			// through FromExternalObject.
			Implementation.GetScaledValueList(unscaledValues, startIndex, count, (Implementation.ScalerParams)p);
		}		

        /// <include file='.\Axis.doc.xml' path='Axis/GetUnscaledValueList/*' />
		public virtual void GetUnscaledValueList(IList<double> scaledValues, int startIndex, int count, ScalerParams p)
		{
			Implementation.GetUnscaledValueList(scaledValues, startIndex, count, (Implementation.ScalerParams)p);
		}
		

        #region MarginType enum

        private enum MarginType
        {
            Title,
            Label
        }

        #endregion //MarginType enum

        /// <summary>
        /// Each Padding side is written to its engine margin as a double. The ints widen exactly,
        /// so 3 becomes 3.0.
        /// </summary>
        private void SetMargin(MarginType marginType, System.Windows.Forms.Padding value)
        {
            switch (marginType)
            {
                case MarginType.Title:
                    AssertTitleSettings();
                    Implementation.TitleSettings.LeftMargin = (double)value.Left;
                    Implementation.TitleSettings.TopMargin = (double)value.Top;
                    Implementation.TitleSettings.RightMargin = (double)value.Right;
                    Implementation.TitleSettings.BottomMargin = (double)value.Bottom;
                    break;
                case MarginType.Label:
                    AssertLabelSettings();
                    Implementation.LabelSettings.LeftMargin = (double)value.Left;
                    Implementation.LabelSettings.TopMargin = (double)value.Top;
                    Implementation.LabelSettings.RightMargin = (double)value.Right;
                    Implementation.LabelSettings.BottomMargin = (double)value.Bottom;
                    break;
            }
        }

        /// <summary>
        /// Converts engine margins back to a Padding. A NaN side is left at 0, and other sides
        /// round up with Ceiling, so 2.3 reads back as 3 and -2.7 as -2.
        /// </summary>
        private System.Windows.Forms.Padding GetMargin(MarginType marginType)
        {
            // Starting from Empty makes any unset (NaN) side read as 0.
            System.Windows.Forms.Padding retVal = System.Windows.Forms.Padding.Empty;

            switch (marginType)
            {
                case MarginType.Title:
                    AssertTitleSettings();
                    if (!double.IsNaN(Implementation.TitleSettings.LeftMargin))
                    {
                        retVal.Left = (int)System.Math.Ceiling(Implementation.TitleSettings.LeftMargin);
                    }
                    if (!double.IsNaN(Implementation.TitleSettings.TopMargin))
                    {
                        retVal.Top = (int)System.Math.Ceiling(Implementation.TitleSettings.TopMargin);
                    }
                    if (!double.IsNaN(Implementation.TitleSettings.RightMargin))
                    {
                        retVal.Right = (int)System.Math.Ceiling(Implementation.TitleSettings.RightMargin);
                    }
                    if (!double.IsNaN(Implementation.TitleSettings.BottomMargin))
                    {
                        retVal.Bottom = (int)System.Math.Ceiling(Implementation.TitleSettings.BottomMargin);
                    }
                    break;
                case MarginType.Label:
                    AssertLabelSettings();
                    if (!double.IsNaN(Implementation.LabelSettings.LeftMargin))
                    {
                        retVal.Left = (int)System.Math.Ceiling(Implementation.LabelSettings.LeftMargin);
                    }
                    if (!double.IsNaN(Implementation.LabelSettings.TopMargin))
                    {
                        retVal.Top = (int)System.Math.Ceiling(Implementation.LabelSettings.TopMargin);
                    }
                    if (!double.IsNaN(Implementation.LabelSettings.RightMargin))
                    {
                        retVal.Right = (int)System.Math.Ceiling(Implementation.LabelSettings.RightMargin);
                    }
                    if (!double.IsNaN(Implementation.LabelSettings.BottomMargin))
                    {
                        retVal.Bottom = (int)System.Math.Ceiling(Implementation.LabelSettings.BottomMargin);
                    }
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// An initialization hook that does nothing at this level; derived axes can override it.
        /// </summary>
        internal virtual void OnEndInit()
        {            
        }
        
        #region ExportVisualData

        /// <summary>
        /// Retrieve VisualData associated with the axis.
        /// </summary>
        /// <returns>Data for the axis specifying ranges of data items covered by the axis.</returns>
        public AxisVisualData ExportVisualData()
        {
            return _implementation.ExportVisualData();
        }

        #endregion //ExportVisualData

        #region GetItemValue

        /// <summary>
        /// Retrieves an item's member value for a given item and member path.
        /// </summary>
        /// <param name="item">The item being processed.</param>
        /// <param name="memberPathName">The member path being explored.</param>
        /// <returns></returns>
        public object GetItemValue(object item, string memberPathName)
        {
            return _implementation.GetItemValue(item, memberPathName);
        }

        #endregion

        #region GetScaledValue

        /// <summary>
        /// Retrieve a scaled value for a given unscaled value.
        /// </summary>
        /// <param name="unscaledValue">Unscaled value</param>
        /// <param name="p">Parameters applicable for a given axis type that are used for this scaling call. Window rect and viewport rect can also be specified here.</param>
        /// <returns>Returns a scaled value for the given unscaled value.</returns>
        public double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            // ScalerParams is converted to its engine counterpart before scaling.
            return _implementation.GetScaledValue(unscaledValue, (Implementation.ScalerParams)p.FromExternalObject());
        }

        /// <summary>
        /// Retrieve a scaled value for a given unscaled value.
        /// </summary>
        /// <param name="unscaledValue">Unscaled value</param>
		/// <param name="windowRect">Window rect for this axis applicable to this scaling call. If not given, this axis' current window rect value is used.</param>
		/// <param name="viewportRect">Viewport rect for this axis applicable to this scaling call. If not given, this axis' current viewport rect value is used.</param>
        /// <returns>Returns a scaled value for the given unscaled value.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("This method is deprecated. Use GetScaledValue(double unscaledValue, ScalerParams p) instead.")]
        public double GetScaledValue(double unscaledValue, RectangleF windowRect, Rectangle viewportRect)
        {
            // Legacy overload. The GDI+ rectangles are converted to engine rectangles for this one
            // call.
            return _implementation.GetScaledValue(unscaledValue, DVAPIConverters.ConvertRect(windowRect), DVAPIConverters.ConvertRect(viewportRect));
        }

        #endregion //GetScaledValue

        #region GetUnscaledValue

        /// <summary>
        /// Retrieve an unscaled value for a given scaled value.
        /// </summary>
        /// <param name="scaledValue">Scaled value</param>
        /// <param name="p">Parameters applicable for a given axis type that are used for this scaling call. 
        /// Window rect and viewport rect can also be specified here.</param>
        /// <returns>Returns an unscaled value for the given scaled value.</returns>
        public double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return _implementation.GetUnscaledValue(scaledValue, (Implementation.ScalerParams)p.FromExternalObject());
        }

        /// <summary>
        /// Retrieve an unscaled value for a given scaled value.
        /// </summary>
        /// <param name="scaledValue">Scaled value</param>
        /// <param name="windowRect">Window rect for this axis applicable to this scaling call. If not given, this axis' current window rect value is used.</param>
        /// <param name="viewportRect">Viewport rect for this axis applicable to this scaling call. If not given, this axis' current viewport rect value is used.</param>
        /// <returns>Returns an unscaled value for the given scaled value.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("This method is deprecated. Use GetUnscaledValue(double unscaledValue, ScalerParams p) instead.")]
        public double GetUnscaledValue(double scaledValue, RectangleF windowRect, Rectangle viewportRect)
        {
            // Legacy overload. It converts the rectangles the same way as the obsolete
            // GetScaledValue.
            return _implementation.GetUnscaledValue(scaledValue, DVAPIConverters.ConvertRect(windowRect), DVAPIConverters.ConvertRect(viewportRect));
        }

        #endregion //GetUnscaledValue

        #region GetValueLabel

        /// <summary>
        /// Retrieve label to be used to represent a given axis value.
        /// </summary>
        /// <param name="value">The value</param>
        /// <returns>This method returns a string to be used to represent an axis value.</returns>
        /// <remarks>
        /// If the given value is found to be the key to a major tick, the major tick's label can be used to represent the value.
        /// This method may return null even though the value lies within axis range. You may choose to use some other string in place of null.
        /// </remarks>
        public String GetValueLabel(double value)
        {
            // May return null even for an in-range value; callers must handle that.
            return _implementation.GetValueLabel(value);
        }

        #endregion //GetValueLabel

        /// <summary>
        /// Called once from the constructor. The handler stays attached for the life of the
        /// wrapper.
        /// </summary>
        private void OnCreateImplementation()
        {
            _implementation.PropertyUpdated += new Implementation.PropertyUpdatedEventHandler(Implementation_PropertyUpdated);

        }
        
        #region RenderAxis

        /// <summary>
		/// Invalidates the axis so it will be rendered again.
		/// </summary>
		public void RenderAxis()
		{
			_implementation.RenderAxis();
		}

        #endregion //RenderAxis

        #region Reset

        /// <summary>
        /// Resets the properties on the axis to their default values.
        /// </summary>
        public virtual void Reset()
        {
            // Crossing axis and crossing value are reset here and again in ResetInternal.
            // Resetting twice leaves the same null values.
            this.ResetCrossingAxis();
            this.ResetCrossingValue();
            this.ResetEnhancedIntervalMinimumCharacters();
            this.ResetEnhancedIntervalPreferMoreCategoryLabels();
            this.ResetExpectFunctions();            
            this.ResetIsDisabled();
            this.ResetIsInverted();
            this.ResetLabel();
            this.ResetLabelFormat();
            this.ResetLabelFormatSpecifiers();
            this.ResetMajorStroke();
            this.ResetMajorStrokeDashArray();
            this.ResetMajorStrokeThickness();
            this.ResetMinorStroke();
            this.ResetMinorStrokeDashArray();
            this.ResetMinorStrokeThickness();
            this.ResetShouldAvoidAnnotationCollisions();
            this.ResetShouldKeepAnnotationsInView();
            this.ResetStrip();
            this.ResetStroke();
            this.ResetStrokeDashArray();
            this.ResetStrokeThickness();
            this.ResetTickLength();
            this.ResetTickStroke();
            this.ResetTickStrokeThickness();
            this.ResetTitle();
            this.ResetUseEnhancedIntervalManagement();
            this.ResetUsePerLabelHeightMeasurement();

            // Resets the title, label, name, visibility and opacity settings that the list above
            // does not cover.
            this.ResetInternal();
        }        

        #endregion //Reset

        #region ResetCachedEnhancedInterval

        /// <summary>
        /// Resets the cached enhanced axis interval.
        /// </summary>
        public void ResetCachedEnhancedInterval()
        {
            _implementation.ResetCachedEnhancedInterval();
        }

        #endregion //ResetCachedEnhancedInterval

        #region ResetInternal

        /// <summary>
        /// Title and label resets go through properties that create the settings objects on demand.
        /// A reset therefore leaves both settings objects present on the engine.
        /// </summary>
        private void ResetInternal()
        {
            this.ResetName();
            this.ResetCrossingAxis();
            this.ResetCrossingValue();
            this.ResetTickStrokeDashArray();            
            this.ResetTitlePosition();
            this.ResetTitleMargin();
            // TitleAngle depends on IsVertical, so the reset angle follows the axis orientation at
            // the time of the call.
            this.ResetTitleAngle();
            this.ResetTitleFontSize();
            this.ResetTitleFontFamily();
            this.ResetTitleTextColor();
            this.ResetTitleHorizontalAlignment();
            this.ResetTitleVerticalAlignment();
            this.ResetTitleTextStyle();
            this.ResetLabel();
            this.ResetLabelMargin();
            this.ResetLabelAngle();
            this.ResetLabelFontSize();
            this.ResetLabelFontFamily();
            this.ResetLabelsVisible();
            this.ResetLabelLocation();
            this.ResetLabelExtent();
            this.ResetLabelTextColor();
            this.ResetLabelTextStyle();
            this.ResetLabelHorizontalAlignment();
            this.ResetLabelVerticalAlignment();
            this.ResetVisibility();
            this.ResetOpacity();
        }

        #endregion //ResetInternal

        #region ScaleValue

        /// <summary>
        /// Retrieves scaled value for the given unscaled value.
        /// </summary>
        /// <param name="unscaledValue">Unscaled value</param>
        /// <returns>This method returns a scaled value for the given unscaled value.</returns>
        public double ScaleValue(double unscaledValue)
        {
            return _implementation.ScaleValue(unscaledValue);
        }

        #endregion //ScaleValue

        #region UpdateRange

        /// <summary>
        /// Updates axis' minimum and maximum values based on the current scale settings.
        /// </summary>
        /// <returns>A boolean value indicating whether the range of axis has changed. If the range has not been changed, false is returned.</returns>
        public bool UpdateRange()
        {
            return _implementation.UpdateRange();
        } 

        #endregion //UpdateRange

        #region UpdateRange (bool immediate)

        /// <summary>
        /// Updates axis' minimum and maximum values based on the current scale settings.
        /// </summary>
        /// <param name="immediate">If true, the range of axis is immediately updated. 
        /// Otherwise, the range update operation is safely deferred.</param>
        /// <returns>A boolean value indicating whether the range of axis has changed. 
        /// If the range has not been changed, false is returned.</returns>
        public bool UpdateRange(bool immediate)
        {
            return _implementation.UpdateRange(immediate);
        } 

        #endregion //UpdateRange (bool immediate)

        #endregion //Methods - Public

        #region Event Handlers

        #region OnPropertyChanged

        /// <summary>
        /// Called when a property changes.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // With no subscribers nothing is raised.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called when a property changes.
        /// </summary>
        /// <param name="e">Arguments associated with the property change.</param>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, e);
            }
        }

        #region PropertyChanged

        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Occurs when a property has changed.
        /// </summary>
        [LocalizedDescription("LD_Axis_E_PropertyChanged")]
        public event PropertyChangedEventHandler PropertyChanged
        {
            // These accessors keep the wrapper's own delegate. Nothing here connects them to the
            // engine's events.
            add { this._propertyChanged += value; }
            remove { this._propertyChanged -= value; }
        }

        /// <summary>
        /// Converts engine event arguments to their external form before raising the event. Nothing
        /// shown here subscribes this method.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged((PropertyChangedEventArgs)e.ToExternalObject());
        }
        #endregion //PropertyChanged

        #endregion //OnPropertyChanged

        #region OnPropertyUpdated

        private PropertyUpdatedEventHandler _propertyUpdated;

        /// <summary>
        /// Bridges the engine event to external subscribers, converting the arguments first.
        /// </summary>
        private void OnPropertyUpdated(object sender, Implementation.PropertyUpdatedEventArgs e)
        {
            this.OnPropertyUpdated((PropertyUpdatedEventArgs)e.ToExternalObject());
        }

        /// <summary>
        /// Called when a property updated.
        /// </summary>
        /// <param name="e">Arguments associated with the property update</param>
        protected virtual void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            if (_propertyUpdated != null)
            {
                _propertyUpdated(this, e);
            }
        }

        #region PropertyUpdated

        /// <include file='.\Axis.doc.xml' path='Axis/PropertyUpdated/*' />
        [LocalizedDescription("LD_Axis_E_PropertyUpdated")]
        public event PropertyUpdatedEventHandler PropertyUpdated
        {
            // The engine event is subscribed only when the first external handler is added. This
            // keeps the bridge from being attached more than once.
            add
            {
                PropertyUpdatedEventHandler oldValue = _propertyUpdated;
                _propertyUpdated += value;
                // The bridge is attached only on the change from no handlers to some handlers.
                // Adding a null handler to an empty list leaves the delegate null, so nothing is
                // attached.
                if (_propertyUpdated != null && oldValue == null)
                    _implementation.PropertyUpdated += new Implementation.PropertyUpdatedEventHandler(OnPropertyUpdated);
            }
            // The bridge is detached only when the last handler is removed. Removing a handler
            // that was never added leaves the delegate unchanged and does not detach.
            remove
            {
                PropertyUpdatedEventHandler oldValue = _propertyUpdated;
                _propertyUpdated -= value;
                if (_propertyUpdated == null && oldValue != null)
                    _implementation.PropertyUpdated -= new Implementation.PropertyUpdatedEventHandler(OnPropertyUpdated);
            }
        }
        #endregion //PropertyUpdated

        #endregion //OnPropertyUpdated

        #region OnRangeChanged

        private AxisRangeChangedEventHandler _rangeChanged;

        private void OnRangeChanged(object sender, Implementation.AxisRangeChangedEventArgs e)
        {
            this.OnRangeChanged((AxisRangeChangedEventArgs)e.ToExternalObject());
        }

        /// <summary>
        /// Called when the range updates.
        /// </summary>
        /// <param name="e">Arguments associated with the property range change.</param>
        protected virtual void OnRangeChanged(AxisRangeChangedEventArgs e)
        {
            if (_rangeChanged != null)
            {
                _rangeChanged(this, e);
            }
        }

        #region RangeChanged

        /// <include file='.\Axis.doc.xml' path='Axis/AxisRangeChanged/*' />
        [LocalizedDescription("LD_Axis_E_RangeChanged")]
        public event AxisRangeChangedEventHandler RangeChanged
        {
            // Subscribes to the engine on the first handler, using the same pattern as
            // PropertyUpdated.
            add
            {
                AxisRangeChangedEventHandler oldValue = _rangeChanged;
                _rangeChanged += value;
                if (_rangeChanged != null && oldValue == null)
                    _implementation.RangeChanged += new Implementation.AxisRangeChangedEventHandler(OnRangeChanged);
            }
            // Unsubscribes from the engine only when the last handler is gone.
            remove
            {
                AxisRangeChangedEventHandler oldValue = _rangeChanged;
                _rangeChanged -= value;
                if (_rangeChanged == null && oldValue != null)
                    _implementation.RangeChanged -= new Implementation.AxisRangeChangedEventHandler(OnRangeChanged);
            }
        }
        #endregion //RangeChanged

        #endregion //OnRangeChanged

        #region OnRenderRequested

        private RenderRequestedEventHandler _renderRequested;

        private void OnRenderRequested(object sender, Implementation.RenderRequestedEventArgs e)
        {
            this.OnRenderRequested((RenderRequestedEventArgs)e.ToExternalObject());
        }

        /// <summary>
        /// Called when the axis requests a re-render.
        /// </summary>
        /// <param name="e">Arguments associated with the property render request.</param>
        protected virtual void OnRenderRequested(RenderRequestedEventArgs e)
        {
            if (_renderRequested != null)
            {
                _renderRequested(this, e);
            }
        }

        #region RenderRequested

        /// <include file='.\Axis.doc.xml' path='Axis/AxisRenderRequested/*' />
        [LocalizedDescription("LD_Axis_E_RenderRequested")]
        public event RenderRequestedEventHandler RenderRequested
        {
            // Subscribes to the engine on the first handler, using the same pattern as
            // PropertyUpdated.
            add
            {
                RenderRequestedEventHandler oldValue = _renderRequested;
                _renderRequested += value;
                if (_renderRequested != null && oldValue == null)
                    _implementation.RenderRequested += new Implementation.RenderRequestedEventHandler(OnRenderRequested);
            }
            // Unsubscribes from the engine only when the last handler is gone.
            remove
            {
                RenderRequestedEventHandler oldValue = _renderRequested;
                _renderRequested -= value;
                if (_renderRequested == null && oldValue != null)
                    _implementation.RenderRequested -= new Implementation.RenderRequestedEventHandler(OnRenderRequested);
            }
        }
        #endregion //RenderRequested

        #endregion //OnRenderRequested

        /// <summary>
        /// Occurs in response to a labels that is about to become a part of an axis to allow
        /// customization of its text.
        /// </summary>
        /// <remarks>
        /// <p class="body">You can handle the <b>FormatLabel</b> event to customize the format of the tick marks for 
        /// numeric and category axes. </p>
        /// </remarks>
        /// <seealso cref="Axis.LabelFormat"/>
        /// <seealso cref="Axis.LabelFormatSpecifiers"/>
        [LocalizedDescription("LD_Axis_E_FormatLabel")]
        public event AxisFormatLabelHandler FormatLabel
        {
            // The engine gets one formatter lambda that calls the combined delegate. With several
            // handlers, the value returned is the last handler's.
            add
            {
                _formatLabel += value;
                // Each add assigns a new lambda. Because the lambda reads the field on every call,
                // it always sees the current handler list.
                if (_formatLabel != null)
                {
                   this.Implementation.FormatLabel = (val) => 
                    {
                      AxisLabelInfo axisLabelInfo = new AxisLabelInfo();

                      // The engine value is sorted into the info object. A double fills Value, a
                      // DateTime fills DateValue and sets HasDate, and anything else becomes Item
                      // with HasItem set. A boxed int is neither double nor DateTime, so it ends
                      // up as Item.
                      if (val is double)
                      {
                         axisLabelInfo.Value = (double)val;
                      }
                      else if (val is DateTime)
                      {
                         axisLabelInfo.DateValue = (DateTime)val;
                         axisLabelInfo.HasDate = true;
                      }
                      else
                      {
                         axisLabelInfo.Item = val;
                         axisLabelInfo.HasItem = true;
                      }

                      return _formatLabel(axisLabelInfo);
                   };
                }
            }
            remove
            {
                _formatLabel -= value;
                // When the last handler is removed, the engine formatter is cleared so the
                // engine's default label text is used again.
                if (_formatLabel == null)
                {
                   this.Implementation.FormatLabel = null;
                }
            }
        }

        #region Implementation_PropertyUpdated

        private void Implementation_PropertyUpdated(object sender, Implementation.PropertyUpdatedEventArgs e)
        {
            // Only a change of the attached viewer matters here. Other property names are ignored.
            if (e.PropertyName == "SeriesViewer")
            {                
                UltraDataChart chart = this.SeriesViewer as UltraDataChart;

                // Fixup runs only when the viewer is an UltraDataChart in design mode, passing
                // that chart's axes to its series.
                if (chart != null && chart.IsDesignMode)
                    this.FixupAxisReferences(chart.Axes);
            }
        }

        #endregion //Implementation_PropertyUpdated	

        #endregion //Event Handlers
    }
}
