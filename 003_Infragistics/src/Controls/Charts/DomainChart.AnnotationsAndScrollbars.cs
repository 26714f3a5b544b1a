using System;
using System.Collections;
using System.ComponentModel;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Toolbar;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A class which represents a chart whose plot area is defined by a domain.
    /// </summary>
	internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, IToolbarTarget
    {

        #region NewStuff        

        /// <summary>
        /// Identifies the CrosshairsLineHorizontalStroke property.
        /// </summary>
        public Brush CrosshairsLineHorizontalStroke
        {
            // Returns the backing field unchanged; the getter substitutes no default brush of its
            // own.
            get { return this._CrosshairsLineHorizontalStroke; }
            set
            {
                // Captures the current brush before it is overwritten so OnPropertyUpdated can
                // receive both sides of the change. Reading through the getter gives the same
                // value as reading the field directly.
                var oldValue = this.CrosshairsLineHorizontalStroke;
                // Uses the != operator of Brush. Assigning the value already held skips both the
                // store and the notification, so setting the same brush repeatedly raises no
                // repeated updates.
                if (value != oldValue)
                {
                    this._CrosshairsLineHorizontalStroke = value;
                    // The field is written before this call, so anything reached from
                    // OnPropertyUpdated that reads CrosshairsLineHorizontalStroke sees the new
                    // brush. The third argument re-reads the property and so equals the assigned
                    // value.
                    this.OnPropertyUpdated(CrosshairsLineHorizontalStrokePropertyName, oldValue, this.CrosshairsLineHorizontalStroke);
                }
            }
        }

        /// <summary>
        /// Identifies the CrosshairsAnnotationEnabled property.
        /// </summary>
        /// <seealso cref="CrosshairsAnnotationEnabled"/>
        [WidgetDefaultBooleanAttribute(true)]
        [WFWidgetCategoryAttribute("Behavior")]
        public bool CrosshairsAnnotationEnabled
        {
            // Returns the stored flag; the WidgetDefaultBooleanAttribute(true) above is metadata
            // and is not applied by this getter.
            get { return this._CrosshairsAnnotationEnabled; }
            set
            {
                bool oldValue = this.CrosshairsAnnotationEnabled;
                // Only a real flip gets through: true to false or false to true. Assigning true to
                // a flag that is already true stores nothing and reports nothing.
                if (value != oldValue)
                {
                    this._CrosshairsAnnotationEnabled = value;
                    // Passes the old flag and the re-read new flag, which after the assignment
                    // above are always opposite booleans.
                    this.OnPropertyUpdated(CrosshairsAnnotationEnabledPropertyName, oldValue, this.CrosshairsAnnotationEnabled);
                }
            }
        }         

        /// <summary>
        /// Identifies the CrosshairsAnnotationXAxisBackground property.
        /// </summary>
        public Brush CrosshairsAnnotationXAxisBackground
        {
            get { return this._CrosshairsAnnotationXAxisBackground; }
            set
            {
                var oldValue = this.CrosshairsAnnotationXAxisBackground;
                // Same guard as the other brush setters. This brush has its own field and its own
                // property name constant, so changing it never reports a change to the Y-axis
                // annotation background.
                if (value != oldValue)
                {
                    this._CrosshairsAnnotationXAxisBackground = value;
                    this.OnPropertyUpdated(CrosshairsAnnotationXAxisBackgroundPropertyName, oldValue, this.CrosshairsAnnotationXAxisBackground);
                }
            }
        }

        /// <summary>
        /// Identifies the CrosshairsAnnotationYAxisBackground property.
        /// </summary>
        public Brush CrosshairsAnnotationYAxisBackground
        {
            get { return this._CrosshairsAnnotationYAxisBackground; }
            set
            {
                var oldValue = this.CrosshairsAnnotationYAxisBackground;
                // Independent of CrosshairsAnnotationXAxisBackground: each axis's annotation
                // background is stored and reported separately, and setting one leaves the other
                // as it was.
                if (value != oldValue)
                {
                    this._CrosshairsAnnotationYAxisBackground = value;
                    this.OnPropertyUpdated(CrosshairsAnnotationYAxisBackgroundPropertyName, oldValue, this.CrosshairsAnnotationYAxisBackground);
                }
            }
        }

        /// <summary>
        /// Identifies the CrosshairsAnnotationXAxisTextColor property.
        /// </summary>
        public Brush CrosshairsAnnotationXAxisTextColor
        {
            get { return this._CrosshairsAnnotationXAxisTextColor; }
            set
            {
                // Named old rather than oldValue but plays the same role: the prior brush, which
                // becomes the second argument below.
                var old = this.CrosshairsAnnotationXAxisTextColor;
                if (value != old)
                {
                    this._CrosshairsAnnotationXAxisTextColor = value;
                    // Notification comes after the store, so the new X-axis text brush is already
                    // readable when OnPropertyUpdated runs.
                    this.OnPropertyUpdated(CrosshairsAnnotationXAxisTextColorPropertyName, old, this.CrosshairsAnnotationXAxisTextColor);
                }
            }
        }

        /// <summary>
        /// Identifies the CrosshairsAnnotationYAxisTextColor property.
        /// </summary>
        public Brush CrosshairsAnnotationYAxisTextColor
        {
            get { return this._CrosshairsAnnotationYAxisTextColor; }
            set
            {
                var old = this.CrosshairsAnnotationYAxisTextColor;
                // Compared with Brush's != operator; an assignment equal to the current Y-axis
                // text brush is dropped without a store or a notification.
                if (value != old)
                {
                    this._CrosshairsAnnotationYAxisTextColor = value;
                    this.OnPropertyUpdated(CrosshairsAnnotationYAxisTextColorPropertyName, old, this.CrosshairsAnnotationYAxisTextColor);
                }
            }
        }        
   
        /// <summary>
        /// Identifies the CrosshairsAnnotationXAxisPrecision property.
        /// </summary>
        /// <seealso cref="CrosshairsAnnotationXAxisPrecision"/>
        [WidgetDefaultNumberAttribute(-1)]
        [WFWidgetCategoryAttribute("Behavior")]
        public int CrosshairsAnnotationXAxisPrecision
        {
            // Returns the stored int as is; the WidgetDefaultNumberAttribute(-1) above is metadata
            // and this getter substitutes nothing for it.
            get { return this._CrosshairsAnnotationXAxisPrecision; }
            set
            {
                int oldValue = this.CrosshairsAnnotationXAxisPrecision;
                // Any int passes this test, negatives included; there is no range check, so a
                // value such as -5 is stored and reported exactly as given. Example: 2 to 2 is
                // ignored, 2 to 3 stores 3 and notifies with old 2, new 3.
                if (value != oldValue)
                {
                    this._CrosshairsAnnotationXAxisPrecision = value;
                    // The old and new precision go to OnPropertyUpdated under
                    // CrosshairsAnnotationXAxisPrecisionPropertyName; this property does not touch
                    // the Y-axis precision.
                    this.OnPropertyUpdated(CrosshairsAnnotationXAxisPrecisionPropertyName, oldValue, this.CrosshairsAnnotationXAxisPrecision);
                }
            }
        }

        /// <summary>
        /// Identifies the CrosshairsAnnotationYAxisPrecision property.
        /// </summary>
        /// <seealso cref="CrosshairsAnnotationYAxisPrecision"/>
        [WidgetDefaultNumberAttribute(-1)]
        [WFWidgetCategoryAttribute("Behavior")]
        public int CrosshairsAnnotationYAxisPrecision
        {
            get { return this._CrosshairsAnnotationYAxisPrecision; }
            set
            {
                int oldValue = this.CrosshairsAnnotationYAxisPrecision;
                // Integer equality, same rules as the X-axis precision: repeated assignment of the
                // stored number is ignored, any other int is stored and reported.
                if (value != oldValue)
                {
                    this._CrosshairsAnnotationYAxisPrecision = value;
                    this.OnPropertyUpdated(CrosshairsAnnotationYAxisPrecisionPropertyName, oldValue, this.CrosshairsAnnotationYAxisPrecision);
                }
            }
        }

        /// <summary>
        /// Identifies the ShouldAvoidAxisAnnotationCollisions property.
        /// </summary>
        /// <seealso cref="ShouldAvoidAxisAnnotationCollisions"/>
        [WidgetDefaultBooleanAttribute(false)]
        [WFWidgetCategoryAttribute("Behavior")]
        public bool ShouldAvoidAxisAnnotationCollisions
        {
            get { return this._ShouldAvoidAxisAnnotationCollisions; }
            set
            {
                var oldValue = this.ShouldAvoidAxisAnnotationCollisions;
                // var infers bool from the property type, so this is a plain flag comparison and
                // only a flip passes.
                if (value != oldValue)
                {
                    this._ShouldAvoidAxisAnnotationCollisions = value;
                    this.OnPropertyUpdated(ShouldAvoidAxisAnnotationCollisionsPropertyName, oldValue, this.ShouldAvoidAxisAnnotationCollisions);
                }
            }
        }

        /// <summary>
        /// Identifies the ShouldPanOnMaximumZoom property.
        /// </summary>
        /// <seealso cref="ShouldPanOnMaximumZoom"/>
        [WidgetDefaultBooleanAttribute(true)]
        public bool ShouldPanOnMaximumZoom
        {
            // Returns the field directly; the WidgetDefaultBooleanAttribute(true) above is
            // metadata, not a value substituted here.
            get { return this._ShouldPanOnMaximumZoom; }
            set
            {
                // Reads the backing field directly instead of going through the getter; since the
                // getter only returns that field, the value is the same either way.
                var oldValue = this._ShouldPanOnMaximumZoom;
                if (value != oldValue)
                {
                    this._ShouldPanOnMaximumZoom = value;
                    // Also passes the field itself as the new value, which at this point equals
                    // the value just assigned.
                    this.OnPropertyUpdated(ShouldPanOnMaximumZoomPropertyName, oldValue, this._ShouldPanOnMaximumZoom);
                }
            }
        }

        /// <summary>
        /// Identifies the FinalValueAnnotationsVisible property.
        /// </summary>
        /// <seealso cref="FinalValueAnnotationsVisible"/>
        [WidgetDefaultBooleanAttribute(false)]
        [WFWidgetCategoryAttribute("Behavior")]
        public bool FinalValueAnnotationsVisible
        {
            get { return this._FinalValueAnnotationsVisible; }
            set
            {
                bool oldValue = this.FinalValueAnnotationsVisible;
                // Only a change between true and false stores the flag and reaches
                // OnPropertyUpdated.
                if (value != oldValue)
                {
                    this._FinalValueAnnotationsVisible = value;
                    this.OnPropertyUpdated(FinalValueAnnotationsVisiblePropertyName, oldValue, this.FinalValueAnnotationsVisible);
                }
            }
        }        

        /// <summary>
        /// Identifies the FinalValueAnnotationsBackground property.
        /// </summary>
        public Brush FinalValueAnnotationsBackground
        {
            get { return this._FinalValueAnnotationsBackground; }
            set
            {
                var oldValue = this.FinalValueAnnotationsBackground;
                // Brush comparison with !=; an equal assignment leaves the stored brush and the
                // notification untouched.
                if (value != oldValue)
                {
                    this._FinalValueAnnotationsBackground = value;
                    this.OnPropertyUpdated(FinalValueAnnotationsBackgroundPropertyName, oldValue, this.FinalValueAnnotationsBackground);
                }
            }
        }

        /// <summary>
        /// Identifies the FinalValueAnnotationsTextColor property.
        /// </summary>
        public Brush FinalValueAnnotationsTextColor
        {
            get { return this._FinalValueAnnotationsTextColor; }
            set
            {
                // The prior final-value text brush, kept so it can be passed as the second
                // argument after the field is replaced.
                var old = this.FinalValueAnnotationsTextColor;
                if (value != old)
                {
                    this._FinalValueAnnotationsTextColor = value;
                    this.OnPropertyUpdated(FinalValueAnnotationsTextColorPropertyName, old, this.FinalValueAnnotationsTextColor);
                }
            }
        }        

        /// <summary>
        /// Identifies the FinalValueAnnotationsPrecision property.
        /// </summary>
        [WidgetDefaultNumberAttribute(-1)]
        [WFWidgetCategoryAttribute("Behavior")]
        public int FinalValueAnnotationsPrecision
        {
            get { return this._FinalValueAnnotationsPrecision; }
            set
            {
                // var infers int from the property type, so this is integer equality. Example:
                // setting 4 over 4 is ignored, setting -1 over 4 stores -1 and notifies with old
                // 4, new -1.
                var oldValue = this.FinalValueAnnotationsPrecision;
                if (value != oldValue)
                {
                    this._FinalValueAnnotationsPrecision = value;
                    this.OnPropertyUpdated(FinalValueAnnotationsPrecisionPropertyName, oldValue, this.FinalValueAnnotationsPrecision);
                }
            }
        }        

        /// <summary>
        /// Identifies the CalloutsVisible property.
        /// </summary>
        [WidgetDefaultBooleanAttribute(false)]
        [WFWidgetCategoryAttribute("Behavior")]
        public bool CalloutsVisible
        {
            get { return this._CalloutsVisible; }
            set
            {
                var oldValue = this.CalloutsVisible;
                // A flip of the flag is the only change that stores and notifies.
                if (value != oldValue)
                {
                    this._CalloutsVisible = value;
                    this.OnPropertyUpdated(CalloutsVisiblePropertyName, oldValue, this.CalloutsVisible);
                }
            }
        }

        /// <summary>
        /// Same stored-flag pattern as the other booleans, without a default or category attribute:
        /// a flip from false to true or back stores the field and reports
        /// CalloutStyleUpdatingEventEnabledPropertyName, and this member attaches no other effect.
        /// </summary>
        public bool CalloutStyleUpdatingEventEnabled
        {
            get
            {
                return this._CalloutStyleUpdatingEventEnabled;
            }
            set
            {
                // Holds the previous flag so it can be reported after the field is replaced.
                bool old = this.CalloutStyleUpdatingEventEnabled;
                if (value != old)
                {
                    this._CalloutStyleUpdatingEventEnabled = value;
                    this.OnPropertyUpdated(CalloutStyleUpdatingEventEnabledPropertyName, old, this.CalloutStyleUpdatingEventEnabled);
                }
            }
        }

        /// <summary>
        /// Identifies the CalloutsItemsSource property.
        /// </summary>
        [TSSuppressWidgetMember]
        [JsonAPIIncludeMember]
        [DontObfuscate]
        [TSWidgetMemberName("calloutsDataSource")]
        [WFWidgetMemberNameAttribute("CalloutsDataSource")]
        [JsonAPITreatAsRef]
        public IEnumerable CalloutsItemsSource
        {
            get
            {
                return this._CalloutsItemsSource;
            }
            set
            {
                // Typed as the IEnumerable interface, so the comparison below is between
                // references.
                IEnumerable oldValue = this.CalloutsItemsSource;
                // Reference comparison: assigning a different collection with identical items
                // counts as a change and notifies, while adding items to the current source never
                // passes through this setter. Going from null to a source, or back to null, is
                // also a change.
                if (value != oldValue)
                {
                    this._CalloutsItemsSource = value;
                    // The source is stored by reference, not copied, so the chart and the caller
                    // share the same object after this call.
                    this.OnPropertyUpdated(CalloutsItemsSourcePropertyName, oldValue, this.CalloutsItemsSource);
                }
            }
        }

        /// <summary>
        /// Identifies the CalloutsAllowedPositions property.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsCollection]
        public CalloutPlacementPositionsCollection CalloutsAllowedPositions
        {
            get
            {
                return this._CalloutsAllowedPositions;
            }
            set
            {
                CalloutPlacementPositionsCollection oldValue = this.CalloutsAllowedPositions;
                // Only replacing the collection object goes through here. Adding or removing
                // positions inside the existing collection does not call this setter, so this code
                // raises no CalloutsAllowedPositions notification for such edits.
                if (value != oldValue)
                {
                    this._CalloutsAllowedPositions = value;
                    // The collection is kept by reference; the old one is handed to
                    // OnPropertyUpdated alongside the new one.
                    this.OnPropertyUpdated(CalloutsAllowedPositionsPropertyName, oldValue, this.CalloutsAllowedPositions);
                }
            }
        }

        /// <summary>
        /// Identifies the CalloutsXMemberPath property.
        /// </summary>
        public string CalloutsXMemberPath
        {
            get
            {
                return this._CalloutsXMemberPath;
            }
            set
            {
                string oldValue = this.CalloutsXMemberPath;
                // string != compares contents ordinally and case-sensitively: "Value" to "value"
                // notifies, while assigning an equal string built elsewhere is ignored. null and
                // the empty string are different values here, so switching between them notifies.
                if (value != oldValue)
                {
                    this._CalloutsXMemberPath = value;
                    this.OnPropertyUpdated(CalloutsXMemberPathPropertyName, oldValue, this.CalloutsXMemberPath);
                }
            }
        }

        /// <summary>
        /// Identifies the CalloutsYMemberPath property.
        /// </summary>
        public string CalloutsYMemberPath
        {
            get
            {
                return this._CalloutsYMemberPath;
            }
            set
            {
                string oldValue = this.CalloutsYMemberPath;
                // The X and Y paths are separate fields; nothing here requires both to be set or
                // to name different members, so each can change alone.
                if (value != oldValue)
                {
                    this._CalloutsYMemberPath = value;
                    this.OnPropertyUpdated(CalloutsYMemberPathPropertyName, oldValue, this.CalloutsYMemberPath);
                }
            }
        }

        /// <summary>
        /// Identifies the CalloutsLabelMemberPath property.
        /// </summary>
        public string CalloutsLabelMemberPath
        {
            get
            {
                return this._CalloutsLabelMemberPath;
            }
            set
            {
                string oldValue = this.CalloutsLabelMemberPath;
                // No check that the path names an existing member: any string, including null, is
                // stored and reported as given.
                if (value != oldValue)
                {
                    this._CalloutsLabelMemberPath = value;
                    this.OnPropertyUpdated(CalloutsLabelMemberPathPropertyName, oldValue, this.CalloutsLabelMemberPath);
                }
            }
        }

        /// <summary>
        /// Identifies the CalloutsContentMemberPath property.
        /// </summary>
        public string CalloutsContentMemberPath
        {
            get
            {
                return this._CalloutsContentMemberPath;
            }
            set
            {
                string oldValue = this.CalloutsContentMemberPath;
                // Same string rules as the other member paths: content comparison, so only a
                // textually different path stores and notifies.
                if (value != oldValue)
                {
                    this._CalloutsContentMemberPath = value;
                    this.OnPropertyUpdated(CalloutsContentMemberPathPropertyName, oldValue, this.CalloutsContentMemberPath);
                }
            }
        }



        /// <summary>
        /// Identifies the <see cref="ValueLines"/> property.
        /// </summary>
        /// <seealso cref="ValueLines"/>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsCollection]
        public ValueModeCollection ValueLines
        {
            get
            {
                return this._ValueLines;
            }
            set
            {
                // Reads the field directly rather than through the getter; the getter returns that
                // same field, so the result is identical.
                ValueModeCollection oldValue = this._ValueLines;
                // Only a new collection object gets past this test; edits inside the existing
                // ValueModeCollection do not come through this setter.
                if (value != oldValue)
                {
                    this._ValueLines = value;
                    this.OnPropertyUpdated(ValueLinesPropertyName, oldValue, this._ValueLines);
                }
            }
        }

        /// <summary>
        /// Identifies the <see cref="ValueLinesBrushes"/> property.
        /// </summary>
        /// <seealso cref="ValueLinesBrushes"/>
        [WFSuppressWidgetMember]
        public BrushCollection ValueLinesBrushes
        {
            get
            {
                return this._ValueLinesBrushes;
            }
            set
            {
                // The brush collection is kept by reference. Replacing it reports
                // ValueLinesBrushesPropertyName; changing brushes inside it does not pass through
                // here.
                BrushCollection oldValue = this._ValueLinesBrushes;
                if (value != oldValue)
                {
                    this._ValueLinesBrushes = value;
                    this.OnPropertyUpdated(ValueLinesBrushesPropertyName, oldValue, this._ValueLinesBrushes);
                }
            }
        }

        /// <summary>
        /// Identifies the <see cref="ValueLinesThickness"/> property.
        /// </summary>
        /// <seealso cref="ValueLinesThickness"/>
        [WidgetDefaultNumberAttribute(double.NaN)]
        [WFWidgetCategoryAttribute("Behavior")]
        [TreatAsDP]
        public double ValueLinesThickness
        {
            get
            {
                return this._ValueLinesThickness;
            }
            set
            {
                // Read straight from the field, which is what the getter returns as well.
                double oldValue = this._ValueLinesThickness;
                // Because NaN != NaN is always true in C#, assigning NaN while the field already
                // holds NaN passes this test, so OnPropertyUpdated is called again with NaN on
                // both sides. Conversely 0.0 and -0.0 compare equal, so switching between them is
                // ignored.
                if (value != oldValue)
                {
                    this._ValueLinesThickness = value;
                    this.OnPropertyUpdated(ValueLinesThicknessPropertyName, oldValue, this._ValueLinesThickness);
                }
            }
        }
        /// <summary>
        /// Identifies the HorizontalViewScrollbarMode property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarMode"/>
        [WidgetDefaultStringAttribute("none")]
        [WFWidgetCategoryAttribute("Behavior")]
        public SeriesViewerScrollbarMode HorizontalViewScrollbarMode
        {
            get
            {
                return this._HorizontalViewScrollbarMode;
            }
            set
            {
                // From here on the setters store first and compare afterward. The outcome matches
                // the test-first setters above: the notification is still gated on inequality, and
                // an equal assignment just rewrites the field with the same value.
                SeriesViewerScrollbarMode oldValue = this._HorizontalViewScrollbarMode;
                // Any enum value is stored, including one cast from an int outside the declared
                // names; nothing checks that it is defined.
                this._HorizontalViewScrollbarMode = value;
                if (oldValue != this._HorizontalViewScrollbarMode)
                {
                    // Enum values compare by their underlying number, so only a different member,
                    // or a different undefined number, reports the change.
                    this.OnPropertyUpdated(HorizontalViewScrollbarModePropertyName, oldValue, this._HorizontalViewScrollbarMode);
                }
            }
        }

        /// <summary>
        /// Identifies the VerticalViewScrollbarMode property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarMode"/>
        [WidgetDefaultStringAttribute("none")]
        [WFWidgetCategoryAttribute("Behavior")]
        public SeriesViewerScrollbarMode VerticalViewScrollbarMode
        {
            get
            {
                return this._VerticalViewScrollbarMode;
            }
            set
            {
                SeriesViewerScrollbarMode oldValue = this._VerticalViewScrollbarMode;
                // Written unconditionally; the horizontal and vertical modes are separate fields,
                // so setting one never changes the other.
                this._VerticalViewScrollbarMode = value;
                if (oldValue != this._VerticalViewScrollbarMode)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarModePropertyName, oldValue, this._VerticalViewScrollbarMode);
                }
            }
        }

        /// <summary>
        /// Identifies the HorizontalViewScrollbarPosition property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarPosition"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public SeriesViewerHorizontalScrollbarPosition HorizontalViewScrollbarPosition
        {
            get
            {
                return this._HorizontalViewScrollbarPosition;
            }
            set
            {
                SeriesViewerHorizontalScrollbarPosition oldValue = this._HorizontalViewScrollbarPosition;
                // The position enum is stored before comparison; an equal value leaves the field
                // as it was and produces no notification.
                this._HorizontalViewScrollbarPosition = value;
                if (oldValue != this._HorizontalViewScrollbarPosition)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarPositionPropertyName, oldValue, this._HorizontalViewScrollbarPosition);
                }
            }
        }

        /// <summary>
        /// Identifies the VerticalViewScrollbarPosition property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarPosition"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public SeriesViewerVerticalScrollbarPosition VerticalViewScrollbarPosition
        {
            get
            {
                return this._VerticalViewScrollbarPosition;
            }
            set
            {
                SeriesViewerVerticalScrollbarPosition oldValue = this._VerticalViewScrollbarPosition;
                // Same store-then-compare order as the horizontal position; only a differing value
                // reaches OnPropertyUpdated.
                this._VerticalViewScrollbarPosition = value;
                if (oldValue != this._VerticalViewScrollbarPosition)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarPositionPropertyName, oldValue, this._VerticalViewScrollbarPosition);
                }
            }
        }

        /// <summary>
        /// Identifies the HorizontalViewScrollbarFill property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarFill"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public Brush HorizontalViewScrollbarFill
        {
            get
            {
                return this._HorizontalViewScrollbarFill;
            }
            set
            {
                Brush oldValue = this._HorizontalViewScrollbarFill;
                // The brush is stored even when equal; the != test below decides only whether
                // OnPropertyUpdated runs.
                this._HorizontalViewScrollbarFill = value;
                if (oldValue != this._HorizontalViewScrollbarFill)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarFillPropertyName, oldValue, this._HorizontalViewScrollbarFill);
                }
            }
        }

        /// <summary>
        /// Identifies the HorizontalViewScrollbarOutline property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarOutline"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public Brush HorizontalViewScrollbarOutline
        {
            get
            {
                return this._HorizontalViewScrollbarOutline;
            }
            set
            {
                Brush oldValue = this._HorizontalViewScrollbarOutline;
                // Outline and fill are independent brushes; assigning one does not alter or report
                // the other.
                this._HorizontalViewScrollbarOutline = value;
                if (oldValue != this._HorizontalViewScrollbarOutline)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarOutlinePropertyName, oldValue, this._HorizontalViewScrollbarOutline);
                }
            }
        }

        /// <summary>
        /// Identifies the HorizontalViewScrollbarStrokeThickness property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarStrokeThickness"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double HorizontalViewScrollbarStrokeThickness
        {
            get
            {
                return this._HorizontalViewScrollbarStrokeThickness;
            }
            set
            {
                double oldValue = this._HorizontalViewScrollbarStrokeThickness;
                // No range check: a negative or NaN thickness is stored as given. A NaN stored
                // over NaN still notifies, because NaN != NaN is true.
                this._HorizontalViewScrollbarStrokeThickness = value;
                if (oldValue != this._HorizontalViewScrollbarStrokeThickness)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarStrokeThicknessPropertyName, oldValue, this._HorizontalViewScrollbarStrokeThickness);
                }
            }
        }       

        /// <summary>
        /// Identifies the HorizontalViewScrollbarMaxOpacity property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarMaxOpacity"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double HorizontalViewScrollbarMaxOpacity
        {
            get
            {
                return this._HorizontalViewScrollbarMaxOpacity;
            }
            set
            {
                double oldValue = this._HorizontalViewScrollbarMaxOpacity;
                // Not clamped to any range; for example 1.5 or -0.2 is stored and reported
                // unchanged, so any limit must be applied by whoever reads the value.
                this._HorizontalViewScrollbarMaxOpacity = value;
                if (oldValue != this._HorizontalViewScrollbarMaxOpacity)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarMaxOpacityPropertyName, oldValue, this._HorizontalViewScrollbarMaxOpacity);
                }
            }
        }

        /// <summary>
        /// Identifies the HorizontalViewScrollbarCornerRadius property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarCornerRadius"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double HorizontalViewScrollbarCornerRadius
        {
            get
            {
                return this._HorizontalViewScrollbarCornerRadius;
            }
            set
            {
                double oldValue = this._HorizontalViewScrollbarCornerRadius;
                // Any double is accepted, including negatives; 0.0 replaced by -0.0 is not
                // reported because the two compare equal.
                this._HorizontalViewScrollbarCornerRadius = value;
                if (oldValue != this._HorizontalViewScrollbarCornerRadius)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarCornerRadiusPropertyName, oldValue, this._HorizontalViewScrollbarCornerRadius);
                }
            }
        }

        /// <summary>
        /// Identifies the HorizontalViewScrollbarHeight property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarHeight"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double HorizontalViewScrollbarHeight
        {
            get
            {
                return this._HorizontalViewScrollbarHeight;
            }
            set
            {
                double oldValue = this._HorizontalViewScrollbarHeight;
                // The height is stored without validation; a value of 0 or less is kept as given.
                this._HorizontalViewScrollbarHeight = value;
                if (oldValue != this._HorizontalViewScrollbarHeight)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarHeightPropertyName, oldValue, this._HorizontalViewScrollbarHeight);
                }
            }
        }

        /// <summary>
        /// Identifies the HorizontalViewScrollbarInset property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarInset"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double HorizontalViewScrollbarInset
        {
            get
            {
                return this._HorizontalViewScrollbarInset;
            }
            set
            {
                double oldValue = this._HorizontalViewScrollbarInset;
                // Stored before comparison; a repeated assignment of the same inset rewrites the
                // field and raises nothing.
                this._HorizontalViewScrollbarInset = value;
                if (oldValue != this._HorizontalViewScrollbarInset)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarInsetPropertyName, oldValue, this._HorizontalViewScrollbarInset);
                }
            }
        }

        /// <summary>
        /// Identifies the HorizontalViewScrollbarTrackStartInset property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarTrackStartInset"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double HorizontalViewScrollbarTrackStartInset
        {
            get
            {
                return this._HorizontalViewScrollbarTrackStartInset;
            }
            set
            {
                double oldValue = this._HorizontalViewScrollbarTrackStartInset;
                // The start and end track insets are separate fields and are not checked against
                // each other, so their sum may exceed any track length.
                this._HorizontalViewScrollbarTrackStartInset = value;
                if (oldValue != this._HorizontalViewScrollbarTrackStartInset)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarTrackStartInsetPropertyName, oldValue, this._HorizontalViewScrollbarTrackStartInset);
                }
            }
        }

        /// <summary>
        /// Identifies the HorizontalViewScrollbarTrackEndInset property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarTrackEndInset"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double HorizontalViewScrollbarTrackEndInset
        {
            get
            {
                return this._HorizontalViewScrollbarTrackEndInset;
            }
            set
            {
                double oldValue = this._HorizontalViewScrollbarTrackEndInset;
                // Same store-then-compare pattern as the start inset; only a numeric change is
                // reported.
                this._HorizontalViewScrollbarTrackEndInset = value;
                if (oldValue != this._HorizontalViewScrollbarTrackEndInset)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarTrackEndInsetPropertyName, oldValue, this._HorizontalViewScrollbarTrackEndInset);
                }
            }
        }
        
        /// <summary>
        /// Identifies the HorizontalViewScrollbarShouldAddAutoTrackInsets property.
        /// </summary>
        /// <seealso cref="HorizontalViewScrollbarShouldAddAutoTrackInsets"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public bool HorizontalViewScrollbarShouldAddAutoTrackInsets
        {
            get
            {
                return this._HorizontalViewScrollbarShouldAddAutoTrackInsets;
            }
            set
            {
                bool oldValue = this._HorizontalViewScrollbarShouldAddAutoTrackInsets;
                // A bool flip is the only change that passes; the flag is written either way.
                this._HorizontalViewScrollbarShouldAddAutoTrackInsets = value;
                if (oldValue != this._HorizontalViewScrollbarShouldAddAutoTrackInsets)
                {
                    this.OnPropertyUpdated(HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName, oldValue, this._HorizontalViewScrollbarShouldAddAutoTrackInsets);
                }
            }
        }
        /// <summary>
        /// Identifies the VerticalViewScrollbarFill property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarFill"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public Brush VerticalViewScrollbarFill
        {
            get
            {
                return this._VerticalViewScrollbarFill;
            }
            set
            {
                Brush oldValue = this._VerticalViewScrollbarFill;
                // Vertical fill, independent of the horizontal fill: each scrollbar has its own
                // brush field and property name.
                this._VerticalViewScrollbarFill = value;
                if (oldValue != this._VerticalViewScrollbarFill)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarFillPropertyName, oldValue, this._VerticalViewScrollbarFill);
                }
            }
        }

        /// <summary>
        /// Identifies the VerticalViewScrollbarOutline property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarOutline"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public Brush VerticalViewScrollbarOutline
        {
            get
            {
                return this._VerticalViewScrollbarOutline;
            }
            set
            {
                Brush oldValue = this._VerticalViewScrollbarOutline;
                // Stored unconditionally; OnPropertyUpdated runs only if the new outline differs
                // from the old one by Brush's != operator.
                this._VerticalViewScrollbarOutline = value;
                if (oldValue != this._VerticalViewScrollbarOutline)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarOutlinePropertyName, oldValue, this._VerticalViewScrollbarOutline);
                }
            }
        }

        /// <summary>
        /// Identifies the VerticalViewScrollbarStrokeThickness property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarStrokeThickness"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double VerticalViewScrollbarStrokeThickness
        {
            get
            {
                return this._VerticalViewScrollbarStrokeThickness;
            }
            set
            {
                double oldValue = this._VerticalViewScrollbarStrokeThickness;
                // No validation of the thickness: negative and NaN values are kept, and NaN over
                // NaN is reported again because NaN != NaN.
                this._VerticalViewScrollbarStrokeThickness = value;
                if (oldValue != this._VerticalViewScrollbarStrokeThickness)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarStrokeThicknessPropertyName, oldValue, this._VerticalViewScrollbarStrokeThickness);
                }
            }
        }
        /// <summary>
        /// Identifies the VerticalViewScrollbarMaxOpacity property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarMaxOpacity"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double VerticalViewScrollbarMaxOpacity
        {
            get
            {
                return this._VerticalViewScrollbarMaxOpacity;
            }
            set
            {
                double oldValue = this._VerticalViewScrollbarMaxOpacity;
                // Not clamped; a value outside 0 to 1 is stored and reported as given.
                this._VerticalViewScrollbarMaxOpacity = value;
                if (oldValue != this._VerticalViewScrollbarMaxOpacity)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarMaxOpacityPropertyName, oldValue, this._VerticalViewScrollbarMaxOpacity);
                }
            }
        }

        /// <summary>
        /// Identifies the VerticalViewScrollbarCornerRadius property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarCornerRadius"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double VerticalViewScrollbarCornerRadius
        {
            get
            {
                return this._VerticalViewScrollbarCornerRadius;
            }
            set
            {
                double oldValue = this._VerticalViewScrollbarCornerRadius;
                // Any double is accepted; -0.0 over 0.0 counts as equal and is not reported.
                this._VerticalViewScrollbarCornerRadius = value;
                if (oldValue != this._VerticalViewScrollbarCornerRadius)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarCornerRadiusPropertyName, oldValue, this._VerticalViewScrollbarCornerRadius);
                }
            }
        }

        /// <summary>
        /// Identifies the VerticalViewScrollbarWidth property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarWidth"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double VerticalViewScrollbarWidth
        {
            get
            {
                return this._VerticalViewScrollbarWidth;
            }
            set
            {
                double oldValue = this._VerticalViewScrollbarWidth;
                // The vertical width mirrors the horizontal height and is equally unvalidated;
                // zero or negative widths are stored.
                this._VerticalViewScrollbarWidth = value;
                if (oldValue != this._VerticalViewScrollbarWidth)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarWidthPropertyName, oldValue, this._VerticalViewScrollbarWidth);
                }
            }
        }

        /// <summary>
        /// Identifies the VerticalViewScrollbarInset property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarInset"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double VerticalViewScrollbarInset
        {
            get
            {
                return this._VerticalViewScrollbarInset;
            }
            set
            {
                double oldValue = this._VerticalViewScrollbarInset;
                // Stored first, then compared; an unchanged inset produces no notification.
                this._VerticalViewScrollbarInset = value;
                if (oldValue != this._VerticalViewScrollbarInset)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarInsetPropertyName, oldValue, this._VerticalViewScrollbarInset);
                }
            }
        }

        /// <summary>
        /// Identifies the VerticalViewScrollbarTrackStartInset property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarTrackStartInset"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double VerticalViewScrollbarTrackStartInset
        {
            get
            {
                return this._VerticalViewScrollbarTrackStartInset;
            }
            set
            {
                double oldValue = this._VerticalViewScrollbarTrackStartInset;
                // Start and end insets are not checked against each other or against any track
                // size.
                this._VerticalViewScrollbarTrackStartInset = value;
                if (oldValue != this._VerticalViewScrollbarTrackStartInset)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarTrackStartInsetPropertyName, oldValue, this._VerticalViewScrollbarTrackStartInset);
                }
            }
        }

        /// <summary>
        /// Identifies the VerticalViewScrollbarTrackEndInset property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarTrackEndInset"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public double VerticalViewScrollbarTrackEndInset
        {
            get
            {
                return this._VerticalViewScrollbarTrackEndInset;
            }
            set
            {
                double oldValue = this._VerticalViewScrollbarTrackEndInset;
                // Only a numeric difference from the prior end inset reaches OnPropertyUpdated.
                this._VerticalViewScrollbarTrackEndInset = value;
                if (oldValue != this._VerticalViewScrollbarTrackEndInset)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarTrackEndInsetPropertyName, oldValue, this._VerticalViewScrollbarTrackEndInset);
                }
            }
        }

        /// <summary>
        /// Identifies the VerticalViewScrollbarShouldAddAutoTrackInsets property.
        /// </summary>
        /// <seealso cref="VerticalViewScrollbarShouldAddAutoTrackInsets"/>
        [WFWidgetCategoryAttribute("Appearance")]
        public bool VerticalViewScrollbarShouldAddAutoTrackInsets
        {
            get
            {
                return this._VerticalViewScrollbarShouldAddAutoTrackInsets;
            }
            set
            {
                bool oldValue = this._VerticalViewScrollbarShouldAddAutoTrackInsets;
                // Written unconditionally; a flip between true and false is the only change that
                // notifies.
                this._VerticalViewScrollbarShouldAddAutoTrackInsets = value;
                if (oldValue != this._VerticalViewScrollbarShouldAddAutoTrackInsets)
                {
                    this.OnPropertyUpdated(VerticalViewScrollbarShouldAddAutoTrackInsetsPropertyName, oldValue, this._VerticalViewScrollbarShouldAddAutoTrackInsets);
                }
            }
        }        

        /// <summary>
        /// Identifies the WindowRectMinWidth property.
        /// </summary>
        /// <seealso cref="WindowRectMinWidth"/>
        [WFWidgetCategoryAttribute("Behavior")]
        public double WindowRectMinWidth
        {
            get
            {
                return this._WindowRectMinWidth;
            }
            set
            {
                double oldValue = this._WindowRectMinWidth;
                // No check that the minimum is non-negative or smaller than any current window
                // width; whatever is assigned is stored. A NaN assigned over NaN still notifies
                // because NaN != NaN.
                this._WindowRectMinWidth = value;
                if (oldValue != this._WindowRectMinWidth)
                {
                    this.OnPropertyUpdated(WindowRectMinWidthPropertyName, oldValue, this._WindowRectMinWidth);
                }
            }
        }

        /// <summary>
        /// Identifies the WindowRectMinHeight property.
        /// </summary>
        /// <seealso cref="WindowRectMinHeight"/>
        [WFWidgetCategoryAttribute("Behavior")]
        public double WindowRectMinHeight
        {
            get
            {
                return this._WindowRectMinHeight;
            }
            set
            {
                double oldValue = this._WindowRectMinHeight;
                // Independent of WindowRectMinWidth; neither setter adjusts or reports the other.
                this._WindowRectMinHeight = value;
                if (oldValue != this._WindowRectMinHeight)
                {
                    this.OnPropertyUpdated(WindowRectMinHeightPropertyName, oldValue, this._WindowRectMinHeight);
                }
            }
        }

        /// <summary>
        /// Identifies the WindowSizeMinWidth property.
        /// </summary>
        /// <seealso cref="WindowSizeMinWidth"/>
        [WFWidgetCategoryAttribute("Behavior")]
        public double WindowSizeMinWidth
        {
            get
            {
                return this._WindowSizeMinWidth;
            }
            set
            {
                double oldValue = this._WindowSizeMinWidth;
                // WindowSizeMinWidth has its own field and name, separate from WindowRectMinWidth;
                // setting one leaves the other unchanged.
                this._WindowSizeMinWidth = value;
                if (oldValue != this._WindowSizeMinWidth)
                {
                    this.OnPropertyUpdated(WindowSizeMinWidthPropertyName, oldValue, this._WindowSizeMinWidth);
                }
            }
        }

        /// <summary>
        /// Identifies the WindowSizeMinHeight property.
        /// </summary>
        /// <seealso cref="WindowSizeMinHeight"/>
        [WFWidgetCategoryAttribute("Behavior")]
        public double WindowSizeMinHeight
        {
            get
            {
                return this._WindowSizeMinHeight;
            }
            set
            {
                double oldValue = this._WindowSizeMinHeight;
                // Stored before comparison like the other minimums; for example 20 over 20 is
                // ignored, while 20 over 10 is stored and reported with old 10, new 20.
                this._WindowSizeMinHeight = value;
                if (oldValue != this._WindowSizeMinHeight)
                {
                    this.OnPropertyUpdated(WindowSizeMinHeightPropertyName, oldValue, this._WindowSizeMinHeight);
                }
            }
        }

        #endregion
        private static readonly System.Random Randomizer = new System.Random();
        private static System.Random _rand = new System.Random();
    }
}
