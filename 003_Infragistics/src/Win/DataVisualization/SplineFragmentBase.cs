using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
    /// Represents the base class for both SplineAreaFragment and SplineFragment.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[Browsable( false )]
	public abstract class SplineFragmentBase : SplineSeriesBase
	{
		/// <summary>
		/// Shared base for line and area fragments; only the two derived constructors call this.
		/// </summary>
		internal SplineFragmentBase(Infragistics.Controls.Charts.SplineFragmentBase impl)
			: base( impl )
		{
		}

		internal new Infragistics.Controls.Charts.SplineFragmentBase Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.SplineFragmentBase)this._implementation;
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
