using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an instance of a StackedAreaSeries type where this chart type is using fractions.
	/// </summary>
	public class Stacked100AreaSeries : StackedAreaSeries
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100AreaSeries"/> class.
		/// </summary>
		public Stacked100AreaSeries()
			: this(new Infragistics.Controls.Charts.Stacked100AreaSeries())
		{
		}

		/// <summary>
		/// Wraps an existing engine series; the public constructor passes a new one.
		/// </summary>
		internal Stacked100AreaSeries(Infragistics.Controls.Charts.Stacked100AreaSeries impl)
			: base(impl)
		{
		}

		internal new Infragistics.Controls.Charts.Stacked100AreaSeries Implementation
		{
			get
			{
				// Narrows the base implementation; the cast holds because the constructor accepts
				// only this type.
				return (Infragistics.Controls.Charts.Stacked100AreaSeries)this._implementation;
			}
		}

		/// <summary>
		/// Resets all properties to defaults.
		/// </summary>
		public override void Reset()
		{
			// Adds no properties of its own, so the reset is the base one.
			base.Reset();
		}
	}
}
