using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Graphics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an XY Polygon chart series. A polygon is drawn in the chart to connect individual points by their X and Y properties.
	/// </summary>
	public class ScatterPolygonSeries : ShapeSeriesBase
	{
		#region Member Variables
		/// <summary>
		/// The marker brushes are cached here because the setter compares against and returns the
		/// wrapper object, not the converted engine brush.
		/// </summary>
		private Brush _markerBrush;
		private Brush _markerOutline;

		/// <summary>
		/// Lazily created by the ShapeStyle getter and kept subscribed so edits made inside the
		/// style reach the engine.
		/// </summary>
		private Style _shapeStyle;
		#endregion //Member Variables

		#region Constructors
		/// <summary>
		/// Initializes an instance of the ScatterPolygonSeries.
		/// </summary>
		public ScatterPolygonSeries()
			: this(new Infragistics.Controls.Charts.ScatterPolygonSeries()) { }


		/// <summary>
		/// Internal constructor.		
		/// </summary>
		/// <param name="impl"></param>
		internal ScatterPolygonSeries(Infragistics.Controls.Charts.ScatterPolygonSeries impl) : base(impl)
		{	
		}
		#endregion //Constructors


		#region Internal Properties
		/// <summary>
		/// Access to the implementation instance.
		/// </summary>
		internal Infragistics.Controls.Charts.ScatterPolygonSeries Implementation
		{
			get
			{
				// Typed access to the shared implementation field for the polygon engine.
				return (Infragistics.Controls.Charts.ScatterPolygonSeries)this._implementation;
			}
		}
		#endregion //Internal Properties

		#region Public Properties

		#region ActualMarkerBrush

		/// <summary>
		/// Gets the brush that was computed to fill the markers according to the properties defining the individual markers.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualMarkerBrush
		{
			get
			{
				// Computed brushes are read from the engine and converted on every get; they are
				// hidden from the designer and never persisted.
				return Brush.FromBrush(this.Implementation.ActualMarkerBrush);
			}
		}
		#endregion //ActualMarkerBrush

		#region ActualMarkerOutline

		/// <summary>
		/// Gets the stroke that was computed to stroke the markers according to the properties defining the individual markers.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualMarkerOutline
		{
			get
			{
				return Brush.FromBrush(this.Implementation.ActualMarkerOutline);
			}
		}
		#endregion //ActualMarkerOutline

		#region MarkerBrush

		/// <summary>
		/// Gets or sets the brush content to fill the markers.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_ScatterPolygonSeries_P_MarkerBrush")]
		public Brush MarkerBrush
		{
			get
			{
				// Returns the cached wrapper, so a brush set directly on the engine is not seen
				// here.
				return this._markerBrush;
			}
			set
			{
				// Reference comparison: assigning the same instance again does nothing, so changes
				// made inside that brush object are not re-sent to the engine.
				if (this._markerBrush != value)
				{
					this._markerBrush = value;
					// The converted brush is pushed only when the cached reference changes,
					// keeping cache and engine in step.
					this.Implementation.MarkerBrush = Brush.ToBrush(value);
				}
			}
		}
		/// <summary>
		/// Determines whether MarkerBrush should be persisted.
		/// </summary>
		protected bool ShouldSerializeMarkerBrush()
		{
			// Null is the default; any assigned brush is persisted.
			return this.MarkerBrush != null;
		}
		/// <summary>
		/// Resets MarkerBrush to its default value (null).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMarkerBrush()
		{
			this.MarkerBrush = null;
		}
		#endregion //MarkerBrush

		#region MarkerCollisionAvoidance

		/// <summary>
		/// Gets or sets a value that determines whether this series uses collision avoidance to adjust the location of markers that would collide with other series with the same setting.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ScatterPolygonSeries_P_MarkerCollisionAvoidance")]
		public CollisionAvoidanceType MarkerCollisionAvoidance
		{
			get
			{
				// The wrapper enum and the engine enum are cast by numeric value, so their members
				// must keep matching values.
				return (CollisionAvoidanceType)this.Implementation.MarkerCollisionAvoidance;
			}
			set
			{
				this.Implementation.MarkerCollisionAvoidance = (Controls.Charts.CollisionAvoidanceType)value;
			}
		}
		/// <summary>
		/// Determines whether MarkerCollisionAvoidance should be persisted.
		/// </summary>
		protected bool ShouldSerializeMarkerCollisionAvoidance()
		{
			// None is the default and is not persisted; must match the value used by the reset
			// below.
			return this.MarkerCollisionAvoidance != Infragistics.Win.DataVisualization.CollisionAvoidanceType.None;
		}
		/// <summary>
		/// Resets MarkerCollisionAvoidance to its default value (None).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMarkerCollisionAvoidance()
		{
			this.MarkerCollisionAvoidance = Infragistics.Win.DataVisualization.CollisionAvoidanceType.None;
		}
		#endregion //MarkerCollisionAvoidance

		#region MarkerFillMode

		/// <summary>
		/// Gets or sets a value that determines according to which pattern marker types will be filled (if they are open types, strokes will be filled) if their override of the same property is set to Default.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_ScatterPolygonSeries_P_MarkerFillMode")]
		public MarkerFillMode MarkerFillMode
		{
			get
			{
				// Cast by numeric value between the two enum types; their members must line up.
				return (MarkerFillMode)this.Implementation.MarkerFillMode;
			}
			set
			{
				this.Implementation.MarkerFillMode = (Controls.Charts.MarkerFillMode)value;
			}
		}
		/// <summary>
		/// Determines whether MarkerFillMode should be persisted.
		/// </summary>
		protected bool ShouldSerializeMarkerFillMode()
		{
			// Auto is the default, so only other fill modes are persisted.
			return this.MarkerFillMode != Infragistics.Win.DataVisualization.MarkerFillMode.Auto;
		}
		/// <summary>
		/// Resets MarkerFillMode to its default value (Auto).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMarkerFillMode()
		{
			this.MarkerFillMode = Infragistics.Win.DataVisualization.MarkerFillMode.Auto;
		}
		#endregion //MarkerFillMode

		#region MarkerOutline

		/// <summary>
		/// Gets or sets the brush used to stroke the markers.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_ScatterPolygonSeries_P_MarkerOutline")]
		public Brush MarkerOutline
		{
			get
			{
				return this._markerOutline;
			}
			set
			{
				// Same reference check as MarkerBrush: reassigning the same instance is a no-op.
				if (this._markerOutline != value)
				{
					this._markerOutline = value;
					// The engine receives the converted outline only when the cached reference
					// actually changes.
					this.Implementation.MarkerOutline = Brush.ToBrush(value);
				}
			}
		}
		/// <summary>
		/// Determines whether MarkerOutline should be persisted.
		/// </summary>
		protected bool ShouldSerializeMarkerOutline()
		{
			return this.MarkerOutline != null;
		}
		/// <summary>
		/// Resets MarkerOutline to its default value (null).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMarkerOutline()
		{
			this.MarkerOutline = null;
		}
		#endregion //MarkerOutline

		#region MarkerOutlineMode

		/// <summary>
		/// Gets or sets a value that determines according to which pattern marker types will be stroked (if they are open types, strokes will be stroked if the markers in this series would be overriding it.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_ScatterPolygonSeries_P_MarkerOutlineMode")]
		public MarkerOutlineMode MarkerOutlineMode
		{
			get
			{
				// Cast by numeric value between the wrapper and engine enums.
				return (MarkerOutlineMode)this.Implementation.MarkerOutlineMode;
			}
			set
			{
				this.Implementation.MarkerOutlineMode = (Controls.Charts.MarkerOutlineMode)value;
			}
		}
		/// <summary>
		/// Determines whether MarkerOutlineMode should be persisted.
		/// </summary>
		protected bool ShouldSerializeMarkerOutlineMode()
		{
			// Auto is the default and is skipped when persisting.
			return this.MarkerOutlineMode != Infragistics.Win.DataVisualization.MarkerOutlineMode.Auto;
		}
		/// <summary>
		/// Resets MarkerOutlineMode to its default value (Auto).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMarkerOutlineMode()
		{
			this.MarkerOutlineMode = Infragistics.Win.DataVisualization.MarkerOutlineMode.Auto;
		}
		#endregion //MarkerOutlineMode

		#region MarkerTemplate

		/// <summary>
		/// Gets or sets the template associated with this series.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CustomRenderTemplate MarkerTemplate
		{
			get
			{
				// Converted from the engine template on each read; hidden from the designer, so it
				// is never written out there.
				return APIConverters.ConvertDataTemplate(this.Implementation.MarkerTemplate);
					
			}
			set
			{
				this.Implementation.MarkerTemplate = APIConverters.ConvertDataTemplate(value);
			}
		}
		/// <summary>
		/// Determines whether MarkerTemplate should be persisted.
		/// </summary>
		protected bool ShouldSerializeMarkerTemplate()
		{
			// Only reachable by code-based serializers, since the designer visibility is Hidden.
			return this.MarkerTemplate != null;
		}
		/// <summary>
		/// Resets MarkerTemplate to its default value (null).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMarkerTemplate()
		{
			this.MarkerTemplate = null;
		}
		#endregion //MarkerTemplate

		#region MarkerThickness

		/// <summary>
		/// Gets or sets the thickness of the outline of all markers if they are open types. This can be overridden by individual markers with the property MarkerOutlineProperty set to the attached property MarkerOutline. If this value is 0, then the closed-marker types will not be stroked, but the open-marker types will have a stroke of 1. Otherwise, both closed and open-marker types will be stroked at this thickness.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_ScatterPolygonSeries_P_MarkerThickness")]
		public double MarkerThickness
		{
			get
			{
				// Not cached; the engine holds the only copy of the thickness.
				return this.Implementation.MarkerThickness;
			}
			set
			{
				this.Implementation.MarkerThickness = value;
			}
		}
		/// <summary>
		/// Determines whether MarkerThickness should be persisted.
		/// </summary>
		protected bool ShouldSerializeMarkerThickness()
		{
			// Exact comparison with 0 is used because 0 is the exact default assigned on reset,
			// e.g. 0.0001 would still be persisted.
			return !this.MarkerThickness.Equals(0d);
		}
		/// <summary>
		/// Resets MarkerThickness to its default value (0d).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMarkerThickness()
		{
			this.MarkerThickness = 0d;
		}
		#endregion //MarkerThickness

		#region MarkerType

		/// <summary>
		/// Gets or sets the type of MarkerType to use in this the series.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_ScatterPolygonSeries_P_MarkerType")]
		public MarkerType MarkerType
		{
			get
			{
				// Cast by numeric value; the enum members on both sides must keep the same values.
				return (MarkerType)this.Implementation.MarkerType;
			}
			set
			{
				this.Implementation.MarkerType = (Controls.Charts.MarkerType)value;
			}
		}
		/// <summary>
		/// Determines whether MarkerType should be persisted.
		/// </summary>
		protected bool ShouldSerializeMarkerType()
		{
			// None is the default marker type and is not persisted.
			return this.MarkerType != Infragistics.Win.DataVisualization.MarkerType.None;
		}
		/// <summary>
		/// Resets MarkerType to its default value (None).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMarkerType()
		{
			this.MarkerType = Infragistics.Win.DataVisualization.MarkerType.None;
		}
		#endregion //MarkerType

		#region ShapeStyle
		/// <summary>
		/// Raised by the cached style whenever one of its values changes; the whole style is
		/// converted again and reassigned so the engine sees the edit.
		/// </summary>
		private void ShapeStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			Style shapeStyle = _shapeStyle;

			this.Implementation.ShapeStyle = Style.ToStyle(shapeStyle);
		}
		/// <summary>
		/// Gets or sets an object that supplies stylistic details to the series.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedDescription("LD_ScatterPolygonSeries_P_ShapeStyle")]
		public Style ShapeStyle
		{
			get
			{
				// A style is created on first read so the designer can edit its content in place;
				// because of this the getter never returns null.
				if (this._shapeStyle == null)
				{
					// When the engine has no style, an empty one is made; it is not pushed to the
					// engine until it changes.
					this._shapeStyle = Style.FromStyle(this.Implementation.ShapeStyle) ?? new Style();
					// Subscribing here is what makes later edits to this style reach the engine.
					this._shapeStyle.PropertyChanged += ShapeStyle_PropertyChanged;
				}

				return this._shapeStyle;
			}
			set
			{
				// Reference check; assigning the current style again leaves subscriptions
				// untouched and avoids a double subscription.
				if (this._shapeStyle != value)
				{
					if (this._shapeStyle != null)
					{
						// The old style is unhooked first so edits to it no longer overwrite the
						// engine's style.
						this._shapeStyle.PropertyChanged -= ShapeStyle_PropertyChanged;
					}

					this._shapeStyle = value;
					// A null value clears the engine style too; the next read of the getter will
					// then create a fresh empty style.
					this.Implementation.ShapeStyle = Style.ToStyle(value);

					if (this._shapeStyle != null)
					{
						this._shapeStyle.PropertyChanged += ShapeStyle_PropertyChanged;
					}
				}
			}
		}
		/// <summary>
		/// Determines whether ShapeStyle should be persisted.
		/// </summary>
		protected bool ShouldSerializeShapeStyle()
		{
			// Because the getter always returns a style, this check is true whenever it is called.
			return this.ShapeStyle != null;
		}
		/// <summary>
		/// Resets ShapeStyle to its default value (null).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetShapeStyle()
		{
			// Clears the style; a later read recreates an empty, subscribed one.
			this.ShapeStyle = null;
		}
		#endregion //ShapeStyle

		#region ShapeStyleSelector

		/// <summary>
		/// Gets or sets an object that evaluates the properties of yielded items and returns valid shape styles.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ScatterPolygonSeries_P_ShapeStyleSelector")]
		public StyleSelector ShapeStyleSelector
		{
			get
			{
				// Converted from the engine selector on every read; a cast failure throws.
				return (StyleSelector)WidgetUtilities.ToExternalObject(this.Implementation.ShapeStyleSelector);
			}
			set
			{
				this.Implementation.ShapeStyleSelector = (Controls.Charts.StyleSelector)WidgetUtilities.FromExternalObject(value);
			}
		}
		/// <summary>
		/// Determines whether ShapeStyleSelector should be persisted.
		/// </summary>
		protected bool ShouldSerializeShapeStyleSelector()
		{
			// Null is the default; any assigned selector is persisted.
			return this.ShapeStyleSelector != null;
		}
		/// <summary>
		/// Resets ShapeStyleSelector to its default value (null).
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetShapeStyleSelector()
		{
			this.ShapeStyleSelector = null;
		}
		#endregion //ShapeStyleSelector
		#endregion //Public Properties


		#region Private Methods

		/// <summary>
		/// Removes the change handler from the cached style so that style no longer drives this
		/// series' engine.
		/// </summary>
		private void DisposeStyles()
		{
			if (this._shapeStyle != null)
			{
				this._shapeStyle.PropertyChanged -= ShapeStyle_PropertyChanged;
			}
		}

		#region Reset

		/// <summary>
		/// Resets all properties to their default values.
		/// </summary>
		///	<remarks>
		///	<para class="body">
		///	If you are using a code dom to serialize a particular property on a control with, for instance, what Visual Studio does with 
		///	it's object model, the 'ShouldSerialize' and 'Reset' functions will get picked up automatically by the code dom serializer.
		///	If you are using a different serialization mechanism, or if you need these functions for other reasons these methods have 
		///	been provided to give you that functionality.
		///	</para>
		///	</remarks>
		public override void Reset()
		{
			// All marker and shape settings are reset before the base; ShapeStyle reset drops the
			// subscription on the previous style.
			this.ResetMarkerBrush();
			this.ResetMarkerCollisionAvoidance();
			this.ResetMarkerFillMode();
			this.ResetMarkerOutline();
			this.ResetMarkerOutlineMode();
			this.ResetMarkerTemplate();
			this.ResetMarkerThickness();
			this.ResetMarkerType();
			this.ResetShapeStyle();
			this.ResetShapeStyleSelector();
			base.Reset();
		}

		#endregion

		#endregion //Private Methods
	}
}
