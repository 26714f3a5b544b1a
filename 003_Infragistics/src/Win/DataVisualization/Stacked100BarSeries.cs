using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an instance of a StackedBarSeries type where this chart type is using fractions.
	/// </summary>
	public class Stacked100BarSeries : StackedBarSeries
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100BarSeries"/> class.
		/// </summary>
		public Stacked100BarSeries()
			: this(new Infragistics.Controls.Charts.Stacked100BarSeries())
		{
		}

		/// <summary>
		/// Wraps an existing engine series; the public constructor creates a new one.
		/// </summary>
		internal Stacked100BarSeries(Infragistics.Controls.Charts.Stacked100BarSeries impl)
			: base(impl)
		{
		}

		internal new Infragistics.Controls.Charts.Stacked100BarSeries Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.Stacked100BarSeries)this._implementation;
			}
		}

		/// <summary>
		/// Resets all properties to defaults.
		/// </summary>
		public override void Reset()
		{
			// Adds no properties of its own, so only the base reset applies.
			base.Reset();
		}
	}
}
