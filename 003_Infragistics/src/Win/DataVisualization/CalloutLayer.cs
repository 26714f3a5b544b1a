using System;

using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
	/// Represents a layer that renders callout information for charts.
	/// </summary>
	public partial class CalloutLayer : AnnotationLayer
	{
        /// <summary>
        /// This keeps a deserialized target Id while no Series object is available yet.
        /// TargetSeriesId returns it only when TargetSeries is null.
        /// </summary>
        System.Guid _targetSeriesId = System.Guid.Empty;

        /// <summary>
        /// The given implementation becomes the layer's backing object. Every property except the
        /// brushes and TargetSeries reads and writes it directly.
        /// </summary>
        internal CalloutLayer(Infragistics.Controls.Charts.CalloutLayer impl) : 
            base(impl)
		{
		}

        /// <summary>
        /// Represents a layer that renders callout information for charts.
        /// </summary>
        public CalloutLayer() : this(new Infragistics.Controls.Charts.CalloutLayer())
		{
		}

        #region Member Variables

            /// <summary>
            /// This is the wrapper counterpart of the implementation's TargetSeries. The setter
            /// keeps the two in step.
            /// </summary>
            Series _targetSeries;
            /// <summary>
            /// The wrapper brushes are cached here because the implementation only holds their
            /// converted forms.
            /// </summary>
            Brush _calloutBackground;
            Brush _calloutLeaderBrush;
            Brush _calloutOutline;
            Brush _calloutTextColor;
            /// <summary>
            /// These handler fields hold the public subscribers. Each one is bridged to the
            /// implementation event only while it is non-null.
            /// </summary>
            CalloutContentUpdatingEventHandler _calloutContentUpdating;
            CalloutLabelUpdatingEventHandler _calloutLabelUpdating;
            CalloutRenderStyleUpdatingEventHandler _calloutRenderStyleUpdating;
            CalloutSeriesSelectingEventHandler _calloutSeriesSelecting;
            CalloutStyleUpdatingEventHandler _calloutStyleUpdating;
        #endregion //Member Variables

        #region TargetSeries

        /// <summary>
        /// Gets/sets the series that this annotation is targeting. Used when the layer has TargetSeriesSelection == TargetSeriesSelection.Series.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// <b>Note:</b> This property will only be serialized if it has a value.
        /// </para>
        /// </remarks>
        /// <seealso cref="TargetSeriesName"/>
        /// <seealso cref="CalloutLayer.ShouldSerializeTargetSeries()"/>
        /// <seealso cref="CalloutLayer.ResetTargetSeries()"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_TargetSeries")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Editor("Infragistics.Win.DataVisualization.Design.SeriesEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public Series TargetSeries
        {
            // This returns the cached wrapper. A series chosen inside the implementation without
            // going through this setter is not reflected here.
            get
            {
                return _targetSeries;
            }
            set
            {
                // The wrapper series is cached before the implementation is updated, so the getter
                // returns the same wrapper object that was assigned rather than rebuilding one
                // from the implementation.
                _targetSeries = value;
                // do not initialize the class here to allow for the 
                // internal TargetSeries to be set inside the Implementation
                if (_targetSeries == null)
                {
                    // A null target clears the implementation's reference too, and the early
                    // return keeps the null wrapper from being dereferenced on the line below.
                    Implementation.TargetSeries = null;
                    return;
                }
                // The implementation only knows about implementation-level series, so the
                // wrapper's inner object is passed down. Both sides must always point at the same
                // series.
                Implementation.TargetSeries = _targetSeries.Implementation;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="TargetSeries"/> should be serialized.
        /// </summary>
        /// <seealso cref="TargetSeries"/>
        protected bool ShouldSerializeTargetSeries()
        {
            // Serialization depends only on whether a wrapper reference is held. The designer
            // still persists the reference through TargetSeriesId, because this property is marked
            // Hidden.
            return TargetSeries != null;
        }

        /// <summary>
        /// Resets the <see cref="TargetSeries"/> to its default value.
        /// </summary>
        /// <seealso cref="TargetSeries"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTargetSeries()
        {
            // Clearing through the property setter also clears the implementation's TargetSeries.
            // The stored _targetSeriesId is cleared with it.
            this.TargetSeries = null;
            this._targetSeriesId = System.Guid.Empty;
        }
        #endregion //TargetSeries

            // I had to split this into two because the internal code expects
            // to set the object
            // I'm calling the property TargetSeriesId rather than 'TargetSeriesReference' 
            // because i want the actual serialized property name to be the same.
            #region TargetSeriesId

            /// <summary>
            /// Gets/sets the <see cref="Series.Id"/> of the series that this 
            /// annotation is targeting. Used when the layer has 
            /// TargetSeriesSelection == TargetSeriesSelection.Series.
            /// </summary>
            /// <remarks>
            /// <para class="body">
            /// This property is used internally to serialize the reference to the 
            /// target series.
            /// </para>
            /// <para class="body">
            /// <b>Note:</b> This property will only be serialized if it has a value.
            /// </para>
            /// </remarks>
            /// <seealso cref="TargetSeries"/>
            /// <seealso cref="CalloutLayer.ShouldSerializeTargetSeriesId()"/>
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [System.ComponentModel.Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public System.Guid TargetSeriesId
            {
                // The live series wins over the stored Guid, so once TargetSeries is assigned, the
                // serialized Id always follows it, even if TargetSeriesId was set to something
                // else earlier.
                get
                {
                    if (this.TargetSeries != null)
                        return this.TargetSeries.Id;

                    // this allows us to serialize the value when the series is not yet available
                    return _targetSeriesId;
                }
                // Only the backing Guid is stored here. Setting the Id alone does not change
                // TargetSeries; FixupSeriesReferences turns it into a series reference later.
                set
                {
                    _targetSeriesId = value;
                }
            }

            /// <summary>
            /// Gets a value indicating whether the <see cref="TargetSeriesId"/> should be serialized.
            /// </summary>
            /// <seealso cref="TargetSeriesId"/>
            protected internal bool ShouldSerializeTargetSeriesId()
            {
                // Guid.Empty means no target. The comparison boxes both Guids, and object.Equals
                // then uses Guid's value equality, so any non-empty Id is written out.
                return !object.Equals(TargetSeriesId, System.Guid.Empty);
            }
            #endregion //TargetSeriesId

            
        #region FixupSeriesReferences

        /// <summary>
        /// This is called with the chart's series collection so that a target stored only as a Guid
        /// during loading can be turned back into an object reference.
        /// </summary>
        internal override void FixupSeriesReferences(SeriesCollection seriesCollection)
        {
            // This resolves a deserialized Id into a Series from the given collection once that
            // collection exists. When the Id is empty, the call is skipped, so an existing
            // TargetSeries is left alone. SeriesFromId decides what happens when no series in the
            // collection has that Id.
            if (this.ShouldSerializeTargetSeriesId())
                this.TargetSeries = Series.SeriesFromId(seriesCollection, this.TargetSeriesId);
        }
        #endregion //FixupSeriesReferences

        /// <summary>
        /// Only the "TargetSeries" name is handled. Any other property name is ignored without an
        /// error, so a derived or sibling layer that routes other names through here must handle
        /// them itself.
        /// </summary>
        internal override void SetSeriesProperty(string propName, Series result, bool setId = true)
        {
            if ("TargetSeries" == propName)
            {
                this.TargetSeries = result;

                // Passing setId false keeps the stored Guid as it is. While TargetSeries is
                // non-null, though, the TargetSeriesId getter returns result.Id anyway, so the
                // flag only matters for what is kept in the backing field.
                if (setId)
                    this.TargetSeriesId = result != null ? result.Id : System.Guid.Empty;
            }
        }

        #region Implementation

        /// <summary>
        /// This hides the base Implementation with the callout-specific type. The cast holds only
        /// because both constructors pass a CalloutLayer implementation to the base.
        /// </summary>
        internal new Infragistics.Controls.Charts.CalloutLayer Implementation
		{
			get
			{
                return (Infragistics.Controls.Charts.CalloutLayer)_implementation;
            }
		}
        #endregion //Implementation

        #region AutoCalloutLabelPrecision

        /// <summary>
        /// Gets/sets the number of digits after the decimal point used to display values in automatic callout labels.
        /// </summary>
        /// <seealso cref="CalloutLayer.ShouldSerializeAutoCalloutLabelPrecision()"/>
        /// <seealso cref="CalloutLayer.ResetAutoCalloutLabelPrecision()"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_AutoCalloutLabelPrecision")]
        public int AutoCalloutLabelPrecision
        {
            get { return this.Implementation.AutoCalloutLabelPrecision; }
            set { this.Implementation.AutoCalloutLabelPrecision = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="AutoCalloutLabelPrecision"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeAutoCalloutLabelPrecision()
        {
            // 5 is the default precision. It has to match ResetAutoCalloutLabelPrecision, or a
            // reset layer would still be serialized.
            return 5 != this.AutoCalloutLabelPrecision;
        }

        /// <summary>
        /// Resets the <see cref="AutoCalloutLabelPrecision"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAutoCalloutLabelPrecision()
        {
            // This restores the same 5 that the serialize check treats as the default. For
            // example, a value of 2 is serialized and a value of 5 is not.
            this.AutoCalloutLabelPrecision = 5;
        }
        #endregion // AutoCalloutLabelPrecision

        #region AutoCalloutVisibilityMode

        /// <summary>
        /// Gets/sets how to determine whether to show the callout label
        /// </summary>
        /// <seealso cref="CalloutLayer.ShouldSerializeAutoCalloutVisibilityMode()"/>
        /// <seealso cref="CalloutLayer.ResetAutoCalloutVisibilityMode()"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_AutoCalloutVisibilityMode")]
        public AutoCalloutVisibilityMode AutoCalloutVisibilityMode
        {
            // The public enum is cast straight to the implementation enum and back, which depends
            // on the two enums keeping the same underlying values.
            get { return (AutoCalloutVisibilityMode)this.Implementation.AutoCalloutVisibilityMode; }
            set { this.Implementation.AutoCalloutVisibilityMode = (Infragistics.Controls.Charts.AutoCalloutVisibilityMode)value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="AutoCalloutVisibilityMode"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeAutoCalloutVisibilityMode()
        {
            // Auto is the default visibility mode, so only other modes are persisted.
            return AutoCalloutVisibilityMode.Auto != this.AutoCalloutVisibilityMode;
        }

        /// <summary>
        /// Resets the <see cref="AutoCalloutVisibilityMode"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAutoCalloutVisibilityMode()
        {
            this.AutoCalloutVisibilityMode = Infragistics.Win.DataVisualization.AutoCalloutVisibilityMode.Auto;
        }
        #endregion // AutoCalloutVisibilityMode

        #region CalloutBackground

        /// <summary>
        /// Gets/sets the <see cref="Brush" /> that will be used to fill the background of the callout.
        /// </summary>
        /// <seealso cref="CalloutLayer.ShouldSerializeCalloutBackground()"/>
        /// <seealso cref="CalloutLayer.ResetCalloutBackground()"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_CalloutBackground")]
        public Brush CalloutBackground
        {
            // This returns the cached wrapper, not a conversion of the implementation's current
            // brush.
            get { return _calloutBackground; }
            set
            {
                // The comparison uses reference inequality unless Brush overloads the operator.
                // When the same value is assigned again, the ToBrush conversion and the push to
                // the implementation are skipped.
                if (_calloutBackground != value)
                {
                    _calloutBackground = value;
                    // The implementation receives a converted brush, while the getter returns the
                    // wrapper Brush that was assigned. A null value is handed to ToBrush as it is,
                    // and ToBrush decides what the implementation gets.
                    this.Implementation.CalloutBackground = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutBackground"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutBackground()
        {
            // Null means the default, so only an explicitly assigned brush is persisted. This must
            // stay in step with ResetCalloutBackground.
            return null != this.CalloutBackground;
        }

        /// <summary>
        /// Resets the <see cref="CalloutBackground"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutBackground()
        {
            this.CalloutBackground = null;
        }
        #endregion // CalloutBackground

        #region CalloutCollisionMode

        /// <summary>
        /// Gets/sets the mode used to determine how callouts are checked for collision.
        /// </summary>
        /// <seealso cref="CalloutLayer.ShouldSerializeCalloutCollisionMode()"/>
        /// <seealso cref="CalloutLayer.ResetCalloutCollisionMode()"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_CalloutCollisionMode")]
        public CalloutCollisionMode CalloutCollisionMode
        {
            // The cast between the public and implementation collision enums relies on their
            // numeric values matching.
            get { return (CalloutCollisionMode)this.Implementation.CalloutCollisionMode; }
            set { this.Implementation.CalloutCollisionMode = (Infragistics.Controls.Charts.CalloutCollisionMode)value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutCollisionMode"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutCollisionMode()
        {
            // Auto is the default collision mode, and this must match ResetCalloutCollisionMode.
            return this.CalloutCollisionMode != Infragistics.Win.DataVisualization.CalloutCollisionMode.Auto;
        }

        /// <summary>
        /// Resets the <see cref="CalloutCollisionMode"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutCollisionMode()
        {
            this.CalloutCollisionMode = Infragistics.Win.DataVisualization.CalloutCollisionMode.Auto;
        }
        #endregion // CalloutCollisionMode

        #region CalloutCornerRadius

        /// <summary>
        /// Gets/sets the radius of the corners used for rendering callouts 
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_CalloutLayer_P_CalloutCornerRadius")]
        public double CalloutCornerRadius
        {
            get { return this.Implementation.CalloutCornerRadius; }
            set { this.Implementation.CalloutCornerRadius = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutCornerRadius"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutCornerRadius()
        {
            // Equals on a double treats NaN as equal to NaN, so only a radius other than 0.0 is
            // serialized. A NaN radius is serialized as well, since it is not 0.0.
            return !CalloutCornerRadius.Equals(0.0);
        }

        /// <summary>
        /// Resets the <see cref="CalloutCornerRadius"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutCornerRadius()
        {
            this.CalloutCornerRadius = 0.0;
        }
        #endregion // CalloutCornerRadius

        #region CalloutInterpolatedValuePrecision

        /// <summary>
        /// Gets/sets number of digits after the decimal point used format interpolated values displayed in callouts.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_CalloutInterpolatedValuePrecision")]
        public int CalloutInterpolatedValuePrecision
        {
            get { return this.Implementation.CalloutInterpolatedValuePrecision; }
            set { this.Implementation.CalloutInterpolatedValuePrecision = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutInterpolatedValuePrecision"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutInterpolatedValuePrecision()
        {
            // Zero digits is the default for interpolated values, which differs from the
            // auto-label default of 5.
            return 0 != this.CalloutInterpolatedValuePrecision;
        }

        /// <summary>
        /// Resets the <see cref="CalloutInterpolatedValuePrecision"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutInterpolatedValuePrecision()
        {
            this.CalloutInterpolatedValuePrecision = 0;
        }
        #endregion // CalloutInterpolatedValuePrecision

        #region CalloutLeaderBrush

        /// <summary>
        /// Gets/sets the <see cref="Brush" /> that will be used to fill the line that connects the callout and the marker for the data that is represented by the callout.
        /// </summary>
        /// <seealso cref="CalloutLayer.ShouldSerializeCalloutLeaderBrush()"/>
        /// <seealso cref="CalloutLayer.ResetCalloutLeaderBrush()"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_CalloutLeaderBrush")]
        public Brush CalloutLeaderBrush
        {
            get { return _calloutLeaderBrush; }
            set
            {
                // The leader brush only reaches the implementation when the assigned value differs
                // from the cached one.
                if (_calloutLeaderBrush != value)
                {
                    _calloutLeaderBrush = value;
                    // The converted brush goes to the implementation, and the getter keeps
                    // returning the original wrapper.
                    this.Implementation.CalloutLeaderBrush = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutLeaderBrush"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutLeaderBrush()
        {
            return null != this.CalloutLeaderBrush;
        }

        /// <summary>
        /// Resets the <see cref="CalloutLeaderBrush"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutLeaderBrush()
        {
            this.CalloutLeaderBrush = null;
        }
        #endregion // CalloutLeaderBrush

        #region CalloutOutline

        /// <summary>
        /// Gets/sets the <see cref="Brush" /> that will be used to draw the outline of the callout.
        /// </summary>
        /// <seealso cref="CalloutLayer.ShouldSerializeCalloutOutline()"/>
        /// <seealso cref="CalloutLayer.ResetCalloutOutline()"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_CalloutOutline")]
        public Brush CalloutOutline
        {
            get { return _calloutOutline; }
            set
            {
                // Assigning the same outline again skips both the conversion and the
                // implementation update.
                if (_calloutOutline != value)
                {
                    _calloutOutline = value;
                    // The implementation holds the converted outline brush. The wrapper copy is
                    // what callers and the serializer see.
                    this.Implementation.CalloutOutline = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutOutline"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutOutline()
        {
            return null != this.CalloutOutline;
        }

        /// <summary>
        /// Resets the <see cref="CalloutOutline"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutOutline()
        {
            this.CalloutOutline = null;
        }
        #endregion // CalloutOutline

        #region CalloutPaddingBottom

        /// <summary>
        /// Gets/sets the padding between the bottom of callout content and the bottom of the callout box.
        /// </summary>
        [LocalizedDescription("LD_CalloutLayer_P_CalloutPaddingBottom")]
        public double CalloutPaddingBottom
        {
            get { return this.Implementation.CalloutPaddingBottom; }
            set { this.Implementation.CalloutPaddingBottom = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutPaddingBottom"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutPaddingBottom()
        {
            // NaN is the "not set" value for padding, so any real number, including 0, is
            // serialized. A padding of 0 is therefore different from a reset padding.
            return !double.IsNaN(this.CalloutPaddingBottom);
        }

        /// <summary>
        /// Resets the <see cref="CalloutPaddingBottom"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutPaddingBottom()
        {
            // Resetting to NaN rather than 0 restores the "unset" state that
            // ShouldSerializeCalloutPaddingBottom tests for.
            this.CalloutPaddingBottom = double.NaN;
        }
        #endregion // CalloutPaddingBottom

        #region CalloutPaddingLeft

        /// <summary>
        /// Gets/sets the padding between the left of callout content and the left of the callout box.
        /// </summary>
        [LocalizedDescription("LD_CalloutLayer_P_CalloutPaddingLeft")]
        public double CalloutPaddingLeft
        {
            get { return this.Implementation.CalloutPaddingLeft; }
            set { this.Implementation.CalloutPaddingLeft = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutPaddingLeft"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutPaddingLeft()
        {
            // Only a non-NaN left padding is persisted. Explicit zero counts as a set value.
            return !double.IsNaN(this.CalloutPaddingLeft);
        }

        /// <summary>
        /// Resets the <see cref="CalloutPaddingLeft"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutPaddingLeft()
        {
            // NaN marks the left padding as unset, matching the serialize check.
            this.CalloutPaddingLeft = double.NaN;
        }
        #endregion // CalloutPaddingLeft

        #region CalloutPaddingRight

        /// <summary>
        /// Gets/sets the padding between the right of the callout content and the right of the callout box.
        /// </summary>
        [LocalizedDescription("LD_CalloutLayer_P_CalloutPaddingRight")]
        public double CalloutPaddingRight
        {
            get { return this.Implementation.CalloutPaddingRight; }
            set { this.Implementation.CalloutPaddingRight = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutPaddingRight"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutPaddingRight()
        {
            // Only a non-NaN right padding is persisted.
            return !double.IsNaN(this.CalloutPaddingRight);
        }

        /// <summary>
        /// Resets the <see cref="CalloutPaddingRight"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutPaddingRight()
        {
            // NaN restores the unset state for the right padding.
            this.CalloutPaddingRight = double.NaN;
        }
        #endregion // CalloutPaddingRight

        #region CalloutPaddingTop

        /// <summary>
        /// Gets/sets the padding between the top of the callout content and the top of the callout box.
        /// </summary>
        [LocalizedDescription("LD_CalloutLayer_P_CalloutPaddingTop")]
        public double CalloutPaddingTop
        {
            get { return this.Implementation.CalloutPaddingTop; }
            set { this.Implementation.CalloutPaddingTop = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutPaddingTop"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutPaddingTop()
        {
            // Only a non-NaN top padding is persisted.
            return !double.IsNaN(this.CalloutPaddingTop);
        }

        /// <summary>
        /// Resets the <see cref="CalloutPaddingTop"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutPaddingTop()
        {
            // NaN restores the unset state for the top padding.
            this.CalloutPaddingTop = double.NaN;
        }
        #endregion // CalloutPaddingTop

        #region CalloutPositionPadding

        /// <summary>
        /// Gets/sets the padding between the annotation and the callout of the data that is being annotated.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_CalloutPositionPadding")]
        public double CalloutPositionPadding
        {
            get { return this.Implementation.CalloutPositionPadding; }
            set { this.Implementation.CalloutPositionPadding = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutPositionPadding"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutPositionPadding()
        {
            // Only a non-zero position padding is persisted. 0.0 is both the reset value and the
            // default.
            return !this.CalloutPositionPadding.Equals(0.0);
        }

        /// <summary>
        /// Resets the <see cref="CalloutPositionPadding"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutPositionPadding()
        {
            this.CalloutPositionPadding = 0.0;
        }
        #endregion // CalloutPositionPadding

        #region CalloutStrokeThickness

        /// <summary>
        /// Gets/sets the thickness of the line that connects the callout and the marker for the data that is represented by the callout
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_CalloutStrokeThickness")]
        public double CalloutStrokeThickness
        {
            get { return this.Implementation.CalloutStrokeThickness; }
            set { this.Implementation.CalloutStrokeThickness = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutStrokeThickness"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutStrokeThickness()
        {
            // Only a non-zero stroke thickness is persisted. 0.0 is both the reset value and the
            // default.
            return !CalloutStrokeThickness.Equals(0.0);
        }

        /// <summary>
        /// Resets the <see cref="CalloutStrokeThickness"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutStrokeThickness()
        {
            this.CalloutStrokeThickness = 0.0;
        }
        #endregion // CalloutStrokeThickness

        #region CalloutTextColor

        /// <summary>
        /// Gets/sets the <see cref="Brush" /> that will be used to fill the text in the callout.
        /// </summary>
        /// <seealso cref="CalloutLayer.ShouldSerializeCalloutTextColor()"/>
        /// <seealso cref="CalloutLayer.ResetCalloutTextColor()"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_CalloutTextColor")]
        public Brush CalloutTextColor
        {
            get { return _calloutTextColor; }
            set
            {
                // Reassigning the same text brush does not reconvert or push it to the
                // implementation again.
                if (_calloutTextColor != value)
                {
                    _calloutTextColor = value;
                    // The text colour is stored twice: the wrapper brush in the field, and the
                    // converted form in the implementation.
                    this.Implementation.CalloutTextColor = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CalloutTextColor"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCalloutTextColor()
        {
            return null != this.CalloutTextColor;
        }

        /// <summary>
        /// Resets the <see cref="CalloutTextColor"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCalloutTextColor()
        {
            this.CalloutTextColor = null;
        }
        #endregion // CalloutTextColor

        #region CollisionChannel

        /// <summary>
        ///  Gets/sets an arbitrary string that determines whether callouts are checked for collision.
        /// </summary>
        /// <seealso cref="CalloutLayer.ShouldSerializeCollisionChannel()"/>
        /// <seealso cref="CalloutLayer.ResetCollisionChannel()"/>
        [LocalizedDescription("LD_CalloutLayer_P_CollisionChannel")]
        public string CollisionChannel
        {
            get { return this.Implementation.CollisionChannel; }
            set { this.Implementation.CollisionChannel = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="CollisionChannel"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeCollisionChannel()
        {
            // Null is the default channel. An empty string is not null, so it is serialized.
            return null != this.CollisionChannel;
        }

        /// <summary>
        /// Resets the <see cref="CollisionChannel"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCollisionChannel()
        {
            this.CollisionChannel = null;
        }
        #endregion // CollisionChannel

        #region ContentMemberPath

        /// <summary>
        /// Gets/sets the name of the property on the data item bound to the callout that will be used in creating the content for the callout.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_ContentMemberPath")]
        public string ContentMemberPath
        {
            get { return this.Implementation.ContentMemberPath; }
            set { this.Implementation.ContentMemberPath = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="ContentMemberPath"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeContentMemberPath()
        {
            // Null means no content path. Any non-null string, including an empty one, is
            // persisted.
            return null != this.ContentMemberPath;
        }

        /// <summary>
        /// Resets the <see cref="ContentMemberPath"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetContentMemberPath()
        {
            this.ContentMemberPath = null;
        }
        #endregion // ContentMemberPath

        #region IsAutoCalloutBehaviorEnabled

        /// <summary>
        /// Gets/sets a value which determines whether the callout behavior is active. (default = false)
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_IsAutoCalloutBehaviorEnabled")]
        public bool IsAutoCalloutBehaviorEnabled
        {
            get { return this.Implementation.IsAutoCalloutBehaviorEnabled; }
            set { this.Implementation.IsAutoCalloutBehaviorEnabled = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="IsAutoCalloutBehaviorEnabled"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeIsAutoCalloutBehaviorEnabled()
        {
            // The default is false, so only true is written out.
            return this.IsAutoCalloutBehaviorEnabled;
        }

        /// <summary>
        /// Resets the <see cref="IsAutoCalloutBehaviorEnabled"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsAutoCalloutBehaviorEnabled()
        {
            this.IsAutoCalloutBehaviorEnabled = false;
        }
        #endregion // IsAutoCalloutBehaviorEnabled

        #region IsCalloutOffsettingEnabled

        /// <summary>
        /// Gets/sets a value which determines whether the callout offsetting behavior is active. (default = true)
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_IsCalloutOffsettingEnabled")]
        public bool IsCalloutOffsettingEnabled
        {
            get { return this.Implementation.IsCalloutOffsettingEnabled; }
            set { this.Implementation.IsCalloutOffsettingEnabled = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="IsCalloutOffsettingEnabled"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeIsCalloutOffsettingEnabled()
        {
            // This default is true, so the check is inverted and only false is serialized.
            return !this.IsCalloutOffsettingEnabled;
        }

        /// <summary>
        /// Resets the <see cref="IsCalloutOffsettingEnabled"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsCalloutOffsettingEnabled()
        {
            // Resetting to true matches the inverted serialize check above.
            this.IsCalloutOffsettingEnabled = true;
        }
        #endregion // IsCalloutOffsettingEnabled

        #region IsCustomCalloutRenderStyleEnabled

        /// <summary>
        /// Gets/sets a value which determines whether the manual callout render class declaration method is active.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_IsCustomCalloutRenderStyleEnabled")]
        public bool IsCustomCalloutRenderStyleEnabled
        {
            get { return this.Implementation.IsCustomCalloutRenderStyleEnabled; }
            set { this.Implementation.IsCustomCalloutRenderStyleEnabled = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="IsCustomCalloutRenderStyleEnabled"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeIsCustomCalloutRenderStyleEnabled()
        {
            // The default is false, so only an enabled custom render style is serialized.
            return this.IsCustomCalloutRenderStyleEnabled;
        }

        /// <summary>
        /// Resets the <see cref="IsCustomCalloutRenderStyleEnabled"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsCustomCalloutRenderStyleEnabled()
        {
            this.IsCustomCalloutRenderStyleEnabled = false;
        }
        #endregion // IsCustomCalloutRenderStyleEnabled

        #region IsCustomCalloutStyleEnabled

        /// <summary>
        /// Gets/sets a value which determines whether the manual callout content binding method is active.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_IsCustomCalloutStyleEnabled")]
        public bool IsCustomCalloutStyleEnabled
        {
            get { return this.Implementation.IsCustomCalloutStyleEnabled; }
            set { this.Implementation.IsCustomCalloutStyleEnabled = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="IsCustomCalloutStyleEnabled"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeIsCustomCalloutStyleEnabled()
        {
            // The default is false, so only an enabled custom style is serialized.
            return this.IsCustomCalloutStyleEnabled;
        }

        /// <summary>
        /// Resets the <see cref="IsCustomCalloutStyleEnabled"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsCustomCalloutStyleEnabled()
        {
            this.IsCustomCalloutStyleEnabled = false;
        }
        #endregion // IsCustomCalloutStyleEnabled

        #region KeyMemberPath

        /// <summary>
        /// Gets/sets the name of the property on the data item bound to the callout that will be used for the key value in callout collision detection.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_KeyMemberPath")]
        public string KeyMemberPath
        {
            get { return this.Implementation.KeyMemberPath; }
            set { this.Implementation.KeyMemberPath = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="KeyMemberPath"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeKeyMemberPath()
        {
            // Null is the default key path, and any non-null string is persisted.
            return null != this.KeyMemberPath;
        }

        /// <summary>
        /// Resets the <see cref="KeyMemberPath"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetKeyMemberPath()
        {
            this.KeyMemberPath = null;
        }
        #endregion // KeyMemberPath

        #region LabelFontFamily

        /// <summary>
        /// Gets/sets the font to use when rendering the callout labels.
        /// </summary>
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_LabelFontFamily")]
        public string LabelFontFamily
        {
            // Family, size and style all live in the implementation's single TextStyle value.
            // "Verdana" is what is reported when TextStyle gives no family.
            get { return DVAPIConverters.GetFontFamily(this.Implementation.TextStyle, /* fontFamilyDefault */ "Verdana"); }
            // Setting the family rebuilds TextStyle. The size and style defaults are passed in for
            // DVAPIConverters to use for the parts it cannot take from the existing TextStyle.
            set { this.Implementation.TextStyle = DVAPIConverters.SetFontFamily(this.Implementation.TextStyle, value, /* fontSizeDefault */ 13d, /* fontStyleDefault */ System.Drawing.FontStyle.Regular); }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="LabelFontFamily"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeLabelFontFamily()
        {
            // "Verdana" must stay the same in the getter default, the setter defaults of the other
            // font properties, this check and the reset. Otherwise an untouched layer would be
            // serialized.
            return this.LabelFontFamily != "Verdana";
        }

        /// <summary>
        /// Resets the <see cref="LabelFontFamily"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelFontFamily()
        {
            this.LabelFontFamily = "Verdana";
        }
        #endregion // LabelFontFamily

        #region LabelFontSize

        /// <summary>
        /// Gets/sets the size of the font to use when rendering the callout labels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_LabelFontSize")]
        public double LabelFontSize
        {
            // The size is read out of the shared TextStyle, with 13 reported when no size can be
            // taken from it.
            get { return DVAPIConverters.GetFontSize(this.Implementation.TextStyle, /* fontSizeDefault */ 13d); }
            // Setting the size rebuilds TextStyle, using the Verdana and Regular defaults for the
            // parts that are missing.
            set { this.Implementation.TextStyle = DVAPIConverters.SetFontSize(this.Implementation.TextStyle, value, /* fontFamilyDefault */ "Verdana", /* fontStyleDefault */ System.Drawing.FontStyle.Regular); }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="LabelFontSize"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeLabelFontSize()
        {
            // This is an exact double comparison, so a size such as 13.0000001 counts as changed
            // and is serialized.
            return 13d != this.LabelFontSize;
        }

        /// <summary>
        /// Resets the <see cref="LabelFontSize"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelFontSize()
        {
            this.LabelFontSize = 13d;
        }
        #endregion // LabelFontSize

        #region LabelMemberPath

        /// <summary>
        /// Gets/sets the name of the property on the data item bound to the callout that will be used as the content of the callout's only text block.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_LabelMemberPath")]
        public string LabelMemberPath
        {
            get { return this.Implementation.LabelMemberPath; }
            set { this.Implementation.LabelMemberPath = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="LabelMemberPath"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeLabelMemberPath()
        {
            // Null is the default label path, and any non-null string is persisted.
            return null != this.LabelMemberPath;
        }

        /// <summary>
        /// Resets the <see cref="LabelMemberPath"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelMemberPath()
        {
            this.LabelMemberPath = null;
        }
        #endregion // LabelMemberPath

        #region LabelTextStyle

        /// <summary>
        /// Gets/sets the style of the font to use when rendering the callout labels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_LabelTextStyle")]
        public System.Drawing.FontStyle LabelTextStyle
        {
            // The style is read from the shared TextStyle, with Regular as the fallback.
            get { return DVAPIConverters.GetFontStyle(this.Implementation.TextStyle, /* fontStyleDefault */ System.Drawing.FontStyle.Regular); }
            // Setting the style rebuilds TextStyle, using the Verdana and 13 defaults for the
            // parts that are missing.
            set { this.Implementation.TextStyle = DVAPIConverters.SetFontStyle(this.Implementation.TextStyle, value, /* fontFamilyDefault */ "Verdana", /* fontSizeDefault */ 13d); }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="LabelTextStyle"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeLabelTextStyle()
        {
            // FontStyle is a flags enum, so any combination other than Regular (zero) is
            // persisted.
            return System.Drawing.FontStyle.Regular != this.LabelTextStyle;
        }

        /// <summary>
        /// Resets the <see cref="LabelTextStyle"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelTextStyle()
        {
            this.LabelTextStyle = System.Drawing.FontStyle.Regular;
        }
        #endregion // LabelTextStyle

        #region TargetSeriesName

        /// <summary>
        /// Gets/sets the unique identifier for the series that will be annotated by this layer. Used when the layer has TargetSeriesSelection == TargetSeriesSelection.Series.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// <b>Note:</b> This property will only be serialized if it has a value.
        /// </para>
        /// </remarks>
        /// <seealso cref="CalloutLayer.ShouldSerializeTargetSeriesName()"/>
        /// <seealso cref="CalloutLayer.ResetTargetSeriesName()"/>
        [LocalizedDescription("LD_CalloutLayer_P_TargetSeriesName")]
        public string TargetSeriesName
        {
            get { return this.Implementation.TargetSeriesName; }
            set { this.Implementation.TargetSeriesName = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="TargetSeriesName"/> should be serialized.
        /// </summary>
        /// <seealso cref="TargetSeriesName"/>
        protected bool ShouldSerializeTargetSeriesName()
        {
            // Null is the default series name. This check is separate from the TargetSeries and
            // TargetSeriesId checks, so a name and an Id can both be serialized.
            return null != this.TargetSeriesName;
        }

        /// <summary>
        /// Resets the <see cref="TargetSeriesName"/> to its default value.
        /// </summary>
        /// <seealso cref="TargetSeriesName"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTargetSeriesName()
        {
            this.TargetSeriesName = null;
        }
        #endregion //TargetSeriesName

        #region UseInterpolatedValueForAutoCalloutLabels

        /// <summary>
        /// Gets/sets a value which determines whether the interpolated value for series is used for auto-callout content.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_UseInterpolatedValueForAutoCalloutLabels")]
        public bool UseInterpolatedValueForAutoCalloutLabels
        {
            get { return this.Implementation.UseInterpolatedValueForAutoCalloutLabels; }
            set { this.Implementation.UseInterpolatedValueForAutoCalloutLabels = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="UseInterpolatedValueForAutoCalloutLabels"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeUseInterpolatedValueForAutoCalloutLabels()
        {
            // The default is false, so only true is written out.
            return this.UseInterpolatedValueForAutoCalloutLabels;
        }

        /// <summary>
        /// Resets the <see cref="UseInterpolatedValueForAutoCalloutLabels"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseInterpolatedValueForAutoCalloutLabels()
        {
            this.UseInterpolatedValueForAutoCalloutLabels = false;
        }
        #endregion // UseInterpolatedValueForAutoCalloutLabels

        #region UseSeriesColorForOutline

        /// <summary>
        /// Gets/sets a value which determines whether the series brush is used for the callout outline. (default = false)
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_CalloutLayer_P_UseSeriesColorForOutline")]
        public bool UseSeriesColorForOutline
        {
            get { return this.Implementation.UseSeriesColorForOutline; }
            set { this.Implementation.UseSeriesColorForOutline = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="UseSeriesColorForOutline"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeUseSeriesColorForOutline()
        {
            // The default is false, so only true is written out.
            return this.UseSeriesColorForOutline;
        }

        /// <summary>
        /// Resets the <see cref="UseSeriesColorForOutline"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseSeriesColorForOutline()
        {
            this.UseSeriesColorForOutline = false;
        }
        #endregion // UseSeriesColorForOutline

        #region UseValueForAutoCalloutLabels

        /// <summary>
        /// Gets/sets a value which determines whether the series value is used for auto-callout content. (default = true)
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_UseValueForAutoCalloutLabels")]
        public bool UseValueForAutoCalloutLabels
        {
            get { return this.Implementation.UseValueForAutoCalloutLabels; }
            set { this.Implementation.UseValueForAutoCalloutLabels = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="UseValueForAutoCalloutLabels"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeUseValueForAutoCalloutLabels()
        {
            // The default is true, so only false is serialized.
            return !this.UseValueForAutoCalloutLabels;
        }

        /// <summary>
        /// Resets the <see cref="UseValueForAutoCalloutLabels"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseValueForAutoCalloutLabels()
        {
            // Resetting to true matches the inverted serialize check.
            this.UseValueForAutoCalloutLabels = true;
        }
        #endregion // UseValueForAutoCalloutLabels

        #region XMemberPath

        /// <summary>
        /// Gets/sets the name of the property on the data item bound to the callout that will be used for the X-axis value in callout collision detection.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_XMemberPath")]
        public string XMemberPath
        {
            get { return this.Implementation.XMemberPath; }
            set { this.Implementation.XMemberPath = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="XMemberPath"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeXMemberPath()
        {
            // Null is the default X path, and any non-null string is persisted.
            return null != this.XMemberPath;
        }

        /// <summary>
        /// Resets the <see cref="XMemberPath"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetXMemberPath()
        {
            this.XMemberPath = null;
        }
        #endregion // XMemberPath

        #region YMemberPath

        /// <summary>
        /// Gets/sets the name of the property on the data item bound to the callout that will be used for the Y-axis value in callout collision detection.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CalloutLayer_P_YMemberPath")]
        public string YMemberPath
        {
            get { return this.Implementation.YMemberPath; }
            set { this.Implementation.YMemberPath = value; }
        }

        /// <summary>
        /// Determines whether should serialize the <see cref="YMemberPath"/> property.
        /// </summary>
        /// <returns>True if the property has changed</returns>
        protected bool ShouldSerializeYMemberPath()
        {
            // Null is the default Y path, and any non-null string is persisted.
            return null != this.YMemberPath;
        }

        /// <summary>
        /// Resets the <see cref="YMemberPath"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetYMemberPath()
        {
            this.YMemberPath = null;
        }
        #endregion // YMemberPath

        #region Methods

        #region InvalidateCalloutContent

        /// <summary>
        /// Invalidates the content of the callouts in the entire collection and forces a refresh of all.
        /// </summary>
        public void InvalidateCalloutContent()
        {
            // This forwards directly to the implementation. Nothing is cached at this level that
            // would need clearing.
            this.Implementation.InvalidateCalloutContent();
        }
        #endregion // InvalidateCalloutContent

        #region Reset

        /// <summary>
        /// Resets all properties to their default values.
        /// </summary>
        public override void Reset()
        {
            #region AutoCalloutLabelPrecision
            // Each reset goes through its property setter, so the implementation is updated as
            // well as any wrapper cache.
            this.ResetAutoCalloutLabelPrecision();
            #endregion // AutoCalloutLabelPrecision

            #region AutoCalloutVisibilityMode
            this.ResetAutoCalloutVisibilityMode();
            #endregion // AutoCalloutVisibilityMode

            #region CalloutBackground
            this.ResetCalloutBackground();
            #endregion // CalloutBackground

            #region CalloutCollisionMode
            this.ResetCalloutCollisionMode();
            #endregion // CalloutCollisionMode

            #region CalloutCornerRadius
            this.ResetCalloutCornerRadius();
            #endregion // CalloutCornerRadius

            #region CalloutInterpolatedValuePrecision
            this.ResetCalloutInterpolatedValuePrecision();
            #endregion // CalloutInterpolatedValuePrecision

            #region CalloutLeaderBrush
            this.ResetCalloutLeaderBrush();
            #endregion // CalloutLeaderBrush

            #region CalloutOutline
            this.ResetCalloutOutline();
            #endregion // CalloutOutline

            #region CalloutPaddingBottom
            this.ResetCalloutPaddingBottom();
            #endregion // CalloutPaddingBottom

            #region CalloutPaddingLeft
            this.ResetCalloutPaddingLeft();
            #endregion // CalloutPaddingLeft

            #region CalloutPaddingRight
            this.ResetCalloutPaddingRight();
            #endregion // CalloutPaddingRight

            #region CalloutPaddingTop
            this.ResetCalloutPaddingTop();
            #endregion // CalloutPaddingTop

            #region CalloutPositionPadding
            this.ResetCalloutPositionPadding();
            #endregion // CalloutPositionPadding

            #region CalloutStrokeThickness
            this.ResetCalloutStrokeThickness();
            #endregion // CalloutStrokeThickness

            #region CalloutTextColor
            this.ResetCalloutTextColor();
            #endregion // CalloutTextColor

            #region CollisionChannel
            this.ResetCollisionChannel();
            #endregion // CollisionChannel

            #region ContentMemberPath
            this.ResetContentMemberPath();
            #endregion // ContentMemberPath

            #region IsAutoCalloutBehaviorEnabled
            this.ResetIsAutoCalloutBehaviorEnabled();
            #endregion // IsAutoCalloutBehaviorEnabled

            #region IsCalloutOffsettingEnabled
            this.ResetIsCalloutOffsettingEnabled();
            #endregion // IsCalloutOffsettingEnabled

            #region IsCustomCalloutRenderStyleEnabled
            this.ResetIsCustomCalloutRenderStyleEnabled();
            #endregion // IsCustomCalloutRenderStyleEnabled

            #region IsCustomCalloutStyleEnabled
            this.ResetIsCustomCalloutStyleEnabled();
            #endregion // IsCustomCalloutStyleEnabled

            #region KeyMemberPath
            this.ResetKeyMemberPath();
            #endregion // KeyMemberPath

            #region LabelFontFamily
            this.ResetLabelFontFamily();
            #endregion // LabelFontFamily

            #region LabelFontSize
            this.ResetLabelFontSize();
            #endregion // LabelFontSize

            #region LabelMemberPath
            this.ResetLabelMemberPath();
            #endregion // LabelMemberPath

            #region LabelTextStyle
            this.ResetLabelTextStyle();
            #endregion // LabelTextStyle

            #region TargetSeriesName
            this.ResetTargetSeriesName();
            #endregion // TargetSeriesName

            #region UseInterpolatedValueForAutoCalloutLabels
            this.ResetUseInterpolatedValueForAutoCalloutLabels();
            #endregion // UseInterpolatedValueForAutoCalloutLabels

            #region UseSeriesColorForOutline
            this.ResetUseSeriesColorForOutline();
            #endregion // UseSeriesColorForOutline

            #region UseValueForAutoCalloutLabels
            this.ResetUseValueForAutoCalloutLabels();
            #endregion // UseValueForAutoCalloutLabels

            #region XMemberPath
            this.ResetXMemberPath();
            #endregion // XMemberPath

            #region YMemberPath
            this.ResetYMemberPath();
            #endregion // YMemberPath

            // TargetSeries is reset separately from the generated property resets above. It runs
            // after all of them and before the base layer resets its own state.
            ResetInternal();

            // The base reset runs last, so any base-level state it restores is applied after this
            // layer's properties have gone back to their defaults.
            base.Reset();
        }

        /// <summary>
        /// This holds resets that are not part of the generated per-property list. At present that
        /// is only the wrapper-level target series reference.
        /// </summary>
        private void ResetInternal()
        {
            this.ResetTargetSeries();
        }

        #endregion //Reset

        #endregion //Methods

        #region Events

        #region CalloutContentUpdating

        private void OnCalloutContentUpdating(object sender, Infragistics.Controls.Charts.CalloutContentUpdatingEventArgs args)
        {
            // The implementation's event args are turned into the public wrapper args type before
            // being raised, so subscribers never see implementation types. The cast assumes
            // ToExternalObject returns this wrapper type for these args.
            this.OnCalloutContentUpdating((CalloutContentUpdatingEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }

        /// <summary>
        /// Raises the <see cref="CalloutContentUpdating"/> event.
        /// </summary>
        protected virtual void OnCalloutContentUpdating(CalloutContentUpdatingEventArgs e)
        {
            // Copying the field to a local means a concurrent add or remove between the null check
            // and the call cannot make the invocation use a null delegate.
            CalloutContentUpdatingEventHandler h = _calloutContentUpdating;
            if (null != h)
                h(this, e);
        }

        /// <summary>
        /// Enables custom logic for determining the content that should be shown in the callout.
        /// </summary>
        [LocalizedDescription("LD_CalloutLayer_E_CalloutContentUpdating")]
        public event CalloutContentUpdatingEventHandler CalloutContentUpdating
        {
            add
            {
                // The old delegate is captured before combining so the code can detect the
                // transition from no subscribers to at least one.
                CalloutContentUpdatingEventHandler oldValue = _calloutContentUpdating;
                _calloutContentUpdating += value;
                // The forwarding handler is hooked into the implementation only on the first
                // subscription. Later subscribers share that single hook, so
                // OnCalloutContentUpdating runs once for each implementation event, not once for
                // each subscriber.
                if (null != _calloutContentUpdating && null == oldValue)
                    this.Implementation.CalloutContentUpdating += new Infragistics.Controls.Charts.CalloutContentUpdatingEventHandler(this.OnCalloutContentUpdating);
            }
            remove
            {
                CalloutContentUpdatingEventHandler oldValue = _calloutContentUpdating;
                _calloutContentUpdating -= value;
                // The forwarding handler is unhooked only when the last subscriber is removed.
                // Removing a handler that was never added leaves the delegate unchanged, so
                // nothing is detached in that case.
                if (null == _calloutContentUpdating && null != oldValue)
                    this.Implementation.CalloutContentUpdating -= new Infragistics.Controls.Charts.CalloutContentUpdatingEventHandler(this.OnCalloutContentUpdating);
            }
        }
        #endregion // CalloutContentUpdating

        #region CalloutLabelUpdating

        private void OnCalloutLabelUpdating(object sender, Infragistics.Controls.Charts.CalloutLabelUpdatingEventArgs args)
        {
            // The internal label args are wrapped into the public type before subscribers see
            // them.
            this.OnCalloutLabelUpdating((CalloutLabelUpdatingEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }

        /// <summary>
        /// Raises the <see cref="CalloutLabelUpdating"/> event.
        /// </summary>
        protected virtual void OnCalloutLabelUpdating(CalloutLabelUpdatingEventArgs e)
        {
            // The local copy protects the null check from a handler being removed at the same
            // moment.
            CalloutLabelUpdatingEventHandler h = _calloutLabelUpdating;
            if (null != h)
                h(this, e);
        }

        /// <summary>
        /// Enables custom logic for determining the content that should be shown in the callout.
        /// </summary>
        [LocalizedDescription("LD_CalloutLayer_E_CalloutLabelUpdating")]
        public event CalloutLabelUpdatingEventHandler CalloutLabelUpdating
        {
            add
            {
                // This follows the same first-subscriber rule as CalloutContentUpdating. Only one
                // forwarding handler is ever attached to the implementation for this event.
                CalloutLabelUpdatingEventHandler oldValue = _calloutLabelUpdating;
                _calloutLabelUpdating += value;
                if (null != _calloutLabelUpdating && null == oldValue)
                    this.Implementation.CalloutLabelUpdating += new Infragistics.Controls.Charts.CalloutLabelUpdatingEventHandler(this.OnCalloutLabelUpdating);
            }
            remove
            {
                CalloutLabelUpdatingEventHandler oldValue = _calloutLabelUpdating;
                _calloutLabelUpdating -= value;
                // The forwarding handler is detached only when the subscriber list goes from
                // non-empty to empty.
                if (null == _calloutLabelUpdating && null != oldValue)
                    this.Implementation.CalloutLabelUpdating -= new Infragistics.Controls.Charts.CalloutLabelUpdatingEventHandler(this.OnCalloutLabelUpdating);
            }
        }
        #endregion // CalloutLabelUpdating

        #region CalloutRenderStyleUpdating

        private void OnCalloutRenderStyleUpdating(object sender, Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventArgs args)
        {
            // The internal render-style args are converted to the public wrapper type before the
            // event is raised.
            this.OnCalloutRenderStyleUpdating((CalloutRenderStyleUpdatingEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }

        /// <summary>
        /// Raises the <see cref="CalloutRenderStyleUpdating"/> event.
        /// </summary>
        protected virtual void OnCalloutRenderStyleUpdating(CalloutRenderStyleUpdatingEventArgs e)
        {
            CalloutRenderStyleUpdatingEventHandler h = _calloutRenderStyleUpdating;
            if (null != h)
                h(this, e);
        }

        /// <summary>
        /// Enables custom logic for determining the Callout Type and Background for the callout.
        /// </summary>
        [LocalizedDescription("LD_CalloutLayer_E_CalloutRenderStyleUpdating")]
        public event CalloutRenderStyleUpdatingEventHandler CalloutRenderStyleUpdating
        {
            add
            {
                // The forwarding handler is hooked into the implementation on the first
                // subscription only, so the implementation never holds duplicate forwarders.
                CalloutRenderStyleUpdatingEventHandler oldValue = _calloutRenderStyleUpdating;
                _calloutRenderStyleUpdating += value;
                if (null != _calloutRenderStyleUpdating && null == oldValue)
                    this.Implementation.CalloutRenderStyleUpdating += new Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventHandler(this.OnCalloutRenderStyleUpdating);
            }
            remove
            {
                CalloutRenderStyleUpdatingEventHandler oldValue = _calloutRenderStyleUpdating;
                _calloutRenderStyleUpdating -= value;
                // The implementation stops raising into this layer only after the final subscriber
                // is gone.
                if (null == _calloutRenderStyleUpdating && null != oldValue)
                    this.Implementation.CalloutRenderStyleUpdating -= new Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventHandler(this.OnCalloutRenderStyleUpdating);
            }
        }
        #endregion // CalloutRenderStyleUpdating

        #region CalloutSeriesSelecting

        private void OnCalloutSeriesSelecting(object sender, Infragistics.Controls.Charts.CalloutSeriesSelectingEventArgs args)
        {
            // The internal series-selecting args are converted to the public wrapper type before
            // the event is raised.
            this.OnCalloutSeriesSelecting((CalloutSeriesSelectingEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }

        /// <summary>
        /// Raises the <see cref="CalloutSeriesSelecting"/> event.
        /// </summary>
        protected virtual void OnCalloutSeriesSelecting(CalloutSeriesSelectingEventArgs e)
        {
            CalloutSeriesSelectingEventHandler h = _calloutSeriesSelecting;
            if (null != h)
                h(this, e);
        }

        /// <summary>
        /// Enables custom logic for determining a Callout's Item Reference.
        /// </summary>
        [LocalizedDescription("LD_CalloutLayer_E_CalloutSeriesSelecting")]
        public event CalloutSeriesSelectingEventHandler CalloutSeriesSelecting
        {
            add
            {
                // This uses the same attach-once pattern. The implementation event is hooked when
                // the first subscriber arrives.
                CalloutSeriesSelectingEventHandler oldValue = _calloutSeriesSelecting;
                _calloutSeriesSelecting += value;
                if (null != _calloutSeriesSelecting && null == oldValue)
                    this.Implementation.CalloutSeriesSelecting += new Infragistics.Controls.Charts.CalloutSeriesSelectingEventHandler(this.OnCalloutSeriesSelecting);
            }
            remove
            {
                CalloutSeriesSelectingEventHandler oldValue = _calloutSeriesSelecting;
                _calloutSeriesSelecting -= value;
                // The forwarder is detached when the last subscriber leaves.
                if (null == _calloutSeriesSelecting && null != oldValue)
                    this.Implementation.CalloutSeriesSelecting -= new Infragistics.Controls.Charts.CalloutSeriesSelectingEventHandler(this.OnCalloutSeriesSelecting);
            }
        }
        #endregion // CalloutSeriesSelecting

        #region CalloutStyleUpdating

        private void OnCalloutStyleUpdating(object sender, Infragistics.Controls.Charts.CalloutStyleUpdatingEventArgs args)
        {
            // The internal style args are wrapped before being passed to the public handlers.
            this.OnCalloutStyleUpdating((CalloutStyleUpdatingEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }

        /// <summary>
        /// Raises the <see cref="CalloutStyleUpdating"/> event.
        /// </summary>
        protected virtual void OnCalloutStyleUpdating(CalloutStyleUpdatingEventArgs e)
        {
            // The handler is read once into a local so that the check and the call see the same
            // delegate.
            CalloutStyleUpdatingEventHandler h = _calloutStyleUpdating;
            if (null != h)
                h(this, e);
        }

        /// <summary>
        /// Enables custom logic for determining the Visibility, Size, and TextType of the callout.
        /// </summary>
        [LocalizedDescription("LD_CalloutLayer_E_CalloutStyleUpdating")]
        public event CalloutStyleUpdatingEventHandler CalloutStyleUpdating
        {
            add
            {
                // The forwarding handler is attached to the implementation only on the transition
                // to the first subscriber.
                CalloutStyleUpdatingEventHandler oldValue = _calloutStyleUpdating;
                _calloutStyleUpdating += value;
                if (null != _calloutStyleUpdating && null == oldValue)
                    this.Implementation.CalloutStyleUpdating += new Infragistics.Controls.Charts.CalloutStyleUpdatingEventHandler(this.OnCalloutStyleUpdating);
            }
            remove
            {
                CalloutStyleUpdatingEventHandler oldValue = _calloutStyleUpdating;
                _calloutStyleUpdating -= value;
                // The forwarding handler is detached only on the transition back to no
                // subscribers.
                if (null == _calloutStyleUpdating && null != oldValue)
                    this.Implementation.CalloutStyleUpdating -= new Infragistics.Controls.Charts.CalloutStyleUpdatingEventHandler(this.OnCalloutStyleUpdating);
            }
        }
        #endregion // CalloutStyleUpdating

        #endregion //Events
	}
}
