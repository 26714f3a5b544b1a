using System;

using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    ///  Provides the appearance settings of a series created for a stacked series.
    /// </summary>
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class StackedSeriesCreatedEventArgs : System.EventArgs, global::Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        #region Constructor
        
        /// <summary>
        /// Wraps an engine event object created elsewhere; the public cannot construct one
        /// directly.
        /// </summary>
        internal StackedSeriesCreatedEventArgs(Infragistics.Controls.Charts.StackedSeriesCreatedEventArgs impl)
        {
            // The engine object is stored in a readonly field, so one wrapper is tied to one
            // engine object for its whole life.
            this._implementation = impl;
            // The back-reference lets the engine side map its object to this wrapper, through the
            // IWidgetExternalObject pairing, instead of creating a second wrapper.
            this._implementation.ExternalObject = this;
        }

        #endregion

        #region Properties

        #region Brush
		/// <summary>
		/// Gets or sets the brush used to display the series.
		/// </summary>
		
        public Brush Brush
        {
            get
            {
                // The getter returns the wrapper-side brush that was last assigned, not a value
                // read back from the engine. Until a brush is assigned here it is null, even if
                // the engine object holds a brush of its own.
                return this._brush;
            }
            set
            {
                // Reference comparison skips the conversion when the same brush object is assigned
                // again.
                if (this._brush != value)
                {
                    this._brush = value;
                    // The engine gets a converted brush, so later changes made inside the same
                    // wrapper brush object are not seen through this setter.
                    this.Implementation.Brush = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
                }
            }
        }
		#endregion // Brush

        #region DashArray
		/// <summary>
		/// Gets or sets the dash array used to display the series.
		/// </summary>
		
        public Infragistics.Portable.Graphics.Media.DoubleCollection DashArray
        {
            get
            {
                // DashArray is passed through unchanged, because the wrapper uses the engine's
                // collection type directly.
                return this.Implementation.DashArray;
            }
            set
            {
                this.Implementation.DashArray = value;
            }
        }
		#endregion // DashArray

        #region DashCap
		/// <summary>
		/// Gets or sets the dash cap used to display the series.
		/// </summary>
		
        public Infragistics.Portable.Graphics.Media.PenLineCap DashCap
        {
            get
            {
                return this.Implementation.DashCap;
            }
            set
            {
                this.Implementation.DashCap = value;
            }
        }
		#endregion // DashCap

        #region Implementation
        /// <exclude/>
        internal Infragistics.Controls.Charts.StackedSeriesCreatedEventArgs Implementation
        {
            get
            {
                return this._implementation;
            }
        }
        #endregion // Implementation

        #region Index
		/// <summary>
		/// Gets the index of the series relative to other stacked series.
		/// </summary>
		
        public int Index
        {
            get
            {
                // Read-only; the engine sets the index when it creates the series.
                return this.Implementation.Index;
            }
        }
		#endregion // Index

        #region InternalObject
        object global::Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get
            {
                // Hands the engine object back to code that works through IWidgetExternalObject.
                return this.Implementation;
            }
        }
        #endregion // InternalObject

		#region LegendItemVisibility
		/// <summary>
		/// Gets or sets a value that determines whether the current series will be represented by a legend item in a legend.
		/// </summary>
		
		public Infragistics.Portable.Components.UI.Visibility LegendItemVisibility
        {
            get
            {
                return this.Implementation.LegendItemVisibility;
            }
            set
            {
                this.Implementation.LegendItemVisibility = value;
            }
        }
		#endregion // LegendItemVisibility

        #region LineCap
		/// <summary>
		/// Gets or sets the line cap used to display the series.
		/// </summary>
		
        public Infragistics.Portable.Graphics.Media.PenLineCap LineCap
        {
            get
            {
                return this.Implementation.LineCap;
            }
            set
            {
                this.Implementation.LineCap = value;
            }
        }
		#endregion // LineCap

        #region MarkerBrush

		/// <summary>
		/// Gets or sets the brush used to display the markers of the series.
		/// </summary>
		
		public Brush MarkerBrush
        {
            get
            {
                // Returns the last brush assigned through this wrapper; the getter does not read
                // the engine's brush.
                return this._markerBrush;
            }
            set
            {
                // Reference comparison skips the conversion when the same brush is assigned again.
                if (this._markerBrush != value)
                {
                    this._markerBrush = value;
                    // The brush is converted once on assignment; later changes inside the wrapper
                    // brush are not passed on from here.
                    this.Implementation.MarkerBrush = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
                }
            }
        }
		#endregion // MarkerBrush

        #region MarkerOutline
		/// <summary>
		/// Gets or sets a brush for the outline of the markers of the series.
		/// </summary>
		
        public Brush MarkerOutline
        {
            get
            {
                // Returns the last outline brush assigned through this wrapper, or null if none
                // has been set.
                return this._markerOutline;
            }
            set
            {
                // Reference comparison skips the conversion when the same brush is assigned again.
                if (this._markerOutline != value)
                {
                    this._markerOutline = value;
                    // The brush is converted once on assignment; later changes inside the wrapper
                    // brush are not passed on from here.
                    this.Implementation.MarkerOutline = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
                }
            }
        }
		#endregion // MarkerOutline

        #region MarkerStyle
        /// <summary>
        /// Runs whenever a property of the current marker style changes. Converting the whole style
        /// again keeps the engine's marker style in line with the wrapper's.
        /// </summary>
        private void MarkerStyle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Style style = this._markerStyle;
            
            // Converts the whole style again rather than copying only the property that changed.
            this.Implementation.MarkerStyle = Style.ToStyle(style);
        }
		/// <summary>
		/// Gets or sets the style used to style markers automatically generated for the series.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		
		public Style MarkerStyle
        {
            get
            {
                // Created lazily, so reading MarkerStyle never returns null. A new empty Style is
                // used when the engine has none.
                if (this._markerStyle == null)
                {
                    this._markerStyle = Style.FromStyle(this.Implementation.MarkerStyle) ?? new Style();
                    // Subscribing here makes later edits to the returned style reach the engine;
                    // without it those edits would stay in the wrapper only.
                    this._markerStyle.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.MarkerStyle_PropertyChanged);
                }
                return this._markerStyle;
            }
            set
            {
                // Assigning the same style again is skipped, so the handler is never attached
                // twice.
                if (this._markerStyle != value)
                {
                    if (this._markerStyle != null)
                    {
                        // Detaches the handler from the old style so that its later changes stop
                        // reaching this series.
                        this._markerStyle.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.MarkerStyle_PropertyChanged);
                    }
                    this._markerStyle = value;
    			    // The engine is updated even when null is assigned. A later read then builds a
    			    // new style from the engine's value.
    			    this.Implementation.MarkerStyle = Style.ToStyle(value);
                    if (this._markerStyle != null)
                    {
                        // Only a non-null style can be listened to; a null value leaves nothing
                        // subscribed.
                        this._markerStyle.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.MarkerStyle_PropertyChanged);
                    }
                }
            }
        }
		#endregion // MarkerStyle

        #region MarkerThickness
		/// <summary>
		/// Gets or sets the thickness of the outline of the markers for the series.
		/// </summary>
		
        public double MarkerThickness
        {
            get
            {
                return this.Implementation.MarkerThickness;
            }
            set
            {
                this.Implementation.MarkerThickness = value;
            }
        }
		#endregion // MarkerThickness

        #region MarkerType

		/// <summary>
		/// Indicates what appearances to apply to the markers.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		
		public MarkerType MarkerType
        {
            get
            {
                // The cast relies on the wrapper and engine MarkerType enums sharing the same
                // underlying values.
                return (MarkerType)this.Implementation.MarkerType;
            }
            set
            {
                // A value that is not defined in the engine enum is passed through without any
                // check.
                this.Implementation.MarkerType = (Infragistics.Controls.Charts.MarkerType)value;
            }
        }
		#endregion // MarkerType

        #region Outline
		/// <summary>
		/// Gets or sets a brush for the outline of the stacked series.
		/// </summary>
		
        public Brush Outline
        {
            get
            {
                // Returns the last outline assigned through this wrapper, or null if none has been
                // set.
                return this._outline;
            }
            set
            {
                // Reference comparison skips the conversion when the same brush is assigned again.
                if (this._outline != value)
                {
                    this._outline = value;
                    // The brush is converted once on assignment; later changes inside the wrapper
                    // brush are not passed on from here.
                    this.Implementation.Outline = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
                }
            }
        }
		#endregion // Outline

        #region Thickness
		/// <summary>
		/// Gets or sets the thickness of the stacked series.
		/// </summary>
		
        public double Thickness
        {
            get
            {
                return this.Implementation.Thickness;
            }
            set
            {
                this.Implementation.Thickness = value;
            }
        }
		#endregion // Thickness

        #region Title
		/// <summary>
		/// Gets or sets a string or object defining the title of the series.
		/// </summary>
		
        public object Title
        {
            get
            {
                return this.Implementation.Title;
            }
            set
            {
                this.Implementation.Title = value;
            }
        }
		#endregion // Title

        #region TransitionDuration
		/// <summary>
		/// Gets or sets a value determining the duration of the animation transition that is used whenever the series' properties change at run-time.
		/// </summary>
		
        public int TransitionDuration
        {
            get
            {
                return this.Implementation.TransitionDuration;
            }
            set
            {
                this.Implementation.TransitionDuration = value;
            }
        }
		#endregion // TransitionDuration

        #region TransitionEasingFunction
		/// <summary>
		/// Gets or sets a value determining the easing function used in the animation transition that is used whenever the series' properties change at run-time.
		/// </summary>
		
        public Infragistics.Portable.EasingFunctionHandler TransitionEasingFunction
        {
            get
            {
                return this.Implementation.TransitionEasingFunction;
            }
            set
            {
                this.Implementation.TransitionEasingFunction = value;
            }
        }
		#endregion // TransitionEasingFunction


        #endregion // Properties

		#region InternalProperties
		/// <summary>
		/// Set once in the constructor; every pass-through property depends on it not being null.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.StackedSeriesCreatedEventArgs _implementation;
		/// <summary>
		/// The brush fields keep the wrapper-side objects because the engine holds only converted
		/// copies.
		/// </summary>
		private Brush _brush;
		private Brush _markerBrush;
		private Brush _markerOutline;
		private Style _markerStyle;
		private Brush _outline;
		/// <summary>
		/// Unsubscribing here removes the last link from the marker style to this object. The field
		/// itself is left as it is.
		/// </summary>
		private void DisposeStyles()
		{
			if (this._markerStyle != null)
			{
				this._markerStyle.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.MarkerStyle_PropertyChanged);
			}
		}
		#endregion // InternalProperties
    }
}
