using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an XY Polyline chart series. A polyline is drawn in the chart to connect individual points by their X and Y properties.
	/// </summary>
	public class ScatterPolylineSeries : ShapeSeriesBase
	{
		#region Member Variables
		/// <summary>
		/// Cached style created lazily by the getter and kept subscribed so in-place edits reach
		/// the engine.
		/// </summary>
		private Style _shapeStyle;
		#endregion //Member Variables

		#region Constructors
		/// <summary>
		/// Initializes an instance of the ScatterPolylineSeries.
		/// </summary>
		public ScatterPolylineSeries()
			: this(new Infragistics.Controls.Charts.ScatterPolylineSeries()) { }


		/// <summary>
		/// Internal constructor.
		/// </summary>
		/// <param name="impl"></param>
		internal ScatterPolylineSeries(Infragistics.Controls.Charts.ScatterPolylineSeries impl) : base(impl)
		{	
		}
		#endregion //Constructors


		#region Internal Properties
		/// <summary>
		/// Access to the implementation instance.
		/// </summary>
		internal Infragistics.Controls.Charts.ScatterPolylineSeries Implementation
		{
			get
			{
				// Typed access to the shared implementation field for the polyline engine.
				return (Infragistics.Controls.Charts.ScatterPolylineSeries)this._implementation;
			}
		}
		#endregion //Internal Properties

		#region Public Properties
		#region ShapeStyle
		/// <summary>
		/// Converts and reassigns the whole cached style on any change inside it, keeping the
		/// engine copy current.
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
		[LocalizedDescription("LD_ScatterPolylineSeries_P_ShapeStyle")]
		public Style ShapeStyle
		{
			get
			{
				// Creating a style on first read lets the designer edit its content in place, so
				// this getter never returns null.
				if (this._shapeStyle == null)
				{
					// An empty style is used when the engine has none; it reaches the engine only
					// after it changes.
					this._shapeStyle = Style.FromStyle(this.Implementation.ShapeStyle) ?? new Style();
					this._shapeStyle.PropertyChanged += ShapeStyle_PropertyChanged;
				}

				return this._shapeStyle;
			}
			set
			{
				// Reassigning the same instance is ignored, which prevents a second handler
				// subscription.
				if (this._shapeStyle != value)
				{
					if (this._shapeStyle != null)
					{
						// Unhook the old style so its later edits no longer touch the engine.
						this._shapeStyle.PropertyChanged -= ShapeStyle_PropertyChanged;
					}

					this._shapeStyle = value;
					// Null clears the engine style; the getter will then build a new empty one on
					// next read.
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
			// Always true in practice, since the getter never yields null.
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
			this.ShapeStyle = null;
		}
		#endregion //ShapeStyle

		#region ShapeStyleSelector

		/// <summary>
		/// Gets or sets an object that evaluates the properties of yielded items and returns valid shape styles.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ScatterPolylineSeries_P_ShapeStyleSelector")]
		public StyleSelector ShapeStyleSelector
		{
			get
			{
				// Converted on each read from the engine's selector type.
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
			// Only a non-null selector is persisted.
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
		/// Detaches the handler from the cached style so it stops updating the engine.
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
			// Shape settings are reset first, then the base clears shared settings.
			this.ResetShapeStyle();
			this.ResetShapeStyleSelector();
			base.Reset();
		}

		#endregion

		#endregion //Private Methods
	}
}
