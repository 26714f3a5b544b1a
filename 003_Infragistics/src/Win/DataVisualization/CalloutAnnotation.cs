using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Drawing;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Controls;
using Infragistics.Collections;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents an annotation that is visually represented by a callout.
    /// </summary>
    ///  <seealso cref="Infragistics.Win.DataVisualization.CalloutAnnotationCollection"/>
    public class CalloutAnnotation : Infragistics.Portable.Runtime.IWidgetExternalObject
    {
    #region Member Variables

        /// <summary>
        /// This is the engine annotation that backs the wrapper; it is fixed at construction and
        /// never replaced.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.CalloutAnnotation _implementation;

        /// <summary>
        /// The wrapper brushes are cached here because the engine stores only converted brushes;
        /// the getters return these cached values rather than reading back from the engine.
        /// </summary>
        private Infragistics.Win.DataVisualization.Brush _background;
        private Infragistics.Win.DataVisualization.Brush _leaderBrush;
        private Infragistics.Win.DataVisualization.Brush _outline;
        private Infragistics.Win.DataVisualization.Brush _textColor;
        /// <summary>
        /// Handlers are stored here only through the PropertyChanged accessors; no setter on this
        /// type calls OnPropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        #endregion // Member Variables

    #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CalloutAnnotation"/> class.
        /// </summary>
		public CalloutAnnotation() : 
                this(new Infragistics.Controls.Charts.CalloutAnnotation())
        {
        }
            
        /// <summary>
        /// The wrapper and engine objects are linked both ways, so the engine's ToExternalObject
        /// can return this same wrapper.
        /// </summary>
        internal CalloutAnnotation(Infragistics.Controls.Charts.CalloutAnnotation impl)
        {
            this._implementation = impl;
            // This link must be set before the annotation is handed to a collection, because the
            // collection adapter converts engine items back through ToExternalObject.
            impl.ExternalObject = this;
        }

    #endregion // Constructor
        #region Properties
        #region Background

        /// <summary>
        /// Gets or sets the background of the annotation callout.
        /// </summary>
        public Infragistics.Win.DataVisualization.Brush Background
        {
            get
            {
                return this._background;
            }
            set
            {
                // A reference comparison skips the conversion when the same brush is assigned
                // again; a different instance with equal content is still converted and pushed.
                if (this._background != value)
                {
                    this._background = value;
                    // The engine receives a converted brush, while the getter returns the cached
                    // wrapper brush, so any brush assigned directly on the engine is not seen
                    // here.
                    this.Implementation.Background = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns whether the Background property should be serialized.
        /// </summary>
        protected bool ShouldSerializeBackground()
        {
            return this.Background != null;
        }

        /// <summary>
        /// Resets the Background property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetBackground()
        {
            this.Background = null;
        }
        #endregion // Background

        #region BackgroundCornerRadius

        [LocalizedCategory("LC_Appearance")]
        public double BackgroundCornerRadius
        {
            get
            {
				return this.Implementation.BackgroundCornerRadius;
            }
            set
            {
				this.Implementation.BackgroundCornerRadius = value;
            }
        }

        /// <summary>
        /// Returns whether the BackgroundCornerRadius property should be serialized.
        /// </summary>
        protected bool ShouldSerializeBackgroundCornerRadius()
        {
            return !this.BackgroundCornerRadius.Equals(0d);
        }

        /// <summary>
        /// Resets the BackgroundCornerRadius property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetBackgroundCornerRadius()
        {
            this.BackgroundCornerRadius = 0d;
        }
        #endregion // BackgroundCornerRadius

        #region BackgroundPaddingBottom

        /// <summary>
        /// Gets or sets the bottom padding of the Background.
        /// </summary>
        public double BackgroundPaddingBottom
        {
            get
            {
                return this.Implementation.BackgroundPaddingBottom;
            }
            set
            {
                this.Implementation.BackgroundPaddingBottom = value;
            }
        }

        /// <summary>
        /// Returns whether the BackgroundPaddingBottom property should be serialized.
        /// </summary>
        protected bool ShouldSerializeBackgroundPaddingBottom()
        {
            // NaN never equals itself through ==, but double.Equals treats NaN as equal to NaN, so
            // an unset NaN padding is not serialized while any number, including 0, is.
            return !this.BackgroundPaddingBottom.Equals(double.NaN);
        }

        /// <summary>
        /// Resets the BackgroundPaddingBottom property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetBackgroundPaddingBottom()
        {
            // NaN is the unset default; a padding of 0 is a real value and is serialized.
            this.BackgroundPaddingBottom = double.NaN;
        }
        #endregion // BackgroundPaddingBottom

        #region BackgroundPaddingLeft

        /// <summary>
        /// Gets or sets the left padding of the Background.
        /// </summary>
        public double BackgroundPaddingLeft
        {
            get
            {
                return this.Implementation.BackgroundPaddingLeft;
            }
            set
            {
                this.Implementation.BackgroundPaddingLeft = value;
            }
        }

        /// <summary>
        /// Returns whether the BackgroundPaddingLeft property should be serialized.
        /// </summary>
        protected bool ShouldSerializeBackgroundPaddingLeft()
        {
            return !this.BackgroundPaddingLeft.Equals(double.NaN);
        }

        /// <summary>
        /// Resets the BackgroundPaddingLeft property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetBackgroundPaddingLeft()
        {
            this.BackgroundPaddingLeft = double.NaN;
        }
        #endregion // BackgroundPaddingLeft

        #region BackgroundPaddingRight

        /// <summary>
        /// Gets or sets the right padding of the Background.
        /// </summary>
        public double BackgroundPaddingRight
        {
            get
            {
                return this.Implementation.BackgroundPaddingRight;
            }
            set
            {
                this.Implementation.BackgroundPaddingRight = value;
            }
        }

        /// <summary>
        /// Returns whether the BackgroundPaddingRight property should be serialized.
        /// </summary>
        protected bool ShouldSerializeBackgroundPaddingRight()
        {
            return !this.BackgroundPaddingRight.Equals(double.NaN);
        }

        /// <summary>
        /// Resets the BackgroundPaddingRight property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetBackgroundPaddingRight()
        {
            this.BackgroundPaddingRight = double.NaN;
        }
        #endregion // BackgroundPaddingRight

        #region BackgroundPaddingTop

        /// <summary>
        /// Gets or sets the top padding of the Background.
        /// </summary>
        public double BackgroundPaddingTop
        {
            get
            {
                return this.Implementation.BackgroundPaddingTop;
            }
            set
            {
                this.Implementation.BackgroundPaddingTop = value;
            }
        }

        /// <summary>
        /// Returns whether the BackgroundPaddingTop property should be serialized.
        /// </summary>
        protected bool ShouldSerializeBackgroundPaddingTop()
        {
            return !this.BackgroundPaddingTop.Equals(double.NaN);
        }

        /// <summary>
        /// Resets the BackgroundPaddingTop property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetBackgroundPaddingTop()
        {
            this.BackgroundPaddingTop = double.NaN;
        }
        #endregion // BackgroundPaddingTop

        #region Content

        /// <summary>
        /// Gets or sets the content of the annotation callout.
        /// </summary>
        public object Content
        {
            get
            {
                return this.Implementation.Content;
            }
            set
            {
                this.Implementation.Content = value;
            }
        }

        /// <summary>
        /// Returns whether the Content property should be serialized.
        /// </summary>
        protected bool ShouldSerializeContent()
        {
            // Content is typed as object, so any non-null value, of any type, counts as set.
            return this.Content != null;
        }

        /// <summary>
        /// Resets the Content property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetContent()
        {
            this.Content = null;
        }
        #endregion // Content

        internal Infragistics.Controls.Charts.CalloutAnnotation Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        /// <summary>
        /// An explicit interface implementation lets the runtime unwrap this wrapper to the engine
        /// annotation without exposing that object publicly.
        /// </summary>
        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get
            {
                return this.Implementation;
            }
        }

        #region Key

        /// <summary>
        /// Gets or sets the unique identifier for the CalloutAnnotation.
        /// </summary>
        public object Key
        {
            get
            {
				return this.Implementation.Key;
            }
            set
            {
				this.Implementation.Key = value;
            }
        }

        /// <summary>
        /// Returns whether the Key property should be serialized.
        /// </summary>
        protected bool ShouldSerializeKey()
        {
            // Any non-null key is serialized; the code shown does not check for uniqueness.
            return this.Key != null;
        }

        /// <summary>
        /// Resets the Key property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetKey()
        {
            this.Key = null;
        }
        #endregion // Key

        #region LeaderBrush

        /// <summary>
        /// Gets or sets the color of the leader that points to the annotation data point.
        /// </summary>
        public Infragistics.Win.DataVisualization.Brush LeaderBrush
        {
            get
            {
                return this._leaderBrush;
            }
            set
            {
                // The same reference check and caching as Background applies to this brush.
                if (this._leaderBrush != value)
                {
                    this._leaderBrush = value;
                    this.Implementation.LeaderBrush = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns whether the LeaderBrush property should be serialized.
        /// </summary>
        protected bool ShouldSerializeLeaderBrush()
        {
            return this.LeaderBrush != null;
        }

        /// <summary>
        /// Resets the LeaderBrush property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetLeaderBrush()
        {
            this.LeaderBrush = null;
        }
        #endregion // LeaderBrush

        #region Outline

        /// <summary>
        /// Gets or sets the color of the annotation line surrounding the callout.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CalloutAnnotation.StrokeThickness"/>
        public Infragistics.Win.DataVisualization.Brush Outline
        {
            get
            {
                return this._outline;
            }
            set
            {
                // The same reference check and caching as Background applies to this brush.
                if (this._outline != value)
                {
                    this._outline = value;
                    this.Implementation.Outline = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns whether the Outline property should be serialized.
        /// </summary>
        protected bool ShouldSerializeOutline()
        {
            return this.Outline != null;
        }

        /// <summary>
        /// Resets the Outline property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetOutline()
        {
            this.Outline = null;
        }
        #endregion // Outline

        #region Series

        /// <summary>
        /// Gets or sets the series that the CalloutAnnotation object should point to.
        /// </summary>
        public Win.DataVisualization.Series Series
        {
            get
            {
                // Each read maps the engine series back to its wrapper object.
                var series = this.Implementation.Series;
                return series == null ? null : (Win.DataVisualization.Series)series.ToExternalObject();
            }
            set
            {
                // The wrapper series is unwrapped before it is stored, so the engine keeps only
                // the engine-side series.
                this.Implementation.Series = (Infragistics.Controls.Charts.Series)Infragistics.Portable.Runtime.WidgetUtilities.FromExternalObject(value);
            }
        }

        /// <summary>
        /// Returns whether the Series property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSeries()
        {
            return this.Series != null;
        }

        /// <summary>
        /// Resets the Series property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetSeries()
        {
            this.Series = null;
        }
        #endregion // Series

        #region StrokeThickness

        /// <summary>
        /// Gets or sets the thickness of the CalloutAnnotation line.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CalloutAnnotation.Outline"/>
        public double StrokeThickness
        {
            get
            {
                return this.Implementation.StrokeThickness;
            }
            set
            {
                this.Implementation.StrokeThickness = value;
            }
        }

        /// <summary>
        /// Returns whether the StrokeThickness property should be serialized.
        /// </summary>
        protected bool ShouldSerializeStrokeThickness()
        {
            // A thickness of 0 is the default and is not serialized.
            return !this.StrokeThickness.Equals(0d);
        }

        /// <summary>
        /// Resets the StrokeThickness property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetStrokeThickness()
        {
            this.StrokeThickness = 0d;
        }
        #endregion // StrokeThickness

        #region Text

        /// <summary>
        /// Gets or sets the text string that you want the CalloutAnnotation to display.
        /// </summary>
        public string Text
        {
            get
            {
                return this.Implementation.Text;
            }
            set
            {
                this.Implementation.Text = value;
            }
        }

        /// <summary>
        /// Returns whether the Text property should be serialized.
        /// </summary>
        protected bool ShouldSerializeText()
        {
            // An empty string is not null, so it is serialized.
            return this.Text != null;
        }

        /// <summary>
        /// Resets the Text property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetText()
        {
            this.Text = null;
        }
        #endregion // Text

        #region TextColor

        /// <summary>
        /// Gets or sets the color of the annotation text.
        /// </summary>
        public Infragistics.Win.DataVisualization.Brush TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                // The same reference check and caching as Background applies to this brush.
                if (this._textColor != value)
                {
                    this._textColor = value;
                    this.Implementation.TextColor = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns whether the TextColor property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTextColor()
        {
            return this.TextColor != null;
        }

        /// <summary>
        /// Resets the TextColor property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetTextColor()
        {
            this.TextColor = null;
        }
        #endregion // TextColor

        #region XValue

        /// <summary>
        /// Gets or sets the x-value of the annotation callout.
        /// </summary>
        public object XValue
        {
            get
            {
				return this.Implementation.XValue;
            }
            set
            {
				this.Implementation.XValue = value;
            }
        }

        /// <summary>
        /// Returns whether the XValue property should be serialized.
        /// </summary>
        protected bool ShouldSerializeXValue()
        {
            // Any non-null object counts as set; the type of the value is not checked here.
            return this.XValue != null;
        }

        /// <summary>
        /// Resets the XValue property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetXValue()
        {
            this.XValue = null;
        }
        #endregion // XValue

        #region YValue

        /// <summary>
        /// Gets or sets the y-value of the annotation callout.
        /// </summary>
        public object YValue
        {
            get
            {
				return this.Implementation.YValue;
            }
            set
            {
				this.Implementation.YValue = value;
            }
        }

        /// <summary>
        /// Returns whether the YValue property should be serialized.
        /// </summary>
        protected bool ShouldSerializeYValue()
        {
            return this.YValue != null;
        }

        /// <summary>
        /// Resets the YValue property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetYValue()
        {
            this.YValue = null;
        }
        #endregion // YValue

        #endregion // Properties
        #region Methods

        /// <summary>
        /// Resets all of the properties on the instance to their default values.
        /// </summary>
        public virtual void Reset()
        {
            // All sixteen properties are returned to their defaults; the brushes are set to null
            // through their setters, so the engine receives a converted null brush as well.
            this.ResetBackground();
            this.ResetBackgroundCornerRadius();
            this.ResetBackgroundPaddingBottom();
            this.ResetBackgroundPaddingLeft();
            this.ResetBackgroundPaddingRight();
            this.ResetBackgroundPaddingTop();
            this.ResetContent();
            this.ResetKey();
            this.ResetLeaderBrush();
            this.ResetOutline();
            this.ResetSeries();
            this.ResetStrokeThickness();
            this.ResetText();
            this.ResetTextColor();
            this.ResetXValue();
            this.ResetYValue();
        }

        /// <summary> 
        /// Called when a property value is changed.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The delegate is copied first so that a handler removed on another thread between the
            // check and the call cannot cause a null invocation.
            var propertyChanged = this._propertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion // Methods

        #region Events

        /// <summary>
        /// A property has changed on this instance.  See standard PropertyChanged event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Handlers are stored on this wrapper and are not forwarded to the engine annotation.
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        #endregion Events
    }
}
