using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an instance of a StackedColumnSeries type where this chart type is using fractions. 
	/// </summary>
    /// <remarks><para class="body">A Stacked100ColumnSeries instance represents a special type of column series where columns are vertically stacked on top of each other to show the total quantity of each category. <b>All columns in each category are the same size</b>, thereby showing the relative proportion of the data each category contributes in a given year. For example, the height of a given category column might equal 25% of the total, while another column might constitute 25% of the total.</para>
    /// </remarks>
	public class Stacked100ColumnSeries : StackedColumnSeries
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100ColumnSeries"/> class.
		/// </summary>
		public Stacked100ColumnSeries()
			: this(new Infragistics.Controls.Charts.Stacked100ColumnSeries())
		{
		}

		/// <summary>
		/// Wraps an existing engine series; the parameterless constructor creates a new one.
		/// </summary>
		internal Stacked100ColumnSeries(Infragistics.Controls.Charts.Stacked100ColumnSeries impl)
			: base(impl)
		{
		}

		internal new Infragistics.Controls.Charts.Stacked100ColumnSeries Implementation
		{
			get
			{
				// Narrowing cast, valid because only this engine type is accepted by the
				// constructor.
				return (Infragistics.Controls.Charts.Stacked100ColumnSeries)this._implementation;
			}
		}

		/// <summary>
		/// Resets all properties to defaults.
		/// </summary>
		public override void Reset()
		{
			// Adds no properties; the stacked column defaults come from the base reset.
			base.Reset();
		}
	}
}
