using System.Diagnostics.CodeAnalysis;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an XY Contour chart series.
	/// </summary>
	public class ScatterContourSeries : ScatterTriangulationSeries
	{
		#region Constructors
		/// <summary>
		/// Initializes an instance of the ScatterContourSeries.
		/// </summary>
		public ScatterContourSeries()
			: this(new Infragistics.Controls.Charts.ScatterContourSeries()) { }

		/// <summary>
		/// Internal constructor.
		/// </summary>
		/// <param name="impl"></param>
		internal ScatterContourSeries(Infragistics.Controls.Charts.ScatterContourSeries impl) : base(impl)
		{	
		}
		#endregion //Constructors

		#region Public Properties
		#region FillScale

		/// <summary>
		/// Gets or sets the scale used to convert values into different shades of the Fill Brush.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ScatterContourSeries_P_FillScale")]
		public ValueBrushScale FillScale
		{
			get
			{
				// Reads convert the engine's brush scale to the external type each time; a failed
				// conversion makes the cast throw.
				return (ValueBrushScale)WidgetUtilities.ToExternalObject(this.Implementation.FillScale);
			}
			set
			{
				// Converted back to the engine type before storing, so the engine only ever holds
				// its own scale objects.
				this.Implementation.FillScale = (Controls.Charts.ValueBrushScale)WidgetUtilities.FromExternalObject(value);
			}
		}

		/// <summary>
		/// Determines whether FillScale should be persisted.
		/// </summary>
		protected bool ShouldSerializeFillScale()
		{
			// Null is the default; any assigned scale is persisted by the designer.
			return this.FillScale != null;
		}
		/// <summary>
		/// Resets FillScale to its default value (null).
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
		public void ResetFillScale()
		{
			this.FillScale = null;
		}
		#endregion //FillScale
		#endregion //Public Properties


		#region Internal Properties
		/// <summary>
		/// Access to the implementation instance.
		/// </summary>
		internal Infragistics.Controls.Charts.ScatterContourSeries Implementation
		{
			get
			{
				// Typed view of the shared implementation field; valid only because the
				// constructor accepted the contour engine type.
				return (Infragistics.Controls.Charts.ScatterContourSeries)this._implementation;
			}
		}
		#endregion //Internal Properties


		#region Public Properties
		#region ValueMemberAsLegendLabel

		/// <summary>
		/// Gets or sets the string used to prefix the value of the member specified in ValueMemberPath when generating FinalLegendLabel values for legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_ScatterContourSeries_P_ValueMemberAsLegendLabel")]
		public string ValueMemberAsLegendLabel
		{
			get
			{
				// No local copy is kept; the engine object is the single source for this value.
				return Implementation.ValueMemberAsLegendLabel;
			}
			set
			{
				Implementation.ValueMemberAsLegendLabel = value;
			}
		}
		/// <summary>
		/// Determines whether ValueMemberAsLegendLabel should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueMemberAsLegendLabel()
		{
			// Only a non-null prefix is persisted; an empty string is still treated as set.
			return this.ValueMemberAsLegendLabel != null;
		}
		/// <summary>
		/// Resets ValueMemberAsLegendLabel to its default value (null).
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
		public void ResetValueMemberAsLegendLabel()
		{
			this.ValueMemberAsLegendLabel = null;
		}
		#endregion //ValueMemberAsLegendLabel

		#region ValueMemberAsLegendUnit

		/// <summary>
		/// Gets or sets the string used to suffix the value of the member specified in ValueMemberPath when generating FinalLegendLabel values for legend items.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_ScatterContourSeries_P_ValueMemberAsLegendUnit")]
		public string ValueMemberAsLegendUnit
		{
			get
			{
				return Implementation.ValueMemberAsLegendUnit;
			}
			set
			{
				Implementation.ValueMemberAsLegendUnit = value;
			}
		}
		/// <summary>
		/// Determines whether ValueMemberAsLegendUnit should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueMemberAsLegendUnit()
		{
			// Null is the default, so only a non-null suffix is written out.
			return this.ValueMemberAsLegendUnit != null;
		}
		/// <summary>
		/// Resets ValueMemberAsLegendUnit to its default value (null).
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
		public void ResetValueMemberAsLegendUnit()
		{
			this.ValueMemberAsLegendUnit = null;
		}
		#endregion //ValueMemberAsLegendUnit

		#region ValueMemberPath

		/// <summary>
		/// Gets or sets a string pointing to a property available on the yielded data items or properties of yielded data items that is used to supply value scale item magnitudes for each point value.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_ScatterContourSeries_P_ValueMemberPath")]
		public string ValueMemberPath
		{
			get
			{
				// Passed to the engine as given; whether the member exists on data items is not
				// checked here.
				return Implementation.ValueMemberPath;
			}
			set
			{
				Implementation.ValueMemberPath = value;
			}
		}
		/// <summary>
		/// Determines whether ValueMemberPath should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueMemberPath()
		{
			// Only a non-null path is persisted by the designer.
			return this.ValueMemberPath != null;
		}
		/// <summary>
		/// Resets ValueMemberPath to its default value (null).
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
		public void ResetValueMemberPath()
		{
			this.ValueMemberPath = null;
		}
		#endregion //ValueMemberPath

		#region ValueResolver

		/// <summary>
		/// Gets or sets an object that decides how to evaluate the value for the specified expression.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ScatterContourSeries_P_ValueResolver")]
		public ContourValueResolver ValueResolver
		{
			get
			{
				// Converted from the engine's resolver to the external type on each read; the cast
				// throws if another type comes back.
				return (ContourValueResolver)WidgetUtilities.ToExternalObject(this.Implementation.ValueResolver);
			}
			set
			{
				// Stored on the engine in its own type after conversion.
				this.Implementation.ValueResolver = (Controls.Charts.ContourValueResolver)WidgetUtilities.FromExternalObject(value);
			}
		}

		/// <summary>
		/// Determines whether ValueResolver should be persisted.
		/// </summary>
		protected bool ShouldSerializeValueResolver()
		{
			// Null means default; any assigned resolver is persisted.
			return this.ValueResolver != null;
		}
		/// <summary>
		/// Resets ValueResolver to its default value (null).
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
		public void ResetValueResolver()
		{
			this.ValueResolver = null;
		}
		#endregion //ValueResolver
		#endregion //Public Properties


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
			// The contour-specific properties are reset before the base, in the same order as they
			// are declared.
			this.ResetFillScale();
			this.ResetValueMemberAsLegendLabel();
			this.ResetValueMemberAsLegendUnit();
			this.ResetValueMemberPath();
			this.ResetValueResolver();
			base.Reset();
		}

		#endregion
		#endregion //Public Methods

	}
}
