using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an instance of a SplineSeriesBase type that has a filled region.
	/// </summary>
	public sealed class SplineAreaSeries : SplineSeriesBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SplineAreaSeries"/> class.
		/// </summary>
		public SplineAreaSeries()
			: this(new Infragistics.Controls.Charts.SplineAreaSeries())
		{
		}

		/// <summary>
		/// Wraps an existing engine series; the public constructor creates a new one.
		/// </summary>
		internal SplineAreaSeries(Infragistics.Controls.Charts.SplineAreaSeries impl)
			: base(impl)
		{
		}

		internal new Infragistics.Controls.Charts.SplineAreaSeries Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.SplineAreaSeries)this._implementation;
			}
		}

		/// <summary>
		/// Resets all properties to defaults.
		/// </summary>
		public override void Reset()
		{
			// Adds no properties of its own; this reset only runs the base reset.
			base.Reset();
		}
	}
}
