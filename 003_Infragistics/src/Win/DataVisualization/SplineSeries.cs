using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an instance of a SplineSeriesBase.
	/// </summary>
	public sealed class SplineSeries : SplineSeriesBase
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="SplineSeries"/> class.
		/// </summary>
		public SplineSeries()
			: this(new Infragistics.Controls.Charts.SplineSeries())
		{
		}

		/// <summary>
		/// Wraps an existing engine series; the public constructor creates a new one.
		/// </summary>
		internal SplineSeries(Infragistics.Controls.Charts.SplineSeries impl)
			: base(impl)
		{
		}

		internal new Infragistics.Controls.Charts.SplineSeries Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.SplineSeries)this._implementation;
			}
		}

		/// <summary>
		/// Resets all properties to defaults.
		/// </summary>
		public override void Reset()
		{
			// Adds no properties of its own, so the base reset covers it.
			base.Reset();
		}
	}
}
