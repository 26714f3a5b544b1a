using System;

using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Provides necessary data for updating the styling properties of a callout.
	/// </summary>
    public  class CalloutStyleUpdatingEventArgs : IWidgetExternalObject
	{
        internal readonly Infragistics.Controls.Charts.CalloutStyleUpdatingEventArgs _implementation;

        public         CalloutStyleUpdatingEventArgs()
            : this(new Infragistics.Controls.Charts.CalloutStyleUpdatingEventArgs())
        {
        }

        internal CalloutStyleUpdatingEventArgs(Infragistics.Controls.Charts.CalloutStyleUpdatingEventArgs impl)
        {
            _implementation = impl;
            // The engine args keep a back-reference so the engine can return this wrapper for the
            // event.
            _implementation.ExternalObject = this;
        }

        private Brush _background = null;
        /// <summary>
        /// Gets or sets the background color of the callout.
        /// </summary>
        public Brush Background 
        {
		    get
		    {
                return this._background;
		    }
            set
            {
                // The cached brush is converted and forwarded only when the reference changes.
                if (this._background != value)
                {
                    this._background = value;
                    this.Implementation.Background = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns true if the Background property should be serialized.
        /// </summary>
        protected bool ShouldSerializeBackground()
        {
            return this.Background != null;
        }

        /// <summary>
        /// Resets the Background property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetBackground()
        {
            this.Background = null;
        }

        /// <summary>Gets the Infragistics.Controls.Charts.CalloutStyleUpdatingEventArgs instance that this wraps.</summary>
        internal Infragistics.Controls.Charts.CalloutStyleUpdatingEventArgs Implementation { get { return _implementation; } }
        /// <summary>
        /// Gets the underlying item.
        /// </summary>
        public object Item 
        {
		    get
		    {
                return this.Implementation.Item;
		    }
        }

        object IWidgetExternalObject.InternalObject { get { return Implementation; } }


        private Brush _leaderBrush = null;
        /// <summary>
        /// Gets or sets the fill color for the leader line.
        /// </summary>
        public Brush LeaderBrush 
        {
		    get
		    {
                return this._leaderBrush;
		    }
            set
            {
                if (this._leaderBrush != value)
                {
                    this._leaderBrush = value;
                    this.Implementation.LeaderBrush = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns true if the LeaderBrush property should be serialized.
        /// </summary>
        protected bool ShouldSerializeLeaderBrush()
        {
            return this.LeaderBrush != null;
        }

        /// <summary>
        /// Resets the LeaderBrush property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetLeaderBrush()
        {
            this.LeaderBrush = null;
        }
        private Brush _outline = null;
        /// <summary>
        /// Gets or sets the outline color of the callout.
        /// </summary>
        public Brush Outline 
        {
		    get
		    {
                return this._outline;
		    }
            set
            {
                if (this._outline != value)
                {
                    this._outline = value;
                    this.Implementation.Outline = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns true if the Outline property should be serialized.
        /// </summary>
        protected bool ShouldSerializeOutline()
        {
            return this.Outline != null;
        }

        /// <summary>
        /// Resets the Outline property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetOutline()
        {
            this.Outline = null;
        }
        /// <summary>
        /// Gets or sets the Series associated with this callout.
        /// </summary>
        public Series Series
		{
			get 
			{
                return (Series)WidgetUtilities.ToExternalObject(this.Implementation.Series);
			}
			set
			{
                // The wrapper series is converted to the engine series it wraps before assignment.
                this.Implementation.Series = (Infragistics.Controls.Charts.Series)WidgetUtilities.FromExternalObject(value);
			}
		}
        /// <summary>
        /// Returns a value that indicates whether the series should be persisted.
        /// </summary>
        protected bool ShouldSerializeSeries()
        {
            return this.Series != null;
        }

        /// <summary>
        /// Resets the Series property to its default value.
        /// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetSeries()
        {
            this.Series = null;
        }
        /// <summary>
        /// Gets or sets the thickness of the shape outline used by the callout in device independent pixels.
        /// </summary>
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
        /// Returns true if the StrokeThickness property should be serialized.
        /// </summary>
        protected bool ShouldSerializeStrokeThickness()
        {
            // Zero counts as the default thickness, so only a nonzero value is written out.
            return !this.StrokeThickness.Equals(0d);
        }

        /// <summary>
        /// Resets the StrokeThickness property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetStrokeThickness()
        {
            this.StrokeThickness = 0d;
        }
        private Brush _textColor = null;
        /// <summary>
        /// Gets or sets the text color for the label.
        /// </summary>
        public Brush TextColor 
        {
		    get
		    {
                return this._textColor;
		    }
            set
            {
                if (this._textColor != value)
                {
                    this._textColor = value;
                    this.Implementation.TextColor = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Returns true if the TextColor property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTextColor()
        {
            return this.TextColor != null;
        }

        /// <summary>
        /// Resets the TextColor property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetTextColor()
        {
            this.TextColor = null;
        }
        /// <summary>
        /// Gets the original, unexpanded Item value that corresponds to the label position.
        /// </summary>
        public object XValue 
        {
		    get
		    {
                return this.Implementation.XValue;
		    }
        }
        /// <summary>
        /// Gets the original, unexpanded Item value that corresponds to the label position.
        /// </summary>
        public object YValue 
        {
		    get
		    {
                return this.Implementation.YValue;
		    }
        }
        /// <summary>
        /// Resets all properties to their initial states.
        /// </summary>
        public virtual void Reset()
        {
            // Unlike the render-style args, this reset also clears the Series, because Series is
            // settable here.
            this.ResetBackground();
            this.ResetLeaderBrush();
            this.ResetOutline();
            this.ResetSeries();
            this.ResetStrokeThickness();
            this.ResetTextColor();
        }
    }
}
