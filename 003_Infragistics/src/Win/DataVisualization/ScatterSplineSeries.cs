using System;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an XY Spline chart series.
	/// </summary>
	public sealed class ScatterSplineSeries : ScatterBase
	{
		#region Constructors
		/// <summary>
		/// Initializes an instance of the ScatterSplineSeries.
		/// </summary>
		public ScatterSplineSeries()
			: this(new Infragistics.Controls.Charts.ScatterSplineSeries()) { }


		/// <summary>
		/// Internal constructor.
		/// </summary>
		/// <param name="impl"></param>
		internal ScatterSplineSeries(Infragistics.Controls.Charts.ScatterSplineSeries impl) : base(impl)
		{	
		}
		#endregion //Constructors


		#region Internal Properties
		/// <summary>
		/// Access to the implementation instance.
		/// </summary>
		internal Infragistics.Controls.Charts.ScatterSplineSeries Implementation
		{
			get
			{
				// Typed access to the shared implementation field for the spline engine.
				return (Infragistics.Controls.Charts.ScatterSplineSeries)this._implementation;
			}
		}
		#endregion //Internal Properties

		#region Public Properties
		#region Stiffness

		/// <summary>
		/// Gets or sets how tight the spline is. A value of 0 means a very tight bend, and 1 means there is almost no curve. 0 can be potentially buggy. Thus although the values between 0 and 1 are valid, it is recommended to be within the range of 0.02 and 0.98.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ScatterSplineSeries_P_Stiffness")]
		public double Stiffness
		{
			get
			{
				// Not cached or range-checked here; whatever the engine accepts is what is stored.
				return this.Implementation.Stiffness;
			}
			set
			{
				// No clamping is applied, so values outside 0 to 1 are handed to the engine as
				// given.
				this.Implementation.Stiffness = value;
			}
		}
		/// <summary>
		/// Determines whether Stiffness should be persisted.
		/// </summary>
		protected bool ShouldSerializeStiffness()
		{
			// 0.5 is the default; exact comparison means 0.50001 would still be persisted. Must
			// match the reset value below.
			return !this.Stiffness.Equals(0.5);
		}
		/// <summary>
		/// Resets Stiffness to its default value (0.5).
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
		public void ResetStiffness()
		{
			this.Stiffness = 0.5;
		}
		#endregion //Stiffness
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
			// Resets stiffness before the base clears shared settings.
			this.ResetStiffness();
			base.Reset();
		}

		#endregion
		#endregion //Public Methods
	}
}
