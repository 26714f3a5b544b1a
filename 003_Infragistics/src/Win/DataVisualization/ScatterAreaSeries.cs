using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an XY Area chart series. For each point defined by the data, a bounds based box chart will be drawn from the top area beginning at the left edge of XAxis to the x property of the point, drawn from edge to edge.
	/// </summary>
	public class ScatterAreaSeries : ScatterTriangulationSeries
	{
		#region Constructors
		/// <summary>
		/// Initializes an instance of the ScatterAreaSeries.
		/// </summary>
		public ScatterAreaSeries()
			: this(new Infragistics.Controls.Charts.ScatterAreaSeries()) { }

		/// <summary>
		/// Internal constructor.
		/// </summary>
		/// <param name="impl"></param>
		internal ScatterAreaSeries(Infragistics.Controls.Charts.ScatterAreaSeries impl) : base(impl)
		{	
		}
		#endregion //Constructors

		#region Public Properties
		#region ColorMemberAsLegendLabel

		/// <summary>
		/// Gets or sets the string used to prefix the value of the member specified in ColorMemberPath when generating FinalLegendLabel values for legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_ScatterAreaSeries_P_ColorMemberAsLegendLabel")]
		public string ColorMemberAsLegendLabel
		{
			// The wrapper keeps no copy of this value; the engine object is the only store, so
			// reads always reflect what the engine holds.
			get
			{
				return Implementation.ColorMemberAsLegendLabel;
			}
			set
			{
				Implementation.ColorMemberAsLegendLabel = value;
			}
		}
		/// <summary>
		/// Determines whether ColorMemberAsLegendLabel should be persisted.
		/// </summary>
		protected bool ShouldSerializeColorMemberAsLegendLabel()
		{
			// Null is the default, so only a non-null label is written out by the designer; an
			// empty string still counts as set and is persisted.
			return this.ColorMemberAsLegendLabel != null;
		}
		/// <summary>
		/// Resets ColorMemberAsLegendLabel to its default value (null).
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
		public void ResetColorMemberAsLegendLabel()
		{
			// Setting null here goes through the property setter, so the engine sees the change
			// the same way as a user assignment.
			this.ColorMemberAsLegendLabel = null;
		}
		#endregion //ColorMemberAsLegendLabel

		#region ColorMemberAsLegendUnit

		/// <summary>
		/// Gets or sets the string used to suffix the value of the member specified in ColorMemberPath when generating FinalLegendLabel values for legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_ScatterAreaSeries_P_ColorMemberAsLegendUnit")]
		public string ColorMemberAsLegendUnit
		{
			get
			{
				return Implementation.ColorMemberAsLegendUnit;
			}
			set
			{
				Implementation.ColorMemberAsLegendUnit = value;
			}
		}
		/// <summary>
		/// Determines whether ColorMemberAsLegendUnit should be persisted.
		/// </summary>
		protected bool ShouldSerializeColorMemberAsLegendUnit()
		{
			// Same rule as the label: null means default and is skipped, any other string,
			// including empty, is persisted.
			return this.ColorMemberAsLegendUnit != null;
		}
		/// <summary>
		/// Resets ColorMemberAsLegendUnit to its default value (null).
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
		public void ResetColorMemberAsLegendUnit()
		{
			this.ColorMemberAsLegendUnit = null;
		}
		#endregion //ColorMemberAsLegendUnit

		#region ColorMemberPath

		/// <summary>
		/// Gets or sets a string pointing to a property available on the yielded data items or properties of yielded data items that is used to supply color scale item magnitudes for each point value.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_ScatterAreaSeries_P_ColorMemberPath")]
		public string ColorMemberPath
		{
			get
			{
				// The path is handed to the engine unchanged; no check is made here that the
				// member exists on the data items.
				return Implementation.ColorMemberPath;
			}
			set
			{
				Implementation.ColorMemberPath = value;
			}
		}
		/// <summary>
		/// Determines whether ColorMemberPath should be persisted.
		/// </summary>
		protected bool ShouldSerializeColorMemberPath()
		{
			// Only a non-null path is persisted; clearing it restores the state where no colour
			// member is read.
			return this.ColorMemberPath != null;
		}
		/// <summary>
		/// Resets ColorMemberPath to its default value (null).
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
		public void ResetColorMemberPath()
		{
			this.ColorMemberPath = null;
		}
		#endregion //ColorMemberPath

		#region ColorScale

		/// <summary>
		/// Gets or sets a the scale used to convert values into different colors.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ScatterAreaSeries_P_ColorScale")]
		public ColorScale ColorScale
		{
			get
			{
				// The engine holds its own colour scale type, so every read converts it to the
				// external wrapper type; the cast throws if the conversion yields some other type.
				return (ColorScale)WidgetUtilities.ToExternalObject(this.Implementation.ColorScale);
			}
			set
			{
				// The reverse conversion is applied before storing, so the engine never holds the
				// external wrapper object directly.
				this.Implementation.ColorScale = (Controls.Charts.ColorScale)WidgetUtilities.FromExternalObject(value);
			}
		}

		/// <summary>
		/// Determines whether ColorScale should be persisted.
		/// </summary>
		protected bool ShouldSerializeColorScale()
		{
			// This goes through the getter and therefore performs a conversion on each designer
			// check, not a field read.
			return this.ColorScale != null;
		}
		/// <summary>
		/// Resets ColorScale to its default value (null).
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
		public void ResetColorScale()
		{
			this.ColorScale = null;
		}
		#endregion //ColorScale
		#endregion //Public Properties

		#region Internal Properties
		/// <summary>
		/// Access to the implementation instance.
		/// </summary>
		internal Infragistics.Controls.Charts.ScatterAreaSeries Implementation
		{
			get
			{
				// The base stores the engine object in one field; this cast gives typed access and
				// relies on the constructor having passed the matching engine type.
				return (Infragistics.Controls.Charts.ScatterAreaSeries)this._implementation;
			}
		}
		#endregion //Internal Properties

		#region Public Methods

		/// <summary>
		/// Sets the object that will supply colors for each marker.
		/// </summary>
		/// <param name="image">
		/// An object that serves as the similar FillResolution for markers in this series.
		/// image can be any unwrapped .NET type, or can be a BitmapSource, Brush, BitmapSourceWrapper, or BrushWrapper.
		/// If BitmapSourceWrapper is used, then the BitmapSource wrapped in BitmapSourceWrapper will be used as the image used for serving an ImageBrush.
		/// If BrushWrapper is used, then the Brush wrapped in BrushWrapper will be used as the brush serving FillResolution for an area.
		/// If either the BitmapSource or Brush are unwrapped, then a Brush can accept the BitmapSource via the ImageSource property.
		/// </param>
		/// <exception cref="ArgumentException">
		/// Thrown when none of the FillResolution types can be served by the provided image parameter.		/// </exception>
		public void AttachImage(Object image)
		{
			// The image is passed through unchanged; an unsupported object surfaces as the
			// ArgumentException documented above, raised by the engine.
			this.Implementation.AttachImage(image);
		}
		#endregion //Public Methods

		#region Public Methods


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
			// Each property reset runs before the base reset, so the series-specific values are
			// cleared first and any base logic runs against already-default values.
			this.ResetColorMemberAsLegendLabel();
			this.ResetColorMemberAsLegendUnit();
			this.ResetColorMemberPath();
			this.ResetColorScale();
			base.Reset();
		}

		#endregion

		/// <summary>
		/// Forces the ActualColorScale to refresh. You usually do not need to call this method, since it should be properly updated when appropriate notifications are sent from the ActualWindow and Legend.
		/// </summary>
		public void UpdateActualColorScale()
		{
			// Only forwards to the engine; nothing is cached on this wrapper that would need
			// refreshing.
			this.Implementation.UpdateActualColorScale();
		}
		#endregion //Public Methods

	}
}
