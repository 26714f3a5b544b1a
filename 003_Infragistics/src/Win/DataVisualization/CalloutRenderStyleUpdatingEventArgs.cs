using System;
using System.Linq;

using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Provides necessary data to dynamically populate the styling properties of a set of geometries with a @DataChart.Callouts.
	/// </summary>
    public  class CalloutRenderStyleUpdatingEventArgs : IWidgetExternalObject
	{
        internal readonly Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventArgs _implementation;

        public         CalloutRenderStyleUpdatingEventArgs()
            : this(new Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventArgs())
        {
        }

        internal CalloutRenderStyleUpdatingEventArgs(Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventArgs impl)
        {
            // The engine args keep a back-reference to this wrapper so the engine can return the
            // same wrapper for these event args.
            _implementation = impl;
            _implementation.ExternalObject = this;
        }

        /// <summary>
        /// Gets the value from the ActualPosition property of the Item Position Collection.
        /// </summary>
        public CalloutPlacementPositions ActualPosition 
        {
		    get
		    {
                return (CalloutPlacementPositions)this.Implementation.ActualPosition;
		    }
        }
        /// <summary>
        /// The brush is cached here because the engine holds a converted brush; the getter returns
        /// this cached value, not one read back from the engine.
        /// </summary>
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
                // The engine is pushed a converted brush only when the reference changes, so
                // assigning the same brush again does no conversion.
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

        /// <summary>Gets the Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventArgs instance that this wraps.</summary>
        internal Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventArgs Implementation { get { return _implementation; } }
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


        /// <summary>
        /// Gets the X value of the label position.
        /// </summary>
        public double LabelPositionX 
        {
		    get
		    {
                return this.Implementation.LabelPositionX;
		    }
        }
        /// <summary>
        /// Gets the Y value of the label position.
        /// </summary>
        public double LabelPositionY 
        {
		    get
		    {
                return this.Implementation.LabelPositionY;
		    }
        }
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
        /// Gets the Series associated with this callout.
        /// </summary>
        public Series Series 
        {
		    get
		    {
                // The engine series is mapped to its registered wrapper, so the returned object is
                // the one the chart already exposes.
                return (Series)WidgetUtilities.ToExternalObject(this.Implementation.Series);
		    }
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
            // Zero is treated as the default thickness, so only a nonzero value is persisted.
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
        /// <summary>
        /// Gets the X value of the actual position of the target.
        /// </summary>
        public double TargetPositionX 
        {
		    get
		    {
                return this.Implementation.TargetPositionX;
		    }
        }
        /// <summary>
        /// Gets the Y value of the actual position of the target.
        /// </summary>
        public double TargetPositionY 
        {
		    get
		    {
                return this.Implementation.TargetPositionY;
		    }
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
        /// Gets the original, unexpanded Item value that corresponds to the ItemPosition in the callout.
        /// </summary>
        public object XValue 
        {
		    get
		    {
                return this.Implementation.XValue;
		    }
        }
        /// <summary>
        /// Gets the original, unexpanded Item value that corresponds to the ItemPosition in the callout.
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
            // Reset restores only the settable style values; the read-only positions and values
            // come from the engine and stay as they are.
            this.ResetBackground();
            this.ResetLeaderBrush();
            this.ResetOutline();
            this.ResetStrokeThickness();
            this.ResetTextColor();
        }
    }
}
