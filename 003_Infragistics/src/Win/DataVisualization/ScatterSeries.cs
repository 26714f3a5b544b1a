using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an XY Point chart series. Represents an XY plotting with separate horizontal and vertical axes.
	/// </summary>
	public sealed class ScatterSeries : ScatterBase
	{
		#region Constructors
		/// <summary>
		/// Initializes an instance of the ScatterSeries.
		/// </summary>
		public ScatterSeries()
			: this(new Infragistics.Controls.Charts.ScatterSeries()) { }

		/// <summary>
		/// Internal constructor.
		/// </summary>
		/// <param name="impl"></param>
		internal ScatterSeries(Infragistics.Controls.Charts.ScatterSeries impl) : base(impl)
		{	
		}
		#endregion //Constructors


		#region Internal Properties
		/// <summary>
		/// Access to the implementation instance.
		/// </summary>
		internal Infragistics.Controls.Charts.ScatterSeries Implementation
		{
			get
			{
				// Typed access to the shared implementation field for the point engine.
				return (Infragistics.Controls.Charts.ScatterSeries)this._implementation;
			}
		}
		#endregion //Internal Properties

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
			// Adds nothing of its own; kept as an override so every scatter type exposes the same
			// Reset entry point.
			base.Reset();
		}

		#endregion
		#endregion //Public Methods

	}
}
